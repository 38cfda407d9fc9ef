using System.IO;
using System.Collections.Generic;
using System.Net.Json;
	

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   /// <summary>
   /// Message with a list of slot games and, as optional field 1216, the slot lobby options.
   /// </summary>
   public class GetUserSlotGameInfoResult : IDarMsg
   {
		
		public List<SlotGameInfo> 		                gameInfoList = new List<SlotGameInfo>();
		public SlotLobbyOptionList 		                slotLobbyOptionList = new SlotLobbyOptionList();
		
		public static uint msgid_ = 3168636154u;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetUserSlotGameInfoResult";
	    
        public GetUserSlotGameInfoResult()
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
			this.gameInfoList.Clear();
			this.slotLobbyOptionList.Clear();
		}

        public IDarMsg NewInstance()
	    {
		    return new GetUserSlotGameInfoResult();
	    }

	    public int GetLength()
	    {
		    int length = 0;

		    // 4 bytes for the list count come first, then each element's own length.
		    length += 4;
		    for (int i = 0; i < gameInfoList.Count; ++i )
		    {
				length += gameInfoList[i].GetLength();
		    }

		    length++; // 옵션필드의 종료 표시용 바이트.

		    // The 2-byte field tag and the 4-byte data size come before the lobby option bytes of
		    // field 1216.
		    length += 2;
		    length += 4;
		    length += slotLobbyOptionList.GetLength();

		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    int count = gameInfoList.Count;
	        StreamHelper.Save(stream, count);
	        for(int i = 0; i < count; ++i)
	        {
	            if(!gameInfoList[i].Save(stream)) return false;
	        }
	        
		    // Exactly one optional field is written: the lobby options.
		    byte optionalFieldEnd = 1;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    
		    // The tag packs the field id above the 3-bit type, (1216 << 3) | VARIABLE_DATA, so
		    // field 1216 sits in the upper 13 bits.
		    ushort _OFieldEncodedType_ = (ushort)((1216 << 3) | StreamHelper.eIDarMsgFieldType.eType_string);
		    StreamHelper.Save(stream, _OFieldEncodedType_);
		    
		    
		    // The size written must equal what slotLobbyOptionList.Save writes, because a reader
		    // that does not know field 1216 skips by this size.
		    uint _OFieldDataSize_ = (uint)slotLobbyOptionList.GetLength();
		    StreamHelper.Save(stream, _OFieldDataSize_);
		    if(!slotLobbyOptionList.Save(stream)) return false;
		    
		    return true;
	    }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int count = gameInfoList.Count;
            StreamHelper.Save(stream, count);
            for(int i = 0; i < count; ++i)
            {
                if(!gameInfoList[i].Save(stream)) return false;
            }
        
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    int _gameInfoListCount = 0;
            // A count of zero or below adds no elements.
            success = StreamHelper.Load(stream, out _gameInfoListCount, bRequareByteOrder);
            if(!success) return false;
            
            for(int i = 0; i < _gameInfoListCount; ++i)
            {
                SlotGameInfo element = new SlotGameInfo();
                success = element.Load(stream, bRequareByteOrder);
                if(!success) 
                    return false;
                
                // Loaded elements are appended to the existing list, so Clear should be called
                // before loading into a used instance.
                this.gameInfoList.Add(element);
            }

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
			    ushort userfieldid = (ushort) (_OptionalFieldEncodeInfo_ >> 3);
			    ushort _Etype_ = (ushort)(_OptionalFieldEncodeInfo_ & 7);
			    
			    switch(userfieldid)
			    {
			    // Field 1216 is decoded rather than skipped; the size prefix is read and left
			    // unused, since the nested Load consumes its own bytes.
			    case 1216:
			        {
				        uint _slotLobbyOptionListSize = 0;
				        success = StreamHelper.Load(stream, out _slotLobbyOptionListSize, bRequareByteOrder);
				        if(!success) return false;
				        
				        success = slotLobbyOptionList.Load(stream, bRequareByteOrder);
				        if(!success) return false;
				        
				        // Continue skips the generic skip step below, which would otherwise read
				        // past the bytes just decoded.
				        continue; // 가변타입이면 루프 처음으로..
				    }
			    }
			    
			    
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

		    int _gameInfoListCount = 0;
            success = StreamHelper.Load(stream, out _gameInfoListCount, bRequareByteOrder);
            if(!success) return false;
            
            for(int i = 0; i < _gameInfoListCount; ++i)
            {
                SlotGameInfo element = new SlotGameInfo();
                success = element.Load(stream, bRequareByteOrder);
                if(!success) 
                    return false;
                
                this.gameInfoList.Add(element);
            }

		     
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
		    
	        int count = 0;
	        
	        // Each game becomes one nested JSON object in the "gameInfoList" array; any element
	        // that fails makes the whole output fail.
	        JsonArrayCollection gameInfoListJSON = new JsonArrayCollection("gameInfoList");
	        for(count = 0; count < gameInfoList.Count; ++count)
	        {
		        JsonObjectCollection gameInfoListElement = new JsonObjectCollection();
		        if(!gameInfoList[count].SaveJSON(gameInfoListElement))
		        {
			        return false;
		        }
		        gameInfoListJSON.Add(gameInfoListElement);
	        }
		    Json_root.Add(gameInfoListJSON);
		    
			JsonObjectCollection slotLobbyOptionListJSON = new JsonObjectCollection("slotLobbyOptionList");
			if(!slotLobbyOptionList.SaveJSON(slotLobbyOptionListJSON))
			{
				return false;
			}
		    Json_root.Add(slotLobbyOptionListJSON);
		    
		    return true;
        }			
    }
}
