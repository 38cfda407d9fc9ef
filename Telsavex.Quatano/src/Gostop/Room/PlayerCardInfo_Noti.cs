/*
 * Holds the card lists and first-player id for one round notification and converts them between
 * objects, a binary stream and JSON. Save writes three length-prefixed uint lists, with the id
 * string between the second and third list, then a zero optional-field count. Load reads the
 * fields in the same order and then skips any optional fields that the count announces. GetLength
 * predicts Save's byte size, and ToString renders SaveJSON's output. The WithoutOptional pair
 * leaves out the trailing count byte on both sides, so each writer must be paired with its
 * matching reader.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
	public class PlayerCardInfo_Noti : IDarMsg
	{
		/// <summary>
		/// Static id and name returned through the IDarMsg getters; every instance shares them.
		/// </summary>
		public static uint msgid_ = (uint)2194006366 /* msgid = 2194006366 */;
		public static string msgname_ = @"Gostop::Room::PlayerCardInfo_Noti";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// Card values are kept as raw uints; nothing here checks their range or looks for
		/// duplicates.
		/// </summary>
		public List<uint> PlayerCardInfo = new List<uint>();
		public List<uint> BoardCardInfo = new List<uint>();
		public string FirstPlayerId;
		public List<uint> FirstPlayerGetCardInfo = new List<uint>();

		/// <summary>
		/// Init runs even though the field initializers already created empty lists, so
		/// FirstPlayerId starts as an empty string rather than null before any Save or GetLength
		/// call encodes it.
		/// </summary>
		public PlayerCardInfo_Noti()
		{
			Init();
		}

		//변수를 초기화 해야할 때 PlayerCardInfo_Noti.Init로 사용
		public void Init()
		{

			PlayerCardInfo.Clear();
			BoardCardInfo.Clear();
			FirstPlayerId="";
			FirstPlayerGetCardInfo.Clear();
		}
		/// <summary>
		/// Clear performs the same resets as Init and keeps the same list objects, now empty.
		/// </summary>
		public void Clear()
		{
			PlayerCardInfo.Clear();
			BoardCardInfo.Clear();
			FirstPlayerId="";
			FirstPlayerGetCardInfo.Clear();
		}

		/// <summary>
		/// Gives a fresh, initialized message of this type through the IDarMsg interface, whatever
		/// this instance currently holds.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new PlayerCardInfo_Noti();
		}


		/// <summary>
		/// Adds one term per field in Save's order: a 4-byte count plus 4 bytes per uint for each
		/// list, a 4-byte prefix plus the encoded byte count for the id, and 1 byte for the
		/// optional count. Example: 3 player cards, 2 board cards, an id encoding to 2 bytes and no
		/// first-player cards give 16 + 12 + 6 + 4 + 1 = 39.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;
		    iLength += 4;
			iLength += 4 * PlayerCardInfo.Count;
		    iLength += 4;
			iLength += 4 * BoardCardInfo.Count;
		    iLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(FirstPlayerId);;
		    iLength += 4;
			iLength += 4 * FirstPlayerGetCardInfo.Count;
		    iLength += 1;

			return iLength;
		}


		/// <summary>
		/// Writes each list as its Count followed by its elements, so a reader learns how many
		/// uints to consume before reading them; this field order is the layout that Load and
		/// GetLength follow.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerCardInfo.Count);
			for (int pos = 0; pos < PlayerCardInfo.Count; ++pos)
			{
				StreamHelper.Save(stream, PlayerCardInfo[pos]);
			}
			StreamHelper.Save(stream, BoardCardInfo.Count);
			for (int pos = 0; pos < BoardCardInfo.Count; ++pos)
			{
				StreamHelper.Save(stream, BoardCardInfo[pos]);
			}
			StreamHelper.Save(stream, FirstPlayerId);
			StreamHelper.Save(stream, FirstPlayerGetCardInfo.Count);
			for (int pos = 0; pos < FirstPlayerGetCardInfo.Count; ++pos)
			{
				StreamHelper.Save(stream, FirstPlayerGetCardInfo[pos]);
			}

			// This class emits no optional fields, so the trailing count is always zero, but Load
			// still handles a nonzero count.
			byte optionalCount = 0;//field length
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		/// <summary>
		/// Writes the same bytes as Save except the final count byte, so its output is one byte
		/// shorter than GetLength reports and has to be read with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerCardInfo.Count);
			for (int pos = 0; pos < PlayerCardInfo.Count; ++pos)
			{
				StreamHelper.Save(stream, PlayerCardInfo[pos]);
			}
			StreamHelper.Save(stream, BoardCardInfo.Count);
			for (int pos = 0; pos < BoardCardInfo.Count; ++pos)
			{
				StreamHelper.Save(stream, BoardCardInfo[pos]);
			}
			StreamHelper.Save(stream, FirstPlayerId);
			StreamHelper.Save(stream, FirstPlayerGetCardInfo.Count);
			for (int pos = 0; pos < FirstPlayerGetCardInfo.Count; ++pos)
			{
				StreamHelper.Save(stream, FirstPlayerGetCardInfo[pos]);
			}

			return true;
		}


		/// <summary>
		/// Reads the fields in Save's order and returns false at the first read that StreamHelper
		/// reports as failed, leaving whatever was already decoded in the fields. Elements are
		/// appended, so lists that were not empty before the call keep their old entries ahead of
		/// the new ones.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int PlayerCardInfoLength = 0;
			if (!StreamHelper.Load(stream, out PlayerCardInfoLength, bRequareByteOrder))
			{
				return false;
			}
			// A negative count makes this loop run zero times.
			for (int pos = 0; pos < PlayerCardInfoLength; ++pos)
			{
				uint PlayerCardInfo_temp = 0;
				if (!StreamHelper.Load(stream, out PlayerCardInfo_temp, bRequareByteOrder))
				{
					return false;
				}
				PlayerCardInfo.Add(PlayerCardInfo_temp);

			}
			int BoardCardInfoLength = 0;
			if (!StreamHelper.Load(stream, out BoardCardInfoLength, bRequareByteOrder))
			{
				return false;
			}
			for (int pos = 0; pos < BoardCardInfoLength; ++pos)
			{
				uint BoardCardInfo_temp = 0;
				if (!StreamHelper.Load(stream, out BoardCardInfo_temp, bRequareByteOrder))
				{
					return false;
				}
				BoardCardInfo.Add(BoardCardInfo_temp);

			}
			if (!StreamHelper.Load(stream, out FirstPlayerId, bRequareByteOrder))
			{
				return false;
			}
			int FirstPlayerGetCardInfoLength = 0;
			if (!StreamHelper.Load(stream, out FirstPlayerGetCardInfoLength, bRequareByteOrder))
			{
				return false;
			}
			for (int pos = 0; pos < FirstPlayerGetCardInfoLength; ++pos)
			{
				uint FirstPlayerGetCardInfo_temp = 0;
				if (!StreamHelper.Load(stream, out FirstPlayerGetCardInfo_temp, bRequareByteOrder))
				{
					return false;
				}
				FirstPlayerGetCardInfo.Add(FirstPlayerGetCardInfo_temp);

			}

			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}

			// Each optional field starts with a 16-bit header whose low three bits decide how much
			// to skip; the rest of the header is not examined, so every optional field is
			// discarded.
			uint pos1;
			for (pos1 = 0; pos1 < optionalCount; ++pos1)
			{
				UInt16 header = 0;
				if (! StreamHelper.Load(stream, out header,  bRequareByteOrder))
				{
					return false;
				}

				// Example: a header of 0x0012 masks to 2, so 4 bytes are skipped; type 4 reads an
				// int length and skips that many bytes; types 5 to 7 skip nothing after the
				// header.
				UInt16 wiretype = (UInt16)(header & 0x7);
				if (0 == wiretype)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wiretype)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wiretype)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wiretype)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wiretype)
				{
					int length = 0;
					if (! StreamHelper.Load(stream, out length,  bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}

			return true;

		}

		/// <summary>
		/// Mirror of SaveWithoutOptional: it stops after the last list and never reads an optional
		/// count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int PlayerCardInfoLength = 0;
			if (!StreamHelper.Load(stream, out PlayerCardInfoLength, bRequareByteOrder))
			{
				return false;
			}
			for (int pos = 0; pos < PlayerCardInfoLength; ++pos)
			{
				uint PlayerCardInfo_temp = 0;
				if (!StreamHelper.Load(stream, out PlayerCardInfo_temp, bRequareByteOrder))
				{
					return false;
				}
				PlayerCardInfo.Add(PlayerCardInfo_temp);

			}
			int BoardCardInfoLength = 0;
			if (!StreamHelper.Load(stream, out BoardCardInfoLength, bRequareByteOrder))
			{
				return false;
			}
			for (int pos = 0; pos < BoardCardInfoLength; ++pos)
			{
				uint BoardCardInfo_temp = 0;
				if (!StreamHelper.Load(stream, out BoardCardInfo_temp, bRequareByteOrder))
				{
					return false;
				}
				BoardCardInfo.Add(BoardCardInfo_temp);

			}
			if (!StreamHelper.Load(stream, out FirstPlayerId, bRequareByteOrder))
			{
				return false;
			}
			int FirstPlayerGetCardInfoLength = 0;
			if (!StreamHelper.Load(stream, out FirstPlayerGetCardInfoLength, bRequareByteOrder))
			{
				return false;
			}
			for (int pos = 0; pos < FirstPlayerGetCardInfoLength; ++pos)
			{
				uint FirstPlayerGetCardInfo_temp = 0;
				if (!StreamHelper.Load(stream, out FirstPlayerGetCardInfo_temp, bRequareByteOrder))
				{
					return false;
				}
				FirstPlayerGetCardInfo.Add(FirstPlayerGetCardInfo_temp);

			}


			return true;
		}

		/// <summary>
		/// Falls back to "{}" only when SaveJSON reports false, which this class's SaveJSON never
		/// does.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();

			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}



		/// <summary>
		/// Adds an array for each of the three lists and a string value for the id to the given
		/// root. Each uint is widened to long, so values above int range stay positive; for example
		/// 4000000000 stays 4000000000.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection PlayerCardInfoCollection = new JsonArrayCollection("PlayerCardInfo");
			for (int pos = 0; pos < PlayerCardInfo.Count; ++pos)
			{
			    JsonNumericValue PlayerCardInfoCollection_value = new JsonNumericValue((long)PlayerCardInfo[pos]);
			    PlayerCardInfoCollection.Add(PlayerCardInfoCollection_value);
			}
			Json_root.Add(PlayerCardInfoCollection);
			JsonArrayCollection BoardCardInfoCollection = new JsonArrayCollection("BoardCardInfo");
			for (int pos = 0; pos < BoardCardInfo.Count; ++pos)
			{
			    JsonNumericValue BoardCardInfoCollection_value = new JsonNumericValue((long)BoardCardInfo[pos]);
			    BoardCardInfoCollection.Add(BoardCardInfoCollection_value);
			}
			Json_root.Add(BoardCardInfoCollection);
			Json_root.Add(new JsonStringValue("FirstPlayerId", FirstPlayerId));
			
			JsonArrayCollection FirstPlayerGetCardInfoCollection = new JsonArrayCollection("FirstPlayerGetCardInfo");
			for (int pos = 0; pos < FirstPlayerGetCardInfo.Count; ++pos)
			{
			    JsonNumericValue FirstPlayerGetCardInfoCollection_value = new JsonNumericValue((long)FirstPlayerGetCardInfo[pos]);
			    FirstPlayerGetCardInfoCollection.Add(FirstPlayerGetCardInfoCollection_value);
			}
			Json_root.Add(FirstPlayerGetCardInfoCollection);

			return true;
		}
	}
}
