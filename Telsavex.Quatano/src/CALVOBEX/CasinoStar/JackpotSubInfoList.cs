/*
 * Holds a list of JackpotSubInfo entries and converts it to and from a binary stream and JSON. The
 * binary form is an int entry count, then each entry in its own full Save form, then a one-byte
 * optional-field count. Save always writes that count as zero, and Load reads it back and skips
 * any optional fields it announces. GetLength predicts the byte size of the Save form, and
 * ToString renders the SaveJSON output.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class JackpotSubInfoList : IDarMsg
	{
		/// <summary>
		/// The static id and name are returned by GetMessageId and GetMessageName and identify this
		/// type. NewInstance hands a caller holding only IDarMsg an empty object to load into.
		/// </summary>
		public static UInt32 msgid_ = 580001127u;
		public static string msgname_ = "CALVOBEX::CasinoStar::JackpotSubInfoList";
		public UInt32 GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public List<CALVOBEX.CasinoStar.JackpotSubInfo> infoList = new List<CALVOBEX.CasinoStar.JackpotSubInfo>();

		public JackpotSubInfoList()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new CALVOBEX.CasinoStar.JackpotSubInfoList();
		}

		// set size
		public int GetLength()
		{
			// Adds 4 for the entry count, each entry's own length, and 1 for the optional count
			// byte. For example, entries of 10 and 12 bytes give 4 + 22 + 1 = 27.
			int length = 0;
			length += 4;
			for (int i= 0; i < infoList.Count; i++)
			{
				length += infoList[i].GetLength();
			}
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			int infoList_count = infoList.Count;
			StreamHelper.Save(stream, infoList_count);
			for (int infoList_index = 0 ; infoList_index < infoList_count; infoList_index++)
			{
				// A failing entry stops the save with earlier bytes already written.
				if (!infoList[infoList_index].Save(stream)) return false;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Drops only the trailing count byte, so the result is one byte shorter than GetLength.
		/// Entries still use their full Save form, so only LoadWithoutOptional reads this back.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int infoList_count = infoList.Count;
			StreamHelper.Save(stream, infoList_count);
			for (int infoList_index = 0 ; infoList_index < infoList_count; infoList_index++)
			{
				if (!infoList[infoList_index].Save(stream)) return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_count = 0;
			if (!StreamHelper.Load(stream, out infoList_count, bRequareByteOrder)) return false;
			for (int infoList_index = 0 ; infoList_index < infoList_count; infoList_index++)
			{
				CALVOBEX.CasinoStar.JackpotSubInfo o = new CALVOBEX.CasinoStar.JackpotSubInfo();
				if (!o.Load(stream, bRequareByteOrder)) return false;
				// Entries are appended to whatever infoList already holds, so a reused instance
				// needs Clear before loading.
				infoList.Add(o);
			}
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;
			for (UInt32 optionalIndex = 0; optionalIndex < optionalCount; optionalIndex++)
			{
				UInt16 number = 0;
				if (!StreamHelper.Load(stream, out number, bRequareByteOrder)) return false;
				// The low three bits of each optional header choose the skip. A header of 0x0012
				// has type 2 and skips 4 bytes. Type 4 reads an int length and skips that many
				// bytes, and types 5 to 7 consume only the header.
				UInt16 type = (UInt16)(number & 0x0007);
				if (0 == type) StreamHelper.Skip(stream, 1);
				else if (1 == type) StreamHelper.Skip(stream, 2);
				else if (2 == type) StreamHelper.Skip(stream, 4);
				else if (3 == type) StreamHelper.Skip(stream, 8);
				else if (4 == type)
				{
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_count = 0;
			if (!StreamHelper.Load(stream, out infoList_count, bRequareByteOrder)) return false;
			for (int infoList_index = 0 ; infoList_index < infoList_count; infoList_index++)
			{
				CALVOBEX.CasinoStar.JackpotSubInfo o = new CALVOBEX.CasinoStar.JackpotSubInfo();
				if (!o.Load(stream, bRequareByteOrder)) return false;
				infoList.Add(o);
			}
			return true;
		}
		
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// If a nested SaveJSON fails, the result is "{}" instead of a partial object.
			if (!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection infoList_array = new JsonArrayCollection("infoList");
			for (int infoList_index = 0; infoList_index < infoList.Count; infoList_index++)
			{
				JsonObjectCollection infoList_object = new JsonObjectCollection();
				if (!infoList[infoList_index].SaveJSON(infoList_object)) return false;
				infoList_array.Add(infoList_object);
			}
			Json_root.Add(infoList_array);
			return true;
		}
	}
}
