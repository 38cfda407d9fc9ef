/*
 * Holds an Int32 revision and a list of RosterGroupEntry objects, each of which nests its own
 * Roster list. Save, Load, GetLength and SaveJSON walk these levels recursively. Save writes the
 * revision, the entry count, every entry and a zero optional count. Load reads in the same order,
 * building a fresh RosterGroupEntry for each element, and then skips any optional fields. The
 * WithoutOptional variants differ only by that final count byte at this level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using System.Linq;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class RosterGroupEntryList: IDarMsg
	{
		public RosterGroupEntryList()
		{
			Init();
		}

		public void Init()
		{
			revision = (Int32)(0);
		}

		/// <summary>
		/// Also empties entrys, which Init leaves alone.
		/// </summary>
		public void Clear()
		{
			revision = (Int32)(0);
			entrys.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RosterGroupEntryList();
		}

		/// <summary>
		/// Adds 4 for revision, 4 for the entry count, each entry's length, and 1 for the optional
		/// count. With one 78-byte entry, the result is 4+4+78+1 = 87.
		/// </summary>
		public int GetLength()
		{
			int  length = 0;
			length += 4;
			length += 4;
			for( var i=0; i<entrys.Count;++i )
			{
				length += entrys[i].GetLength();
			}
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, revision);
			{
			int lengthOfentrys = entrys.Count;
			StreamHelper.Save(stream, lengthOfentrys);
			// Each entry writes its nested Roster list in full before the next entry starts, so
			// the stream is laid out depth-first.
			for( var i=0; i<lengthOfentrys; ++i )
				if(entrys[i].Save(stream) == false) return false;
			}
			var optionalCount = (byte)(0);
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, revision);
			{
			int lengthOfentrys = entrys.Count;
			StreamHelper.Save(stream, lengthOfentrys);
			for( var i=0; i<lengthOfentrys; ++i )
				if(entrys[i].Save(stream) == false) return false;
			}
			return true;
		}

		/// <summary>
		/// A failure anywhere inside an entry returns false. Entries read before it stay in entrys,
		/// and the partly read one is not kept, because it is added only after its Load succeeds.
		/// Entries are appended, so clear the list before reusing an instance.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if( StreamHelper.Load(stream, out revision, bRequareByteOrder) == false) return false;
			{
			int lengthOfentrys = 0;
			// A count of zero or below loads no entries.
			if( StreamHelper.Load(stream, out lengthOfentrys, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfentrys; ++i ){
				var poobj = new RosterGroupEntry();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				entrys.Add(poobj);
			}
			}
			var optionalCount = (byte)(0);
			if( StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;
			UInt32 index = 0;
			while(index < optionalCount){
				var fieldType = (UInt16)(0);
				if( StreamHelper.Load(stream, out fieldType, bRequareByteOrder) == false) return false;
				// The low three bits set the skip: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 skips an
				// Int32-prefixed block, and 5 to 7 skip nothing.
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
			if( StreamHelper.Load(stream, out revision, bRequareByteOrder) == false) return false;
			{
			int lengthOfentrys = 0;
			if( StreamHelper.Load(stream, out lengthOfentrys, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfentrys; ++i ){
				var poobj = new RosterGroupEntry();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				entrys.Add(poobj);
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
		/// Writes "revision" and an "entrys" array whose items come from each entry's SaveJSON. The
		/// first failing entry stops the method before the array is added.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("revision", revision));
			var Json_entrys = new JsonArrayCollection("entrys");
			for( var i=0; i<entrys.Count; ++i ){
				var Json_entrysch = new JsonObjectCollection();
				if (entrys[i].SaveJSON(Json_entrysch) == false) return false;
				Json_entrys.Add(Json_entrysch);
			}
			Json_root.Add(Json_entrys);
			return true;
		}
		public static UInt32 msgid_ = (UInt32)772980086;
		public static string msgname_ = "Shiva::MS::Info::RosterGroupEntryList";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public System.Int32 revision;
	public List	<RosterGroupEntry>	entrys = new List	<RosterGroupEntry>();
	}
}
