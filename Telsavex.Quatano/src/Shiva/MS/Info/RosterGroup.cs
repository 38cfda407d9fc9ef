/*
 * Holds a group name and an Int32 rank and converts them to and from a binary stream and to JSON
 * text. Save writes the name, the rank and a zero optional count. Load reads those two fields and
 * skips any optional fields the stream declares. The WithoutOptional pair omits the count on both
 * sides, so the writer and the reader must match.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Linq;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class RosterGroup: IDarMsg
	{
		public RosterGroup()
		{
			Init();
		}

		public void Init()
		{
			groupName = "";
			rank = (Int32)(0);
		}

		public void Clear()
		{
			groupName = "";
			rank = (Int32)(0);
		}

		public IDarMsg NewInstance()
		{
			return new RosterGroup();
		}

		/// <summary>
		/// Size of the Save form: 4 plus the encoded name bytes, 4 for rank, and 1 for the optional
		/// count. If the name encodes to 3 bytes, that is 4+3+4+1 = 12.
		/// </summary>
		public int GetLength()
		{
			int  length = 0;
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(groupName);
			length += 4;
			length++;
			return length;
		}

		/// <summary>
		/// Always returns true because there is no nested object that could fail.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, groupName);
			StreamHelper.Save(stream, rank);
			var optionalCount = (byte)(0);
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, groupName);
			StreamHelper.Save(stream, rank);
			return true;
		}

		/// <summary>
		/// Fields are overwritten, not appended, so reuse needs no Clear. A failed read returns
		/// false with the earlier fields already set.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if( StreamHelper.Load(stream, out groupName, bRequareByteOrder) == false) return false;
			if( StreamHelper.Load(stream, out rank, bRequareByteOrder) == false) return false;
			var optionalCount = (byte)(0);
			if( StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;
			UInt32 index = 0;
			while(index < optionalCount){
				var fieldType = (UInt16)(0);
				if( StreamHelper.Load(stream, out fieldType, bRequareByteOrder) == false) return false;
				// The low three bits select the skip: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 skips an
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
			if( StreamHelper.Load(stream, out groupName, bRequareByteOrder) == false) return false;
			if( StreamHelper.Load(stream, out rank, bRequareByteOrder) == false) return false;
			return true;
		}

		public override string ToString()
		{
			var Json_root = new JsonObjectCollection();
			if( SaveJSON(Json_root)== false ) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Always succeeds, so ToString never falls back to "{}" for this type.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("groupName", groupName));
			Json_root.Add(new JsonNumericValue("rank", rank));
			return true;
		}
		public static UInt32 msgid_ = (UInt32)1295819185;
		public static string msgname_ = "Shiva::MS::Info::RosterGroup";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public System.String groupName;
	public System.Int32 rank;
	}
}
