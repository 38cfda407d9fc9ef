/*
 * Holds one fame entry (a key, a fame amount, a daily pay count and a 64-bit update value) as an
 * IDarMsg message that can be written to or read from a binary stream, or rendered as JSON. Save
 * and Load move the fields in one fixed order. Save adds a trailing optional-field count of zero,
 * and Load skips any optional fields a sender appended. The WithoutOptional pair leaves that
 * trailer out.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
	public class TableFameInfo : Telsavex.Quatano.IDarMsg
	{
		public static uint msgid_ = 3091298162U;
		public TableFameKey.type fameKey;
		public int fame;
		public int dailyPayCnt;
		public long updateDate;
		public uint GetMessageId()
		{
			return msgid_;
		}

		public static string msgname_ = "Odin::HostManager::TableFameInfo";
		public string GetMessageName()
		{
			return msgname_;
		}

		public TableFameInfo()
		{
			Init();
		}
		
		public void Init()
		{
			fameKey = (TableFameKey.type)(0);
			fame = 0;
			dailyPayCnt = 0;
			updateDate = 0;
		}
		
		public void Clear()
		{
			fameKey = (TableFameKey.type)(0);
			fame = 0;
			dailyPayCnt = 0;
			updateDate = 0;
		}
		
		public Telsavex.Quatano.IDarMsg NewInstance()
		{
			return new TableFameInfo();
		}
		
		/// <summary>
		/// Sums what Save writes: 4 for the key, 4 for fame, 4 for dailyPayCnt, 8 for updateDate
		/// and 1 for the optional count, 21 bytes in all. Because the trailer byte is included,
		/// this matches Save, not SaveWithoutOptional.
		/// </summary>
		public int GetLength()
		{
			int length_ = 0;
			length_ += 4;
			length_ += 4;
			length_ += 4;
			length_ += 8;
			length_ += 1;
			return length_;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			// The enum key travels as its int value and Load casts it back, so any int read in
			// becomes a key even when no named member matches it.
			int int_tmp = (int)fameKey;
			StreamHelper.Save(stream, (int)int_tmp);
			StreamHelper.Save(stream, (int)fame);
			StreamHelper.Save(stream, (int)dailyPayCnt);
			StreamHelper.Save(stream, (long)updateDate);
			byte ohs_cnt_ = 0;
			StreamHelper.Save(stream, (byte)ohs_cnt_);
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int int_tmp = (int)fameKey;
			StreamHelper.Save(stream, (int)int_tmp);
			StreamHelper.Save(stream, (int)fame);
			StreamHelper.Save(stream, (int)dailyPayCnt);
			StreamHelper.Save(stream, (long)updateDate);
			return true;
		}
		
		/// <summary>
		/// Fields are read in Save's order, and the method returns false at the first failed read;
		/// fields read before that point keep their new values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int int_tmp = 0;
			if(!StreamHelper.Load(stream, out int_tmp, bRequareByteOrder))
				return false;
			fameKey = (TableFameKey.type)(int_tmp);
			if(!StreamHelper.Load(stream, out fame, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out dailyPayCnt, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out updateDate, bRequareByteOrder))
				return false;
			byte ohs_cnt_ = 0;
			if(!StreamHelper.Load(stream, out ohs_cnt_, bRequareByteOrder))
				return false;
			for(uint i=0; i<ohs_cnt_; ++i)
			{
				ushort optional_header_ = 0;
				if(!StreamHelper.Load(stream, out optional_header_, bRequareByteOrder))
					return false;
				// The low three bits of each optional header choose how much to skip. Types 0 to 3
				// skip 1, 2, 4 or 8 bytes, type 4 reads an int length and skips that many bytes,
				// and 5 to 7 skip nothing. For a header of 11, 11 & 7 is 3, so 8 bytes are
				// skipped.
				ushort header_type_ = (ushort)((optional_header_ & 7));
				if(0 == header_type_)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == header_type_)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == header_type_)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == header_type_)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == header_type_)
				{
					int optional_length_ = 0;
					if(!StreamHelper.Load(stream, out optional_length_, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, optional_length_);
				}
				else { }
			}
			return true;
		}
		
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int int_tmp = 0;
			if(!StreamHelper.Load(stream, out int_tmp, bRequareByteOrder))
				return false;
			fameKey = (TableFameKey.type)(int_tmp);
			if(!StreamHelper.Load(stream, out fame, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out dailyPayCnt, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out updateDate, bRequareByteOrder))
				return false;
			return true;
		}
		
		override public string ToString()
		{
			JsonObjectCollection JSON_root = new JsonObjectCollection();
			if(!SaveJSON(JSON_root))
				return "{}";
			return JSON_root.ToString();
		}
		
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("fameKey", (int)fameKey));
			Json_root.Add(new JsonNumericValue("fame", (int)fame));
			Json_root.Add(new JsonNumericValue("dailyPayCnt", (int)dailyPayCnt));
			// updateDate is written as a JSON string, so a value of 42 appears as "42" rather than
			// as a number.
			Json_root.Add(new JsonStringValue("updateDate", updateDate.ToString()));
			return true;
		}
	}
}
