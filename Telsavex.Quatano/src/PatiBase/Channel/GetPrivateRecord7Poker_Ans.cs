/*
 * Defines one message type that a larger messaging layer uses through the IDarMsg interface, under
 * a fixed numeric id and a qualified name, to carry a player's result code, identity, date range
 * and poker play statistics. Its 33 public fields are written to a binary stream by Save and read
 * back by Load in one fixed order, through StreamHelper. A trailing optional-field section follows
 * them, and GetLength predicts the size of what Save writes. The WithoutOptional variants write
 * and read only the fixed fields, so a writer and its reader must use the same variant. SaveJSON
 * and ToString render the same fields as a JSON object.
 */
using System;
using System.Linq;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
    public class GetPrivateRecord7Poker_Ans : IDarMsg
    {
        /// <summary>
        /// The order of these declarations is the wire order used by Save, Load, GetLength and
        /// SaveJSON, so adding, removing or reordering a field means changing all of those methods
        /// in step.
        /// </summary>
        public int eResult;
        public System.String strPlayerId;
        public int StartDate;
        public int EndDate;
        public System.String PlayerType;
        public int PlayerPlayStartDate;
        public int PlayerTotalPlayCount;
        public int PlayerTotalWinCount;
        public int PlayerTotalOpenWinCount;
        public int PlayerTotalOpenCount;
        public System.String PlayerLevelName;
        public int PlayerBestHandRank;
        /// <summary>
        /// The four long fields take 8 bytes each in GetLength, while every int takes 4, and
        /// SaveJSON emits these longs as JSON strings rather than numbers.
        /// </summary>
        public long PlayerBiggestWonMoney;
        public int PlayerPenaltyCount;
        public long PlayerTotalMoney;
        public int MainTableKind;
        public int AllinCount;
        public int BustedCount;
        public int WinCount;
        public int LoseCount;
        public long BiggestWonMoneyInOneGame;
        public long BiggestAsset;
        public int BestHandsRank;
        public int OpenWinCount;
        public int FoldWinCount;
        public int EtcWinCount;
        public int PairWinCount;
        public int TripleWinCount;
        public int StraightWinCount;
        public int FlushWinCount;
        public int FullHouseWinCount;
        public int FourCardWinCount;
        public int StraightFlushWinCount;
        /// <summary>
        /// GetMessageId and GetMessageName return the shared static values, so every instance
        /// reports the same id and name, and changing msgid_ changes it for all of them at once.
        /// </summary>
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 1215040263;
        public static string msgname_ = "PatiBase::Channel::GetPrivateRecord7Poker_Ans";

	/// <summary>
	/// The constructor goes through Init, so a new message starts with zero numbers and empty,
	/// non-null strings.
	/// </summary>
	public GetPrivateRecord7Poker_Ans(){Init();}

	/// <summary>
	/// Sets every field to zero or the empty string, so GetLength and Save never meet a null string
	/// on a freshly made message; Clear performs the very same resets.
	/// </summary>
	public void Init()
	{
		eResult = 0;
		strPlayerId = "";
		StartDate = 0;
		EndDate = 0;
		PlayerType = "";
		PlayerPlayStartDate = 0;
		PlayerTotalPlayCount = 0;
		PlayerTotalWinCount = 0;
		PlayerTotalOpenWinCount = 0;
		PlayerTotalOpenCount = 0;
		PlayerLevelName = "";
		PlayerBestHandRank = 0;
		PlayerBiggestWonMoney = 0;
		PlayerPenaltyCount = 0;
		PlayerTotalMoney = 0;
		MainTableKind = 0;
		AllinCount = 0;
		BustedCount = 0;
		WinCount = 0;
		LoseCount = 0;
		BiggestWonMoneyInOneGame = 0;
		BiggestAsset = 0;
		BestHandsRank = 0;
		OpenWinCount = 0;
		FoldWinCount = 0;
		EtcWinCount = 0;
		PairWinCount = 0;
		TripleWinCount = 0;
		StraightWinCount = 0;
		FlushWinCount = 0;
		FullHouseWinCount = 0;
		FourCardWinCount = 0;
		StraightFlushWinCount = 0;
	}
	/// <summary>
	/// Identical to Init: it lets a message be reused for another round of Load or Save without
	/// keeping values from earlier use.
	/// </summary>
	public void Clear()
	{
		eResult = 0;
		strPlayerId = "";
		StartDate = 0;
		EndDate = 0;
		PlayerType = "";
		PlayerPlayStartDate = 0;
		PlayerTotalPlayCount = 0;
		PlayerTotalWinCount = 0;
		PlayerTotalOpenWinCount = 0;
		PlayerTotalOpenCount = 0;
		PlayerLevelName = "";
		PlayerBestHandRank = 0;
		PlayerBiggestWonMoney = 0;
		PlayerPenaltyCount = 0;
		PlayerTotalMoney = 0;
		MainTableKind = 0;
		AllinCount = 0;
		BustedCount = 0;
		WinCount = 0;
		LoseCount = 0;
		BiggestWonMoneyInOneGame = 0;
		BiggestAsset = 0;
		BestHandsRank = 0;
		OpenWinCount = 0;
		FoldWinCount = 0;
		EtcWinCount = 0;
		PairWinCount = 0;
		TripleWinCount = 0;
		StraightWinCount = 0;
		FlushWinCount = 0;
		FullHouseWinCount = 0;
		FourCardWinCount = 0;
		StraightFlushWinCount = 0;
	}

	/// <summary>
	/// Lets code holding only an IDarMsg create a blank message of this same kind, initialised as
	/// by the constructor.
	/// </summary>
	public IDarMsg NewInstance() { return new GetPrivateRecord7Poker_Ans(); }

	/// <summary>
	/// Adds up the byte size of the output of Save field by field, in the same order Save writes: 4
	/// per int, 8 per long, and for each string 4 bytes plus the byte count from StreamHelper's
	/// default encoder, then 1 for the optional-count byte. With all three strings empty that is 26
	/// × 4 + 4 × 8 + 3 × 4 + 1 = 149 bytes. If the encoder gives 3 bytes for strPlayerId, the total
	/// is 152. SaveWithoutOptional writes one byte fewer than this result.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
		nLength += 4;
		// This 4 and the GetByteCount on the next line together make up strPlayerId; PlayerType
		// and PlayerLevelName below use the same two-step pattern.
		nLength += 4;
		nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += StreamHelper.defaultEncoder_.GetByteCount(PlayerType);
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += StreamHelper.defaultEncoder_.GetByteCount(PlayerLevelName);
		nLength += 4;
		nLength += 8;
		nLength += 4;
		nLength += 8;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 8;
		nLength += 8;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		nLength += 4;
		// Accounts for the single optional-count byte that Save writes after the last fixed field.
		nLength += 1;
		return nLength;
	}
	/// <summary>
	/// Writes the fixed fields in declaration order and then an optional-field count. It returns
	/// true without checking anything itself, so any failure can only come from StreamHelper.Save.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, eResult);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, StartDate);
		StreamHelper.Save(stream, EndDate);
		StreamHelper.Save(stream, PlayerType);
		StreamHelper.Save(stream, PlayerPlayStartDate);
		StreamHelper.Save(stream, PlayerTotalPlayCount);
		StreamHelper.Save(stream, PlayerTotalWinCount);
		StreamHelper.Save(stream, PlayerTotalOpenWinCount);
		StreamHelper.Save(stream, PlayerTotalOpenCount);
		StreamHelper.Save(stream, PlayerLevelName);
		StreamHelper.Save(stream, PlayerBestHandRank);
		StreamHelper.Save(stream, PlayerBiggestWonMoney);
		StreamHelper.Save(stream, PlayerPenaltyCount);
		StreamHelper.Save(stream, PlayerTotalMoney);
		StreamHelper.Save(stream, MainTableKind);
		StreamHelper.Save(stream, AllinCount);
		StreamHelper.Save(stream, BustedCount);
		StreamHelper.Save(stream, WinCount);
		StreamHelper.Save(stream, LoseCount);
		StreamHelper.Save(stream, BiggestWonMoneyInOneGame);
		StreamHelper.Save(stream, BiggestAsset);
		StreamHelper.Save(stream, BestHandsRank);
		StreamHelper.Save(stream, OpenWinCount);
		StreamHelper.Save(stream, FoldWinCount);
		StreamHelper.Save(stream, EtcWinCount);
		StreamHelper.Save(stream, PairWinCount);
		StreamHelper.Save(stream, TripleWinCount);
		StreamHelper.Save(stream, StraightWinCount);
		StreamHelper.Save(stream, FlushWinCount);
		StreamHelper.Save(stream, FullHouseWinCount);
		StreamHelper.Save(stream, FourCardWinCount);
		StreamHelper.Save(stream, StraightFlushWinCount);


		// This message has no optional fields, so the count written is always zero. Load still
		// needs this byte in the stream, because it reads a count at this position.
		byte Option_count = 0;
		StreamHelper.Save(stream, Option_count);
		return true;
	}
	/// <summary>
	/// Same fixed-field sequence as Save but with no trailing count byte, so its output can only be
	/// read back by LoadWithoutOptional; Load would fail or read past the message looking for the
	/// count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, eResult);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, StartDate);
		StreamHelper.Save(stream, EndDate);
		StreamHelper.Save(stream, PlayerType);
		StreamHelper.Save(stream, PlayerPlayStartDate);
		StreamHelper.Save(stream, PlayerTotalPlayCount);
		StreamHelper.Save(stream, PlayerTotalWinCount);
		StreamHelper.Save(stream, PlayerTotalOpenWinCount);
		StreamHelper.Save(stream, PlayerTotalOpenCount);
		StreamHelper.Save(stream, PlayerLevelName);
		StreamHelper.Save(stream, PlayerBestHandRank);
		StreamHelper.Save(stream, PlayerBiggestWonMoney);
		StreamHelper.Save(stream, PlayerPenaltyCount);
		StreamHelper.Save(stream, PlayerTotalMoney);
		StreamHelper.Save(stream, MainTableKind);
		StreamHelper.Save(stream, AllinCount);
		StreamHelper.Save(stream, BustedCount);
		StreamHelper.Save(stream, WinCount);
		StreamHelper.Save(stream, LoseCount);
		StreamHelper.Save(stream, BiggestWonMoneyInOneGame);
		StreamHelper.Save(stream, BiggestAsset);
		StreamHelper.Save(stream, BestHandsRank);
		StreamHelper.Save(stream, OpenWinCount);
		StreamHelper.Save(stream, FoldWinCount);
		StreamHelper.Save(stream, EtcWinCount);
		StreamHelper.Save(stream, PairWinCount);
		StreamHelper.Save(stream, TripleWinCount);
		StreamHelper.Save(stream, StraightWinCount);
		StreamHelper.Save(stream, FlushWinCount);
		StreamHelper.Save(stream, FullHouseWinCount);
		StreamHelper.Save(stream, FourCardWinCount);
		StreamHelper.Save(stream, StraightFlushWinCount);


		return true;
	}

	/// <summary>
	/// Reads the fields in the same order Save writes them, passing bRequareByteOrder unchanged to
	/// every StreamHelper.Load call. It then reads the optional-field count and steps over that
	/// many optional entries, so data written with extra optional fields can still be read.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte optionalCount;
		uint Opt_id;
		ushort Opt_tag, Opt_type;
		int Opt_len;
		// Each read stops the method with false at the first failure. Fields read earlier keep
		// their new values, and fields after the failing one keep whatever they held before the
		// call.
		if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out StartDate, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out EndDate, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerType, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerPlayStartDate, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalPlayCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalOpenWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalOpenCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerLevelName, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerBestHandRank, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerBiggestWonMoney, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerPenaltyCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalMoney, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out MainTableKind, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out AllinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BustedCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out WinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out LoseCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BiggestWonMoneyInOneGame, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BiggestAsset, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BestHandsRank, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out OpenWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FoldWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out EtcWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PairWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out TripleWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out StraightWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FlushWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FullHouseWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FourCardWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out StraightFlushWinCount, bRequareByteOrder)) { return false; }
		optionalCount = 0;
		// This count byte is the one Save writes as zero; when it is zero the loop below does
		// nothing.
		if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

		// Each optional entry starts with a ushort tag; its contents are skipped, never stored, so
		// this message gains no data from them.
		for (uint i = 0; i < optionalCount; i++)
		{
			Opt_tag = 0;
			if (!StreamHelper.Load(stream, out Opt_tag, bRequareByteOrder)) { return false; }
			// Only the low three bits of the tag choose how many bytes follow; the other bits play
			// no part in the skipping here. For example a tag of 0x0013 gives 0x13 & 7 = 3.
			Opt_type = (ushort)(Opt_tag & 0x0007);
			// Types 0 to 3 are fixed widths of 1, 2, 4 and 8 bytes, so the tag 0x0013 above skips
			// 8 bytes. Type 4 is variable-length, and types 5 to 7 match no branch and skip no
			// bytes.
			if (0 == Opt_type) StreamHelper.Skip(stream, 1);
			else if (1 == Opt_type) StreamHelper.Skip(stream, 2);
			else if (2 == Opt_type) StreamHelper.Skip(stream, 4);
			else if (3 == Opt_type) StreamHelper.Skip(stream, 8);
			else if (4 == Opt_type)
			{
				// For the variable-length type, an int length is read first and then that many
				// bytes are skipped; a failed read of the length ends Load with false.
				Opt_len = 0;
				if (!StreamHelper.Load(stream, out Opt_len, bRequareByteOrder)) { return false; }
				StreamHelper.Skip(stream, Opt_len);
			}
		}
		return true;
	}
	/// <summary>
	/// Reads only the fixed fields, in the same order, matching SaveWithoutOptional. Given output
	/// from Save it leaves the count byte, and any optional entries, unread in the stream.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out StartDate, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out EndDate, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerType, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerPlayStartDate, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalPlayCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalOpenWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalOpenCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerLevelName, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerBestHandRank, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerBiggestWonMoney, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerPenaltyCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PlayerTotalMoney, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out MainTableKind, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out AllinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BustedCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out WinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out LoseCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BiggestWonMoneyInOneGame, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BiggestAsset, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out BestHandsRank, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out OpenWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FoldWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out EtcWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out PairWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out TripleWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out StraightWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FlushWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FullHouseWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out FourCardWinCount, bRequareByteOrder)) { return false; }
		if (!StreamHelper.Load(stream, out StraightFlushWinCount, bRequareByteOrder)) { return false; }
		return true;
	}

	/// <summary>
	/// Builds the JSON through SaveJSON and falls back to "{}" only when SaveJSON reports false.
	/// </summary>
	public override String ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (!SaveJSON(Json_root)) return "{}";
		return( Json_root.ToString());
	}
	/// <summary>
	/// Adds one JSON value per field, in declaration order, under the field's own name. It appends
	/// to the collection passed in, so a caller passing a non-empty collection gets these values
	/// after the ones already there.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("eResult", this.eResult));
		Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
		Json_root.Add(new JsonNumericValue("StartDate", this.StartDate));
		Json_root.Add(new JsonNumericValue("EndDate", this.EndDate));
		Json_root.Add(new JsonStringValue("PlayerType", this.PlayerType));
		Json_root.Add(new JsonNumericValue("PlayerPlayStartDate", this.PlayerPlayStartDate));
		Json_root.Add(new JsonNumericValue("PlayerTotalPlayCount", this.PlayerTotalPlayCount));
		Json_root.Add(new JsonNumericValue("PlayerTotalWinCount", this.PlayerTotalWinCount));
		Json_root.Add(new JsonNumericValue("PlayerTotalOpenWinCount", this.PlayerTotalOpenWinCount));
		Json_root.Add(new JsonNumericValue("PlayerTotalOpenCount", this.PlayerTotalOpenCount));
		Json_root.Add(new JsonStringValue("PlayerLevelName", this.PlayerLevelName));
		Json_root.Add(new JsonNumericValue("PlayerBestHandRank", this.PlayerBestHandRank));
		// This long and the three other long fields go in as decimal text through ToString, so
		// JSON readers receive a string such as "1500" rather than a number for them, while every
		// int field stays numeric.
		Json_root.Add(new JsonStringValue("PlayerBiggestWonMoney", this.PlayerBiggestWonMoney.ToString()));
		Json_root.Add(new JsonNumericValue("PlayerPenaltyCount", this.PlayerPenaltyCount));
		Json_root.Add(new JsonStringValue("PlayerTotalMoney", this.PlayerTotalMoney.ToString()));
		Json_root.Add(new JsonNumericValue("MainTableKind", this.MainTableKind));
		Json_root.Add(new JsonNumericValue("AllinCount", this.AllinCount));
		Json_root.Add(new JsonNumericValue("BustedCount", this.BustedCount));
		Json_root.Add(new JsonNumericValue("WinCount", this.WinCount));
		Json_root.Add(new JsonNumericValue("LoseCount", this.LoseCount));
		Json_root.Add(new JsonStringValue("BiggestWonMoneyInOneGame", this.BiggestWonMoneyInOneGame.ToString()));
		Json_root.Add(new JsonStringValue("BiggestAsset", this.BiggestAsset.ToString()));
		Json_root.Add(new JsonNumericValue("BestHandsRank", this.BestHandsRank));
		Json_root.Add(new JsonNumericValue("OpenWinCount", this.OpenWinCount));
		Json_root.Add(new JsonNumericValue("FoldWinCount", this.FoldWinCount));
		Json_root.Add(new JsonNumericValue("EtcWinCount", this.EtcWinCount));
		Json_root.Add(new JsonNumericValue("PairWinCount", this.PairWinCount));
		Json_root.Add(new JsonNumericValue("TripleWinCount", this.TripleWinCount));
		Json_root.Add(new JsonNumericValue("StraightWinCount", this.StraightWinCount));
		Json_root.Add(new JsonNumericValue("FlushWinCount", this.FlushWinCount));
		Json_root.Add(new JsonNumericValue("FullHouseWinCount", this.FullHouseWinCount));
		Json_root.Add(new JsonNumericValue("FourCardWinCount", this.FourCardWinCount));
		Json_root.Add(new JsonNumericValue("StraightFlushWinCount", this.StraightFlushWinCount));

		// Always reports success once all the values have been added.
		return true;
	}

    }
}
