/*
 * Holds two strings, a nested profile object and a list of GameInfoEx entries, and converts them
 * to and from a binary stream and to JSON text. Save writes the fields in declaration order and
 * then a zero optional-field count. Load reads them in the same order and then skips whatever
 * optional fields the stream declares. The WithoutOptional pair leaves out that trailing count on
 * both sides, so the writer and the reader must use the same pair. GetLength sizes the Save form,
 * and the nested objects contribute through their own GetLength, Save, Load and SaveJSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using System.Linq;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class RosterEx: IDarMsg
	{
		public RosterEx()
		{
			Init();
		}

		/// <summary>
		/// Resets only the two strings; profile and gameInfos keep their contents, unlike Clear.
		/// </summary>
		public void Init()
		{
			bareJID = "";
			suid = "";
		}

		public void Clear()
		{
			bareJID = "";
			suid = "";
			profile.Clear();
			gameInfos.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RosterEx();
		}

		/// <summary>
		/// Sums the byte size of the Save form: 4 plus the encoded byte count for each string, the
		/// profile's own length, 4 for the element count plus each entry's length, and 1 for the
		/// optional count byte. Example: strings of 5 and 3 encoded bytes, a 20-byte profile and no
		/// games give 4+5+4+3+20+4+1 = 41. SaveWithoutOptional writes one byte less than this.
		/// </summary>
		public int GetLength()
		{
			int  length = 0;
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(bareJID);
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(suid);
			length += profile.GetLength();
			length += 4;
			for( var i=0; i<gameInfos.Count;++i )
			{
				length += gameInfos[i].GetLength();
			}
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, bareJID);
			StreamHelper.Save(stream, suid);
			// A failed nested write returns false at once, and whatever was already written stays
			// in the stream.
			if( profile.Save(stream) == false ) return false;
			{
			// The count goes before the elements so Load knows how many GameInfoEx objects to read
			// back.
			int lengthOfgameInfos = gameInfos.Count;
			StreamHelper.Save(stream, lengthOfgameInfos);
			for( var i=0; i<lengthOfgameInfos; ++i )
				if(gameInfos[i].Save(stream) == false) return false;
			}
			// No optional fields are ever written, so this count is always zero.
			var optionalCount = (byte)(0);
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, bareJID);
			StreamHelper.Save(stream, suid);
			if( profile.Save(stream) == false ) return false;
			{
			int lengthOfgameInfos = gameInfos.Count;
			StreamHelper.Save(stream, lengthOfgameInfos);
			for( var i=0; i<lengthOfgameInfos; ++i )
				if(gameInfos[i].Save(stream) == false) return false;
			}
			return true;
		}

		/// <summary>
		/// Reads back the Save layout and passes the byte-order flag unchanged to every nested
		/// read. Each failed read returns false at once, with earlier fields already set. Entries
		/// are appended to gameInfos without clearing the list, so a reused instance needs Clear
		/// first or items accumulate.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if( StreamHelper.Load(stream, out bareJID, bRequareByteOrder) == false) return false;
			if( StreamHelper.Load(stream, out suid, bRequareByteOrder) == false) return false;
			if( profile.Load(stream, bRequareByteOrder) == false) return false;
			{
			int lengthOfgameInfos = 0;
			// A count of zero or below reads no entries.
			if( StreamHelper.Load(stream, out lengthOfgameInfos, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfgameInfos; ++i ){
				var poobj = new GameInfoEx();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				gameInfos.Add(poobj);
			}
			}
			var optionalCount = (byte)(0);
			if( StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;
			// Optional fields are consumed rather than stored, so the reader ends at the right
			// place for whatever follows this message.
			UInt32 index = 0;
			while(index < optionalCount){
				var fieldType = (UInt16)(0);
				if( StreamHelper.Load(stream, out fieldType, bRequareByteOrder) == false) return false;
				// The low three bits of the tag choose the payload width. Values 0 to 3 skip 1, 2,
				// 4 or 8 bytes, 4 reads an Int32 length and skips that many bytes, and 5 to 7 skip
				// no payload. For example, a tag of 0x0A gives type 2 and a 4-byte skip.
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
			if( StreamHelper.Load(stream, out bareJID, bRequareByteOrder) == false) return false;
			if( StreamHelper.Load(stream, out suid, bRequareByteOrder) == false) return false;
			if( profile.Load(stream, bRequareByteOrder) == false) return false;
			{
			int lengthOfgameInfos = 0;
			if( StreamHelper.Load(stream, out lengthOfgameInfos, bRequareByteOrder) == false) return false;
			for( var i=0; i<lengthOfgameInfos; ++i ){
				var poobj = new GameInfoEx();
				if(poobj.Load(stream, bRequareByteOrder) == false) return false;
				gameInfos.Add(poobj);
			}
			}
			return true;
		}

		/// <summary>
		/// Renders the SaveJSON result as text, or "{}" if any nested part fails to serialize.
		/// </summary>
		public override string ToString()
		{
			var Json_root = new JsonObjectCollection();
			if( SaveJSON(Json_root)== false ) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Adds the strings, a "profile" object and a "gameInfos" array. On a nested failure it
		/// returns false, with the earlier properties already added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("bareJID", bareJID));
			Json_root.Add(new JsonStringValue("suid", suid));
			var Json_profile = new JsonObjectCollection("profile");
			if(profile.SaveJSON(Json_profile) == false) return false;
			Json_root.Add(Json_profile);
			var Json_gameInfos = new JsonArrayCollection("gameInfos");
			for( var i=0; i<gameInfos.Count; ++i ){
				var Json_gameInfosch = new JsonObjectCollection();
				if (gameInfos[i].SaveJSON(Json_gameInfosch) == false) return false;
				Json_gameInfos.Add(Json_gameInfosch);
			}
			Json_root.Add(Json_gameInfos);
			return true;
		}
		public static UInt32 msgid_ = (UInt32)383568371;
		public static string msgname_ = "Shiva::MS::Info::RosterEx";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public System.String bareJID;
	public System.String suid;
	public RosterProfileInfo profile = new RosterProfileInfo();
	public List	<GameInfoEx>	gameInfos = new List	<GameInfoEx>();
	}
}
