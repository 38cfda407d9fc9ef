/*
 * Holds one list item's record and converts it between its fields, a tagged binary layout and a
 * JSON object. Save writes eight fixed fields in order, then a count byte and three optional
 * entries. Each optional entry starts with a 16-bit tag: its upper 13 bits pick the field and its
 * low 3 bits give its wire type. Load reads the same order, dispatches on those tags, and skips
 * any tag it does not know. GetLength predicts Save's byte count, and the WithoutOptional pair
 * reads and writes only the fixed part, so a writer and a reader must use matching variants.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Net.Sockets;

namespace Telsavex.Quatano.Odin.UserManager
{
	// A type of list item
	public class ItemInfo: IDarMsg
	{
		public static uint msgid_ = 0x0E505D60;
		public static string msgname_ = @"Odin::UserManager::ItemInfo";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

 		// Item UniqueNumber
		public long itemUniqueNo;

 		// Item ID
		public string itemId;

 		// Item type
		public string type;

 		// total count
		public long totCnt;

 		// consumed count
		public long curCnt;

 		// expire date
		public long expireDate;

 		// extra info
		public string extraInfo;

 		// pay code
		public string payCode;

 		// tags of optional properties
		// item name
		public string itemName;

 		// regDate
		public long regDate;

 		// updateDate
		public long updateDate;

	    public ItemInfo()
	    {
	        Init();
	    }

        /// <summary>
        /// Strings start as empty rather than null, so a fresh instance has a defined byte count
        /// and JSON value for each field; Clear performs the same reset.
        /// </summary>
        public void Init()
        {
			this.itemUniqueNo = 0;
			this.itemId = "";
			this.type = "";
			this.totCnt = 0;
			this.curCnt = 0;
			this.expireDate = 0;
			this.extraInfo = "";
			this.payCode = "";
			this.itemName = "";
			this.regDate = 0;
			this.updateDate = 0;
        }

        public void Clear()
        {
			this.itemUniqueNo = 0;
			this.itemId = "";
			this.type = "";
			this.totCnt = 0;
			this.curCnt = 0;
			this.expireDate = 0;
			this.extraInfo = "";
			this.payCode = "";
			this.itemName = "";
			this.regDate = 0;
			this.updateDate = 0;
        }

        public IDarMsg NewInstance()
        {
            return new ItemInfo();
        }

		/// <summary>
		/// Returns the number of bytes Save writes, including the optional section, counting each
		/// string as a 4-byte prefix plus its encoded bytes. With all strings empty, the fixed part
		/// is 8+4+4+24+4+4 = 48 and the optional part is 1+2+4+4+2+8+2+8 = 31, for 79 in total.
		/// SaveWithoutOptional stops after the fixed 48 in that case.
		/// </summary>
		public int GetLength()
		{
			int bytes_count = 0;
			bytes_count += sizeof(long);
			bytes_count += sizeof(UInt32);
			bytes_count += StreamHelper.defaultEncoder_.GetByteCount(itemId);
			bytes_count += sizeof(UInt32);
			bytes_count += StreamHelper.defaultEncoder_.GetByteCount(type);
			bytes_count += sizeof(long);
			bytes_count += sizeof(long);
			bytes_count += sizeof(long);
			bytes_count += sizeof(UInt32);
			bytes_count += StreamHelper.defaultEncoder_.GetByteCount(extraInfo);
			bytes_count += sizeof(UInt32);
			bytes_count += StreamHelper.defaultEncoder_.GetByteCount(payCode);
			// The count byte, then each optional entry's 2-byte tag, and for itemName also the
			// 4-byte size written ahead of its string.
			bytes_count += sizeof(byte);
			bytes_count += sizeof(UInt16);
			bytes_count += sizeof(UInt32);
			bytes_count += sizeof(UInt32);
			bytes_count += StreamHelper.defaultEncoder_.GetByteCount(itemName);
			bytes_count += sizeof(UInt16);
			bytes_count += sizeof(long);
			bytes_count += sizeof(UInt16);
			bytes_count += sizeof(long);
			return bytes_count;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.itemUniqueNo);
			StreamHelper.Save(stream, this.itemId);
			StreamHelper.Save(stream, this.type);
			StreamHelper.Save(stream, this.totCnt);
			StreamHelper.Save(stream, this.curCnt);
			StreamHelper.Save(stream, this.expireDate);
			StreamHelper.Save(stream, this.extraInfo);
			StreamHelper.Save(stream, this.payCode);
			// Load loops once per counted entry, so this count must equal the number of tagged
			// entries written below.
			byte exist_items = 3;
			StreamHelper.Save(stream, exist_items);
			// 0x5664 >> 3 is 0xACC, Load's itemName case; its low bits are 4, a size-prefixed
			// entry.
			ushort opt_item_tag = 0x5664;
			StreamHelper.Save(stream, opt_item_tag);
			// The size covers the string's 4-byte length prefix plus its encoded bytes, so a
			// 5-byte name gives 9, and a reader without this tag can skip exactly that far.
			uint opt_item_size = (uint)(StreamHelper.defaultEncoder_.GetByteCount(this.itemName) + sizeof(UInt32));
			StreamHelper.Save(stream, opt_item_size);
			StreamHelper.Save(stream, this.itemName);
			// 0x89B3 >> 3 is 0x1136 (regDate) and 0x37DB >> 3 is 0x6FB (updateDate); both have low
			// bits 3, an 8-byte value, matching the longs written after them.
			opt_item_tag = 0x89B3;
			StreamHelper.Save(stream, opt_item_tag);
			StreamHelper.Save(stream, this.regDate);
			opt_item_tag = 0x37DB;
			StreamHelper.Save(stream, opt_item_tag);
			StreamHelper.Save(stream, this.updateDate);
			return true;
		}

		/// <summary>
		/// Writes no count byte, so its output must be read with LoadWithoutOptional; Load would
		/// try to read a count byte past the end of this record.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.itemUniqueNo);
			StreamHelper.Save(stream, this.itemId);
			StreamHelper.Save(stream, this.type);
			StreamHelper.Save(stream, this.totCnt);
			StreamHelper.Save(stream, this.curCnt);
			StreamHelper.Save(stream, this.expireDate);
			StreamHelper.Save(stream, this.extraInfo);
			StreamHelper.Save(stream, this.payCode);
			return true;
		}

		/// <summary>
		/// Returns false at the first read that fails, leaving the fields read before it already
		/// overwritten. Optional entries may arrive in any order, and a field whose tag is absent
		/// keeps the value it held before the call.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out this.itemUniqueNo, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.itemId, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.type, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.totCnt, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.curCnt, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.extraInfo, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.payCode, bRequareByteOrder);
			if (! ret)
				return false;
			byte exist_items = 0;
			ret = StreamHelper.Load(stream, out exist_items, bRequareByteOrder);
			if (! ret)
				return false;
			for (uint loop_cnt = 0; loop_cnt < exist_items; loop_cnt++)
			{
				ushort opt_item_tag = 0;
				ret = StreamHelper.Load(stream, out opt_item_tag, bRequareByteOrder);
				if (! ret)
					return false;
				// Splits the tag: the upper 13 bits name the field, and the lower 3 bits tell how
				// to skip it when the field is unknown.
				ushort opt_item_type = (ushort)(opt_item_tag >> 3);
				ushort wireType = (ushort)(opt_item_tag & 7);
				switch (opt_item_type)
				{
				case 0x0ACC:		// itemName
				{
					// The size is read only to move past it; the string load that follows reads
					// its own length.
					uint opt_item_size = 0;
					ret = StreamHelper.Load(stream, out opt_item_size, bRequareByteOrder);
					if (! ret)
						return false;
					ret = StreamHelper.Load(stream, out this.itemName, bRequareByteOrder);
					if (! ret)
						return false;
					break;
				}
			
				case 0x1136:		// regDate
					ret = StreamHelper.Load(stream, out this.regDate, bRequareByteOrder);
					if (! ret)
						return false;
					break;

				case 0x06FB:		// updateDate
					ret = StreamHelper.Load(stream, out this.updateDate, bRequareByteOrder);
					if (! ret)
						return false;
					break;

				// Unknown fields are skipped by wire type: types 0 to 3 skip 1, 2, 4 or 8 bytes,
				// and type 4 reads a 32-bit size and skips that many bytes. This lets the stream
				// carry fields this reader does not handle.
				default:		// unknown compound
					if (0 == wireType)
					{
						StreamHelper.Skip(stream, 1);
					}
					else if (1 == wireType)
					{
						StreamHelper.Skip(stream, 2);
					}
					else if (2 == wireType)
					{
						StreamHelper.Skip(stream, 4);
					}
					else if (3 == wireType)
					{
						StreamHelper.Skip(stream, 8);
					}
					else if (4 == wireType)
					{
						int opt_item_size = 0;
						ret = StreamHelper.Load(stream, out opt_item_size, bRequareByteOrder);
						if (! ret)
							return false;
						StreamHelper.Skip(stream, opt_item_size);
					}
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// Counterpart of SaveWithoutOptional; it leaves itemName, regDate and updateDate
		/// unchanged.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out this.itemUniqueNo, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.itemId, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.type, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.totCnt, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.curCnt, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.extraInfo, bRequareByteOrder);
			if (! ret)
				return false;
			ret = StreamHelper.Load(stream, out this.payCode, bRequareByteOrder);
			if (! ret)
				return false;
			return true;
		}

		/// <summary>
		/// The "{}" fallback is not reached here, because SaveJSON always returns true.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (! SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds every field, including the optional ones, as a JSON string value, so numbers appear
		/// quoted, as in "0" rather than 0.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("itemUniqueNo", this.itemUniqueNo.ToString()));
			Json_root.Add(new JsonStringValue("itemId", this.itemId));
			Json_root.Add(new JsonStringValue("type", this.type));
			Json_root.Add(new JsonStringValue("totCnt", this.totCnt.ToString()));
			Json_root.Add(new JsonStringValue("curCnt", this.curCnt.ToString()));
			Json_root.Add(new JsonStringValue("expireDate", this.expireDate.ToString()));
			Json_root.Add(new JsonStringValue("extraInfo", this.extraInfo));
			Json_root.Add(new JsonStringValue("payCode", this.payCode));
			Json_root.Add(new JsonStringValue("itemName", this.itemName));
			Json_root.Add(new JsonStringValue("regDate", this.regDate.ToString()));
			Json_root.Add(new JsonStringValue("updateDate", this.updateDate.ToString()));
			return true;
		}

	} // class ItemInfo
} // namespace Telsavex.Quatano.Odin.UserManager
