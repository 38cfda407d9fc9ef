/*
 * Defines a request and a response for listing a user's game history by position, both carrying
 * startIndex and getCnt. Each class writes its fixed fields, then a one-byte optional-field count
 * that is always zero. Loading reads that same order and then skips any tagged optional fields by
 * the width given in their low tag bits. The response echoes the request's user key, startIndex
 * and getCnt, adds errorCode, and nests a result object that handles its own encoding. The
 * WithoutOptional methods drop the count byte and only interoperate with each other, and ToString
 * on both classes builds its text via SaveJSON.
 */
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetSlotTournamentUserGameHistList_Req : IDarMsg
    {
        /// <summary>
        /// Public, static and writable, so assigning it changes the id that GetMessageId returns
        /// for every request instance.
        /// </summary>
        public static uint msgid_ = 3008910453;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotTournamentUserGameHistList_Req";

        public uint seqKey = new uint();
        public UserKey userKey = new UserKey();
        /// <summary>
        /// Signed 32-bit value passed through as-is; no range check is made here, so a negative
        /// startIndex or getCnt is written and read like any other value.
        /// </summary>
        public int startIndex = new int();
        public int getCnt = new int();

        public uint GetMessageId()
        {
            return msgid_;
        }
    
        public string GetMessageName()
        {
            return msgname_;
        }

        public  GetSlotTournamentUserGameHistList_Req()
        {
            Init();
        }
    
        /// <summary>
        /// Zeroes the scalar fields but not userKey; use Clear to reset the key as well.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            startIndex = 0;
            getCnt = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            startIndex = 0;
            getCnt = 0;
        }

        public IDarMsg NewInstance()
        {
            return new GetSlotTournamentUserGameHistList_Req();
        }
    
        /// <summary>
        /// Counts 4 for seqKey, the user key length, 4 each for startIndex and getCnt, and 1 for
        /// the count; with a 20-byte user key this is 4 + 20 + 4 + 4 + 1 = 33.
        /// </summary>
        public int GetLength()
        {
            int ret = 0;
            
            ret += 4;
            ret += userKey.GetLength();
            ret += 4;
            ret += 4;
            ret += 1;
            return ret;
        }
        
        /// <summary>
        /// startIndex is written before getCnt, and Load reads them in that order; swapping either
        /// side would exchange the two values silently.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, startIndex);
            StreamHelper.Save(stream, getCnt);
    
            byte optionalFieldCnt = 0;
            // Always zero here, but Load still reads this byte, so it cannot be dropped from Save
            // alone.
            StreamHelper.Save(stream, optionalFieldCnt);
    
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, startIndex);
            StreamHelper.Save(stream, getCnt);
    
            return true;
        }
        
        /// <summary>
        /// Stops at the first failed read with false and leaves the fields read so far overwritten,
        /// so the instance may be partly loaded.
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
            ret = StreamHelper.Load(stream, out startIndex, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out getCnt, bRequareByteOrder);
            if(false == ret)
                return false;
    
            byte optionalFieldCnt = 0;
            ret = StreamHelper.Load(stream, out optionalFieldCnt, bRequareByteOrder);
            if(false == ret)
                return false;
    
            // Reads each optional field's 16-bit tag and skips its value, so the stream is left
            // positioned just past this message.
            for(uint i = 0; i < optionalFieldCnt; i++)
            {
                ushort fieldTagInfo;
                ret = StreamHelper.Load(stream, out fieldTagInfo, bRequareByteOrder);
                if(false == ret)
                    return false;
    
                // Low three bits of the tag: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes; 4 reads a
                // 32-bit length and skips that many bytes. For example, a tag of 0x0013 has low
                // bits 3, so 8 bytes are skipped. Values 5 to 7 match no branch and skip nothing.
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
        /// Reads the four fixed fields and no count byte, matching SaveWithoutOptional.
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
            ret = StreamHelper.Load(stream, out startIndex, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out getCnt, bRequareByteOrder);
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
        /// startIndex and getCnt are stored as JSON numbers without a cast, while seqKey is widened
        /// to long first; the user key is nested under "userKey".
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
          
            System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(Json_userKey))
                return false;
            Json_root.Add(Json_userKey);
          
            Json_root.Add(new System.Net.Json.JsonNumericValue("startIndex", startIndex));
          
            Json_root.Add(new System.Net.Json.JsonNumericValue("getCnt", getCnt));
          
          
    
            return true;
        }
    }
    
    
    /// <summary>
    /// Echoes the request's startIndex and getCnt and adds errorCode and a result object; its wire
    /// layout puts errorCode directly after seqKey.
    /// </summary>
    public class GetSlotTournamentUserGameHistList_Res : IDarMsg
    {
        public static uint msgid_ = 2192260676;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotTournamentUserGameHistList_Res";

        public uint seqKey = new uint();
        public UserKey userKey = new UserKey();
        public uint errorCode = new uint();
        public int startIndex = new int();
        public int getCnt = new int();
        public Telsavex.Quatano.CALVOBEX.CasinoStar.GetSlotTournamentUserGameHistListResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.GetSlotTournamentUserGameHistListResult();

        public uint GetMessageId()
        {
            return msgid_;
        }
    
        public string GetMessageName()
        {
            return msgname_;
        }

        public  GetSlotTournamentUserGameHistList_Res()
        {
            Init();
        }
    
        /// <summary>
        /// A new response starts with errorCode 408 and leaves result untouched; Clear sets
        /// errorCode to 0 and clears result.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            startIndex = 0;
            getCnt = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            errorCode = 0;
            startIndex = 0;
            getCnt = 0;
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetSlotTournamentUserGameHistList_Res();
        }
    
        /// <summary>
        /// Adds 4 for seqKey, the user key length, 4 each for errorCode, startIndex and getCnt, the
        /// result length and 1 for the count; with a 20-byte user key and a 50-byte result this is
        /// 4 + 20 + 4 + 4 + 4 + 50 + 1 = 87.
        /// </summary>
        public int GetLength()
        {
            int ret = 0;
            
            ret += 4;
            ret += userKey.GetLength();
            ret += 4;
            ret += 4;
            ret += 4;
            ret += result.GetLength();
            ret += 1;
            return ret;
        }
        
        /// <summary>
        /// Writes seqKey, errorCode, userKey, startIndex, getCnt, result and then the count; both
        /// load methods rely on this exact order.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if(false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, startIndex);
            StreamHelper.Save(stream, getCnt);
            // Returns false if the result cannot save, with all earlier fields already written to
            // the stream.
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
            StreamHelper.Save(stream, startIndex);
            StreamHelper.Save(stream, getCnt);
            if(false == result.Save(stream))
                return false;
    
            return true;
        }
        
        /// <summary>
        /// Reads the fields in Save's order and then the optional count; returns false at the first
        /// failure and keeps the values read before it.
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
            ret = StreamHelper.Load(stream, out startIndex, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out getCnt, bRequareByteOrder);
            if(false == ret)
                return false;
            // The result object consumes its own bytes with the same byte-order flag before the
            // optional count is read.
            ret = result.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
    
            byte optionalFieldCnt = 0;
            ret = StreamHelper.Load(stream, out optionalFieldCnt, bRequareByteOrder);
            if(false == ret)
                return false;
    
            // Discards every optional field the sender declared, since the response defines none
            // of its own.
            for(uint i = 0; i < optionalFieldCnt; i++)
            {
                ushort fieldTagInfo;
                ret = StreamHelper.Load(stream, out fieldTagInfo, bRequareByteOrder);
                if(false == ret)
                    return false;
    
                // Width by low three bits: 0 is 1 byte, 1 is 2, 2 is 4, 3 is 8, and 4 is a 32-bit
                // length followed by that many bytes. Values 5 to 7 skip nothing.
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
        /// Reads the six fixed parts with no trailing count, so it must be paired with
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
            ret = StreamHelper.Load(stream, out startIndex, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = StreamHelper.Load(stream, out getCnt, bRequareByteOrder);
            if(false == ret)
                return false;
            ret = result.Load(stream, bRequareByteOrder);
            if(false == ret)
                return false;
    
            return true;
        }

        /// <summary>
        /// Yields "{}" when SaveJSON fails, which happens if either the user key or the result
        /// cannot write its JSON.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            if(false == SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }
        /// <summary>
        /// JSON order follows the wire order: seqKey and errorCode as numbers, the nested "userKey"
        /// object, startIndex and getCnt as numbers, then the nested "result" object.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
          
            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", (long)errorCode));
          
            System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(Json_userKey))
                return false;
            Json_root.Add(Json_userKey);
          
            Json_root.Add(new System.Net.Json.JsonNumericValue("startIndex", startIndex));
          
            Json_root.Add(new System.Net.Json.JsonNumericValue("getCnt", getCnt));
          
            System.Net.Json.JsonObjectCollection Json_result = new System.Net.Json.JsonObjectCollection("result");
            // A failure here returns false after the earlier entries were already added to
            // Json_root, so a caller that ignores the return value would see partial JSON.
            if(false == result.SaveJSON(Json_result))
                return false;
            Json_root.Add(Json_result);
          
    
            return true;
        }
    }
    
}
