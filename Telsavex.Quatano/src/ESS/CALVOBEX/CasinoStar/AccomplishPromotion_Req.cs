using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar 
{
/// <summary>
/// Request to complete a promotion. Wire order is seqKey, userKey, promotionKey, val1, val2, then
/// the optional count byte.
/// </summary>
public class AccomplishPromotion_Req : IDarMsg
{
    public static uint msgid_ = 2519482020;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AccomplishPromotion_Req";
    public uint GetMessageId() { return msgid_;}
    public string GetMessageName() { return msgname_;}
    /** sequence key */ 
    public uint seqKey;
    /** user's key */ 
    public UserKey userKey = new UserKey();
    public string promotionKey;
    public int val1;
    public int val2;
    
    public AccomplishPromotion_Req()
    {
        Init();
    }

    /** init message for client */
    public void Init()
    {
      seqKey = 0;
      // An empty string, not null, so GetLength and Save always have a string to measure and
      // write.
      promotionKey = "";
      val1 = 0;
      val2 = 0;
    }

    /** clear message variables */
    public void Clear()
    {
      seqKey = 0;
      userKey.Clear();
      promotionKey = "";
      val1 = 0;
      val2 = 0;
    }

    /** make new instance
        @return make AccomplishPromotion_Req instance
    */
    public IDarMsg NewInstance()
    {
        return new AccomplishPromotion_Req();
    }
    
    /** get byte length of this message
        @return get length AccomplishPromotion_Req
    */
    public int GetLength()
    {
        int len = 0;
        
        len += sizeof(uint); /* seqKey */
        
        len += userKey.GetLength();
        
        // A string takes its encoded byte count plus a 4-byte length prefix. Example: a 5-byte key
        // adds 9. The count comes from the same encoder StreamHelper writes with.
        len += StreamHelper.defaultEncoder_.GetByteCount(promotionKey) + sizeof(int);
        
        len += sizeof(int); /* val1 */
        
        len += sizeof(int); /* val2 */
        
        // One byte for the optional field count. SaveWithoutOptional leaves it out, so its output
        // is one byte shorter than this.
        len += sizeof(byte); /* optional = 0 */
        
        return len;
    }
    
    /** pack AccomplishPromotion_Req message
        @param  stream  output stream
        @return pack success and failed
    */
    public bool Save(BinaryWriter stream)
    {
        /* seqKey save  */
        StreamHelper.Save(stream, seqKey);        
        /* userKey save  */
        if (false == userKey.Save(stream))
        {
            return false;
        }
        /* promotionKey save  */
        StreamHelper.Save(stream, promotionKey);
        
        /* val1 save  */
        StreamHelper.Save(stream, val1);
        
        /* val2 save  */
        StreamHelper.Save(stream, val2);
        
        // Zero optional fields are written, but the count byte is still needed by any reader that
        // uses Load.
        byte optional = 0;
        StreamHelper.Save(stream, optional);
        
        return true; 
    }
    
    /// <summary>
    /// Writes no optional count byte, so the reader must use LoadWithoutOptional.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        /* seqKey save  */
        StreamHelper.Save(stream, seqKey);        
        /* userKey save  */
        if (false == userKey.Save(stream))
        {
            return false;
        }
        /* promotionKey save  */
        StreamHelper.Save(stream, promotionKey);
        
        /* val1 save  */
        StreamHelper.Save(stream, val1);
        
        /* val2 save  */
        StreamHelper.Save(stream, val2);
        
        return true; 
    }
    
    /** unpack AccomplishPromotion_Req message
        @param  stream  input stream
        @param  bRequareByteOrder  byte order flag
        @return unpack success and failed
    */
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        # region MAIN

        /* seqKey read  */
        if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
        {
            return false;
        }
        /* userKey read  */
        if(false == userKey.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        /* promotionKey read  */
        if(false == StreamHelper.Load(stream, out promotionKey, bRequareByteOrder))
        {
            return false;
        }
        /* val1 read  */
        if(false == StreamHelper.Load(stream, out val1, bRequareByteOrder))
        {
            return false;
        }
        /* val2 read  */
        if(false == StreamHelper.Load(stream, out val2, bRequareByteOrder))
        {
            return false;
        }
      
        #endregion

        #region OPTIONAL

        byte optional;
        if(false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
        {
            // not enough data
            return false;
        }

        // Each optional field is skipped by its size class, so fields unknown to this side do not
        // break decoding.
        for (uint i = 0; i < optional; ++i)
        {
            ushort optionalTag;
            if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
            {
                // not enough data
                return false;
            }

            // Only the low three bits are the size class: 0 to 3 are fixed sizes of 1, 2, 4 and 8
            // bytes, and 4 is a length-prefixed blob.
            ushort wireType = (ushort)(optionalTag & 0x0007);

            if (0 == wireType) // 8bit
            {
                StreamHelper.Skip(stream, 1);                
            }
            else if (1 == wireType) // 16 bit
            {
                StreamHelper.Skip(stream, 2);                
            }
            else if (2 == wireType) // 32 bit
            {
                StreamHelper.Skip(stream, 4);                
            }
            else if (3 == wireType) // 64 bit
            {
                StreamHelper.Skip(stream, 8);                
            }
            else if (4 == wireType) // blob
            {
                int skip_size;
                if(false == StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
                {
                    // not enough data
                    return false;
                }

                // A blob's 4-byte length comes first and then that many bytes; values 5 to 7 skip
                // nothing.
                StreamHelper.Skip(stream, skip_size);                
            }
        }
        #endregion

        return true;
    }
    
    /// <summary>
    /// Leaves any optional section in the stream unread.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        /* seqKey read  */
        if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
        {
            return false;
        }

        /* userKey read  */
        if(false == userKey.Load(stream, bRequareByteOrder))
        {
            return false;
        }

        /* promotionKey read  */
        if(false == StreamHelper.Load(stream, out promotionKey, bRequareByteOrder))
        {
            return false;
        }

        /* val1 read  */
        if(false == StreamHelper.Load(stream, out val1, bRequareByteOrder))
        {
            return false;
        }

        /* val2 read  */
        if(false == StreamHelper.Load(stream, out val2, bRequareByteOrder))
        {
            return false;
        }

        return true;
    }
    
        /** make json string
        @return make json format string
        */
        override public string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        
        /** save json 
        @param  Json_root root of json object
        @return save to json object
        */
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            /* seqKey json save */
            Json_root.Add( new JsonNumericValue("seqKey", seqKey ));            
            
            /* userKey json save */
            {
                JsonObjectCollection userKey_Json = new JsonObjectCollection("userKey");                if(false == userKey.SaveJSON(userKey_Json))
                {
                    return false;
                }
                Json_root.Add(userKey_Json); 
            }
            /* promotionKey json save */
            Json_root.Add( new JsonStringValue("promotionKey", promotionKey ));            
            
            /* val1 json save */
            Json_root.Add( new JsonNumericValue("val1", val1 ));            
            
            /* val2 json save */
            Json_root.Add( new JsonNumericValue("val2", val2 ));            
            
            return true;
        }
}

}
