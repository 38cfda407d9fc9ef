/*
 * Holds one weekly area ranking entry with a base date, rank, area, uniqueUserCnt, trophyCnt,
 * bestContributorUid, nickName and regDate. Save and Load move these eight fields through the
 * stream in declaration order. Save appends an option-count byte that is always zero, and Load
 * reads whatever optional tagged values follow and discards them. GetLength must mirror Save byte
 * for byte, and the WithoutOptional pair mirror each other without that trailing block. SaveJSON
 * gives the same fields as named JSON values, which ToString renders.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {

	using System;
	using Telsavex.Quatano;

public class TournamentWeeklyAreaRankInfo : IDarMsg
{
	/// <summary>
	/// Static and not readonly, so the id is shared by every instance, and a write here would
	/// change it for all of them.
	/// </summary>
	public static uint msgid_ = 0xdd5e3417;
	public static string msgname_ = "CALVOBEX::CasinoStar::TournamentWeeklyAreaRankInfo";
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
	public Int32 uniqueUserCnt;
	public Int32 trophyCnt;
	public long bestContributorUid;
	public string nickName;
	public long regDate;

	/// <summary>
	/// The constructor defers to Init, so both strings start empty, not null.
	/// </summary>
	public TournamentWeeklyAreaRankInfo()
	{
		Init();
	}

	/// <summary>
	/// Longs and ints start at zero and both strings start empty; Clear sets exactly the same
	/// values.
	/// </summary>
	public void Init()
	{
		this.baseDate = 0L;
		this.rank = 0;
		this.area = "";
		this.uniqueUserCnt = 0;
		this.trophyCnt = 0;
		this.bestContributorUid = 0L;
		this.nickName = "";
		this.regDate = 0L;
	}

	public void Clear()
	{
		this.baseDate = 0L;
		this.rank = 0;
		this.area = "";
		this.uniqueUserCnt = 0;
		this.trophyCnt = 0;
		this.bestContributorUid = 0L;
		this.nickName = "";
		this.regDate = 0L;
	}

	public IDarMsg NewInstance()
	{
		return new TournamentWeeklyAreaRankInfo();
	}

	/// <summary>
	/// Each string adds a 4-byte length plus its encoded bytes, each long adds 8, and the last byte
	/// is the option count. With both strings empty: 8 + 4 + 4 + 4 + 4 + 8 + 4 + 8 + 1 = 45.
	/// </summary>
	public Int32 GetLength() {
		Int32 len = 0;
		len += sizeof(long); // baseDate
		len += sizeof(Int32); // rank
		len += sizeof(Int32);
		len += StreamHelper.defaultEncoder_.GetByteCount(this.area);
		len += sizeof(Int32); // uniqueUserCnt
		len += sizeof(Int32); // trophyCnt
		len += sizeof(long); // bestContributorUid
		len += sizeof(Int32);
		len += StreamHelper.defaultEncoder_.GetByteCount(this.nickName);
		len += sizeof(long); // regDate

		len += sizeof(byte);
		return len;
	}

	/// <summary>
	/// The field order here sets the stream layout, and Load, LoadWithoutOptional and GetLength
	/// follow the same order.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream) {

		StreamHelper.Save(stream, this.baseDate);
		StreamHelper.Save(stream, this.rank);
		StreamHelper.Save(stream, this.area);
		StreamHelper.Save(stream, this.uniqueUserCnt);
		StreamHelper.Save(stream, this.trophyCnt);
		StreamHelper.Save(stream, this.bestContributorUid);
		StreamHelper.Save(stream, this.nickName);
		StreamHelper.Save(stream, this.regDate);

		// No optional values are written, so the count is zero and a reader's option loop runs no
		// times.
		byte opt = 0;
		StreamHelper.Save(stream, opt);
		return true;
	}
	/// <summary>
	/// Omits the option byte, so the output is one byte shorter than GetLength reports and pairs
	/// only with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {

		StreamHelper.Save(stream, this.baseDate);
		StreamHelper.Save(stream, this.rank);
		StreamHelper.Save(stream, this.area);
		StreamHelper.Save(stream, this.uniqueUserCnt);
		StreamHelper.Save(stream, this.trophyCnt);
		StreamHelper.Save(stream, this.bestContributorUid);
		StreamHelper.Save(stream, this.nickName);
		StreamHelper.Save(stream, this.regDate);
		return true;
	}

	/// <summary>
	/// Returns false at the first failed read, with earlier fields already overwritten and later
	/// ones left as they were.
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
		if (false == StreamHelper.Load(stream, out this.uniqueUserCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.trophyCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.bestContributorUid, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.nickName, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.regDate, bRequareByteOrder)) {
			return false;
		}
		byte optCount = 0;
		if (false == StreamHelper.Load(stream, out optCount, bRequareByteOrder)) {
			return false;
		}
		// Each optional entry is passed over and nothing from it is stored on the object.
		for (uint optIndex = 0; optIndex < optCount; ++optIndex) {
			UInt16 optTag = 0;
			if (false == StreamHelper.Load(stream, out optTag, bRequareByteOrder)) {
				return false;
			}
			// For example, tag 0x0C gives 0x0C & 7 = 4, the string case, so an Int32 length is
			// read and that many bytes are skipped. Types 5 to 7 skip nothing after the tag.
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
				// The string option's length comes from the stream itself, so the skip size is
				// whatever that Int32 holds.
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
		if (false == StreamHelper.Load(stream, out this.uniqueUserCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.trophyCnt, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.bestContributorUid, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.nickName, bRequareByteOrder)) {
			return false;
		}
		if (false == StreamHelper.Load(stream, out this.regDate, bRequareByteOrder)) {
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
	/// baseDate, bestContributorUid and regDate are longs and go out as JSON strings, while rank
	/// and the Int32 counts are numeric. The method always returns true, so ToString never falls
	/// back to {}.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		Json_root.Add(new System.Net.Json.JsonStringValue("baseDate", this.baseDate.ToString()));
		Json_root.Add(new System.Net.Json.JsonNumericValue("rank", this.rank));
		Json_root.Add(new System.Net.Json.JsonStringValue("area", this.area));
		Json_root.Add(new System.Net.Json.JsonNumericValue("uniqueUserCnt", this.uniqueUserCnt));
		Json_root.Add(new System.Net.Json.JsonNumericValue("trophyCnt", this.trophyCnt));
		Json_root.Add(new System.Net.Json.JsonStringValue("bestContributorUid", this.bestContributorUid.ToString()));
		Json_root.Add(new System.Net.Json.JsonStringValue("nickName", this.nickName));
		Json_root.Add(new System.Net.Json.JsonStringValue("regDate", this.regDate.ToString()));

		return true;
	}
}
}
