/*
 * Holds a single payment record of ten fields and converts it to and from a binary stream, a JSON
 * object and a byte count. Save and Load handle the fields in one fixed order, followed by a
 * one-byte optional-field count. Save writes that count as zero, and Load skips any optional
 * fields it announces by the size each tag selects. The WithoutOptional variants use the same
 * field order but leave out the optional-count byte, so a writer and its reader must come from the
 * same pair. Any change to the fields has to be made in Init, Clear, GetLength, both Save methods,
 * both Load methods and SaveJSON together, in the same order.
 */
namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    using System.Net.Json;
    using System.IO;
    
    public class PayEntry 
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

        public int errorCode= 0;    // Result Code
      public int seq= 0;    // Sequence Number
      /// <summary>
      /// A 64-bit value that takes 8 bytes in binary; SaveJSON writes it as a decimal string rather
      /// than a number.
      /// </summary>
      public long suno= 0;    // Service Unique Number
      public string clientIp= "";    // User IP Address
      public string gameId= "";    // User ID
      public long money= 0;    // Money
      public int promotionCode= 0;    // Promotion Code
      public string payCode= "";    // Pay Code
      public long beforeMoney= 0;    // Before Money
      public long afterMoney= 0;    // After Money


        /// <summary>
        /// Runs Init so a new instance starts with zero numbers and empty strings, never null
        /// strings.
        /// </summary>
        public PayEntry()
        {
            Init();
        }

        public void Init()
        {
            errorCode = 0;
            seq = 0;
            suno = 0;
            clientIp = "";
            gameId = "";
            money = 0;
            promotionCode = 0;
            payCode = "";
            beforeMoney = 0;
            afterMoney = 0;
        }

        /// <summary>
        /// Resets the same fields to the same values as Init, so a cleared instance matches a newly
        /// built one.
        /// </summary>
        public void Clear()
        {
            errorCode = 0;
            seq = 0;
            suno = 0;
            clientIp = "";
            gameId = "";
            money = 0;
            promotionCode = 0;
            payCode = "";
            beforeMoney = 0;
            afterMoney = 0;
        }

        /// <summary>
        /// Lets code that holds only an IDarMsg create an empty PayEntry, for example before
        /// calling Load.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new PayEntry();
        }


        /// <summary>
        /// Counts 4 or 8 bytes for each number, 4 plus the encoder's byte count for each of the
        /// three strings, and 1 for the optional-field count. With all strings empty the total is
        /// 57; if the encoder reports 9 bytes for clientIp, it becomes 66. The result matches Save,
        /// while SaveWithoutOptional writes one byte fewer.
        /// </summary>
        public int GetLength()
        {
            int result = 0;

            result += 4; 
            result += 4; 
            result += 8; 
            result += 4;
            result += StreamHelper.defaultEncoder_.GetByteCount(clientIp); 
            result += 4;
            result += StreamHelper.defaultEncoder_.GetByteCount(gameId); 
            result += 8; 
            result += 4; 
            result += 4;
            result += StreamHelper.defaultEncoder_.GetByteCount(payCode); 
            result += 8; 
            result += 8; 
            result += 1;

            return result;
        }

        /// <summary>
        /// Field order here is the wire layout and must stay the same as in Load; reordering or
        /// inserting a field shifts every later value for the reader.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, errorCode  );
            StreamHelper.Save(stream, seq  );
            StreamHelper.Save(stream, suno  );
            StreamHelper.Save(stream, clientIp  );
            StreamHelper.Save(stream, gameId  );
            StreamHelper.Save(stream, money  );
            StreamHelper.Save(stream, promotionCode  );
            StreamHelper.Save(stream, payCode  );
            StreamHelper.Save(stream, beforeMoney  );
            StreamHelper.Save(stream, afterMoney  );

          // No optional fields are defined, so the count is always zero and nothing follows it.
          byte bOptionalFieldCount= 0;
          StreamHelper.Save(stream, bOptionalFieldCount);

            return true;
        }

        /// <summary>
        /// Same fields in the same order as Save, but without the optional-count byte; only
        /// LoadWithoutOptional reads this back correctly.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, errorCode  );
            StreamHelper.Save(stream, seq  );
            StreamHelper.Save(stream, suno  );
            StreamHelper.Save(stream, clientIp  );
            StreamHelper.Save(stream, gameId  );
            StreamHelper.Save(stream, money  );
            StreamHelper.Save(stream, promotionCode  );
            StreamHelper.Save(stream, payCode  );
            StreamHelper.Save(stream, beforeMoney  );
            StreamHelper.Save(stream, afterMoney  );

            return true;
        }

        /// <summary>
        /// Overwrites each field directly from the stream in Save's order. A false return partway
        /// leaves the earlier fields holding new values and the later ones holding their old
        /// values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            
            if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out seq, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out suno, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out clientIp, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out money, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out promotionCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out payCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out afterMoney, bRequareByteOrder))
            {
                return false;
            }


          byte bOptionalFieldCount= 0;

            if(false == StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder))
            {
                return false;
            }

          // Reads each announced optional field's 2-byte tag and moves past its value without
          // storing it.
          for(uint m = 0; m < bOptionalFieldCount; ++m)
          {
              ushort optionalTag = 0;
              if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
              {
                return false;
              }

              // The low three bits of the tag pick the skip size: 0, 1, 2 and 3 skip 1, 2, 4 and 8
              // bytes. For example, tag 0x0023 gives 0x23 & 0x07 = 3, so 8 bytes are skipped.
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
                // Wire type 4 carries a 4-byte length first, and that many bytes are skipped next.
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
        /// Counterpart of SaveWithoutOptional: the same field reads as Load with no optional-count
        /// byte after afterMoney.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            
            if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out seq, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out suno, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out clientIp, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out money, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out promotionCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out payCode, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder))
            {
                return false;
            }
            
            if(false == StreamHelper.Load(stream, out afterMoney, bRequareByteOrder))
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns the JSON text from SaveJSON; the "{}" fallback is used only if SaveJSON returns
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
        
        /// <summary>
        /// Adds one member per field, named exactly as the field. int fields become JSON numbers,
        /// while the four long fields are written through ToString as strings, so a reader has to
        /// parse them back to numbers.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                global::System.Net.Json.JsonObject errorCode_obj = new JsonNumericValue("errorCode", errorCode);
                Json_root.Add(errorCode_obj);
            }
            {
                global::System.Net.Json.JsonObject seq_obj = new JsonNumericValue("seq", seq);
                Json_root.Add(seq_obj);
            }
            {
                global::System.Net.Json.JsonObject suno_obj = new JsonStringValue("suno", suno.ToString());
                Json_root.Add(suno_obj);
            }
            {
                global::System.Net.Json.JsonObject clientIp_obj = new JsonStringValue("clientIp", clientIp);
                Json_root.Add(clientIp_obj);
            }
            {
                global::System.Net.Json.JsonObject gameId_obj = new JsonStringValue("gameId", gameId);
                Json_root.Add(gameId_obj);
            }
            {
                // money takes the same string form as suno, beforeMoney and afterMoney, for
                // example "1500" instead of 1500.
                global::System.Net.Json.JsonObject money_obj = new JsonStringValue("money", money.ToString());
                Json_root.Add(money_obj);
            }
            {
                global::System.Net.Json.JsonObject promotionCode_obj = new JsonNumericValue("promotionCode", promotionCode);
                Json_root.Add(promotionCode_obj);
            }
            {
                global::System.Net.Json.JsonObject payCode_obj = new JsonStringValue("payCode", payCode);
                Json_root.Add(payCode_obj);
            }
            {
                global::System.Net.Json.JsonObject beforeMoney_obj = new JsonStringValue("beforeMoney", beforeMoney.ToString());
                Json_root.Add(beforeMoney_obj);
            }
            {
                global::System.Net.Json.JsonObject afterMoney_obj = new JsonStringValue("afterMoney", afterMoney.ToString());
                Json_root.Add(afterMoney_obj);
            }
            return true;
        }


        /// <summary>
        /// GetMessageId returns this value; it is a public, writable static field, so changing it
        /// affects every instance.
        /// </summary>
        public static uint msgid_  = 0xc3582bda;
        /// <summary>
        /// The namespace path with "::" separators, returned by GetMessageName.
        /// </summary>
        public static string msgname_   = "CALVOBEX::Selbelor::PayEntry";
    }
}
