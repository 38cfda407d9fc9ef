/*
 * Defines five binary wire messages, each an IDarMsg with a fixed numeric id and a qualified name:
 * a weekly area rank response, a request and response for a usable table name, and a request and
 * response for a user config entry. Each class writes its fields in a fixed order through
 * StreamHelper, and nested key, list and result objects handle their own Save, Load, GetLength and
 * SaveJSON. The reader must consume fields in exactly the order they were written. Save and Load
 * add a trailing option section: a one-byte count followed by tagged values that Load skips unless
 * it recognises the field id. The WithoutOptional variants leave that section out, so both ends of
 * a stream must use the same pair of methods.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
// ---------------------------
// ESS::CALVOBEX::CasinoStar::GetTournamentWeeklyAreaRankInfo_Res
// ---------------------------

public class GetTournamentWeeklyAreaRankInfo_Res : IDarMsg 
{
	/// <summary>
	/// GetMessageId and GetMessageName return the static id and name, so every instance of this
	/// class reports the same pair whatever its contents.
	/// </summary>
	public uint GetMessageId(){ return msgid_;}
	public string GetMessageName(){return msgname_;}
	public static uint msgid_ = 4249859710u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTournamentWeeklyAreaRankInfo_Res";

	/// <summary>
	/// seqKey is written first and read first in every Save and Load variant; moving any field
	/// would shift every field after it on the wire.
	/// </summary>
	public uint seqKey;
	public uint errorCode;
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	public Telsavex.Quatano.CALVOBEX.CasinoStar.TournamentWeeklyAreaRankInfoList rankList = new Telsavex.Quatano.CALVOBEX.CasinoStar.TournamentWeeklyAreaRankInfoList();
	public string area;

	/// <summary>
	/// The constructor only runs Init, so userKey and rankList keep whatever state their own
	/// constructors give them.
	/// </summary>
	public GetTournamentWeeklyAreaRankInfo_Res()
	{
		Init();
	}

	/// <summary>
	/// Init sets errorCode to 408 while Clear sets it to 0, so a new or NewInstance object differs
	/// from a cleared one in errorCode. Init also leaves userKey and rankList alone, and only Clear
	/// resets them.
	/// </summary>
	public void Init() 
	{
		this.seqKey = 0;
		this.errorCode = 408;
		this.area = "";
	}

	public void Clear() 
	{
		this.seqKey = 0;
		this.errorCode = 0;
		this.userKey.Clear();
		this.rankList.Clear();
		this.area = "";
	}

	/// <summary>
	/// Returns a new object with Init defaults rather than a copy of this one, so no field values
	/// carry over.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new GetTournamentWeeklyAreaRankInfo_Res();
	}

	/// <summary>
	/// Counts the bytes Save writes: 4 each for seqKey and errorCode, the nested lengths, a 4-byte
	/// prefix plus the encoded byte count for area, and 1 for the option count byte. For example,
	/// if the nested parts total 20 bytes and area encodes to 5 bytes, the result is 4+4+20+4+5+1 =
	/// 38.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += 4;
		len += 4;
		len += this.userKey.GetLength();
		len += this.rankList.GetLength();
		len += 4;
		// Counts encoded bytes, not characters, so text whose characters need more than one byte
		// each adds more than its Length.
		len += StreamHelper.defaultEncoder_.GetByteCount(this.area);
		// アラインメントの為のパディング数算出用
		len += 1;
		return len;
	}

	/// <summary>
	/// Writes the fields in declaration order. If userKey or rankList fails, the method returns
	/// false after the earlier fields are already written, which leaves the stream partly filled.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if (!userKey.Save(stream)){
			return false;
		}
		if (!rankList.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.area);

		// アラインメント調整用
		byte optionNum = 0;
		StreamHelper.Save(stream, optionNum);

		return true;
	}

	/// <summary>
	/// Uses the same layout as Save but drops the trailing count byte, so its output is one byte
	/// shorter than GetLength and must be read back with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if (!userKey.Save(stream)){
			return false;
		}
		if (!rankList.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.area);

		return true;
	}

	/// <summary>
	/// Reads in the order Save writes and stops at the first failed read. Fields loaded before the
	/// failure keep their new values, so a false return can leave the object half updated.
	/// bRequareByteOrder is passed to every read, nested ones included.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.errorCode, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userKey.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = rankList.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.area, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		// オプション部
		{
		byte optionNum = 0;
		rc = StreamHelper.Load( stream, out optionNum, bRequareByteOrder );
		if (false == rc) {
			return false;
		}

		UInt32 i;
		ushort nTemp;
		ushort wireType;
		ushort type;
		int len;

		// Each option starts with a ushort tag. The low three bits give the wire type, which fixes
		// how many bytes follow, so options can be stepped over without knowing them. For example,
		// a tag of 18 gives 18 & 7 = 2, and the loop skips 4 bytes.
		for (i=0; i < optionNum; i++)
		{
			rc = StreamHelper.Load(stream, out nTemp, bRequareByteOrder);
			if (false == rc)
			{
				return false;
			}

			wireType = (ushort)(nTemp & 7);
			if (0 == wireType)
				StreamHelper.Skip(stream, 1);

			else if (1 == wireType)
				StreamHelper.Skip(stream, 2);

			else if (2 == wireType)
				StreamHelper.Skip(stream, 4);

			else if (3 == wireType)
				StreamHelper.Skip(stream, 8);

			else if (4 == wireType)
			{
				rc = StreamHelper.Load(stream, out len, bRequareByteOrder);
				if (false == rc)
				{
					return false;
				}
				StreamHelper.Skip(stream, len);
			}
		}
		}

		return true;
	}

	/// <summary>
	/// Expects the data to end after area with no option count byte, matching SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.errorCode, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userKey.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = rankList.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.area, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// If SaveJSON fails partway, the partly built collection is dropped and "{}" is returned
	/// instead.
	/// </summary>
	public override string ToString() {
    	JsonObjectCollection Json_Root = new JsonObjectCollection();
    	if (!SaveJSON(Json_Root))
    	{
    		return "{}";
    	}
    	return Json_Root.ToString();
	}

	/// <summary>
	/// Nested objects become named sub-collections. If either nested SaveJSON fails, the method
	/// returns false, but seqKey and errorCode are already in the caller's collection by then.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
		Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));
		{
			JsonObjectCollection jsonUserKey = new JsonObjectCollection("userKey");
			bool rc = userKey.SaveJSON(jsonUserKey);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonUserKey);
		}
		{
			JsonObjectCollection jsonRankList = new JsonObjectCollection("rankList");
			bool rc = rankList.SaveJSON(jsonRankList);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonRankList);
		}
		Json_root.Add(new JsonStringValue("area", this.area));
		return true;
	}

}

// ---------------------------
// ESS::CALVOBEX::CasinoStar::GetUseableTableName_Req
// ---------------------------

public class GetUseableTableName_Req : IDarMsg 
{
	/// <summary>
	/// This message carries only seqKey and userId and has no errorCode, so Init only zeroes seqKey
	/// while Clear also resets userId.
	/// </summary>
	public uint GetMessageId(){ return msgid_;}
	public string GetMessageName(){return msgname_;}
	public static uint msgid_ = 2753516218u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUseableTableName_Req";

	public uint seqKey;
	public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();

	public GetUseableTableName_Req()
	{
		Init();
	}

	public void Init() 
	{
		this.seqKey = 0;
	}

	public void Clear() 
	{
		this.seqKey = 0;
		this.userId.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new GetUseableTableName_Req();
	}

	/// <summary>
	/// Adds 4 bytes for seqKey, userId's own length and 1 for the option count byte. If userId
	/// reports 12 bytes, the total is 17.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += 4;
		len += this.userId.GetLength();
		// アラインメントの為のパディング数算出用
		len += 1;
		return len;
	}

	/// <summary>
	/// userId is written immediately after seqKey. A failure there returns false with seqKey
	/// already in the stream and the count byte not written.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		if (!userId.Save(stream)){
			return false;
		}

		// アラインメント調整用
		byte optionNum = 0;
		StreamHelper.Save(stream, optionNum);

		return true;
	}

	/// <summary>
	/// Leaves out the count byte that Save writes, so the two outputs differ by exactly one byte
	/// and each needs its matching load method.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		if (!userId.Save(stream)){
			return false;
		}

		return true;
	}

	/// <summary>
	/// Uses the same option-skipping loop as the other messages. This class defines no optional
	/// fields, so every option found is discarded.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userId.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		// オプション部
		{
		byte optionNum = 0;
		rc = StreamHelper.Load( stream, out optionNum, bRequareByteOrder );
		if (false == rc) {
			return false;
		}

		UInt32 i;
		ushort nTemp;
		ushort wireType;
		ushort type;
		int len;

		for (i=0; i < optionNum; i++)
		{
			rc = StreamHelper.Load(stream, out nTemp, bRequareByteOrder);
			if (false == rc)
			{
				return false;
			}

			wireType = (ushort)(nTemp & 7);
			if (0 == wireType)
				StreamHelper.Skip(stream, 1);

			else if (1 == wireType)
				StreamHelper.Skip(stream, 2);

			else if (2 == wireType)
				StreamHelper.Skip(stream, 4);

			else if (3 == wireType)
				StreamHelper.Skip(stream, 8);

			else if (4 == wireType)
			{
				rc = StreamHelper.Load(stream, out len, bRequareByteOrder);
				if (false == rc)
				{
					return false;
				}
				StreamHelper.Skip(stream, len);
			}
		}
		}

		return true;
	}

	/// <summary>
	/// Stops right after userId. Using it on data written by Save leaves the count byte unread in
	/// the stream.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userId.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		return true;
	}

	public override string ToString() {
    	JsonObjectCollection Json_Root = new JsonObjectCollection();
    	if (!SaveJSON(Json_Root))
    	{
    		return "{}";
    	}
    	return Json_Root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
		{
			JsonObjectCollection jsonUserId = new JsonObjectCollection("userId");
			bool rc = userId.SaveJSON(jsonUserId);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonUserId);
		}
		return true;
	}

}

// ---------------------------
// ESS::CALVOBEX::CasinoStar::GetUseableTableName_Res
// ---------------------------

public class GetUseableTableName_Res : IDarMsg 
{
	/// <summary>
	/// errorCode sits between seqKey and userId on the wire. Init sets it to 408 and Clear sets it
	/// to 0.
	/// </summary>
	public uint GetMessageId(){ return msgid_;}
	public string GetMessageName(){return msgname_;}
	public static uint msgid_ = 2974802847u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUseableTableName_Res";

	public uint seqKey;
	public uint errorCode;
	public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();
	public string useableTableName;

	public GetUseableTableName_Res()
	{
		Init();
	}

	public void Init() 
	{
		this.seqKey = 0;
		this.errorCode = 408;
		this.useableTableName = "";
	}

	public void Clear() 
	{
		this.seqKey = 0;
		this.errorCode = 0;
		this.userId.Clear();
		this.useableTableName = "";
	}

	public IDarMsg NewInstance()
	{
		return new GetUseableTableName_Res();
	}

	/// <summary>
	/// For example, if userId reports 12 bytes and useableTableName encodes to 3 bytes, the total
	/// is 4+4+12+4+3+1 = 28.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += 4;
		len += 4;
		len += this.userId.GetLength();
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount(this.useableTableName);
		// アラインメントの為のパディング数算出用
		len += 1;
		return len;
	}

	/// <summary>
	/// The table name is written after userId and before the count byte, the same order Load
	/// expects.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if (!userId.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.useableTableName);

		// アラインメント調整用
		byte optionNum = 0;
		StreamHelper.Save(stream, optionNum);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if (!userId.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.useableTableName);

		return true;
	}

	/// <summary>
	/// If the trailing count byte cannot be read, Load returns false even though every named field
	/// already holds its new value.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.errorCode, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userId.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.useableTableName, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		// オプション部
		{
		byte optionNum = 0;
		rc = StreamHelper.Load( stream, out optionNum, bRequareByteOrder );
		if (false == rc) {
			return false;
		}

		UInt32 i;
		ushort nTemp;
		ushort wireType;
		ushort type;
		int len;

		for (i=0; i < optionNum; i++)
		{
			rc = StreamHelper.Load(stream, out nTemp, bRequareByteOrder);
			if (false == rc)
			{
				return false;
			}

			wireType = (ushort)(nTemp & 7);
			if (0 == wireType)
				StreamHelper.Skip(stream, 1);

			else if (1 == wireType)
				StreamHelper.Skip(stream, 2);

			else if (2 == wireType)
				StreamHelper.Skip(stream, 4);

			else if (3 == wireType)
				StreamHelper.Skip(stream, 8);

			else if (4 == wireType)
			{
				rc = StreamHelper.Load(stream, out len, bRequareByteOrder);
				if (false == rc)
				{
					return false;
				}
				StreamHelper.Skip(stream, len);
			}
		}
		}

		return true;
	}

	/// <summary>
	/// Pairs with SaveWithoutOptional and reads nothing after useableTableName.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.errorCode, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userId.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.useableTableName, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		return true;
	}

	public override string ToString() {
    	JsonObjectCollection Json_Root = new JsonObjectCollection();
    	if (!SaveJSON(Json_Root))
    	{
    		return "{}";
    	}
    	return Json_Root.ToString();
	}

	/// <summary>
	/// useableTableName is added last. If the userId sub-collection fails, the name never appears
	/// in the output.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
		Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));
		{
			JsonObjectCollection jsonUserId = new JsonObjectCollection("userId");
			bool rc = userId.SaveJSON(jsonUserId);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonUserId);
		}
		Json_root.Add(new JsonStringValue("useableTableName", this.useableTableName));
		return true;
	}

}

// ---------------------------
// ESS::CALVOBEX::CasinoStar::GetUserConfigEntry_Req
// ---------------------------

public class GetUserConfigEntry_Req : IDarMsg 
{
	public uint GetMessageId(){ return msgid_;}
	public string GetMessageName(){return msgname_;}
	public static uint msgid_ = 3409109583u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserConfigEntry_Req";

	public uint seqKey;
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	public string configKey;
	/// <summary>
	/// val1 travels only in the option section. SaveWithoutOptional never writes it, and
	/// LoadWithoutOptional leaves its current value in place.
	/// </summary>
	public long val1;

	public GetUserConfigEntry_Req()
	{
		Init();
	}

	public void Init() 
	{
		this.seqKey = 0;
		this.configKey = "";
		this.val1 = 0;
	}

	public void Clear() 
	{
		this.seqKey = 0;
		this.userKey.Clear();
		this.configKey = "";
		this.val1 = 0;
	}

	public IDarMsg NewInstance()
	{
		return new GetUserConfigEntry_Req();
	}

	/// <summary>
	/// Besides the count byte, the length includes 2 bytes for val1's tag and 8 for the long. With
	/// userKey at 16 bytes and configKey encoding to 6, the total is 4+16+4+6+1+2+8 = 41.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += 4;
		len += this.userKey.GetLength();
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount(this.configKey);
		// オプション部
		len += 1;		// optionNum
		len += 2;
		len += 8;
		return len;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		if (!userKey.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.configKey);

		// オプション部
		{
		// Exactly one option is written, so the count is 1 and the loop in Load runs once.
		byte optionNum = 1;
		StreamHelper.Save(stream, optionNum);
		ushort optionData;

		// The tag packs field id and wire type as id << 3 | type. Here 32371 >> 3 = 4046 and 32371
		// & 7 = 3, the wire type that covers 8 bytes, which fits the long val1. Changing either
		// part requires changing the matching case in Load.
		optionData = 32371;
		StreamHelper.Save( stream, optionData );
		StreamHelper.Save(stream, this.val1);
		}

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		if (!userKey.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.configKey);

		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userKey.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.configKey, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		// オプション部
		{
		byte optionNum = 0;
		rc = StreamHelper.Load( stream, out optionNum, bRequareByteOrder );
		if (false == rc) {
			return false;
		}

		uint i;
		ushort nTemp;
		ushort fId;
		ushort wireType;
		ushort type;
		int len;

		// Unlike the other messages, this loop also takes the field id from the upper bits of the
		// tag. Id 4046 fills val1, and any other id falls through to the skip based on wire type.
		for (i=0; i < optionNum; i++)
		{
			rc = StreamHelper.Load(stream, out nTemp, bRequareByteOrder);
			if (false == rc)
			{
				return false;
			}
			fId =  (ushort)(nTemp >> 3);
			wireType = (ushort)(nTemp & 7);

			switch( fId )
			{
			case 4046://バージョン分け
				// val1 is read as a long whatever wire type the tag carries.
				rc = StreamHelper.Load( stream, out val1, bRequareByteOrder );
				if (false == rc) {
					return false;
				}
				break;

			default:
				if ( 0 == wireType )
					StreamHelper.Skip( stream, 1 );
				else if ( 1 == wireType )
					StreamHelper.Skip( stream, 2 );
				else if ( 2 == wireType )
					StreamHelper.Skip( stream, 4 );
				else if ( 3 == wireType )
					StreamHelper.Skip( stream, 8 );
				else if ( 4 == wireType )
				{
					rc = StreamHelper.Load( stream, out len, bRequareByteOrder );
					if (false == rc) {
						return false;
					}
					StreamHelper.Skip( stream, len );
				}
				break;
			}

		}
		}

		return true;
	}

	/// <summary>
	/// Pairs with SaveWithoutOptional and reads nothing after configKey, so val1 keeps its earlier
	/// value.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userKey.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.configKey, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		return true;
	}

	public override string ToString() {
    	JsonObjectCollection Json_Root = new JsonObjectCollection();
    	if (!SaveJSON(Json_Root))
    	{
    		return "{}";
    	}
    	return Json_Root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
		{
			JsonObjectCollection jsonUserKey = new JsonObjectCollection("userKey");
			bool rc = userKey.SaveJSON(jsonUserKey);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonUserKey);
		}
		Json_root.Add(new JsonStringValue("configKey", this.configKey));
		// val1 is written as a JSON string of its digits, not as a number the way seqKey is.
		Json_root.Add(new JsonStringValue("val1", this.val1.ToString()));
		return true;
	}

}

// ---------------------------
// ESS::CALVOBEX::CasinoStar::GetUserConfigEntry_Res
// ---------------------------

public class GetUserConfigEntry_Res : IDarMsg 
{
	public uint GetMessageId(){ return msgid_;}
	public string GetMessageName(){return msgname_;}
	public static uint msgid_ = 709704800u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserConfigEntry_Res";

	public uint seqKey;
	public uint errorCode;
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	public string configKey;
	/// <summary>
	/// result is read last among the named fields. Init does not reset it; only Clear does.
	/// </summary>
	public Telsavex.Quatano.CALVOBEX.CasinoStar.GetUserConfigEntryResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.GetUserConfigEntryResult();

	public GetUserConfigEntry_Res()
	{
		Init();
	}

	public void Init() 
	{
		this.seqKey = 0;
		this.errorCode = 408;
		this.configKey = "";
	}

	public void Clear() 
	{
		this.seqKey = 0;
		this.errorCode = 0;
		this.userKey.Clear();
		this.configKey = "";
		this.result.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new GetUserConfigEntry_Res();
	}

	/// <summary>
	/// For example, with userKey at 16 bytes, configKey encoding to 4 and result at 10, the total
	/// is 4+4+16+4+4+10+1 = 43.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += 4;
		len += 4;
		len += this.userKey.GetLength();
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount(this.configKey);
		len += this.result.GetLength();
		// アラインメントの為のパディング数算出用
		len += 1;
		return len;
	}

	/// <summary>
	/// result is saved after configKey. If result.Save fails, every earlier field is already in the
	/// stream.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if (!userKey.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.configKey);
		if (!result.Save(stream)){
			return false;
		}

		// アラインメント調整用
		byte optionNum = 0;
		StreamHelper.Save(stream, optionNum);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if (!userKey.Save(stream)){
			return false;
		}
		StreamHelper.Save(stream, this.configKey);
		if (!result.Save(stream)){
			return false;
		}

		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.errorCode, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userKey.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.configKey, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = result.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		// オプション部
		{
		byte optionNum = 0;
		rc = StreamHelper.Load( stream, out optionNum, bRequareByteOrder );
		if (false == rc) {
			return false;
		}

		UInt32 optionIndex;
		ushort nTemp;
		ushort wireType;
		ushort type;
		int len;

		// The loop counter has a different name here, but the loop works like the others. This
		// class defines no optional fields, so each option is skipped according to its wire type.
		for (optionIndex=0; optionIndex < optionNum; optionIndex++)
		{
			rc = StreamHelper.Load(stream, out nTemp, bRequareByteOrder);
			if (false == rc)
			{
				return false;
			}

			wireType = (ushort)(nTemp & 7);
			if (0 == wireType)
				StreamHelper.Skip(stream, 1);

			else if (1 == wireType)
				StreamHelper.Skip(stream, 2);

			else if (2 == wireType)
				StreamHelper.Skip(stream, 4);

			else if (3 == wireType)
				StreamHelper.Skip(stream, 8);

			else if (4 == wireType)
			{
				rc = StreamHelper.Load(stream, out len, bRequareByteOrder);
				if (false == rc)
				{
					return false;
				}
				StreamHelper.Skip(stream, len);
			}
		}
		}

		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		bool rc = StreamHelper.Load( stream, out this.seqKey, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.errorCode, bRequareByteOrder );
		if (false == rc) {
			return false;
		}
		rc = userKey.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		rc = StreamHelper.Load( stream, out this.configKey, bRequareByteOrder);
		if (false == rc) {
			return false;
		}
		// If result fails to load, seqKey, errorCode, userKey and configKey have already been
		// overwritten.
		rc = result.Load(stream, bRequareByteOrder);
		if (false == rc) {
			return false;
		}

		return true;
	}

	public override string ToString() {
    	JsonObjectCollection Json_Root = new JsonObjectCollection();
    	if (!SaveJSON(Json_Root))
    	{
    		return "{}";
    	}
    	return Json_Root.ToString();
	}

	/// <summary>
	/// result becomes a named sub-collection after configKey. A failure in either nested SaveJSON
	/// stops the method before the remaining keys are added.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
		Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));
		{
			JsonObjectCollection jsonUserKey = new JsonObjectCollection("userKey");
			bool rc = userKey.SaveJSON(jsonUserKey);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonUserKey);
		}
		Json_root.Add(new JsonStringValue("configKey", this.configKey));
		{
			JsonObjectCollection jsonResult = new JsonObjectCollection("result");
			bool rc = result.SaveJSON(jsonResult);
			if (!rc)
			{
				return false;
			}
			Json_root.Add(jsonResult);
		}
		return true;
	}

}

}
