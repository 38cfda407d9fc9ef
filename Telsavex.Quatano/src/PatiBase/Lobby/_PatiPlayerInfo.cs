/*
 * Holds one player's lobby details and converts them to and from a binary stream and a JSON
 * object. Save writes three strings, a long and two ints in a fixed order, then a zero option
 * count. Load reads the fields back in that same order and skips any option entries. GetLength
 * predicts Save's byte count, and the WithoutOptional pair drops the count byte.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    using Telsavex.Quatano.PatiBase.Common;
    public class _PatiPlayerInfo : IDarMsg
    {
        /// <summary>
        /// Public and static, so any code may change it; GetMessageId reads it on each call.
        /// </summary>
        public static uint msgid_ = 1464870704;
        public static string msgname_ = "PatiBase::Lobby::_PatiPlayerInfo";
        public string strPlayerId;
        public string strNickName;
        public long llTotalMoney;
        public int nLevel;
        public int nRoomId;
        public string strGender;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public _PatiPlayerInfo() {
			Init();
		}
		/// <summary>
		/// Used by the constructor; strings start as empty rather than null. Clear repeats the same
		/// assignments.
		/// </summary>
		public void Init() {
            this.strPlayerId = "";
            this.strNickName = "";
            this.llTotalMoney = 0;
            this.nLevel = 0;
            this.nRoomId = 0;
            this.strGender = "";
        }
		
		public void Clear() {
            this.strPlayerId = "";
            this.strNickName = "";
            this.llTotalMoney = 0;
            this.nLevel = 0;
            this.nRoomId = 0;
            this.strGender = "";
        }
		
		/// <summary>
		/// Lets code holding only an IDarMsg create a fresh default instance of this type.
		/// </summary>
		public IDarMsg NewInstance() {
			return  new _PatiPlayerInfo();
		}
		
		/// <summary>
		/// Each string counts as 4 plus its encoded byte count, the long as 8 and each int as 4,
		/// plus the trailing option byte. That is 29 fixed bytes plus the bytes of the three
		/// strings.
		/// </summary>
		public int GetLength() {
			int l = 0;
			l += 4;
			l += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
			l += 4;
			l += StreamHelper.defaultEncoder_.GetByteCount(this.strNickName);
			l += 8;
			l += 4;
			l += 4;
			l += 4;
			l += StreamHelper.defaultEncoder_.GetByteCount(this.strGender);
			l += 1;
			return l;
		}
		
		/// <summary>
		/// The write order must match Load's read order; strPlayerId comes first and strGender
		/// last.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, (String)this.strPlayerId);
			StreamHelper.Save(stream, (String)this.strNickName);
			StreamHelper.Save(stream, (Int64)this.llTotalMoney);
			StreamHelper.Save(stream, (int)this.nLevel);
			StreamHelper.Save(stream, (int)this.nRoomId);
			StreamHelper.Save(stream, (String)this.strGender);

			// Writes a zero option count, which Load reads before it looks for option entries.
			byte optionCount = 0;
			StreamHelper.Save(stream, (byte)optionCount);


            return true;
		}

        /// <summary>
        /// Writes the same fields but not the count byte, so its output is one byte shorter than
        /// GetLength reports.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
			StreamHelper.Save(stream, (String)this.strPlayerId);
			StreamHelper.Save(stream, (String)this.strNickName);
			StreamHelper.Save(stream, (Int64)this.llTotalMoney);
			StreamHelper.Save(stream, (int)this.nLevel);
			StreamHelper.Save(stream, (int)this.nRoomId);
			StreamHelper.Save(stream, (String)this.strGender);


            return true;
        }

        /// <summary>
        /// Each failed read returns false right away, so a short stream can leave some fields
        /// loaded and later ones unchanged.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool loadSucc;

			loadSucc = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.strNickName, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.llTotalMoney, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.nLevel, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.nRoomId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.strGender, bRequareByteOrder); if(!loadSucc) return false;



			byte optionCount= new byte();
			loadSucc = StreamHelper.Load(stream, out optionCount, bRequareByteOrder); if(!loadSucc) return false;
			uint optionIndex = 0;
			// Skips every option entry by the size that the low three bits of its UInt16 tag
			// select. Tag 4 reads an int length and skips that many bytes, and tags 5 to 7 skip
			// nothing.
			while(optionIndex < optionCount) {
			UInt16 option= new UInt16();
			loadSucc = StreamHelper.Load(stream, out option,bRequareByteOrder); if(!loadSucc) return false;
			UInt16 wireType = (UInt16)((option) & 7);
			if (0==wireType) {
			StreamHelper.Skip(stream, 1);
			}else if(1 == wireType) {
			StreamHelper.Skip(stream, 2);
			}else if(2 == wireType) {
			StreamHelper.Skip(stream, 4);
			}else if(3 == wireType) {
			StreamHelper.Skip(stream, 8);
			}else if(4 == wireType) {
			int blobOptionLength = new int();
			loadSucc = StreamHelper.Load(stream, out blobOptionLength, bRequareByteOrder); if(!loadSucc) return false;
			StreamHelper.Skip(stream, blobOptionLength);
			}
			optionIndex++;
			}


            return true;
        }

         /// <summary>
         /// Pairs with SaveWithoutOptional and reads no option byte after strGender.
         /// </summary>
         public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool loadSucc;

			loadSucc = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.strNickName, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.llTotalMoney, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.nLevel, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.nRoomId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.strGender, bRequareByteOrder); if(!loadSucc) return false;


            return true;
        }
		
		public override String ToString() {
			JsonObjectCollection json_root_ = new JsonObjectCollection();
			if(!SaveJSON(json_root_)) return "{}";
			return json_root_.ToString();
		}
		
		/// <summary>
		/// llTotalMoney goes out as decimal text, while nLevel and nRoomId are JSON numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId",this.strPlayerId));
			Json_root.Add(new JsonStringValue("strNickName",this.strNickName));
			Json_root.Add(new JsonStringValue("llTotalMoney",this.llTotalMoney.ToString()));
			Json_root.Add(new JsonNumericValue("nLevel",this.nLevel));
			Json_root.Add(new JsonNumericValue("nRoomId",this.nRoomId));
			Json_root.Add(new JsonStringValue("strGender",this.strGender));
			return true;
		}


    }

}
