/*
 * Holds a list of UserRankInfo entries and serializes it as an int count, then each entry through
 * its own Save, then a reserved byte that counts optional tagged entries. The WithoutOptional pair
 * drops only that outer byte. Elements are still written with Save and read with Load, so each one
 * keeps its own reserved byte either way. SaveJSON renders the entries as a named JSON array,
 * which ToString returns.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament
{
	public class UserRankInfoList : IDarMsg
	{
		public static uint msgid_ = 3692340213;
		public static string msgname_ = "Odin::SlotTournament::UserRankInfoList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public List<Telsavex.Quatano.Odin.SlotTournament.UserRankInfo> infoList = new List<Telsavex.Quatano.Odin.SlotTournament.UserRankInfo>();

	public UserRankInfoList() { Init(); }
	public void Init()
	{
	}

	/// <summary>
	/// Init has nothing to reset, so Clear is the call that empties the list before the instance is
	/// reused.
	/// </summary>
	public void Clear()
	{
		infoList.Clear();
	}

	public IDarMsg NewInstance() { return new UserRankInfoList(); }

	/// <summary>
	/// Example: an empty list takes 4 + 1 = 5 bytes; two entries of 41 and 53 bytes take 4 + 94 + 1
	/// = 99.
	/// </summary>
	public int GetLength()
	{
		int nSumLength = 0;
		nSumLength += 4; // infoList 의 갯수에 필요한 공간
		for (int i = 0; i < infoList.Count; i++)
		{
			nSumLength += infoList[i].GetLength();
		}
		nSumLength += 1; // systemReserved 의 고정 부분 크기
		return nSumLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		{
			int infoList_size = infoList.Count;
			StreamHelper.Save(stream, infoList_size);
			for (int i = 0 ; i < infoList_size; ++i )
			{
				// If an element fails, this returns false, and the count and the earlier elements
				// are already in the stream.
				if (!infoList[i].Save(stream)) return false;
			}
		}

		{
			byte systemReserved = (byte)0;
			StreamHelper.Save(stream, (byte)systemReserved);
		}



		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		{
			int infoList_size = infoList.Count;
			StreamHelper.Save(stream, infoList_size);
			for (int i = 0 ; i < infoList_size; ++i )
			{
				if (!infoList[i].Save(stream)) return false;
			}
		}



		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		{
			// Entries are appended, so anything already in infoList stays in front of them; a
			// count of zero or below adds nothing.
			int count = (int)0;
			if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
			for (int i = 0; i < count; ++i)
			{
				var reference = new Telsavex.Quatano.Odin.SlotTournament.UserRankInfo();
				// An element that fails to load isn't added, but the elements loaded before it
				// stay in the list.
				if (!reference.Load(stream, bRequareByteOrder)) return false;
				infoList.Add(reference);
			}
		}

		{
			byte systemReservedCount;
			// The same tag-driven skip as in UserRankInfo.Load; when the data was written by Save,
			// this count is zero.
			if (!StreamHelper.Load(stream, out systemReservedCount, bRequareByteOrder)) return false;
			for (uint systemReservedIndex = 0; systemReservedIndex < systemReservedCount; systemReservedIndex++)
			{
				ushort nSystemReservedTlvTag = 0;
				if (!StreamHelper.Load(stream, out nSystemReservedTlvTag, bRequareByteOrder)) return false;
				ushort nSystemReservedTlvType = (ushort)(nSystemReservedTlvTag & 0x0007);
				if (0 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.byte_size_);
				else if (1 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.ushort_size_);
				else if (2 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.uint_size_);
				else if (3 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.ulong_size_);
				else if (4 == nSystemReservedTlvType)
				{
					int nSystemReservedTlvLen = 0;
					if (!StreamHelper.Load(stream, out nSystemReservedTlvLen, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, nSystemReservedTlvLen);
				}
			}
		}

		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		{
			int count = (int)0;
			if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
			for (int i = 0; i < count; ++i)
			{
				var reference = new Telsavex.Quatano.Odin.SlotTournament.UserRankInfo();
				if (!reference.Load(stream, bRequareByteOrder)) return false;
				infoList.Add(reference);
			}
		}

		return true;
	}

	public override string ToString()
	{
		var json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		{
			var Json_tmp_infoList = new JsonArrayCollection("infoList");
			for(int i = 0; i < infoList.Count; i++)
			{
				// Each entry becomes an unnamed object inside the array.
				var element = new JsonObjectCollection();
				if(!infoList[i].SaveJSON(element))
					return false;
				Json_tmp_infoList.Add(element);
			}
			Json_root.Add(Json_tmp_infoList);
		}



		return true;
	}
	}
}
