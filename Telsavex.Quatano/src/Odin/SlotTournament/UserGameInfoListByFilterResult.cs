/*
 * Holds a start index, two counts and a nested user info list, and moves them between its fields
 * and a binary stream or a JSON object. Save and Load handle the three ints first, then the nested
 * list through its own Save and Load, then a trailing reserved block. The WithoutOptional pair
 * leaves out only that trailing block, so data must be read back by the reader that matches its
 * writer. GetLength adds up the same pieces, and ToString builds its text through SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament
{
//	Name : UserGameInfoListByFilterResult
//	Desc : 유저별 데이터저장 리절트
	public class UserGameInfoListByFilterResult : IDarMsg
	{
		public static uint msgid_ = 3457910103;
		public static string msgname_ = "Odin::SlotTournament::UserGameInfoListByFilterResult";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public int startIndex;
	public int getCnt;
	public int totCnt;

	public Telsavex.Quatano.Odin.SlotTournament.GameUserInfoList userInfoList = new Telsavex.Quatano.Odin.SlotTournament.GameUserInfoList();

	public UserGameInfoListByFilterResult() { Init(); }
	public void Init()
	{
		startIndex = (int)0;
		getCnt = (int)0;
		totCnt = (int)0;
	}

	/// <summary>
	/// Unlike Init, Clear also empties userInfoList, which returns a reused instance fully to its
	/// empty state.
	/// </summary>
	public void Clear()
	{
		startIndex = (int)0;
		getCnt = (int)0;
		totCnt = (int)0;
		userInfoList.Clear();
	}

	public IDarMsg NewInstance() { return new UserGameInfoListByFilterResult(); }

	/// <summary>
	/// Example: the three ints take 12 bytes and the reserved byte takes 1, so the total is 13 plus
	/// whatever userInfoList.GetLength reports.
	/// </summary>
	public int GetLength()
	{
		int nSumLength = 0;
		nSumLength += 4; // startIndex 의 고정 부분 크기
		nSumLength += 4; // getCnt 의 고정 부분 크기
		nSumLength += 4; // totCnt 의 고정 부분 크기
		nSumLength += userInfoList.GetLength();
		nSumLength += 1; // systemReserved 의 고정 부분 크기
		return nSumLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, startIndex);
		StreamHelper.Save(stream, getCnt);
		StreamHelper.Save(stream, totCnt);

		// If the nested list fails, this returns false before the reserved byte is written, and
		// the three ints are already in the stream.
		if (!userInfoList.Save(stream)) return false;

		{
			// Always zero, which Load reads back as a count of no optional entries.
			byte systemReserved = (byte)0;
			StreamHelper.Save(stream, (byte)systemReserved);
		}



		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, startIndex);
		StreamHelper.Save(stream, getCnt);
		StreamHelper.Save(stream, totCnt);

		if (!userInfoList.Save(stream)) return false;



		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if (!StreamHelper.Load(stream, out startIndex, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out totCnt, bRequareByteOrder)) return false;

		if (!userInfoList.Load(stream, bRequareByteOrder)) return false;

		{
			// The reserved byte counts tagged optional entries that this class doesn't keep; each
			// one is passed over so that the stream ends up just after the message.
			byte systemReservedCount;
			if (!StreamHelper.Load(stream, out systemReservedCount, bRequareByteOrder)) return false;
			for (uint systemReservedIndex = 0; systemReservedIndex < systemReservedCount; systemReservedIndex++)
			{
				ushort nSystemReservedTlvTag = 0;
				if (!StreamHelper.Load(stream, out nSystemReservedTlvTag, bRequareByteOrder)) return false;
				// The low three bits of the tag pick the width to skip: 0 a byte, 1 a ushort, 2 a
				// uint, 3 a ulong, 4 an int length followed by that many bytes. Example: 0x000C &
				// 7 = 4.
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
		if (!StreamHelper.Load(stream, out startIndex, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out totCnt, bRequareByteOrder)) return false;

		if (!userInfoList.Load(stream, bRequareByteOrder)) return false;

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
		Json_root.Add(new JsonNumericValue("startIndex", startIndex));
		Json_root.Add(new JsonNumericValue("getCnt", getCnt));
		Json_root.Add(new JsonNumericValue("totCnt", totCnt));

		{
			// The list is written as a named child object; if its SaveJSON fails, false is passed
			// up and ToString falls back to "{}".
			var Json_tmp_userInfoList = new JsonObjectCollection("userInfoList");
			if(!userInfoList.SaveJSON(Json_tmp_userInfoList))
				return false;

			Json_root.Add(Json_tmp_userInfoList);
		}



		return true;
	}
	}
}
