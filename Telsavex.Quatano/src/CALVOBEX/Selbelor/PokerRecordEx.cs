/*
 * Holds two 32-bit counters and converts them to and from a binary stream, a JSON object and a
 * byte count. Save writes openCount, then openWinCount, then a zero optional-field count. Load
 * reads them back in that order and skips any optional fields the count announces. The
 * WithoutOptional pair reads and writes just the two counters, with no count byte.
 */
namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    using System.Net.Json;
    using System.IO;
    
    public class PokerRecordEx 
    : IDarMsg
    { 

        public uint GetMessageId()
        {
            return msgid_; 
        }

        public string GetMessageName()
        {
            return msgname_; 
        }

        public int openCount= 0;    // OPEN 수
      public int openWinCount= 0;    // 족보 있는 OPEN 승리 수


        /// <summary>
        /// Starts both counters at zero through Init; Clear sets the same values.
        /// </summary>
        public PokerRecordEx()
        {
            Init();
        }

        public void Init()
        {
            openCount = 0;
            openWinCount = 0;
        }

        public void Clear()
        {
            openCount = 0;
            openWinCount = 0;
        }

        public IDarMsg NewInstance()
        {
            return new PokerRecordEx();
        }


        /// <summary>
        /// The size never changes: two 4-byte counters plus the 1-byte optional-field count make 9,
        /// which matches Save, while SaveWithoutOptional writes 8.
        /// </summary>
        public int GetLength()
        {
            int result = 0;

            result += 4; 
            result += 4; 
            result += 1;

            return result;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, openCount  );
            StreamHelper.Save(stream, openWinCount  );

          // Always zero, because no optional fields are defined for this record.
          byte bOptionalFieldCount= 0;
          StreamHelper.Save(stream, bOptionalFieldCount);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, openCount  );
            StreamHelper.Save(stream, openWinCount  );

            return true;
        }

        /// <summary>
        /// Reads fields into this instance in Save's order; if openWinCount fails, openCount has
        /// already been overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            
            if(false == StreamHelper.Load(stream, out openCount, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out openWinCount, bRequareByteOrder))
            {
                return false;
            }


          byte bOptionalFieldCount= 0;

            if(false == StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder))
            {
                return false;
            }

          for(uint m = 0; m < bOptionalFieldCount; ++m)
          {
              ushort optionalTag = 0;
              if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
              {
                return false;
              }

              // The low three bits of each tag choose how far to skip: for tag 0x0011, 0x11 & 0x07
              // = 1, so 2 bytes are skipped.
              ushort wireType = (ushort)(optionalTag & (0x07));
              if(0 == wireType)
              {
                StreamHelper.Skip( stream, 1);
              }
              else if(1 == wireType)
              {
                StreamHelper.Skip( stream, 2);
              }
              else if(2 == wireType)
              {
                StreamHelper.Skip( stream, 4);
              }
              else if(3 == wireType)
              {
                StreamHelper.Skip( stream, 8);
              }
              else if(4 == wireType)
              {
                // Wire type 4 is preceded by a 4-byte length that sets how many bytes to skip.
                int skipLength = 0;
                if(false == StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip( stream, skipLength);
              }
          }

            return true;
        }

        /// <summary>
        /// Matches SaveWithoutOptional: two counters and no optional-count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            
            if(false == StreamHelper.Load(stream, out openCount, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out openWinCount, bRequareByteOrder))
            {
                return false;
            }


            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// Writes both counters as JSON numbers named after the fields and always returns true.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                global::System.Net.Json.JsonObject openCount_obj = new JsonNumericValue("openCount", openCount);
                Json_root.Add(openCount_obj);
            }
            {
                global::System.Net.Json.JsonObject openWinCount_obj = new JsonNumericValue("openWinCount", openWinCount);
                Json_root.Add(openWinCount_obj);
            }
            return true;
        }


        /// <summary>
        /// GetMessageId returns this value; being public and writable, it can be changed for all
        /// instances at once.
        /// </summary>
        public static uint msgid_  = 0x62059640;
        public static string msgname_   = "CALVOBEX::Selbelor::PokerRecordEx";
    }
}
