/*
 * Carries one avatar code string as a message and converts it to and from a binary stream and a
 * JSON object. Save writes the string and then a zero count of optional fields, and GetLength
 * predicts that size. Load reads the string and the count, then skips each optional field by its
 * low three type bits so the stream stays aligned after this message. The WithoutOptional pair
 * leaves out the count byte on both sides, and ToString builds its text through SaveJSON.
 */
using System.IO;
using System.Net.Json;
	

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   public class GetUserAvatarInfoResult : IDarMsg
   {
		
		// {유저 아바타 정보, GetUserAvatarInfoEx}
		public string avatarCode;
		
		public static uint msgid_ = 2100634160u;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetUserAvatarInfoResult";
	    
	    public GetUserAvatarInfoResult()
	    {
			// Starting from an empty string rather than null lets GetLength and Save run on a
			// fresh message, since Encoding.GetByteCount throws on a null string.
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
			
			avatarCode = "";
		}
	
	    public void Clear()
	    {
			this.avatarCode = "";
	    }

        public IDarMsg NewInstance()
	    {
		    return new GetUserAvatarInfoResult();
	    }

	    public int GetLength()
	    {
		    int length = 0;
		    
		    length += 4;
		    // This total must match what Save writes: for a 5-byte avatarCode it gives 4 + 5 + 1 =
		    // 10 bytes.
		    length += StreamHelper.defaultEncoder_.GetByteCount(avatarCode);
		    
		    length++; // 옵션필드의 종료 표시용 바이트.
		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    
    
		    StreamHelper.Save(stream, this.avatarCode);
		    // A zero count means no optional fields follow, so Load's skipping loop runs zero
		    // times on this output.
		    byte optionalFieldEnd = 0;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    return true;
	    }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // No count byte is written here, so this output must be read with LoadWithoutOptional;
            // Load would take the next byte of the stream as the optional-field count.
            StreamHelper.Save(stream, this.avatarCode);
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    byte _OptionalFieldEnd_;
		    uint i;
		    ushort _OptionalFieldEncodeInfo_, _Etype_;
		    int _VariableDataSize_;				
		    
		    success = StreamHelper.Load(stream, out this.avatarCode, bRequareByteOrder);
		    if(!success) return false;

		    
		    // 옵션필드 로드.
		    
		    _OptionalFieldEnd_ = 0;
		    success = StreamHelper.Load(stream, out _OptionalFieldEnd_, bRequareByteOrder);
		    if(!success) return false;
		    
		    
		    // Optional fields are consumed, not stored, so a sender that adds fields still leaves
		    // the reader positioned just after this message.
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
				    // A string field carries its own int size first, and that many bytes are
				    // skipped after it.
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
		    
		    success = StreamHelper.Load(stream, out this.avatarCode, bRequareByteOrder);
            if (!success)  return false;
		     
		    return true;
	    }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // SaveJSON here always returns true, so the result is the JSON object holding
            // avatarCode.
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
		    
		    
		    Json_root.Add(new JsonStringValue("avatarCode", avatarCode));
		    
		    return true;
        }			
    }
}
