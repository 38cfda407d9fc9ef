/*
 * Holds one purchase request of seven fields and converts it to and from a binary stream, a JSON
 * object and a byte count. Save writes the fields in declaration order and then a zero
 * optional-field count. Load reads them in the same order and skips any optional fields that
 * follow, while the WithoutOptional pair omits the count byte on both sides. GetLength follows the
 * Save layout, so it can size a buffer before writing. JSON output keeps field names as keys,
 * writes the 64-bit suno as a string and widens each uint to long.
 */
namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    using System.Net.Json;
    using System.IO;
    
    public class PurchaseInfo 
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

        public long suno= 0;    // 서비스 고유 번호
      public string UserID= "";    // 유저ID
      public string GameCode= "";    // 게임 코드
      /// <summary>
      /// These three uint fields each take 4 bytes in binary and are widened to long when written
      /// to JSON.
      /// </summary>
      public uint ReqChargeCashAmt= 0;    // 요청 금액 보상
      public uint ReqItemCnt= 0;    // 요청 개수 보상
      public uint ClientIP= 0;    // Client IP
      public string Location= "";    // 구입지역


        /// <summary>
        /// Runs Init, so numbers start at zero and strings start empty rather than null.
        /// </summary>
        public PurchaseInfo()
        {
            Init();
        }

        public void Init()
        {
            suno = 0;
            UserID = "";
            GameCode = "";
            ReqChargeCashAmt = 0;
            ReqItemCnt = 0;
            ClientIP = 0;
            Location = "";
        }

        public void Clear()
        {
            suno = 0;
            UserID = "";
            GameCode = "";
            ReqChargeCashAmt = 0;
            ReqItemCnt = 0;
            ClientIP = 0;
            Location = "";
        }

        /// <summary>
        /// Lets code that holds only an IDarMsg create an empty PurchaseInfo to load into.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new PurchaseInfo();
        }


        /// <summary>
        /// Counts 8 bytes for suno, 4 for each uint, 4 plus the encoder's byte count for each of
        /// the three strings, and 1 for the optional-field count. With all strings empty the total
        /// is 33; if the encoder reports 6 bytes for UserID and 4 for GameCode, it becomes 43.
        /// </summary>
        public int GetLength()
        {
            int result = 0;

            result += 8; 
            result += 4;
            result += StreamHelper.defaultEncoder_.GetByteCount(UserID); 
            result += 4;
            result += StreamHelper.defaultEncoder_.GetByteCount(GameCode); 
            result += 4; 
            result += 4; 
            result += 4; 
            result += 4;
            result += StreamHelper.defaultEncoder_.GetByteCount(Location); 
            result += 1;

            return result;
        }

        /// <summary>
        /// The order of these writes is the wire layout; Load and LoadWithoutOptional read in
        /// exactly this sequence.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, suno  );
            StreamHelper.Save(stream, UserID  );
            StreamHelper.Save(stream, GameCode  );
            StreamHelper.Save(stream, ReqChargeCashAmt  );
            StreamHelper.Save(stream, ReqItemCnt  );
            StreamHelper.Save(stream, ClientIP  );
            StreamHelper.Save(stream, Location  );

          // Always zero, as no optional fields are defined for this record.
          byte bOptionalFieldCount= 0;
          StreamHelper.Save(stream, bOptionalFieldCount);

            return true;
        }

        /// <summary>
        /// Same seven fields as Save but without the optional-count byte, so its output is one byte
        /// shorter than GetLength reports.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, suno  );
            StreamHelper.Save(stream, UserID  );
            StreamHelper.Save(stream, GameCode  );
            StreamHelper.Save(stream, ReqChargeCashAmt  );
            StreamHelper.Save(stream, ReqItemCnt  );
            StreamHelper.Save(stream, ClientIP  );
            StreamHelper.Save(stream, Location  );

            return true;
        }

        /// <summary>
        /// Fills this instance field by field; a false return leaves the fields read so far
        /// overwritten and the rest unchanged.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            
            if(false == StreamHelper.Load(stream, out suno, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out UserID, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out GameCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out ReqChargeCashAmt, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out ReqItemCnt, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out ClientIP, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out Location, bRequareByteOrder))
            {
                return false;
            }


          byte bOptionalFieldCount= 0;

            if(false == StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder))
            {
                return false;
            }

          // Each announced optional field is a 2-byte tag followed by a value that is skipped, not
          // kept.
          for(uint m = 0; m < bOptionalFieldCount; ++m)
          {
              ushort optionalTag = 0;
              if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
              {
                return false;
              }

              // The tag's low three bits select the skip size: 0 skips 1 byte, 1 skips 2, 2 skips
              // 4 and 3 skips 8. For example, tag 0x0019 gives 0x19 & 0x07 = 1, so 2 bytes are
              // skipped.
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
                // For wire type 4, a 4-byte length is read first and that many bytes are skipped.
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
        /// Counterpart of SaveWithoutOptional: reads the seven fields and expects no optional-count
        /// byte after Location.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            
            if(false == StreamHelper.Load(stream, out suno, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out UserID, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out GameCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out ReqChargeCashAmt, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out ReqItemCnt, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out ClientIP, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out Location, bRequareByteOrder))
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns the JSON text from SaveJSON, falling back to "{}" only if SaveJSON reports
        /// false.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            
            return Json_root.ToString();
        }
        
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                // suno goes out as a decimal string, so a reader must parse it back to a 64-bit
                // number.
                global::System.Net.Json.JsonObject suno_obj = new JsonStringValue("suno", suno.ToString());
                Json_root.Add(suno_obj);
            }
            {
                global::System.Net.Json.JsonObject UserID_obj = new JsonStringValue("UserID", UserID);
                Json_root.Add(UserID_obj);
            }
            {
                global::System.Net.Json.JsonObject GameCode_obj = new JsonStringValue("GameCode", GameCode);
                Json_root.Add(GameCode_obj);
            }
            {
                // The cast to long holds every uint value, so an amount above 2147483647 keeps its
                // value instead of turning negative.
                global::System.Net.Json.JsonObject ReqChargeCashAmt_obj = new JsonNumericValue("ReqChargeCashAmt", (long)ReqChargeCashAmt);
                Json_root.Add(ReqChargeCashAmt_obj);
            }
            {
                global::System.Net.Json.JsonObject ReqItemCnt_obj = new JsonNumericValue("ReqItemCnt", (long)ReqItemCnt);
                Json_root.Add(ReqItemCnt_obj);
            }
            {
                // ClientIP is emitted as the same unsigned number stored in the field, not as
                // dotted text.
                global::System.Net.Json.JsonObject ClientIP_obj = new JsonNumericValue("ClientIP", (long)ClientIP);
                Json_root.Add(ClientIP_obj);
            }
            {
                global::System.Net.Json.JsonObject Location_obj = new JsonStringValue("Location", Location);
                Json_root.Add(Location_obj);
            }
            return true;
        }


        /// <summary>
        /// GetMessageId returns this value; it is public and writable, so any assignment changes it
        /// for every instance.
        /// </summary>
        public static uint msgid_  = 0x2b1a3021;
        public static string msgname_   = "CALVOBEX::Selbelor::PurchaseInfo";
    }
}
