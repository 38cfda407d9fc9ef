/*
 * Wraps a list of weekly area accumulated rank entries and serializes it as an Int32 count, then
 * each entry, then the list's own option-count byte. Each entry is written and read through its
 * full Save and Load. So every entry keeps its own trailing option byte, even in the
 * WithoutOptional variants, where only the list's own option block is dropped. Loading appends to
 * infoList instead of replacing it, and ToString renders the list as a JSON array under the key
 * infoList.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {

	using System;
	using Telsavex.Quatano;

public class TournamentWeeklyAreaAccumRankInfoList : IDarMsg
{
	public static uint msgid_ = 0xa902d475;
	public static string msgname_ = "CALVOBEX::CasinoStar::TournamentWeeklyAreaAccumRankInfoList";
	public UInt32 GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	/// <summary>
	/// Created at declaration, so it is never null after construction and Init has nothing left to
	/// set.
	/// </summary>
	public System.Collections.Generic.List<TournamentWeeklyAreaAccumRankInfo> infoList = new System.Collections.Generic.List<TournamentWeeklyAreaAccumRankInfo>();

	public TournamentWeeklyAreaAccumRankInfoList()
	{
		Init();
	}

	public void Init()
	{
	}

	public void Clear()
	{
		this.infoList.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new TournamentWeeklyAreaAccumRankInfoList();
	}

	/// <summary>
	/// Adds 4 for the count, each entry's own length, and 1 for the list's option byte. Two entries
	/// with empty areas give 4 + 29 + 29 + 1 = 63.
	/// </summary>
	public Int32 GetLength() {
		Int32 len = 0;
		len += sizeof(Int32);
		for (int i = 0; i < this.infoList.Count; i++) {
			len += this.infoList[i].GetLength();
		}

		len += sizeof(byte);
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {

		Int32 list_count;
		// The count is taken once up front so the number written matches the entries the loop then
		// saves.
		list_count = this.infoList.Count;
		StreamHelper.Save(stream, list_count);
		
		{
			for (Int32 i = 0; i < list_count; i++) {
				if (false == this.infoList[i].Save(stream)) {
					return false;
				}
			}
		}

		byte opt = 0;
		StreamHelper.Save(stream, opt);
		return true;
	}
	/// <summary>
	/// Entries still go through their full Save, so this output must be read with
	/// LoadWithoutOptional, which uses each entry's Load.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {

		Int32 list_count;
		list_count = this.infoList.Count;
		StreamHelper.Save(stream, list_count);
		
		{
			for (Int32 i = 0; i < list_count; i++) {
				if (false == this.infoList[i].Save(stream)) {
					return false;
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Entries are added to whatever infoList already holds, so call Clear first when reusing an
	/// instance. A count of zero or less adds nothing.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		{
			Int32 list_count = 0;
			if (false == StreamHelper.Load(stream, out list_count, bRequareByteOrder)) {
				return false;
			}
			for (Int32 loop = 0; loop < list_count; ++loop) {
				TournamentWeeklyAreaAccumRankInfo info = new TournamentWeeklyAreaAccumRankInfo();
				// On a failed entry the method returns at once; that entry is not added, but
				// entries loaded before it stay in the list.
				if (false == info.Load(stream, bRequareByteOrder)) {
					return false;
				}
				this.infoList.Add(info);
			}
		}
		byte optCount = 0;
		if (false == StreamHelper.Load(stream, out optCount, bRequareByteOrder)) {
			return false;
		}
		// This is the same skipping walk as in the entry type: the tag's low three bits set how
		// many bytes to pass over, and nothing is kept.
		for (uint optIndex = 0; optIndex < optCount; ++optIndex) {
			UInt16 optTag = 0;
			if (false == StreamHelper.Load(stream, out optTag, bRequareByteOrder)) {
				return false;
			}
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
		{
			Int32 list_count = 0;
			if (false == StreamHelper.Load(stream, out list_count, bRequareByteOrder)) {
				return false;
			}
			for (Int32 loop = 0; loop < list_count; ++loop) {
				TournamentWeeklyAreaAccumRankInfo info = new TournamentWeeklyAreaAccumRankInfo();
				if (false == info.Load(stream, bRequareByteOrder)) {
					return false;
				}
				this.infoList.Add(info);
			}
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
	/// Builds each entry into its own JSON object before adding it to the array, and adds the array
	/// to the root only after every entry succeeds.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		{
			System.Net.Json.JsonArrayCollection list = new System.Net.Json.JsonArrayCollection("infoList");
			for (int i = 0; i < this.infoList.Count; i++) {
				System.Net.Json.JsonObjectCollection item = new System.Net.Json.JsonObjectCollection();
				if (false == this.infoList[i].SaveJSON(item)) {
					return false;
				}
				list.Add(item);
			}
			Json_root.Add(list);
		}

		return true;
	}
}
}
