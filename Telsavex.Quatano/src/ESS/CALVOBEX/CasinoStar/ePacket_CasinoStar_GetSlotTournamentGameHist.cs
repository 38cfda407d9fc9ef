/*
 * Defines a request and a response message about a single game history entry identified by
 * gameUid. Each class writes its fixed fields to a binary stream, follows them with a one-byte
 * optional-field count that is always zero, and reads the same layout back while skipping unknown
 * tagged optional fields. The response carries errorCode and a nested result object and places
 * errorCode on the wire directly after seqKey, ahead of the user key. The WithoutOptional methods
 * omit the count byte and must be paired with each other. Both classes render themselves as JSON
 * through SaveJSON.
 */
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetSlotTournamentGameHist_Req : IDarMsg
    {
        /// <summary>
        /// Static and writable like msgname_, so assigning either one changes what every instance
        /// of the request reports.
        /// </summary>
        public static uint msgid_ = 1744069124;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotTournamentGameHist_Req";

        public uint seqKey = new uint();
        public UserKey userKey = new UserKey();
        public long gameUid = new long();

        public uint GetMessageId()
        {
            return msgid_;
        }
    
        public string GetMessageName()
        {
            return msgname_;
        }

        public  GetSlotTournamentGameHist_Req()
        {
            Init();
        }
    
        /// <summary>
        /// Leaves userKey untouched; only Clear resets it.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            gameUid = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            gameUid = 0;
        }

        public IDarMsg NewInstance()
        {
            return new GetSlotTournamentGameHist_Req();
        }
    
        /// <summary>
        /// Counts 4 bytes for seqKey, the user key length, 8 for gameUid and 1 for the count byte;
        /// with a 20-byte user key this gives 4 + 20 + 8 + 1 = 33.
        /// </summary>
        public int GetLength()
        {
            int ret = 0;
            
            ret += 4;
            ret += userKey.GetLength();
            ret += 8;
            ret += 1;
            return ret;
        }
        
        /// <summary>
        /// Field order here must match Load: seqKey, userKey, gameUid, then the count. Reordering
        /// either method alone breaks parsing.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, gameUid);
    
            byte optionalFieldCnt = 0;
            StreamHelper.Save(stream, optionalFieldCnt);
    
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, gameUid);
    
    
            return true;
        }
        
        /// <summary>
        /// Returns false at the first failed read; fields already read stay overwritten, so the
        /// instance can be left partly filled.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret;
    
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if(false == ret)
                return false;
    
            byte optionalFieldCnt = 0;
            ret = StreamHelper.Load(stream, out optionalFieldCnt, bRequareByteOrder);
            if(false == ret)
                return false;
    
            // Consumes every optional field the sender declared without storing any of them, so
            // the stream ends up positioned after the whole message.
            for(uint i = 0; i < optionalFieldCnt; i++)
            {
                ushort fieldTagInfo;
                ret = StreamHelper.Load(stream, out fieldTagInfo, bRequareByteOrder);
                if(false == ret)
                    return false;
    
                // Width by low three bits: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4
                // reads a 32-bit length and skips that many bytes. Values 5 to 7 skip nothing.
                ushort primitiveType = (ushort)(fieldTagInfo & 7);
    
                if(0 == primitiveType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if(1 == primitiveType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if(2 == primitiveType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if(3 == primitiveType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if(4 == primitiveType)
                {
                    int strLen = 0;
                    ret = StreamHelper.Load(stream, out strLen, bRequareByteOrder);
                    if(false == ret)
                        return false;
                    StreamHelper.Skip(stream, strLen);
                }
            }
    
            return true;
        }

        /// <summary>
        /// Reads the three fixed fields only; it expects no count byte, which matches
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret;
    
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if(false == ret)
                return false;
    
            return true;
        }

        /// <summary>
        /// Falls back to "{}" when SaveJSON returns false, which happens only if the user key
        /// cannot write its JSON.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            if(false == SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
          
            System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(Json_userKey))
                return false;
            Json_root.Add(Json_userKey);
          
            // gameUid goes into JSON as a string made by ToString, while seqKey goes in as a
            // number, so readers of this JSON see different types for the two.
            Json_root.Add(new System.Net.Json.JsonStringValue("gameUid", gameUid.ToString()));
          
          
          
    
            return true;
        }
    }
    
    
    /// <summary>
    /// Pairs with the request above and echoes its userKey and gameUid alongside an errorCode and a
    /// result object.
    /// </summary>
    public class GetSlotTournamentGameHist_Res : IDarMsg
    {
        public static uint msgid_ = 2166118792;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotTournamentGameHist_Res";

        public uint seqKey = new uint();
        public UserKey userKey = new UserKey();
        public uint errorCode = new uint();
        public long gameUid = new long();
        public Telsavex.Quatano.CALVOBEX.CasinoStar.GetSlotTournamentGameHistResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.GetSlotTournamentGameHistResult();

        public uint GetMessageId()
        {
            return msgid_;
        }
    
        public string GetMessageName()
        {
            return msgname_;
        }

        public  GetSlotTournamentGameHist_Res()
        {
            Init();
        }
    
        /// <summary>
        /// A new response starts with errorCode 408 while Clear sets it to 0, so a constructed
        /// instance and a cleared one differ in errorCode.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            gameUid = 0;
        }
        
        /// <summary>
        /// Also clears the nested result, which Init does not touch.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            errorCode = 0;
            gameUid = 0;
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetSlotTournamentGameHist_Res();
        }
    
        /// <summary>
        /// Counts 4 for seqKey, the user key length, 4 for errorCode, 8 for gameUid, the result
        /// length and 1 for the count; with a 20-byte user key and a 30-byte result this is 4 + 20
        /// + 4 + 8 + 30 + 1 = 67.
        /// </summary>
        public int GetLength()
        {
            int ret = 0;
            
            ret += 4;
            ret += userKey.GetLength();
            ret += 4;
            ret += 8;
            ret += result.GetLength();
            ret += 1;
            return ret;
        }
        
        /// <summary>
        /// The wire order is seqKey, errorCode, userKey, gameUid, result, count, which differs from
        /// the field declaration order; Load and LoadWithoutOptional read exactly this order.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, gameUid);
            // A failed result save returns false after seqKey, errorCode, userKey and gameUid are
            // already written.
            if(false == result.Save(stream))
                return false;
    
            byte optionalFieldCnt = 0;
            StreamHelper.Save(stream, optionalFieldCnt);
    
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, gameUid);
            if(false == result.Save(stream))
                return false;
    
            return true;
        }
        
        /// <summary>
        /// Reads in the same order Save writes and returns false at the first failure, leaving
        /// earlier fields overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret;
    
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if(false == ret)
                return false;
            // The nested result reads itself with the same byte-order flag before the
            // optional-field count is read.
            ret = result.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
    
            byte optionalFieldCnt = 0;
            ret = StreamHelper.Load(stream, out optionalFieldCnt, bRequareByteOrder);
            if(false == ret)
                return false;
    
            // Skips the sender's optional fields by tag width; none are kept, since the response
            // defines none.
            for(uint i = 0; i < optionalFieldCnt; i++)
            {
                ushort fieldTagInfo;
                ret = StreamHelper.Load(stream, out fieldTagInfo, bRequareByteOrder);
                if(false == ret)
                    return false;
    
                // Low three bits select the width: 0 to 3 map to 1, 2, 4 and 8 bytes, and 4 means
                // a 32-bit length prefix followed by that many bytes. Values 5 to 7 skip nothing.
                ushort primitiveType = (ushort)(fieldTagInfo & 7);
    
                if(0 == primitiveType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if(1 == primitiveType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if(2 == primitiveType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if(3 == primitiveType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if(4 == primitiveType)
                {
                    int strLen = 0;
                    ret = StreamHelper.Load(stream, out strLen, bRequareByteOrder);
                    if(false == ret)
                        return false;
                    StreamHelper.Skip(stream, strLen);
                }
            }
    
            return true;
        }

        /// <summary>
        /// Reads the five fixed parts with no trailing count; it must only be used on data from
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret;
    
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = result.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
    
            return true;
        }

        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            if(false == SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }
        /// <summary>
        /// In JSON, errorCode comes right after seqKey to match the wire order; gameUid is a
        /// string, and the user key and result are nested objects named "userKey" and "result".
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
          
            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", (long)errorCode));
          
            System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(Json_userKey))
                return false;
            Json_root.Add(Json_userKey);
          
            Json_root.Add(new System.Net.Json.JsonStringValue("gameUid", gameUid.ToString()));
          
            System.Net.Json.JsonObjectCollection Json_result = new System.Net.Json.JsonObjectCollection("result");
            // If the result cannot write its JSON, false is returned and ToString falls back to
            // "{}" even though the earlier entries were added.
            if(false == result.SaveJSON(Json_result))
                return false;
            Json_root.Add(Json_result);
          
    
            return true;
        }
    }
    
}
