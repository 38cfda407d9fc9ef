/*
 * Defines a request message that carries a 32-bit sequence key and a user key, and converts it to
 * and from a binary stream and to JSON. Save writes seqKey, then the user key, then a one-byte
 * count of optional fields that is always zero. Load reads the same three parts in that order and
 * then skips any tagged optional fields that follow, so a stream carrying extra fields still
 * parses. The WithoutOptional pair leaves out the count byte, so a stream must be read back with
 * the same pair that wrote it. ToString builds its text through SaveJSON.
 */
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetSpecialBonusInfo_Req : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId for every instance; because it is a public static field that is
        /// not readonly, assigning it changes the id reported by all instances.
        /// </summary>
        public static uint msgid_ = 3973557450;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSpecialBonusInfo_Req";

        public uint seqKey = new uint();
        public UserKey userKey = new UserKey();

        public uint GetMessageId()
        {
            return msgid_;
        }
    
        public string GetMessageName()
        {
            return msgname_;
        }

        public  GetSpecialBonusInfo_Req()
        {
            Init();
        }
    
        /// <summary>
        /// Resets only seqKey; userKey keeps whatever it holds, which after construction is the
        /// fresh UserKey from the field initializer.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }
        
        /// <summary>
        /// Unlike Init, also clears the nested user key, so a reused instance carries no key from a
        /// previous message.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetSpecialBonusInfo_Req();
        }
    
        /// <summary>
        /// Adds 4 bytes for seqKey, the user key's own length and 1 byte for the optional-field
        /// count; with a user key of N bytes the result is N + 5. This is the size Save writes, and
        /// it is one byte more than SaveWithoutOptional writes.
        /// </summary>
        public int GetLength()
        {
            int ret = 0;
            
            ret += 4;
            ret += userKey.GetLength();
            ret += 1;
            return ret;
        }
        
        /// <summary>
        /// Stops and returns false as soon as the user key fails to save, so the stream may already
        /// hold seqKey when false comes back.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if(false == userKey.Save(stream))
                return false;
    
            // No optional fields are ever emitted, but the zero count is still written because
            // Load always expects this byte.
            byte optionalFieldCnt = 0;
            StreamHelper.Save(stream, optionalFieldCnt);
    
            return true;
        }

        /// <summary>
        /// Writes the same fields as Save without the trailing count byte; only LoadWithoutOptional
        /// reads this layout.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if(false == userKey.Save(stream))
                return false;
    
            return true;
        }
        
        /// <summary>
        /// Reads fields in exactly the order Save writes them and returns false at the first part
        /// that fails to load; fields read before the failure keep their new values.
        /// bRequareByteOrder is only passed on to each load call.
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
    
            byte optionalFieldCnt = 0;
            ret = StreamHelper.Load(stream, out optionalFieldCnt, bRequareByteOrder);
            if(false == ret)
                return false;
    
            // Each optional field starts with a 16-bit tag; the value itself is discarded, since
            // this message defines no optional fields of its own.
            for(uint i = 0; i < optionalFieldCnt; i++)
            {
                ushort fieldTagInfo;
                ret = StreamHelper.Load(stream, out fieldTagInfo, bRequareByteOrder);
                if(false == ret)
                    return false;
    
                // The low three bits of the tag give the width: 0, 1, 2 and 3 mean 1, 2, 4 and 8
                // bytes. For example, a tag of 0x000A has low bits 2, so 4 bytes are skipped.
                // Values 5 to 7 match no branch, and no bytes are skipped for them.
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
                    // Type 4 is length-prefixed: a 32-bit length is read first, then that many
                    // bytes are skipped.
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
        /// Counterpart of SaveWithoutOptional; reads no count byte and skips nothing after the user
        /// key.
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
    
            return true;
        }

        /// <summary>
        /// Returns "{}" when the user key cannot write its JSON, instead of returning partial
        /// output.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            if(false == SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }
        /// <summary>
        /// seqKey is cast to long before being stored as a JSON number; the user key is written as
        /// a nested object named "userKey".
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
          
            System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(Json_userKey))
                return false;
            Json_root.Add(Json_userKey);
          
    
            return true;
        }
    }
}
