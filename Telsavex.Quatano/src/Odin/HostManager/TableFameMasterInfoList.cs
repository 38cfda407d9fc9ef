/*
 * Carries a list of TableFameMasterInfo entries as one IDarMsg message with no other fields. On
 * the wire it is an int count, then each entry written by its own Save, then a zero optional-field
 * count. Load reads the count, builds and appends one entry per iteration, and then skips any
 * optional fields. Length and JSON output are summed or collected from the entries, so both depend
 * on each entry's description.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.HostManager
{
	public class TableFameMasterInfoList : Telsavex.Quatano.IDarMsg
	{
		public static uint msgid_ = 2431896162U;
		public uint GetMessageId()
		{
			return msgid_;
		}

		public static string msgname_ = "Odin::HostManager::TableFameMasterInfoList";
		public string GetMessageName()
		{
			return msgname_;
		}

		public List<TableFameMasterInfo> infoList = new List<TableFameMasterInfo>();
		public TableFameMasterInfoList()
		{
			Init();
		}
		
		/// <summary>
		/// There is nothing to reset here because the list is created by its field initializer;
		/// only Clear empties it.
		/// </summary>
		public void Init()
		{
		}
		
		public void Clear()
		{
			infoList.Clear();
		}
		
		public Telsavex.Quatano.IDarMsg NewInstance()
		{
			return new TableFameMasterInfoList();
		}
		
		/// <summary>
		/// Adds 4 for the count, each entry's own length and 1 for the trailer. Entries of 37 and
		/// 40 bytes give 4 + 37 + 40 + 1 = 82.
		/// </summary>
		public int GetLength()
		{
			int length_ = 0;
			length_ += 4;
			for(int i=0; i<infoList.Count; ++i)
			{
				length_ += infoList[i].GetLength();
			}
			length_ += 1;
			return length_;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			int infoList_cnt_ = infoList.Count;
			StreamHelper.Save(stream, (int)infoList_cnt_);
			for(int i=0; i<infoList_cnt_; ++i)
			{
				if(!infoList[i].Save(stream))
					return false;
			}
			byte ohs_cnt_ = 0;
			StreamHelper.Save(stream, (byte)ohs_cnt_);
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int infoList_cnt_ = infoList.Count;
			StreamHelper.Save(stream, (int)infoList_cnt_);
			for(int i=0; i<infoList_cnt_; ++i)
			{
				// Each entry keeps its own trailer byte here too, which matches the full Load that
				// LoadWithoutOptional calls for each entry.
				if(!infoList[i].Save(stream))
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Entries are appended to infoList without clearing it first. A count of zero or less
		/// reads no entries, and a failed entry read returns false with the earlier entries left in
		/// the list.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_cnt_ = 0;
			if(!StreamHelper.Load(stream, out infoList_cnt_, bRequareByteOrder))
				return false;
			for(int i=0; i<infoList_cnt_; ++i)
			{
				TableFameMasterInfo infoList_ = new TableFameMasterInfo();
				if(!infoList_.Load(stream, bRequareByteOrder))
					return false;
				infoList.Add(infoList_);
			}
			byte ohs_cnt_ = 0;
			if(!StreamHelper.Load(stream, out ohs_cnt_, bRequareByteOrder))
				return false;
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
			int infoList_cnt_ = 0;
			if(!StreamHelper.Load(stream, out infoList_cnt_, bRequareByteOrder))
				return false;
			for(int i=0; i<infoList_cnt_; ++i)
			{
				TableFameMasterInfo infoList_ = new TableFameMasterInfo();
				if(!infoList_.Load(stream, bRequareByteOrder))
					return false;
				infoList.Add(infoList_);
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
		
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			// Each entry becomes its own JSON object in an array named infoList. An empty list
			// still adds the array, with no items.
			JsonArrayCollection infoList_array_ = new JsonArrayCollection("infoList");
			for(int i=0; i<infoList.Count; ++i)
			{
				JsonObjectCollection Json_infoList_ = new JsonObjectCollection();
				if(!infoList[i].SaveJSON(Json_infoList_))
					return false;
				infoList_array_.Add(Json_infoList_);
			}
			Json_root.Add(infoList_array_);
			return true;
		}
	}
}
