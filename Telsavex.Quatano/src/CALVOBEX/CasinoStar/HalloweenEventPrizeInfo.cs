using System.IO;
using System.Net.Json;
	

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
   /// <summary>
   /// Halloween prize message holding one 64-bit winning sum, followed by an optional-field count
   /// byte.
   /// </summary>
   public class HalloweenEventPrizeInfo : IDarMsg
   {
		
		
		public long 		                winningAmountSum;
		
		public static uint msgid_ = 1442011269u;
		public static string msgname_ = "CALVOBEX::CasinoStar::HalloweenEventPrizeInfo";
	    
        public HalloweenEventPrizeInfo()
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
            
			winningAmountSum = 0L;
		}

        public void Clear()
		{			
			this.winningAmountSum = 0L;
		}

        public IDarMsg NewInstance()
	    {
		    return new HalloweenEventPrizeInfo();
	    }

	    public int GetLength()
	    {
		    int length = 0;

		    // 8 bytes for the long plus 1 count byte, 9 in total.
		    length += sizeof(long);

		    length++; // 옵션필드의 종료 표시용 바이트.
		    
		    return length;
	    }

	    public bool Save(BinaryWriter stream)
	    {
		    
		    StreamHelper.Save(stream, winningAmountSum);
		    byte optionalFieldEnd = 0;
		    StreamHelper.Save(stream, optionalFieldEnd);
		    
		    return true;
	    }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, winningAmountSum);
            return true;
        }

	    public bool Load(BinaryReader stream, bool bRequareByteOrder)
	    {
		    bool success = true;
		    
		    success = StreamHelper.Load(stream, out winningAmountSum, bRequareByteOrder);
            if(!success) return false;
            
		    byte _OptionalFieldEnd_ = 0;
		    // Optional fields are skipped by their type; the sum is the only value stored.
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
		    
		    success = StreamHelper.Load(stream, out winningAmountSum, bRequareByteOrder);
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
		    
		    // The sum is written as a JSON string, so the full 64-bit value is kept in text, for
		    // example "9007199254740993".
		    Json_root.Add(new JsonStringValue("winningAmountSum", winningAmountSum.ToString()));
		    
		    return true;
        }			
    }
}
