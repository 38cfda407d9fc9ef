using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar 
{
/// <summary>
/// Response to accepting an inbox message. Wire order is seqKey, errorCode, userKey, messageUid,
/// result, then one byte giving the count of optional fields.
/// </summary>
public class AcceptUserInboxMessage_Res : IDarMsg
{
    /// <summary>
    /// Id used to route this message; it must match the peer's id for the same type, so changing it
    /// breaks decoding on the other side.
    /// </summary>
    public static uint msgid_ = 3178184394;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptUserInboxMessage_Res";
    public uint GetMessageId() { return msgid_;}
    public string GetMessageName() { return msgname_;}
    /** sequence key */ 
    public uint seqKey;
    /** operation result */ 
    public uint errorCode;
    /** user's key */ 
    public UserKey userKey = new UserKey();
    public long messageUid;
    public Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptUserInboxMessageResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptUserInboxMessageResult();
    
    public AcceptUserInboxMessage_Res()
    {
        Init();
    }

    /** init message for client */
    public void Init()
    {
      seqKey = 0;
      // A new response starts as 408, not 0, so a reply that is never filled in does not read as
      // success. Clear sets it to 0 instead.
      errorCode = 408;
      messageUid = 0;
    }

    /** clear message variables */
    public void Clear()
    {
      seqKey = 0;
      errorCode = 0;
      // Init leaves userKey and result at their field defaults; only Clear resets them explicitly.
      userKey.Clear();
      messageUid = 0;
      result.Clear();
    }

    /** make new instance
        @return make AcceptUserInboxMessage_Res instance
    */
    public IDarMsg NewInstance()
    {
        return new AcceptUserInboxMessage_Res();
    }
    
    /** get byte length of this message
        @return get length AcceptUserInboxMessage_Res
    */
    public int GetLength()
    {
        // The sum must match exactly what Save writes. Example: 4 + 4 + userKey + 8 + result + 1
        // for the optional count byte.
        int len = 0;
        
        len += sizeof(uint); /* seqKey */
        
        len += sizeof(uint); /* errorCode */
        
        len += userKey.GetLength();
        
        len += sizeof(long); /* messageUid */
        
        len += result.GetLength();
        
        // Counts the single optional-count byte written by Save. SaveWithoutOptional writes one
        // byte less than this.
        len += sizeof(byte); /* optional = 0 */
        
        return len;
    }
    
    /** pack AcceptUserInboxMessage_Res message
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
            // A nested save failure stops here, leaving a partly written stream; the caller must
            // discard it.
            return false;
        }
        
        /* messageUid save  */
        StreamHelper.Save(stream, messageUid);        
        /* result save  */
        if (false == result.Save(stream))
        {
            return false;
        }
        
        // The count is always zero because this side never writes optional fields, but readers
        // still expect the byte.
        byte optional = 0;
        StreamHelper.Save(stream, optional);
        
        return true; 
    }
    
    /// <summary>
    /// Same as Save without the trailing count byte. Pair it only with LoadWithoutOptional, or the
    /// reader fails for lack of the count byte.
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
        
        /* messageUid save  */
        StreamHelper.Save(stream, messageUid);        
        /* result save  */
        if (false == result.Save(stream))
        {
            return false;
        }
        
        return true; 
    }
    
    /** unpack AcceptUserInboxMessage_Res message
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
        /* messageUid read  */
        if(false == StreamHelper.Load(stream, out messageUid, bRequareByteOrder))
        {
            return false;
        }
        /* result read  */
        if(false == result.Load(stream, bRequareByteOrder))
        {
            return false;
        }
      
        #endregion

        #region OPTIONAL

        byte optional;
        // A stream that ends after the main fields fails here, so the count byte is required by
        // Load.
        if(false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
        {
            // not enough data
            return false;
        }

        // Optional fields are skipped, not read, so a peer can add fields that this side ignores
        // without breaking.
        for (uint i = 0; i < optional; ++i)
        {
            ushort optionalTag;
            if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
            {
                // not enough data
                return false;
            }

            // The low three bits of each field's header give its size class; the other bits are
            // not used when skipping.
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

                // A blob carries its own 4-byte length before the data. Size classes 5 to 7 skip
                // nothing, so later fields would be misread.
                StreamHelper.Skip(stream, skip_size);                
            }
        }
        #endregion

        return true;
    }
    
    /// <summary>
    /// Reads only the main fields and leaves any optional section unread in the stream.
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

        /* messageUid read  */
        if(false == StreamHelper.Load(stream, out messageUid, bRequareByteOrder))
        {
            return false;
        }

        /* result read  */
        if(false == result.Load(stream, bRequareByteOrder))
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
                // On a nested JSON failure the whole message renders as an empty object, not a
                // partial one.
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
                JsonObjectCollection userKey_Json = new JsonObjectCollection("userKey");                if(false == userKey.SaveJSON(userKey_Json))
                {
                    return false;
                }
                Json_root.Add(userKey_Json); 
            }
            /* messageUid json save */
            Json_root.Add( new JsonStringValue("messageUid", messageUid.ToString() ));            
            
            /* result json save */
            {
                JsonObjectCollection result_Json = new JsonObjectCollection("result");                if(false == result.SaveJSON(result_Json))
                {
                    return false;
                }
                Json_root.Add(result_Json); 
            }
            
            return true;
        }
}

}
