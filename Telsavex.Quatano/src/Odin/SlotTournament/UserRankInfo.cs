/*
 * Carries one ranking entry's fields (uid, name, fbid, accountSite, rank, score, state and a prize
 * flag) and converts them to and from a binary stream and JSON. Save and Load handle the fields in
 * one fixed order, followed by a reserved byte that counts optional tagged entries. The
 * WithoutOptional pair leaves that byte out, so the writer and the reader must match. GetLength
 * predicts the byte size in the same order, and ToString builds its text from SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament
{
//	Name : UserRankInfo
//	Desc : UserRankInfo
	public class UserRankInfo : IDarMsg
	{
		public static uint msgid_ = 3505666358;
		public static string msgname_ = "Odin::SlotTournament::UserRankInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public long uid;
	public string name;
	public string fbid;
	public int accountSite;
	public int rank;
	public long score;
	public int state;
	public bool isAcceptablePrize;	// 보상 받을 수 있는 지 여부

	public UserRankInfo() { Init(); }
	public void Init()
	{
		uid = (long)0;
		name = "";
		fbid = "";
		accountSite = (int)0;
		rank = (int)0;
		score = (long)0;
		state = (int)0;
		isAcceptablePrize = false;
	}

	public void Clear()
	{
		uid = (long)0;
		name = "";
		fbid = "";
		accountSite = (int)0;
		rank = (int)0;
		score = (long)0;
		state = (int)0;
		isAcceptablePrize = false;
	}

	/// <summary>
	/// Returns a fresh instance with default values through the IDarMsg interface, so callers can
	/// create messages without naming the concrete type.
	/// </summary>
	public IDarMsg NewInstance() { return new UserRankInfo(); }

	/// <summary>
	/// Each string costs a 4-byte length field plus its encoded bytes, so the fixed part comes to
	/// 38 bytes. Example: a name that encodes to 5 bytes and an fbid that encodes to 10 bytes give
	/// 38 + 5 + 10 = 53.
	/// </summary>
	public int GetLength()
	{
		int nSumLength = 0;
		nSumLength += 8; // uid 의 고정 부분 크기
		nSumLength += 4; // name 의 고정 부분 크기
		nSumLength += StreamHelper.defaultEncoder_.GetByteCount(name);
		nSumLength += 4; // fbid 의 고정 부분 크기
		nSumLength += StreamHelper.defaultEncoder_.GetByteCount(fbid);
		nSumLength += 4; // accountSite 의 고정 부분 크기
		nSumLength += 4; // rank 의 고정 부분 크기
		nSumLength += 8; // score 의 고정 부분 크기
		nSumLength += 4; // state 의 고정 부분 크기
		nSumLength += 1; // isAcceptablePrize의 고정크기
		nSumLength += 1; // systemReserved 의 고정 부분 크기
		return nSumLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		// This order is the wire format: Load and LoadWithoutOptional read the fields in the same
		// order, and GetLength counts them in it.
		StreamHelper.Save(stream, uid);
		StreamHelper.Save(stream, name);
		StreamHelper.Save(stream, fbid);
		StreamHelper.Save(stream, accountSite);
		StreamHelper.Save(stream, rank);
		StreamHelper.Save(stream, score);
		StreamHelper.Save(stream, state);
		// 보상 받을 수 있는 지 여부
		StreamHelper.Save(stream, isAcceptablePrize);

		{
			// Zero means no optional entries follow, so the skip loop in Load runs no times.
			byte systemReserved = (byte)0;
			StreamHelper.Save(stream, (byte)systemReserved);
		}



		return true;
	}

	/// <summary>
	/// Leaves out the trailing reserved byte, so the output must be read with LoadWithoutOptional;
	/// Load would take whatever byte comes next in the stream as the entry count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);
		StreamHelper.Save(stream, name);
		StreamHelper.Save(stream, fbid);
		StreamHelper.Save(stream, accountSite);
		StreamHelper.Save(stream, rank);
		StreamHelper.Save(stream, score);
		StreamHelper.Save(stream, state);
		// 보상 받을 수 있는 지 여부
		StreamHelper.Save(stream, isAcceptablePrize);



		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		// Returns false at the first read that fails; fields read before it keep their new values
		// and the rest keep their old ones.
		if (!StreamHelper.Load(stream, out uid, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out name, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out fbid, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out accountSite, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out rank, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out score, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out state, bRequareByteOrder)) return false;
		// 보상 받을 수 있는 지 여부
		if (!StreamHelper.Load(stream, out isAcceptablePrize, bRequareByteOrder)) return false;

		{
			// Optional entries aren't kept. Each has a ushort tag whose low three bits give the
			// payload width to pass over: 0 a byte, 1 a ushort, 2 a uint, 3 a ulong, 4 a block
			// prefixed by an int length.
			byte systemReservedCount;
			if (!StreamHelper.Load(stream, out systemReservedCount, bRequareByteOrder)) return false;
			for (uint systemReservedIndex = 0; systemReservedIndex < systemReservedCount; systemReservedIndex++)
			{
				ushort nSystemReservedTlvTag = 0;
				if (!StreamHelper.Load(stream, out nSystemReservedTlvTag, bRequareByteOrder)) return false;
				// Example: for tag 0x0013, 0x0013 & 7 = 3, so the width of a ulong is skipped.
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
		if (!StreamHelper.Load(stream, out uid, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out name, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out fbid, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out accountSite, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out rank, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out score, bRequareByteOrder)) return false;
		if (!StreamHelper.Load(stream, out state, bRequareByteOrder)) return false;
		// 보상 받을 수 있는 지 여부
		if (!StreamHelper.Load(stream, out isAcceptablePrize, bRequareByteOrder)) return false;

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
		// uid and score are long values and go out as decimal strings, while the int fields go out
		// as numbers.
		Json_root.Add(new JsonStringValue("uid", uid.ToString()));
		Json_root.Add(new JsonStringValue("name", name));
		Json_root.Add(new JsonStringValue("fbid", fbid));
		Json_root.Add(new JsonNumericValue("accountSite", accountSite));
		Json_root.Add(new JsonNumericValue("rank", rank));
		Json_root.Add(new JsonStringValue("score", score.ToString()));
		Json_root.Add(new JsonNumericValue("state", state));
		// 보상 받을 수 있는 지 여부
		Json_root.Add(new JsonBooleanValue("isAcceptablePrize", isAcceptablePrize));



		// Nothing in this method can fail, so it always returns true and ToString never falls back
		// to "{}".
		return true;
	}
	}
}
