using System.IO;
using System.Net.Json;
	

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   /// <summary>
   /// Halloween event state message holding one flag, followed by an optional-field count byte.
   /// </summary>
   public class HalloweenEventInfo : IDarMsg
   {
		
		
		public bool 		                isTodayReceived;
		
		public static uint msgid_ = 4234109683u;
		public static string msgname_ = "CALVOBEX::CasinoStar::HalloweenEventInfo";
	    
        public HalloweenEventInfo()
	    {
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
            
			isTodayReceived = false;
		}

        public void Clear()
		{			
			this.isTodayReceived = false;
		}

        public IDarMsg NewInstance()
	    {
		    return new HalloweenEventInfo();
	    }

	    public int GetLength()
	    {
		    int length = 0;

		    // sizeof(bool) is 1 in C#, so the message is 1 + 1 = 2 bytes.
		    length += sizeof(bool);

		    length++; // 옵션필드의 종료 표시용 바이트.
		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    
		    // The flag goes out through StreamHelper, so GetLength only holds while it writes one
		    // byte.
		    StreamHelper.Save(stream, isTodayReceived);
		    // This message never writes optional fields.
		    byte optionalFieldEnd = 0;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    return true;
	    }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, isTodayReceived);
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    success = StreamHelper.Load(stream, out isTodayReceived, bRequareByteOrder);
            if(!success) return false;
            
		    byte _OptionalFieldEnd_ = 0;
		    // Any optional fields sent are skipped; the flag is the only value kept.
		    success = StreamHelper.Load(stream, out _OptionalFieldEnd_, bRequareByteOrder);
		    if(!success) return false;
		    
		    
		    uint i_ = 0;
		    for(i_ = 0; i_ < _OptionalFieldEnd_; ++i_)
		    {
			    
			    // 옵션필드ID(2바이트)를 읽어온다.
			    ushort _OptionalFieldEncodeInfo_ = 0;
			    success = StreamHelper.Load(stream, out _OptionalFieldEncodeInfo_, bRequareByteOrder);
			    if(!success) return false;
			    
			    // 옵션필드ID는 하위 3비트가 데이터포맷타입이고, 상위 13비트가 옵션필드 아이디이다.

			    // _OptionalFieldEncodeInfo_ = (OptionalFieldID << 3) | OptionalDataType;
			    ushort _Etype_ = (ushort)(_OptionalFieldEncodeInfo_ & 7);
			    
			    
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
				    int _VariableDataSize_ = 0;
				    success = StreamHelper.Load(stream, out _VariableDataSize_, bRequareByteOrder);
				    if(!success) return false;
				    
				    StreamHelper.Skip(stream, (int)_VariableDataSize_);
			    }

			    
					}
		    
		    return true;
	    }

	    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    success = StreamHelper.Load(stream, out isTodayReceived, bRequareByteOrder);
            if(!success) return false;
            
		    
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
		    
		    // The flag goes into JSON as a boolean, not a string.
		    Json_root.Add(new JsonBooleanValue("isTodayReceived", isTodayReceived));
		    
		    return true;
        }			
    }
}
