/*
 * Carries a timestamp and a list of ItemInfo records, and converts them to a binary layout and to
 * JSON. Save writes the timestamp, a 32-bit item count, each item through ItemInfo.Save, and then
 * an optional-section count of zero. Load reads the same order, builds a new ItemInfo for each
 * item, and skips any optional entries by wire type. GetLength adds each item's own length to the
 * fixed parts, so it changes whenever ItemInfo.GetLength does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using System.Net.Sockets;

namespace Telsavex.Quatano.Odin.UserManager
{
	// get item list
	public class ItemInfoListResult: IDarMsg
	{
		public static uint msgid_ = 0xF62E925D;
		public static string msgname_ = @"Odin::UserManager::ItemInfoListResult";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

 		// current timestamp
		public long currentDate;

 		// user Item List
 		public List<ItemInfo> itemInfoList = new List<ItemInfo>();

	    public ItemInfoListResult()
	    {
	        Init();
	    }

        /// <summary>
        /// Resets only the timestamp and leaves the list's items in place; Clear also empties the
        /// list.
        /// </summary>
        public void Init()
        {
			this.currentDate = 0;
        }

        public void Clear()
        {
			this.currentDate = 0;
			this.itemInfoList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new ItemInfoListResult();
        }

		/// <summary>
		/// Fixed parts are the 8-byte timestamp, the 4-byte count and the trailing count byte. One
		/// item with all-empty strings gives 8 + 4 + 79 + 1 = 92 bytes.
		/// </summary>
		public int GetLength()
		{
			int bytes_count = 0;
			bytes_count += sizeof(long);
			bytes_count += sizeof(UInt32);
			for (int idx = 0; idx < this.itemInfoList.Count; idx++)
			{
				bytes_count += this.itemInfoList[idx].GetLength();
			}
			bytes_count += sizeof(byte);
			return bytes_count;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.currentDate);
			// Written as an int, and Load reads it back as an int.
			int itemInfoList_deque_size = this.itemInfoList.Count;
			StreamHelper.Save(stream, itemInfoList_deque_size);
			for (int idx = 0; idx < itemInfoList_deque_size; idx++)
			{
				bool ret = this.itemInfoList[idx].Save(stream);
				if (! ret)
					return false;
			}
			byte exist_items = 0;
			StreamHelper.Save(stream, exist_items);
			return true;
		}

		/// <summary>
		/// Omits only this message's optional count byte; each item is still written with its
		/// optional section, which matches LoadWithoutOptional's use of ItemInfo.Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.currentDate);
			int itemInfoList_deque_size = this.itemInfoList.Count;
			StreamHelper.Save(stream, itemInfoList_deque_size);
			for (int idx = 0; idx < itemInfoList_deque_size; idx++)
			{
				bool ret = this.itemInfoList[idx].Save(stream);
				if (! ret)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Items are appended to the existing list, so loading twice into one instance without
		/// Clear keeps both lists. A count of zero or below adds no items.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out this.currentDate, bRequareByteOrder);
			if (! ret)
				return false;
			int itemInfoList_deque_size = 0;
			ret = StreamHelper.Load(stream, out itemInfoList_deque_size, bRequareByteOrder);
			if (! ret)
				return false;
			for (int idx = 0; idx < itemInfoList_deque_size; idx++)
			{
				// A new ItemInfo per entry means optional fields absent from the stream stay at
				// Init's defaults instead of carrying over from the previous item.
				ItemInfo itemInfoList_item = new ItemInfo();
				ret = itemInfoList_item.Load(stream, bRequareByteOrder);
				if (! ret)
					return false;
				this.itemInfoList.Add(itemInfoList_item);
			}
			byte exist_items = 0;
			ret = StreamHelper.Load(stream, out exist_items, bRequareByteOrder);
			if (! ret)
				return false;
			// This message defines no optional fields, so every entry is skipped by its wire type,
			// using the same sizes as ItemInfo.Load.
			for (uint loop_cnt = 0; loop_cnt < exist_items; loop_cnt++)
			{
				ushort opt_item_tag = 0;
				ret = StreamHelper.Load(stream, out opt_item_tag, bRequareByteOrder);
				if (! ret)
					return false;
				ushort wireType = (ushort)(opt_item_tag & 7);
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
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out this.currentDate, bRequareByteOrder);
			if (! ret)
				return false;
			int itemInfoList_deque_size = 0;
			ret = StreamHelper.Load(stream, out itemInfoList_deque_size, bRequareByteOrder);
			if (! ret)
				return false;
			for (int idx = 0; idx < itemInfoList_deque_size; idx++)
			{
				ItemInfo itemInfoList_item = new ItemInfo();
				ret = itemInfoList_item.Load(stream, bRequareByteOrder);
				if (! ret)
					return false;
				this.itemInfoList.Add(itemInfoList_item);
			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (! SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Nests each item's SaveJSON output as an object inside an "itemInfoList" array. The early
		/// false return cannot occur with ItemInfo.SaveJSON, which always returns true.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("currentDate", this.currentDate.ToString()));
			JsonArrayCollection item_info_list_jarr = new JsonArrayCollection("itemInfoList");
			for (int loopcnt = 0; loopcnt < this.itemInfoList.Count; loopcnt++)
			{
				JsonObjectCollection item_info_list_object = new JsonObjectCollection();
				bool ret = this.itemInfoList[loopcnt].SaveJSON(item_info_list_object); 
				if (! ret)
					return false;
				item_info_list_jarr.Add(item_info_list_object as JsonObject);
			}
			Json_root.Add(item_info_list_jarr as JsonObject);
			return true;
		}

	} // class ItemInfoListResult
} // namespace Telsavex.Quatano.Odin.UserManager
