/*
 * Holds a date and time as six Int16 parts and converts them to and from a binary stream and a
 * JSON object. Save writes the parts in year-to-second order followed by a zero option count. Load
 * reads them in the same order, then skips any option entries. The WithoutOptional pair omits that
 * count byte. No part is range-checked, so values such as month 0 pass through unchanged.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    using Telsavex.Quatano.PatiBase.Common;
    public class _PatiDate : IDarMsg
    {
        /// <summary>
        /// Public and static, so it can be reassigned at runtime; GetMessageId returns its current
        /// value.
        /// </summary>
        public static uint msgid_ = 2500473638;
        public static string msgname_ = "PatiBase::Lobby::_PatiDate";
        public Int16 Year;
        public Int16 Month;
        public Int16 Day;
        public Int16 Hour;
        public Int16 Minute;
        public Int16 Second;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public _PatiDate() {
			Init();
		}
		/// <summary>
		/// Called from the constructor so every part starts at zero; Clear performs the same reset.
		/// </summary>
		public void Init() {
            this.Year = 0;
            this.Month = 0;
            this.Day = 0;
            this.Hour = 0;
            this.Minute = 0;
            this.Second = 0;
        }
		
		public void Clear() {
            this.Year = 0;
            this.Month = 0;
            this.Day = 0;
            this.Hour = 0;
            this.Minute = 0;
            this.Second = 0;
        }
		
		/// <summary>
		/// Gives IDarMsg callers a new zeroed instance through the constructor.
		/// </summary>
		public IDarMsg NewInstance() {
			return  new _PatiDate();
		}
		
		/// <summary>
		/// Fixed size: six 2-byte parts plus the option-count byte, 13 bytes in all.
		/// SaveWithoutOptional writes 12.
		/// </summary>
		public int GetLength() {
			int l = 0;
			l += 2;
			l += 2;
			l += 2;
			l += 2;
			l += 2;
			l += 2;
			l += 1;
			return l;
		}
		
		/// <summary>
		/// The order of these writes is the layout Load reads back; it always returns true.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, (Int16)this.Year);
			StreamHelper.Save(stream, (Int16)this.Month);
			StreamHelper.Save(stream, (Int16)this.Day);
			StreamHelper.Save(stream, (Int16)this.Hour);
			StreamHelper.Save(stream, (Int16)this.Minute);
			StreamHelper.Save(stream, (Int16)this.Second);

			// No options are written, but the zero count byte is still required by Load.
			byte optionCount = 0;
			StreamHelper.Save(stream, (byte)optionCount);


            return true;
		}

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
			StreamHelper.Save(stream, (Int16)this.Year);
			StreamHelper.Save(stream, (Int16)this.Month);
			StreamHelper.Save(stream, (Int16)this.Day);
			StreamHelper.Save(stream, (Int16)this.Hour);
			StreamHelper.Save(stream, (Int16)this.Minute);
			StreamHelper.Save(stream, (Int16)this.Second);


            return true;
        }

        /// <summary>
        /// Stops with false at the first part that fails to load, leaving earlier parts already
        /// overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool loadSucc;

			loadSucc = StreamHelper.Load(stream, out this.Year, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Month, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Day, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Hour, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Minute, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Second, bRequareByteOrder); if(!loadSucc) return false;



			byte optionCount= new byte();
			loadSucc = StreamHelper.Load(stream, out optionCount, bRequareByteOrder); if(!loadSucc) return false;
			uint optionIndex = 0;
			// Tags are read as UInt16. Their low three bits select a skip of 1, 2, 4 or 8 bytes,
			// or an int-prefixed block; for example, tag 3 skips 8 bytes.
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
         /// Reads exactly the 12 bytes that SaveWithoutOptional writes and expects no option byte.
         /// </summary>
         public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool loadSucc;

			loadSucc = StreamHelper.Load(stream, out this.Year, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Month, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Day, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Hour, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Minute, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Second, bRequareByteOrder); if(!loadSucc) return false;


            return true;
        }
		
		public override String ToString() {
			JsonObjectCollection json_root_ = new JsonObjectCollection();
			if(!SaveJSON(json_root_)) return "{}";
			return json_root_.ToString();
		}
		
		/// <summary>
		/// Writes each part as a JSON number under its field name and always returns true.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("Year",this.Year));
			Json_root.Add(new JsonNumericValue("Month",this.Month));
			Json_root.Add(new JsonNumericValue("Day",this.Day));
			Json_root.Add(new JsonNumericValue("Hour",this.Hour));
			Json_root.Add(new JsonNumericValue("Minute",this.Minute));
			Json_root.Add(new JsonNumericValue("Second",this.Second));
			return true;
		}


    }

}
