/*
 * Describes one fame rule for a key as an IDarMsg message: a pay standard, a payment, a maximum
 * limit, a daily rate, a daily maximum pay count, a text description and an int type. Save and
 * Load move these fields through StreamHelper in one fixed order. Save ends with a zero
 * optional-field count, and Load skips any optional fields present, while the WithoutOptional pair
 * omits that trailer. GetLength mirrors Save field by field, and its only variable part is the
 * description's encoded byte count.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
	public class TableFameMasterInfo : Telsavex.Quatano.IDarMsg
	{
		public static uint msgid_ = 3166357291U;
		public TableFameKey.type fameKey;
		public int famePayStandard;
		public int famePayment;
		public int maxFameLimit;
		/// <summary>
		/// This is the only floating-point field; it is written as a double and counted as 8 bytes
		/// in GetLength.
		/// </summary>
		public double dailyExinctionRate;
		public int dailyMaxPayCnt;
		public string description;
		public int type;
		public uint GetMessageId()
		{
			return msgid_;
		}

		public static string msgname_ = "Odin::HostManager::TableFameMasterInfo";
		public string GetMessageName()
		{
			return msgname_;
		}

		public TableFameMasterInfo()
		{
			Init();
		}
		
		public void Init()
		{
			fameKey = (TableFameKey.type)(0);
			famePayStandard = 0;
			famePayment = 0;
			maxFameLimit = 0;
			dailyExinctionRate = 0;
			dailyMaxPayCnt = 0;
			// description starts as an empty string rather than null, so on a fresh instance
			// GetLength's GetByteCount call, which throws on null, has a value to measure.
			description = "";
			type = 0;
		}
		
		public void Clear()
		{
			fameKey = (TableFameKey.type)(0);
			famePayStandard = 0;
			famePayment = 0;
			maxFameLimit = 0;
			dailyExinctionRate = 0;
			dailyMaxPayCnt = 0;
			description = "";
			type = 0;
		}
		
		public Telsavex.Quatano.IDarMsg NewInstance()
		{
			return new TableFameMasterInfo();
		}
		
		/// <summary>
		/// Adds 4 each for the key, famePayStandard, famePayment and maxFameLimit, 8 for the double
		/// and 4 for dailyMaxPayCnt. It then adds 4 more ahead of the description's byte count
		/// under StreamHelper.defaultEncoder_, 4 for type and 1 for the trailer. An empty
		/// description gives 37 bytes, and "abc" gives 40 if the encoder uses one byte per ASCII
		/// character.
		/// </summary>
		public int GetLength()
		{
			int length_ = 0;
			length_ += 4;
			length_ += 4;
			length_ += 4;
			length_ += 4;
			length_ += 8;
			length_ += 4;
			length_ += 4;
			length_ += StreamHelper.defaultEncoder_.GetByteCount(description);
			length_ += 4;
			length_ += 1;
			return length_;
		}
		
		/// <summary>
		/// This field order must match Load, LoadWithoutOptional and GetLength; moving one field in
		/// only some of them makes every later field read wrong.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			int int_tmp = (int)fameKey;
			StreamHelper.Save(stream, (int)int_tmp);
			StreamHelper.Save(stream, (int)famePayStandard);
			StreamHelper.Save(stream, (int)famePayment);
			StreamHelper.Save(stream, (int)maxFameLimit);
			StreamHelper.Save(stream, (double)dailyExinctionRate);
			StreamHelper.Save(stream, (int)dailyMaxPayCnt);
			StreamHelper.Save(stream, (string)description);
			StreamHelper.Save(stream, (int)type);
			byte ohs_cnt_ = 0;
			StreamHelper.Save(stream, (byte)ohs_cnt_);
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int int_tmp = (int)fameKey;
			StreamHelper.Save(stream, (int)int_tmp);
			StreamHelper.Save(stream, (int)famePayStandard);
			StreamHelper.Save(stream, (int)famePayment);
			StreamHelper.Save(stream, (int)maxFameLimit);
			StreamHelper.Save(stream, (double)dailyExinctionRate);
			StreamHelper.Save(stream, (int)dailyMaxPayCnt);
			StreamHelper.Save(stream, (string)description);
			StreamHelper.Save(stream, (int)type);
			return true;
		}
		
		/// <summary>
		/// Returns false at the first failed read, and fields read before that point keep their new
		/// values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int int_tmp = 0;
			if(!StreamHelper.Load(stream, out int_tmp, bRequareByteOrder))
				return false;
			fameKey = (TableFameKey.type)(int_tmp);
			if(!StreamHelper.Load(stream, out famePayStandard, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out famePayment, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out maxFameLimit, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out dailyExinctionRate, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out dailyMaxPayCnt, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out description, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out type, bRequareByteOrder))
				return false;
			byte ohs_cnt_ = 0;
			if(!StreamHelper.Load(stream, out ohs_cnt_, bRequareByteOrder))
				return false;
			for(uint i=0; i<ohs_cnt_; ++i)
			{
				ushort optional_header_ = 0;
				if(!StreamHelper.Load(stream, out optional_header_, bRequareByteOrder))
					return false;
				// The skip scheme is the same as in the other messages: header & 7 gives 0 to 3
				// for a fixed 1, 2, 4 or 8 bytes, 4 for an int length followed by that many bytes,
				// and 5 to 7 for nothing. A header of 20 has type 4.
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
			if(!StreamHelper.Load(stream, out famePayStandard, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out famePayment, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out maxFameLimit, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out dailyExinctionRate, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out dailyMaxPayCnt, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out description, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out type, bRequareByteOrder))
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
			Json_root.Add(new JsonNumericValue("famePayStandard", (int)famePayStandard));
			Json_root.Add(new JsonNumericValue("famePayment", (int)famePayment));
			Json_root.Add(new JsonNumericValue("maxFameLimit", (int)maxFameLimit));
			// The rate stays a double in JSON while the other numeric fields are cast to int, so a
			// fractional value such as 0.05 keeps its fraction.
			Json_root.Add(new JsonNumericValue("dailyExinctionRate", (double)dailyExinctionRate));
			Json_root.Add(new JsonNumericValue("dailyMaxPayCnt", (int)dailyMaxPayCnt));
			Json_root.Add(new JsonStringValue("description", (string)description));
			Json_root.Add(new JsonNumericValue("type", (int)type));
			return true;
		}
	}
}
