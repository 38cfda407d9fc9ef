/*
 * Holds a history of JackpotWinning records and converts it to and from a binary stream and JSON.
 * Save writes an int count, then each record's full Save form, then a zero optional-field count
 * byte. Load reverses that: it reads the count, builds and loads one JackpotWinning per slot, then
 * skips any optional fields. SaveJSON wraps the records in a "jackpotWinnings" array, and ToString
 * renders that.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class JackpotWinningHistory : IDarMsg
	{
		public static UInt32 msgid_ = 2512462580u;
		public static string msgname_ = "CALVOBEX::CasinoStar::JackpotWinningHistory";
		public UInt32 GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public List<CALVOBEX.CasinoStar.JackpotWinning> jackpotWinnings = new List<CALVOBEX.CasinoStar.JackpotWinning>();

		public JackpotWinningHistory()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			jackpotWinnings.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new CALVOBEX.CasinoStar.JackpotWinningHistory();
		}

		// set size
		public int GetLength()
		{
			// Adds 4 for the count, each record's length and 1 for the trailing byte. For example,
			// three records of 43 bytes each give 4 + 129 + 1 = 134.
			int length = 0;
			length += 4;
			for (int i= 0; i < jackpotWinnings.Count; i++)
			{
				length += jackpotWinnings[i].GetLength();
			}
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			int jackpotWinnings_count = jackpotWinnings.Count;
			// The count goes first so that Load knows how many records to construct before reading
			// them.
			StreamHelper.Save(stream, jackpotWinnings_count);
			for (int jackpotWinnings_index = 0 ; jackpotWinnings_index < jackpotWinnings_count; jackpotWinnings_index++)
			{
				if (!jackpotWinnings[jackpotWinnings_index].Save(stream)) return false;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Identical to Save except for the missing count byte, which makes the output one byte
		/// shorter than GetLength reports.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int jackpotWinnings_count = jackpotWinnings.Count;
			StreamHelper.Save(stream, jackpotWinnings_count);
			for (int jackpotWinnings_index = 0 ; jackpotWinnings_index < jackpotWinnings_count; jackpotWinnings_index++)
			{
				if (!jackpotWinnings[jackpotWinnings_index].Save(stream)) return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int jackpotWinnings_count = 0;
			if (!StreamHelper.Load(stream, out jackpotWinnings_count, bRequareByteOrder)) return false;
			// A count of zero or below runs no iterations and loads no records.
			for (int jackpotWinnings_index = 0 ; jackpotWinnings_index < jackpotWinnings_count; jackpotWinnings_index++)
			{
				CALVOBEX.CasinoStar.JackpotWinning o = new CALVOBEX.CasinoStar.JackpotWinning();
				if (!o.Load(stream, bRequareByteOrder)) return false;
				// Records are appended, not replaced, so Clear a reused history before loading. A
				// failure partway leaves the records loaded so far in the list.
				jackpotWinnings.Add(o);
			}
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;
			for (UInt32 optionalIndex = 0; optionalIndex < optionalCount; optionalIndex++)
			{
				UInt16 number = 0;
				if (!StreamHelper.Load(stream, out number, bRequareByteOrder)) return false;
				// The low three bits pick the field width to skip: 1, 2, 4 or 8 bytes for types 0
				// to 3, or an int-prefixed block for type 4.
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
			int jackpotWinnings_count = 0;
			if (!StreamHelper.Load(stream, out jackpotWinnings_count, bRequareByteOrder)) return false;
			for (int jackpotWinnings_index = 0 ; jackpotWinnings_index < jackpotWinnings_count; jackpotWinnings_index++)
			{
				CALVOBEX.CasinoStar.JackpotWinning o = new CALVOBEX.CasinoStar.JackpotWinning();
				if (!o.Load(stream, bRequareByteOrder)) return false;
				jackpotWinnings.Add(o);
			}
			return true;
		}
		
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// An empty history still yields an empty "jackpotWinnings" array, not a missing key.
			JsonArrayCollection jackpotWinnings_array = new JsonArrayCollection("jackpotWinnings");
			for (int jackpotWinnings_index = 0; jackpotWinnings_index < jackpotWinnings.Count; jackpotWinnings_index++)
			{
				JsonObjectCollection jackpotWinnings_object = new JsonObjectCollection();
				if (!jackpotWinnings[jackpotWinnings_index].SaveJSON(jackpotWinnings_object)) return false;
				jackpotWinnings_array.Add(jackpotWinnings_object);
			}
			Json_root.Add(jackpotWinnings_array);
			return true;
		}
	}
}
