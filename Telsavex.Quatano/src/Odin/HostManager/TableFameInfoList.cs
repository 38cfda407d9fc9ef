/*
 * Wraps a list of TableFameInfo entries and a total fame value as one IDarMsg message. Save writes
 * totFame, then the element count, then each element through its own Save, and ends with a zero
 * optional-field count. Load reads the same sequence, building a fresh TableFameInfo for each
 * element and appending it. GetLength and SaveJSON also delegate to each element, so a change to
 * TableFameInfo's layout carries into this message.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.HostManager
{
	public class TableFameInfoList : Telsavex.Quatano.IDarMsg
	{
		public static uint msgid_ = 3480706126U;
		public uint GetMessageId()
		{
			return msgid_;
		}

		public static string msgname_ = "Odin::HostManager::TableFameInfoList";
		public string GetMessageName()
		{
			return msgname_;
		}

		public List<TableFameInfo> tableFameInfoList = new List<TableFameInfo>();
		public int totFame;
		public TableFameInfoList()
		{
			Init();
		}
		
		/// <summary>
		/// Init resets only totFame; the list comes from its field initializer, and only Clear also
		/// empties it.
		/// </summary>
		public void Init()
		{
			totFame = 0;
		}
		
		public void Clear()
		{
			totFame = 0;
			tableFameInfoList.Clear();
		}
		
		public Telsavex.Quatano.IDarMsg NewInstance()
		{
			return new TableFameInfoList();
		}
		
		/// <summary>
		/// Adds 4 for totFame, 4 for the count, each element's own length and 1 for the trailer
		/// byte. With two entries of 21 bytes the total is 4 + 4 + 42 + 1 = 51.
		/// </summary>
		public int GetLength()
		{
			int length_ = 0;
			length_ += 4;
			length_ += 4;
			for(int i=0; i<tableFameInfoList.Count; ++i)
			{
				length_ += tableFameInfoList[i].GetLength();
			}
			length_ += 1;
			return length_;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, (int)totFame);
			int tableFameInfoList_cnt_ = tableFameInfoList.Count;
			StreamHelper.Save(stream, (int)tableFameInfoList_cnt_);
			// If an element's Save returns false, writing stops there and the bytes already
			// written remain on the stream.
			for(int i=0; i<tableFameInfoList_cnt_; ++i)
			{
				if(!tableFameInfoList[i].Save(stream))
					return false;
			}
			byte ohs_cnt_ = 0;
			StreamHelper.Save(stream, (byte)ohs_cnt_);
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, (int)totFame);
			int tableFameInfoList_cnt_ = tableFameInfoList.Count;
			StreamHelper.Save(stream, (int)tableFameInfoList_cnt_);
			// Elements are written with their full Save, trailer byte included. This matches
			// LoadWithoutOptional, which reads them back through each element's full Load.
			for(int i=0; i<tableFameInfoList_cnt_; ++i)
			{
				if(!tableFameInfoList[i].Save(stream))
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Elements are appended to tableFameInfoList without clearing it, so call Clear before
		/// reusing an instance. A count of zero or less adds no elements, and a failed element read
		/// returns false with the earlier elements still in the list.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out totFame, bRequareByteOrder))
				return false;
			int tableFameInfoList_cnt_ = 0;
			if(!StreamHelper.Load(stream, out tableFameInfoList_cnt_, bRequareByteOrder))
				return false;
			for(int i=0; i<tableFameInfoList_cnt_; ++i)
			{
				TableFameInfo tableFameInfoList_ = new TableFameInfo();
				if(!tableFameInfoList_.Load(stream, bRequareByteOrder))
					return false;
				tableFameInfoList.Add(tableFameInfoList_);
			}
			byte ohs_cnt_ = 0;
			if(!StreamHelper.Load(stream, out ohs_cnt_, bRequareByteOrder))
				return false;
			// This message keeps no optional fields, so any that arrive are passed over using the
			// same low-three-bit size scheme as TableFameInfo.Load.
			for(uint i=0; i<ohs_cnt_; ++i)
			{
				ushort optional_header_ = 0;
				if(!StreamHelper.Load(stream, out optional_header_, bRequareByteOrder))
					return false;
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
			if(!StreamHelper.Load(stream, out totFame, bRequareByteOrder))
				return false;
			int tableFameInfoList_cnt_ = 0;
			if(!StreamHelper.Load(stream, out tableFameInfoList_cnt_, bRequareByteOrder))
				return false;
			for(int i=0; i<tableFameInfoList_cnt_; ++i)
			{
				TableFameInfo tableFameInfoList_ = new TableFameInfo();
				if(!tableFameInfoList_.Load(stream, bRequareByteOrder))
					return false;
				tableFameInfoList.Add(tableFameInfoList_);
			}
			return true;
		}
		
		override public string ToString()
		{
			JsonObjectCollection JSON_root = new JsonObjectCollection();
			if(!SaveJSON(JSON_root))
				return "{}";
			return JSON_root.ToString();
		}
		
		/// <summary>
		/// Each element becomes its own JSON object inside an array named tableFameInfoList. An
		/// empty list still adds the array, with no items.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("totFame", (int)totFame));
			JsonArrayCollection tableFameInfoList_array_ = new JsonArrayCollection("tableFameInfoList");
			for(int i=0; i<tableFameInfoList.Count; ++i)
			{
				JsonObjectCollection Json_tableFameInfoList_ = new JsonObjectCollection();
				if(!tableFameInfoList[i].SaveJSON(Json_tableFameInfoList_))
					return false;
				tableFameInfoList_array_.Add(Json_tableFameInfoList_);
			}
			Json_root.Add(tableFameInfoList_array_);
			return true;
		}
	}
}
