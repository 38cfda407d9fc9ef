using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   /// <summary>
   /// Gostop record message made of a game record and a tournament record in that order, followed
   /// by an optional-field count byte.
   /// </summary>
   public class GostopUserRecordInfo : IDarMsg
   {
		
		
		public GostopGameUserRecordInfo 		                gameUserInfo = new GostopGameUserRecordInfo();
		public GostopTournamentUserRecordInfo 		                tournamentInfo = new GostopTournamentUserRecordInfo();
		
		public static uint msgid_ = 1422951436u;
		public static string msgname_ = "CALVOBEX::CasinoStar::GostopUserRecordInfo";
	    
        public GostopUserRecordInfo()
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
            
		}

        public void Clear()
		{			
			this.gameUserInfo.Clear();
			this.tournamentInfo.Clear();
		}

        public IDarMsg NewInstance()
	    {
		    return new GostopUserRecordInfo();
	    }

	    public int GetLength()
	    {
		    int length = 0;

		    // The nested lengths are taken from each part, so this total stays right when those
		    // types change.
		    length += gameUserInfo.GetLength();
		    length += tournamentInfo.GetLength();

		    length++; // 옵션필드의 종료 표시용 바이트.
		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    
		    // The order game record then tournament record must match Load; a failure in either
		    // stops the write at once.
		    if(!gameUserInfo.Save(stream)) return false;
		    if(!tournamentInfo.Save(stream)) return false;
		    
						    // No optional fields are written at this level.
						    byte optionalFieldEnd = 0;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    return true;
	    }

        /// <summary>
        /// Nested parts are still written with their own Save, so only this level leaves out its
        /// count byte.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            if(!gameUserInfo.Save(stream)) return false;
            if(!tournamentInfo.Save(stream)) return false;
            
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    success = gameUserInfo.Load(stream, bRequareByteOrder);
            if(!success) return false;
            
		    success = tournamentInfo.Load(stream, bRequareByteOrder);
            if(!success) return false;
            
		    byte _OptionalFieldEnd_ = 0;
		    // Optional fields at this level are not decoded; each one is read past by its 3-bit
		    // type.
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
		    
		    // The nested parts are loaded with their full Load, which reads their own count bytes,
		    // matching SaveWithoutOptional.
		    success = gameUserInfo.Load(stream, bRequareByteOrder);
            if(!success) return false;
            
		    success = tournamentInfo.Load(stream, bRequareByteOrder);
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
		    
			// Each part becomes a named nested JSON object; if either fails, ToString returns
			// "{}".
			JsonObjectCollection gameUserInfoJSON = new JsonObjectCollection("gameUserInfo");
			if(!gameUserInfo.SaveJSON(gameUserInfoJSON))
			{
				return false;
			}
		    Json_root.Add(gameUserInfoJSON);
		    
			JsonObjectCollection tournamentInfoJSON = new JsonObjectCollection("tournamentInfo");
			if(!tournamentInfo.SaveJSON(tournamentInfoJSON))
			{
				return false;
			}
		    Json_root.Add(tournamentInfoJSON);
		    
		    return true;
        }			
    }
}
