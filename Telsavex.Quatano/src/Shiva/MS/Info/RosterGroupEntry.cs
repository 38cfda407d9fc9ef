/*
 * Holds a group name, a rank and a list of Roster objects, and converts them to and from a binary
 * stream and to JSON text. Save writes the name, the rank, the roster count, each Roster through
 * its own Save, and then a zero optional count. Load mirrors that order and skips any declared
 * optional fields. The WithoutOptional pair drops only this object's trailing count, while nested
 * Rosters still go through their full Save and Load, so the writer and the reader must pick the
 * same pair.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using System.Linq;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class RosterGroupEntry: IDarMsg
	{
		public RosterGroupEntry()
		{
			Init();
		}

		public void Init()
		{
			groupName = "";
			rank = (Int32)(0);
		}

		/// <summary>
		/// Unlike Init, this also empties the rosters list.
		/// </summary>
		public void Clear()
		{
			groupName = "";
			rank = (Int32)(0);
			rosters.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RosterGroupEntry();
		}

		/// <summary>
		/// Adds 4 plus the encoded name bytes, 4 for rank, 4 for the roster count, each Roster's
		/// GetLength, and 1 for the optional count. For example, a 5-byte name and two 30-byte
		/// Rosters give 4+5+4+4+60+1 = 78.
		/// </summary>
		public int GetLength()
		{
			int  length = 0;
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(groupName);
			length += 4;
			length += 4;
			for( var i=0; i<rosters.Count;++i )
			{
				length += rosters[i].GetLength();
			}
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, groupName);
			StreamHelper.Save(stream, rank);
			{
			int lengthOfrosters = rosters.Count;
			StreamHelper.Save(stream, lengthOfrosters);
			// Stops at the first failed Roster write and returns false, with earlier bytes already
			// in the stream.
			for( var i=0; i<lengthOfrosters; ++i )
				if(rosters[i].Save(stream) == false) return false;
			}
			var optionalCount = (byte)(0);
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, groupName);
			StreamHelper.Save(stream, rank);
			{
			int lengthOfrosters = rosters.Count;
			StreamHelper.Save(stream, lengthOfrosters);
			// Nested Rosters use Save, not SaveWithoutOptional, so only this level's count byte is
			// dropped.
			for( var i=0; i<lengthOfrosters; ++i )
				if(rosters[i].Save(stream) == false) return false;
			}
			return true;
		}

		/// <summary>
		/// Rosters are appended without clearing the list, so a reused instance must be cleared
		/// first or it keeps the old entries. A failed read returns false with earlier fields set.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if( StreamHelper.Load(stream, out groupName, bRequareByteOrder) == false) return false;
			if( StreamHelper.Load(stream, out rank, bRequareByteOrder) == false) return false;
			{
			int lengthOfrosters = 0;
			if( StreamHelper.Load(stream, out lengthOfrosters, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfrosters; ++i ){
				var poobj = new Roster();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				rosters.Add(poobj);
			}
			}
			var optionalCount = (byte)(0);
			if( StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;
			UInt32 index = 0;
			while(index < optionalCount){
				var fieldType = (UInt16)(0);
				if( StreamHelper.Load(stream, out fieldType, bRequareByteOrder) == false) return false;
				// Same skip rule as in the sibling types. Low bits 0 to 3 mean 1, 2, 4 or 8 bytes,
				// 4 means an Int32 length followed by that many bytes, and 5 to 7 skip nothing.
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

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if( StreamHelper.Load(stream, out groupName, bRequareByteOrder) == false) return false;
			if( StreamHelper.Load(stream, out rank, bRequareByteOrder) == false) return false;
			{
			int lengthOfrosters = 0;
			if( StreamHelper.Load(stream, out lengthOfrosters, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfrosters; ++i ){
				var poobj = new Roster();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				rosters.Add(poobj);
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
		/// Returns false at the first Roster that fails. By then groupName and rank are already in
		/// Json_root, but the rosters array is not.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("groupName", groupName));
			Json_root.Add(new JsonNumericValue("rank", rank));
			var Json_rosters = new JsonArrayCollection("rosters");
			for( var i=0; i<rosters.Count; ++i ){
				var Json_rostersch = new JsonObjectCollection();
				if (rosters[i].SaveJSON(Json_rostersch) == false) return false;
				Json_rosters.Add(Json_rostersch);
			}
			Json_root.Add(Json_rosters);
			return true;
		}
		public static UInt32 msgid_ = (UInt32)3307923960;
		public static string msgname_ = "Shiva::MS::Info::RosterGroupEntry";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public System.String groupName;
	public System.Int32 rank;
	public List	<Roster>	rosters = new List	<Roster>();
	}
}
