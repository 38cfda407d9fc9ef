/*
 * Wraps a single configuration value string as a message, with binary and JSON forms. The full
 * form writes the string and then a zero byte that counts optional fields; reading it takes the
 * string, then the count, and steps over each listed field by its type so the next message starts
 * in the right place. The WithoutOptional forms skip that count byte when writing and when
 * reading, so each must be paired with the other. GetLength must agree byte for byte with Save.
 */
using System.IO;
using System.Net.Json;
	

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   public class GetUserConfigEntryResult : IDarMsg
   {
		
		// {설정값}
		public string value;
		
		public static uint msgid_ = 4254522512u;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetUserConfigEntryResult";
	    
	    public GetUserConfigEntryResult()
	    {
			// Init sets value to an empty string, so a fresh message can be measured or saved
			// without a null string reaching the encoder.
			Init();
	    }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

		public void Init()
		{
			
			value = "";
		}
	
	    public void Clear()
	    {
			this.value = "";
	    }

        public IDarMsg NewInstance()
	    {
		    return new GetUserConfigEntryResult();
	    }

	    public int GetLength()
	    {
		    int length = 0;
		    
		    length += 4;
		    // Example: a value of 3 encoded bytes gives 4 + 3 + 1 = 8 bytes in total.
		    length += StreamHelper.defaultEncoder_.GetByteCount(value);
		    
		    length++; // 옵션필드의 종료 표시용 바이트.
		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    
    
		    StreamHelper.Save(stream, this.value);
		    // Writing a count of zero makes the reader's loop over optional fields run zero times.
		    byte optionalFieldEnd = 0;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    return true;
	    }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Without the trailing count byte, reading this with Load would consume whatever byte
            // comes next as the count.
            StreamHelper.Save(stream, this.value);
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    byte _OptionalFieldEnd_;
		    uint i;
		    ushort _OptionalFieldEncodeInfo_, _Etype_;
		    int _VariableDataSize_;				
		    
		    success = StreamHelper.Load(stream, out this.value, bRequareByteOrder);
		    if(!success) return false;

		    
		    // 옵션필드 로드.
		    
		    _OptionalFieldEnd_ = 0;
		    success = StreamHelper.Load(stream, out _OptionalFieldEnd_, bRequareByteOrder);
		    if(!success) return false;
		    
		    
		    // The loop runs once per field listed in the count byte, reading a 2-byte encode info
		    // and then skipping the data it describes.
		    for(i = 0; i < _OptionalFieldEnd_; ++i)
		    {
			    
			    // 옵션필드ID(2바이트)를 읽어온다.
			    _OptionalFieldEncodeInfo_ = 0;
			    success = StreamHelper.Load(stream, out _OptionalFieldEncodeInfo_, bRequareByteOrder);
			    if(!success) return false;
			    
			    // 옵션필드ID는 하위 3비트가 데이터포맷타입이고, 상위 13비트가 옵션필드 아이디이다.

			    // _OptionalFieldEncodeInfo_ = (OptionalFieldID << 3) | OptionalDataType;
			    _Etype_ = (ushort)(_OptionalFieldEncodeInfo_ & 7);
			    
			    
			    if(StreamHelper.eIDarMsgFieldType.eType_bool == _Etype_)
			    {
				    StreamHelper.Skip(stream, 1);
			    }
			    else if(StreamHelper.eIDarMsgFieldType.eType_byte == _Etype_)
			    {
				    StreamHelper.Skip(stream, 2);
			    }
			    else if(StreamHelper.eIDarMsgFieldType.eType_uint == _Etype_)
			    {
				    StreamHelper.Skip(stream, 4);
			    }
			    else if(StreamHelper.eIDarMsgFieldType.eType_ulong == _Etype_)
			    {
				    StreamHelper.Skip(stream, 8);
			    }
			    else if(StreamHelper.eIDarMsgFieldType.eType_string == _Etype_)
			    {
				    _VariableDataSize_ = 0;
				    // For string fields, an int size is read first and then that many bytes are
				    // skipped.
				    success = StreamHelper.Load(stream, out _VariableDataSize_, bRequareByteOrder);
				    if(!success) return false;
				    
				    StreamHelper.Skip(stream, _VariableDataSize_);
			    }

			    
					}
		    
		    return true;
	    }

	    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    success = StreamHelper.Load(stream, out this.value, bRequareByteOrder);
            if (!success)  return false;
		     
		    return true;
	    }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
		    
		    
		    // The JSON key is "value", matching the field name.
		    Json_root.Add(new JsonStringValue("value", value));
		    
		    return true;
        }			
    }
}
