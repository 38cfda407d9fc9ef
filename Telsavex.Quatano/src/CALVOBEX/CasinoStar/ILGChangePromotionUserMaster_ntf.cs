using System.IO;
using System.Net.Json;
	

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   /// <summary>
   /// Promotion change notice: a target uid, the promotion user master data, then an optional-field
   /// count byte.
   /// </summary>
   public class ILGChangePromotionUserMaster_ntf : IDarMsg
   {
		
		// {UID, 값이 0이면 전체에게 보낸다. 0이 아니면 특정 유저에게만 보낸다.}
		public long 		                uid;
		public PromotionUserMasterInfo 		                promotionUserMaterInfo = new PromotionUserMasterInfo();
		
		public static uint msgid_ = 3363132235u;
		public static string msgname_ = "CALVOBEX::CasinoStar::ILGChangePromotionUserMaster_ntf";
	    
        public ILGChangePromotionUserMaster_ntf()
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
            
			uid = 0L;
		}

        public void Clear()
		{			
			this.uid = 0L;
			this.promotionUserMaterInfo.Clear();
		}

        public IDarMsg NewInstance()
	    {
		    return new ILGChangePromotionUserMaster_ntf();
	    }

	    public int GetLength()
	    {
		    int length = 0;

		    // 8 bytes for uid come before the nested promotion data.
		    length += sizeof(long);
		    length += promotionUserMaterInfo.GetLength();

		    length++; // 옵션필드의 종료 표시용 바이트.
		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    
		    // uid goes before the promotion data; Load reads them back in that same order.
		    StreamHelper.Save(stream, uid);
		    if(!promotionUserMaterInfo.Save(stream)) return false;
		    
						    // No optional fields are written.
						    byte optionalFieldEnd = 0;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    return true;
	    }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            if(!promotionUserMaterInfo.Save(stream)) return false;
            
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    // A uid of zero means the notice goes to every user, per the field comment.
		    success = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if(!success) return false;
            
		    success = promotionUserMaterInfo.Load(stream, bRequareByteOrder);
            if(!success) return false;
            
		    byte _OptionalFieldEnd_ = 0;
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
		    
		    success = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if(!success) return false;
            
		    success = promotionUserMaterInfo.Load(stream, bRequareByteOrder);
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
		    
		    // uid is written as a JSON string, like the other 64-bit values in these messages.
		    Json_root.Add(new JsonStringValue("uid", uid.ToString()));
		    
			JsonObjectCollection promotionUserMaterInfoJSON = new JsonObjectCollection("promotionUserMaterInfo");
			if(!promotionUserMaterInfo.SaveJSON(promotionUserMaterInfoJSON))
			{
				return false;
			}
		    Json_root.Add(promotionUserMaterInfoJSON);
		    
		    return true;
        }			
    }
}
