/*
 * Holds a list of SlotTournamentGameInfo records and converts it to and from a binary stream and
 * JSON. The binary form is an int element count, then each element in its full Save form, then a
 * zero optional count for the list itself. Load reads the count, then loads that many new elements
 * in turn and appends them, then skips any optional list fields. The WithoutOptional pair drops
 * only the list's trailing count byte, not the elements' own. GetLength mirrors Save by summing
 * the element lengths.
 */
using System.Collections.Generic;
using System.Net.Json;
using System.IO;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class SlotTournamentGameInfoList : IDarMsg
	{
		public static uint msgid_ = 1308206813;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SlotTournamentGameInfoList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public List<SlotTournamentGameInfo> infoList = new List<SlotTournamentGameInfo>();  // 게임 정보
		public SlotTournamentGameInfoList()
		{
			Init();
		}

		/// <summary>
		/// Nothing to reset here, because the field initializer already creates infoList empty.
		/// </summary>
		public void Init()
		{
		}
		
		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new SlotTournamentGameInfoList();
		}

		/// <summary>
		/// Example: two elements of 22 bytes each give 4 + 22 + 22 + 1 = 49 bytes. An empty list
		/// gives 5 bytes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;

			length += 4;
			for (int index_infoList = 0; index_infoList < infoList.Count; ++index_infoList)
			{
				length += infoList[index_infoList].GetLength();	// infoList
			}
			length += 1;	// field desc byte

			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			int num_infoList = infoList.Count;
			// The count goes first so that Load knows how many elements to read before the
			// trailing count byte.
			StreamHelper.Save(stream, (int)num_infoList);
			for (int index_infoList = 0; index_infoList < num_infoList; index_infoList++)
			{
				if (infoList[index_infoList].Save(stream) == false) return false;
			}
			// optional data desc
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int num_infoList = infoList.Count;
			StreamHelper.Save(stream, (int)num_infoList);
			for (int index_infoList = 0; index_infoList < num_infoList; index_infoList++)
			{
				// Elements still use their full Save form here, so each one keeps its own count
				// byte.
				if (infoList[index_infoList].Save(stream) == false) return false;
			}




			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder = true)
		{
			int length_infoList = 0;
			// A count of zero or less skips the element loop entirely.
			if (StreamHelper.Load(stream, out length_infoList, bRequareByteOrder) == false) return false;
			// Elements are appended to whatever infoList already holds, so call Clear before
			// reusing an instance. An element that fails to load is not added, but elements loaded
			// before it stay in the list.
			for (int index_infoList = 0; index_infoList < length_infoList; ++index_infoList)
			{
				SlotTournamentGameInfo newinfoList = new SlotTournamentGameInfo();
				if (newinfoList.Load(stream, bRequareByteOrder) == false) return false;
				infoList.Add(newinfoList);
			}

			// load field flags
			byte optionalCount = 0;
			if (StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;

			for (uint i = 0; i < optionalCount; ++i)
			{
				ushort optionalTag;
				if (StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if (0 == wireType) StreamHelper.Skip(stream, 1);
				else if (1 == wireType) StreamHelper.Skip(stream, 2);
				else if (2 == wireType) StreamHelper.Skip(stream, 4);
				else if (3 == wireType) StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int data_len = 0;
					if (StreamHelper.Load(stream, out data_len, bRequareByteOrder) == false) return false;
					StreamHelper.Skip(stream, data_len);
				}
			}

			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = true)
		{
			int length_infoList = 0;
			if (StreamHelper.Load(stream, out length_infoList, bRequareByteOrder) == false) return false;
			for (int index_infoList = 0; index_infoList < length_infoList; ++index_infoList)
			{
				SlotTournamentGameInfo newinfoList = new SlotTournamentGameInfo();
				// Each element is read with its full Load, matching the full Save that
				// SaveWithoutOptional uses for elements.
				if (newinfoList.Load(stream, bRequareByteOrder) == false) return false;
				infoList.Add(newinfoList);
			}




			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false) return "{}";
			return json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{ // @ ToJson
			// Each element becomes an unnamed object inside a JSON array named infoList. The array
			// is attached to Json_root only after every element has serialised, so an empty list
			// yields an empty array.
			JsonArrayCollection json_infoList = new JsonArrayCollection("infoList");
			for (int index_infoList = 0; index_infoList < infoList.Count; ++index_infoList)
			{
				JsonObjectCollection json_tmpinfoList = new JsonObjectCollection();
				if (infoList[index_infoList].SaveJSON(json_tmpinfoList) == false) return false;
				json_infoList.Add(json_tmpinfoList);
			}
			Json_root.Add(json_infoList);
			return true;
		}

	}
}
