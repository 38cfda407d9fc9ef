/*
 * Holds one weekly area entry with a base date, rank, area name and three win counts, and turns it
 * into a binary stream form or a JSON object. Save writes the fields in declaration order, then
 * one option-count byte that is always zero. Load reads the fields back in that same order, then
 * walks past any optional tagged values and discards them. GetLength predicts the size of Save's
 * output, so the field order and sizes in Save, Load and GetLength must change together. The
 * WithoutOptional pair leaves out the trailing option block on both sides.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {

	using System;
	using Telsavex.Quatano;

public class TournamentWeeklyAreaAccumRankInfo : IDarMsg
{
	/// <summary>
	/// Static and not readonly, so every instance reports the same id, and a write here would
	/// change it for all of them.
	/// </summary>
	public static uint msgid_ = 0x2a0c8d5c;
	public static string msgname_ = "CALVOBEX::CasinoStar::TournamentWeeklyAreaAccumRankInfo";
	public UInt32 GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	public long baseDate;
	public Int32 rank;
	public string area;
	public Int32 firstWinCnt;
	public Int32 secondWinCnt;
	public Int32 thirdWinCnt;

	/// <summary>
	/// The constructor defers to Init, so a new object starts with zero numbers and an empty area
	/// instead of a null string.
	/// </summary>
	public TournamentWeeklyAreaAccumRankInfo()
	{
		Init();
	}

	public void Init()
	{
		this.baseDate = 0L;
		this.rank = 0;
		this.area = "";
		this.firstWinCnt = 0;
		this.secondWinCnt = 0;
		this.thirdWinCnt = 0;
	}

	/// <summary>
	/// Resets to the same values as Init, so a reused instance serializes like a fresh one.
	/// </summary>
	public void Clear()
	{
		this.baseDate = 0L;
		this.rank = 0;
		this.area = "";
		this.firstWinCnt = 0;
		this.secondWinCnt = 0;
		this.thirdWinCnt = 0;
	}

	public IDarMsg NewInstance()
	{
		return new TournamentWeeklyAreaAccumRankInfo();
	}

	/// <summary>
	/// Sums the bytes Save writes: a string counts as a 4-byte length plus its encoded bytes, and
	/// the final byte is the option count. With an empty area this gives 8 + 4 + 4 + 0 + 4 + 4 + 4
	/// + 1 = 29.
	/// </summary>
	public Int32 GetLength() {
		Int32 len = 0;
		len += sizeof(long); // baseDate
		len += sizeof(Int32); // rank
		len += sizeof(Int32);
		len += StreamHelper.defaultEncoder_.GetByteCount(this.area);
		len += sizeof(Int32); // firstWinCnt
		len += sizeof(Int32); // secondWinCnt
		len += sizeof(Int32); // thirdWinCnt

		len += sizeof(byte);
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {

		StreamHelper.Save(stream, this.baseDate);
		StreamHelper.Save(stream, this.rank);
		StreamHelper.Save(stream, this.area);
		StreamHelper.Save(stream, this.firstWinCnt);
		StreamHelper.Save(stream, this.secondWinCnt);
		StreamHelper.Save(stream, this.thirdWinCnt);

		// No optional values are ever written, so the count is zero, but Load still accepts a
		// nonzero count.
		byte opt = 0;
		StreamHelper.Save(stream, opt);
		return true;
	}
	/// <summary>
	/// Writes one byte fewer than GetLength reports, and its output must be read back with
	/// LoadWithoutOptional, not Load.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {

		StreamHelper.Save(stream, this.baseDate);
		StreamHelper.Save(stream, this.rank);
		StreamHelper.Save(stream, this.area);
		StreamHelper.Save(stream, this.firstWinCnt);
		StreamHelper.Save(stream, this.secondWinCnt);
		StreamHelper.Save(stream, this.thirdWinCnt);
		return true;
	}

	/// <summary>
	/// Stops at the first failed read and returns false; the fields read before the failure are
	/// already overwritten.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		
		if (false == StreamHelper.Load(stream, out this.baseDate, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.rank, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.area, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.firstWinCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.secondWinCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.thirdWinCnt, bRequareByteOrder)) {
			return false;
		}
		byte optCount = 0;
		if (false == StreamHelper.Load(stream, out optCount, bRequareByteOrder)) {
			return false;
		}
		// Optional entries are read only to move the stream past them, and none of their values is
		// kept.
		for (uint optIndex = 0; optIndex < optCount; ++optIndex) {
			UInt16 optTag = 0;
			if (false == StreamHelper.Load(stream, out optTag, bRequareByteOrder)) {
				return false;
			}
			// The low three bits of the tag pick the value size. For example, tag 0x13 gives 3, so
			// 8 bytes are skipped. Types 5 to 7 match no branch and skip nothing after the tag.
			UInt16 optType = (UInt16)(optTag & 7);

			if (0 == optType) {	// byte
				StreamHelper.Skip(stream, sizeof(byte));
			} else if (1 == optType) {	// short
				StreamHelper.Skip(stream, sizeof(Int16));
			} else if (2 == optType) {	// int
				StreamHelper.Skip(stream, sizeof(Int32));
			} else if (3 == optType) {	// long
				StreamHelper.Skip(stream, sizeof(Int64));
			} else if (4 == optType) {	// string
				// A string option carries its own Int32 byte length, which is read first and then
				// used as the skip count.
				Int32 str_len = 0;
				if (false == StreamHelper.Load(stream, out str_len, bRequareByteOrder)) {
					return false;
				}
				StreamHelper.Skip(stream, str_len);
			}
		}
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		
		if (false == StreamHelper.Load(stream, out this.baseDate, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.rank, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.area, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.firstWinCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.secondWinCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.thirdWinCnt, bRequareByteOrder)) {
			return false;
		}
		return true;
	}
	public override string ToString() {
		System.Net.Json.JsonObjectCollection root = new System.Net.Json.JsonObjectCollection();
		if (false == this.SaveJSON(root)) {
			return "{}";
		}
		return root.ToString();
	}
	/// <summary>
	/// The long baseDate goes out as a JSON string while the Int32 fields are numeric; this method
	/// never returns false.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		Json_root.Add(new System.Net.Json.JsonStringValue("baseDate", this.baseDate.ToString()));
		Json_root.Add(new System.Net.Json.JsonNumericValue("rank", this.rank));
		Json_root.Add(new System.Net.Json.JsonStringValue("area", this.area));
		Json_root.Add(new System.Net.Json.JsonNumericValue("firstWinCnt", this.firstWinCnt));
		Json_root.Add(new System.Net.Json.JsonNumericValue("secondWinCnt", this.secondWinCnt));
		Json_root.Add(new System.Net.Json.JsonNumericValue("thirdWinCnt", this.thirdWinCnt));

		return true;
	}
}
}
