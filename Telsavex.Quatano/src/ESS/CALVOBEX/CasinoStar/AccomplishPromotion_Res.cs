/*
 * Holds one message and converts it between fields and a binary stream, plus a JSON view for
 * ToString. Save and Load handle the same fields in declaration order, nested types writing and
 * reading themselves. After those fields, Save writes a count byte of optional entries, and Load
 * reads that count and skips each entry. The WithoutOptional variants leave that byte out on both
 * sides, so writer and reader must use the same pair. GetLength predicts the byte size of Save's
 * output, including that count byte.
 */
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar 
{
public class AccomplishPromotion_Res : IDarMsg
{
    /// <summary>
    /// GetMessageId returns this static value, so every instance reports the same id.
    /// </summary>
    public static uint msgid_ = 3338011568;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AccomplishPromotion_Res";
    public uint GetMessageId() { return msgid_;}
    public string GetMessageName() { return msgname_;}
    /** sequence key */ 
    public uint seqKey;
    /** operation result */ 
    public uint errorCode;
    /** user's key */ 
    public UserKey userKey = new UserKey();
    public string promotionKey;
    public int val1;
    public int val2;
    /// <summary>
    /// Created up front so Clear, Save, Load and SaveJSON can call into it with no null check;
    /// setting it to null would make those calls throw NullReferenceException.
    /// </summary>
    public Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfo promotionInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfo();
    
    public AccomplishPromotion_Res()
    {
        // Because the constructor runs Init, a fresh instance starts with errorCode 408 rather
        // than the 0 that Clear sets.
        Init();
    }

    /** init message for client */
    public void Init()
    {
      seqKey = 0;
      // Init sets 408 here while Clear sets 0, so the two methods leave errorCode in different
      // states.
      errorCode = 408;
      // Init resets only the plain fields; userKey and promotionInfo are reset only by Clear.
      promotionKey = "";
      val1 = 0;
      val2 = 0;
    }

    /** clear message variables */
    public void Clear()
    {
      seqKey = 0;
      errorCode = 0;
      userKey.Clear();
      promotionKey = "";
      val1 = 0;
      val2 = 0;
      promotionInfo.Clear();
    }

    /** make new instance
        @return make AccomplishPromotion_Res instance
    */
    public IDarMsg NewInstance()
    {
        return new AccomplishPromotion_Res();
    }
    
    /** get byte length of this message
        @return get length AccomplishPromotion_Res
    */
    public int GetLength()
    {
        // Example: with promotionKey "abc" encoded as 3 bytes, the fixed parts total
        // 4+4+(3+4)+4+4+1 = 24, to which userKey.GetLength() and promotionInfo.GetLength() are
        // added.
        int len = 0;
        
        len += sizeof(uint); /* seqKey */
        
        len += sizeof(uint); /* errorCode */
        
        len += userKey.GetLength();
        
        // The string is counted as its encoded byte count plus an int-sized length prefix, so an
        // empty key still adds 4 bytes.
        len += StreamHelper.defaultEncoder_.GetByteCount(promotionKey) + sizeof(int);
        
        len += sizeof(int); /* val1 */
        
        len += sizeof(int); /* val2 */
        
        len += promotionInfo.GetLength();

        // This count byte is part of Save's output only; SaveWithoutOptional writes one byte fewer
        // than this method returns.
        len += sizeof(byte); /* optional = 0 */
        
        return len;
    }
    
    /** pack AccomplishPromotion_Res message
        @param  stream  output stream
        @return pack success and failed
    */
    public bool Save(BinaryWriter stream)
    {
        /* seqKey save  */
        StreamHelper.Save(stream, seqKey);        
        /* errorCode save  */
        StreamHelper.Save(stream, errorCode);
        
        /* userKey save  */
        if (false == userKey.Save(stream))
        {
            // Bytes already written before a nested failure stay on the stream, so on false the
            // caller holds partial output.
            return false;
        }
        
        /* promotionKey save  */
        StreamHelper.Save(stream, promotionKey);
        
        /* val1 save  */
        StreamHelper.Save(stream, val1);
        
        /* val2 save  */
        StreamHelper.Save(stream, val2);
        
        /* promotionInfo save  */
        if (false == promotionInfo.Save(stream))
        {
            return false;
        }
        
        // Save always writes a count of zero optional entries.
        byte optional = 0;
        StreamHelper.Save(stream, optional);
        
        return true; 
    }
    
    /// <summary>
    /// Output here ends after promotionInfo with no count byte; it pairs with LoadWithoutOptional,
    /// whereas Load would expect one more byte.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        /* seqKey save  */
        StreamHelper.Save(stream, seqKey);        
        /* errorCode save  */
        StreamHelper.Save(stream, errorCode);
        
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
        
        /* promotionInfo save  */
        if (false == promotionInfo.Save(stream))
        {
            return false;
        }
        
        return true; 
    }
    
    /** unpack AccomplishPromotion_Res message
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
            // Fields read before a failure keep their new values, so on false the object is only
            // partly loaded.
            return false;
        }
        /* errorCode read  */
        if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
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
        /* promotionInfo read  */
        if(false == promotionInfo.Load(stream, bRequareByteOrder))
        {
            return false;
        }
      
        #endregion

        #region OPTIONAL

        // The count is a single byte, so at most 255 optional entries can follow.
        byte optional;
        if(false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
        {
            // not enough data
            return false;
        }

        // Each entry is skipped and nothing from it is stored, so optional data after the main
        // fields never changes this object.
        for (uint i = 0; i < optional; ++i)
        {
            ushort optionalTag;
            if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
            {
                // not enough data
                return false;
            }

            // Only the low three bits of the tag pick how many bytes to skip; for tag 0x0012, 0x12
            // & 7 = 2, so 4 bytes are skipped.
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
                // A blob carries its own int length, read here before skipping that many bytes;
                // wire types 5 to 7 match no branch and consume only the tag.
                int skip_size;
                if(false == StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
                {
                    // not enough data
                    return false;
                }

                StreamHelper.Skip(stream, skip_size);                
            }
        }
        #endregion

        return true;
    }
    
    /// <summary>
    /// Reads the same fields as Load's main region and stops right after promotionInfo, without
    /// reading any count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        /* seqKey read  */
        if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
        {
            return false;
        }

        /* errorCode read  */
        if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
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

        /* promotionInfo read  */
        if(false == promotionInfo.Load(stream, bRequareByteOrder))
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
            // If any nested SaveJSON fails, the partly built collection is dropped and "{}" is
            // returned.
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
            
            /* errorCode json save */
            Json_root.Add( new JsonNumericValue("errorCode", errorCode ));            
            
            /* userKey json save */
            {
                // The nested object is named after the field and added to the root only after
                // userKey.SaveJSON succeeds, so a failure leaves the root without it.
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
            
            /* promotionInfo json save */
            {
                // As with userKey, promotionInfo is added as a named nested object only when its
                // own SaveJSON returns true.
                JsonObjectCollection promotionInfo_Json = new JsonObjectCollection("promotionInfo");                if(false == promotionInfo.SaveJSON(promotionInfo_Json))
                {
                    return false;
                }
                Json_root.Add(promotionInfo_Json); 
            }
            
            // Reaching here means every field, nested ones included, has been added to Json_root.
            return true;
        }
}

}
