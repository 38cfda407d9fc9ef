/*
 * Holds a list of RosterGroup objects and converts it to and from a binary stream and to JSON
 * text. Save writes the group count, each group in its full Save form and a zero optional count.
 * Load reads the count, builds a new RosterGroup for each element and then skips any optional
 * fields declared after the list. There are no scalar fields, so Init has nothing to reset and
 * Clear only empties the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using System.Linq;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class RosterGroupList: IDarMsg
	{
		public RosterGroupList()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			groups.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RosterGroupList();
		}

		/// <summary>
		/// Adds 4 for the count, each group's length, and 1 for the optional count. Two 12-byte
		/// groups give 4+24+1 = 29, and an empty list gives 5.
		/// </summary>
		public int GetLength()
		{
			int  length = 0;
			length += 4;
			for( var i=0; i<groups.Count;++i )
			{
				length += groups[i].GetLength();
			}
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			{
			int lengthOfgroups = groups.Count;
			StreamHelper.Save(stream, lengthOfgroups);
			// RosterGroup.Save always returns true, so this loop writes every group.
			for( var i=0; i<lengthOfgroups; ++i )
				if(groups[i].Save(stream) == false) return false;
			}
			var optionalCount = (byte)(0);
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			{
			int lengthOfgroups = groups.Count;
			StreamHelper.Save(stream, lengthOfgroups);
			for( var i=0; i<lengthOfgroups; ++i )
				if(groups[i].Save(stream) == false) return false;
			}
			return true;
		}

		/// <summary>
		/// Groups are appended, so a reused instance must be cleared first. A failed group read
		/// returns false and keeps the groups read before it.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			{
			int lengthOfgroups = 0;
			if( StreamHelper.Load(stream, out lengthOfgroups, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfgroups; ++i ){
				var poobj = new RosterGroup();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				groups.Add(poobj);
			}
			}
			var optionalCount = (byte)(0);
			if( StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;
			UInt32 index = 0;
			while(index < optionalCount){
				var fieldType = (UInt16)(0);
				if( StreamHelper.Load(stream, out fieldType, bRequareByteOrder) == false) return false;
				// The low three bits choose the skip width: 0 to 3 mean 1, 2, 4 or 8 bytes, 4
				// means an Int32 length followed by that many bytes, and 5 to 7 skip nothing.
				var Type = (UInt16)(fieldType & 7);
				if(0 == Type) StreamHelper.Skip(stream, 1);
				else if(1 == Type) StreamHelper.Skip(stream, 2);
				else if(2 == Type) StreamHelper.Skip(stream, 4);
				else if(3 == Type) StreamHelper.Skip(stream, 8);
				else if(4 == Type)
				{
					var size = (Int32)(0);
					if( StreamHelper.Load(stream, out size, bRequareByteOrder) == false ) return false;
					StreamHelper.Skip(stream, size);
				}
				++index;
			}
			return true;
		}

		/// <summary>
		/// Reads each group with its full Load, including that group's optional section, which
		/// matches SaveWithoutOptional saving groups in full.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
			int lengthOfgroups = 0;
			if( StreamHelper.Load(stream, out lengthOfgroups, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfgroups; ++i ){
				var poobj = new RosterGroup();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				groups.Add(poobj);
			}
			}
			return true;
		}

		public override string ToString()
		{
			var Json_root = new JsonObjectCollection();
			if( SaveJSON(Json_root)== false ) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Every RosterGroup.SaveJSON returns true, so this always succeeds and ToString always
		/// yields the "groups" array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			var Json_groups = new JsonArrayCollection("groups");
			for( var i=0; i<groups.Count; ++i ){
				var Json_groupsch = new JsonObjectCollection();
				if (groups[i].SaveJSON(Json_groupsch) == false) return false;
				Json_groups.Add(Json_groupsch);
			}
			Json_root.Add(Json_groups);
			return true;
		}
		public static UInt32 msgid_ = (UInt32)277660299;
		public static string msgname_ = "Shiva::MS::Info::RosterGroupList";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public List	<RosterGroup>	groups = new List	<RosterGroup>();
	}
}
