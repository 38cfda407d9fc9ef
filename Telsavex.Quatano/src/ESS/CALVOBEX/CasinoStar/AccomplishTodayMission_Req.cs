using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar 
{
/// <summary>
/// Request to complete a daily mission. Wire order is seqKey, userKey, missionBitKey, value, then
/// the optional count byte.
/// </summary>
public class AccomplishTodayMission_Req : IDarMsg
{
    public static uint msgid_ = 1776015941;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AccomplishTodayMission_Req";
    public uint GetMessageId() { return msgid_;}
    public string GetMessageName() { return msgname_;}
    /** sequence key */ 
    public uint seqKey;
    /** user's key */ 
    public UserKey userKey = new UserKey();
    public long missionBitKey;
    public long value;
    
    public AccomplishTodayMission_Req()
    {
        Init();
    }

    /** init message for client */
    public void Init()
    {
      seqKey = 0;
      missionBitKey = 0;
      value = 0;
    }

    /** clear message variables */
    public void Clear()
    {
      seqKey = 0;
      userKey.Clear();
      missionBitKey = 0;
      value = 0;
    }

    /** make new instance
        @return make AccomplishTodayMission_Req instance
    */
    public IDarMsg NewInstance()
    {
        return new AccomplishTodayMission_Req();
    }
    
    /** get byte length of this message
        @return get length AccomplishTodayMission_Req
    */
    public int GetLength()
    {
        int len = 0;
        
        len += sizeof(uint); /* seqKey */
        
        len += userKey.GetLength();
        
        // Both 64-bit fields take 8 bytes each. Example: 4 + userKey + 8 + 8 + 1.
        len += sizeof(long); /* missionBitKey */
        
        len += sizeof(long); /* value */
        
        len += sizeof(byte); /* optional = 0 */
        
        return len;
    }
    
    /** pack AccomplishTodayMission_Req message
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
        /* missionBitKey save  */
        StreamHelper.Save(stream, missionBitKey);
        
        /* value save  */
        StreamHelper.Save(stream, value);
        
        // The count byte is written as 0 so Load can still find the end of the message.
        byte optional = 0;
        StreamHelper.Save(stream, optional);
        
        return true; 
    }
    
    /// <summary>
    /// Leaves out the count byte, so it must be read with LoadWithoutOptional.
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
        /* missionBitKey save  */
        StreamHelper.Save(stream, missionBitKey);
        
        /* value save  */
        StreamHelper.Save(stream, value);
        
        return true; 
    }
    
    /** unpack AccomplishTodayMission_Req message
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
        /* missionBitKey read  */
        if(false == StreamHelper.Load(stream, out missionBitKey, bRequareByteOrder))
        {
            return false;
        }
        /* value read  */
        if(false == StreamHelper.Load(stream, out value, bRequareByteOrder))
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

        // Optional fields are skipped by their size class, so unknown trailing fields are
        // tolerated.
        for (uint i = 0; i < optional; ++i)
        {
            ushort optionalTag;
            if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
            {
                // not enough data
                return false;
            }

            // Size class is in the low three bits of each header: 0 to 3 are 1, 2, 4 and 8 bytes,
            // and 4 is a length-prefixed blob.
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

                // A blob's length comes from the stream; classes 5 to 7 skip nothing.
                StreamHelper.Skip(stream, skip_size);                
            }
        }
        #endregion

        return true;
    }
    
    /// <summary>
    /// Reads the main fields and leaves any optional section unread.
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

        /* missionBitKey read  */
        if(false == StreamHelper.Load(stream, out missionBitKey, bRequareByteOrder))
        {
            return false;
        }

        /* value read  */
        if(false == StreamHelper.Load(stream, out value, bRequareByteOrder))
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
            /* missionBitKey json save */
            Json_root.Add( new JsonStringValue("missionBitKey", missionBitKey.ToString() ));            
            
            /* value json save */
            Json_root.Add( new JsonStringValue("value", value.ToString() ));            
            
            return true;
        }
}

}
