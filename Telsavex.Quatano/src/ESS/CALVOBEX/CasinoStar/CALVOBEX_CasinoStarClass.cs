/*
 * Defines wire messages for a table-name check, Obnenix friend invites, a free-or-insurance coin
 * reply and a jackpot notification, each able to write and read itself in binary and dump itself
 * as JSON. Every class implements IDarMsg the same way: a static id and name, Init for
 * construction defaults, Clear to reset, GetLength to size a buffer, Save and Load for the binary
 * form, and SaveJSON behind ToString. The binary layout is the required fields in declaration
 * order followed by a one-byte count of optional entries. Save always writes a count of zero,
 * while Load reads the count and skips any entries it finds. The WithoutOptional variants leave
 * out that count byte entirely, so a writer and reader must use the matching pair.
 */
using System;
using System.Net.Json;
using System.IO;

using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Reply holding a sequence key, an error code, the user key and charge coin info; the nested
/// objects are created at field initialization, so Clear, Save and Load never meet a null member.
/// </summary>
public class GiveUserFreeOrInsuranceCoin_Res : IDarMsg
{
	/// <summary>
	/// Shared by every instance through GetMessageId, while msgname_ feeds GetMessageName; changing
	/// either changes what the other side of the wire sees.
	/// </summary>
	public static uint msgid_ = 2890959908;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GiveUserFreeOrInsuranceCoin_Res";

	
	public uint seqKey;
	public uint errorCode;
	public UserKey userKey = new UserKey();
	public ChargeCoinInfo chargeInfo = new ChargeCoinInfo();



	public uint GetMessageId() { return GiveUserFreeOrInsuranceCoin_Res.msgid_; }
	public string GetMessageName() { return GiveUserFreeOrInsuranceCoin_Res.msgname_; }


	public GiveUserFreeOrInsuranceCoin_Res()
	{
		Init();
	}

	/// <summary>
	/// A new reply starts with errorCode 408, so it reports failure until something overwrites it;
	/// Clear zeroes the code instead, so a cleared object and a freshly built one differ in this
	/// field.
	/// </summary>
	public void Init()
	{
		seqKey = 0;
		errorCode = 408; //ERROR_FAIL;
	}

	public void Clear()
	{
		seqKey = 0;
		errorCode = 0;
		userKey.Clear();
		chargeInfo.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new GiveUserFreeOrInsuranceCoin_Res();
	}

	/// <summary>
	/// Sums 4 for seqKey, 4 for errorCode, both nested lengths and 1 count byte. Example: with a
	/// 12-byte userKey and 20-byte chargeInfo the total is 4 + 4 + 12 + 20 + 1 = 41;
	/// SaveWithoutOptional writes one byte less than this.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		nLength += 4; // seqKey
		nLength += 4; // errorCode
		nLength += userKey.GetLength();
		nLength += chargeInfo.GetLength();

		nLength += 1; // optional count
		return nLength;
	}

	/// <summary>
	/// The write order here is the order Load reads back; if a nested Save fails, the method
	/// returns false with the earlier fields already written to the stream.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);

		if(!userKey.Save(stream)) return false;
		if(!chargeInfo.Save(stream)) return false;

		// No optional entries are ever written, so the trailing count is a single zero byte.
		byte nOption = 0;
		StreamHelper.Save(stream, nOption);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);

		if(!userKey.Save(stream)) return false;
		if(!chargeInfo.Save(stream)) return false;

		return true;
	}

	/// <summary>
	/// bRequareByteOrder is passed unchanged to every read. On the first failed read the method
	/// returns false, leaving the fields read before it already overwritten.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

		if(!userKey.Load(stream, bRequareByteOrder)) return false;
		if(!chargeInfo.Load(stream, bRequareByteOrder)) return false;

		byte optionCnt;
		if(!StreamHelper.Load(stream, out optionCnt, bRequareByteOrder)) return false;

		// Each optional entry starts with a ushort tag whose low three bits select the payload
		// size to skip: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int length
		// and skips that many. Example: tag 0x0013 gives 0x0013 & 7 = 3, so 8 bytes are skipped.
		// Tags with low bits 5 to 7 skip nothing past the tag, and no entry's contents are kept.
		for(uint i=0; i<optionCnt; ++i)
		{
			ushort option;
			if(!StreamHelper.Load(stream, out option, bRequareByteOrder)) return false;

			ushort wireType = (ushort)(option & 0x0007);

			     if(0 == wireType) { StreamHelper.Skip(stream, 1); }
			else if(1 == wireType) { StreamHelper.Skip(stream, 2); }
			else if(2 == wireType) { StreamHelper.Skip(stream, 4); }
			else if(3 == wireType) { StreamHelper.Skip(stream, 8); }
			else if(4 == wireType) { int len; if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, len); }
		}
		return true;
	}

	/// <summary>
	/// Reads only the required fields and expects no count byte, so it matches data written by
	/// SaveWithoutOptional, not by Save.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

		if(!userKey.Load(stream, bRequareByteOrder)) return false;
		if(!chargeInfo.Load(stream, bRequareByteOrder)) return false;

		return true;
	}

	/// <summary>
	/// If any part of SaveJSON fails, the partly filled collection is discarded and "{}" is
	/// returned.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == this.SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}

	/// <summary>
	/// The uint fields are widened to Int64 for JsonNumericValue. Each nested object is added only
	/// after its own SaveJSON succeeds, so a failure leaves Json_root holding just the fields added
	/// before it.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));
		Json_root.Add(new JsonNumericValue("errorCode", (Int64)errorCode));

		{
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(Json_userKey)) return false;
			Json_root.Add(Json_userKey);
		}
		{
			JsonObjectCollection Json_chargeInfo = new JsonObjectCollection("chargeInfo");
			if(false == chargeInfo.SaveJSON(Json_chargeInfo)) return false;
			Json_root.Add(Json_chargeInfo);
		}
		return true;
	}
}

/// <summary>
/// Request pairing a user key with ObnenixFriendInfo; it has no error code, so Init only resets
/// seqKey.
/// </summary>
public class InviteMsgToObnenixFriends_Req : IDarMsg
{
	public static uint msgid_ = 1514421018;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::InviteMsgToObnenixFriends_Req";

	
	public uint seqKey;
	public UserKey userKey = new UserKey();
	public ObnenixFriendInfo obnenixFriendsInfo = new ObnenixFriendInfo();



	public uint GetMessageId() { return InviteMsgToObnenixFriends_Req.msgid_; }
	public string GetMessageName() { return InviteMsgToObnenixFriends_Req.msgname_; }


	public InviteMsgToObnenixFriends_Req()
	{
		Init();
	}

	public void Init()
	{
		seqKey = 0;
	}

	public void Clear()
	{
		seqKey = 0;
		userKey.Clear();
		obnenixFriendsInfo.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new InviteMsgToObnenixFriends_Req();
	}

	/// <summary>
	/// Unlike the replies, there is no errorCode, so only 4 bytes of fixed fields come before the
	/// nested blocks.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		nLength += 4; // seqKey
		nLength += userKey.GetLength();
		nLength += obnenixFriendsInfo.GetLength();

		// The count byte is included so the total matches Save. Example: 4 + userKey +
		// obnenixFriendsInfo + 1.
		nLength += 1; // optional count
		return nLength;
	}

	/// <summary>
	/// seqKey goes first as 4 bytes, then userKey and the friend info in that order, then the zero
	/// count byte.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);

		if(!userKey.Save(stream)) return false;
		if(!obnenixFriendsInfo.Save(stream)) return false;

		byte nOption = 0;
		StreamHelper.Save(stream, nOption);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);

		if(!userKey.Save(stream)) return false;
		if(!obnenixFriendsInfo.Save(stream)) return false;

		return true;
	}

	/// <summary>
	/// Reads in the same order Save writes, then skips optional entries with the same tag rules as
	/// the other Load methods.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

		if(!userKey.Load(stream, bRequareByteOrder)) return false;
		if(!obnenixFriendsInfo.Load(stream, bRequareByteOrder)) return false;

		byte optionCnt;
		if(!StreamHelper.Load(stream, out optionCnt, bRequareByteOrder)) return false;

		for(uint i=0; i<optionCnt; ++i)
		{
			ushort option;
			if(!StreamHelper.Load(stream, out option, bRequareByteOrder)) return false;

			ushort wireType = (ushort)(option & 0x0007);

			     if(0 == wireType) { StreamHelper.Skip(stream, 1); }
			else if(1 == wireType) { StreamHelper.Skip(stream, 2); }
			else if(2 == wireType) { StreamHelper.Skip(stream, 4); }
			else if(3 == wireType) { StreamHelper.Skip(stream, 8); }
			else if(4 == wireType) { int len; if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, len); }
		}
		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

		if(!userKey.Load(stream, bRequareByteOrder)) return false;
		if(!obnenixFriendsInfo.Load(stream, bRequareByteOrder)) return false;

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == this.SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}

	/// <summary>
	/// Produces seqKey, then "userKey" and "obnenixFriendsInfo" as nested objects; a failing nested
	/// SaveJSON stops here and ToString falls back to "{}".
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));

		{
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(Json_userKey)) return false;
			Json_root.Add(Json_userKey);
		}
		{
			JsonObjectCollection Json_obnenixFriendsInfo = new JsonObjectCollection("obnenixFriendsInfo");
			if(false == obnenixFriendsInfo.SaveJSON(Json_obnenixFriendsInfo)) return false;
			Json_root.Add(Json_obnenixFriendsInfo);
		}
		return true;
	}
}

/// <summary>
/// Reply to the invite request carrying only seqKey, errorCode and the user key; as in the other
/// replies, Init defaults errorCode to 408 while Clear sets 0.
/// </summary>
public class InviteMsgToObnenixFriends_Res : IDarMsg
{
	public static uint msgid_ = 2137482025;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::InviteMsgToObnenixFriends_Res";

	
	public uint seqKey;
	public uint errorCode;
	public UserKey userKey = new UserKey();



	public uint GetMessageId() { return InviteMsgToObnenixFriends_Res.msgid_; }
	public string GetMessageName() { return InviteMsgToObnenixFriends_Res.msgname_; }


	public InviteMsgToObnenixFriends_Res()
	{
		Init();
	}

	public void Init()
	{
		seqKey = 0;
		errorCode = 408; //ERROR_FAIL;
	}

	public void Clear()
	{
		seqKey = 0;
		errorCode = 0;
		userKey.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new InviteMsgToObnenixFriends_Res();
	}

	/// <summary>
	/// Example: with a 12-byte userKey the total is 4 + 4 + 12 + 1 = 21.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		nLength += 4; // seqKey
		nLength += 4; // errorCode
		nLength += userKey.GetLength();

		nLength += 1; // optional count
		return nLength;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);

		if(!userKey.Save(stream)) return false;

		byte nOption = 0;
		StreamHelper.Save(stream, nOption);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);

		if(!userKey.Save(stream)) return false;

		return true;
	}

	/// <summary>
	/// Field order seqKey, errorCode, userKey must match Save, or each field is read from the wrong
	/// offset.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

		if(!userKey.Load(stream, bRequareByteOrder)) return false;

		byte optionCnt;
		if(!StreamHelper.Load(stream, out optionCnt, bRequareByteOrder)) return false;

		for(uint i=0; i<optionCnt; ++i)
		{
			ushort option;
			if(!StreamHelper.Load(stream, out option, bRequareByteOrder)) return false;

			ushort wireType = (ushort)(option & 0x0007);

			     if(0 == wireType) { StreamHelper.Skip(stream, 1); }
			else if(1 == wireType) { StreamHelper.Skip(stream, 2); }
			else if(2 == wireType) { StreamHelper.Skip(stream, 4); }
			else if(3 == wireType) { StreamHelper.Skip(stream, 8); }
			else if(4 == wireType) { int len; if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, len); }
		}
		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

		if(!userKey.Load(stream, bRequareByteOrder)) return false;

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == this.SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));
		Json_root.Add(new JsonNumericValue("errorCode", (Int64)errorCode));

		{
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(Json_userKey)) return false;
			Json_root.Add(Json_userKey);
		}
		return true;
	}
}

/// <summary>
/// Request carrying a table name as a string; Init and Clear set the same values, so either gives
/// an empty name and zero key.
/// </summary>
public class IsUseableTableName_Req : IDarMsg
{
	public static uint msgid_ = 2163135521;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::IsUseableTableName_Req";

	
	public uint seqKey;
	public string tableName;



	public uint GetMessageId() { return IsUseableTableName_Req.msgid_; }
	public string GetMessageName() { return IsUseableTableName_Req.msgname_; }


	public IsUseableTableName_Req()
	{
		Init();
	}

	public void Init()
	{
		seqKey = 0;
		tableName = "";
	}

	public void Clear()
	{
		seqKey = 0;
		tableName = "";
	}

	public IDarMsg NewInstance()
	{
		return new IsUseableTableName_Req();
	}

	/// <summary>
	/// A string costs a 4-byte prefix plus the byte count from StreamHelper.defaultEncoder_.
	/// Example: if the encoder gives 5 bytes for the name, the total is 4 + (4 + 5) + 1 = 14; this
	/// must track what StreamHelper.Save writes for a string.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		nLength += 4; // seqKey
		nLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(tableName); // tableName

		nLength += 1; // optional count
		return nLength;
	}

	/// <summary>
	/// The string is written through the same StreamHelper that GetLength measures with, which
	/// keeps the counted and written sizes in step.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, tableName);

		byte nOption = 0;
		StreamHelper.Save(stream, nOption);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, tableName);

		return true;
	}

	/// <summary>
	/// tableName is replaced by the string read from the stream before the optional count is read.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out tableName, bRequareByteOrder)) return false;

		byte optionCnt;
		if(!StreamHelper.Load(stream, out optionCnt, bRequareByteOrder)) return false;

		for(uint i=0; i<optionCnt; ++i)
		{
			ushort option;
			if(!StreamHelper.Load(stream, out option, bRequareByteOrder)) return false;

			ushort wireType = (ushort)(option & 0x0007);

			     if(0 == wireType) { StreamHelper.Skip(stream, 1); }
			else if(1 == wireType) { StreamHelper.Skip(stream, 2); }
			else if(2 == wireType) { StreamHelper.Skip(stream, 4); }
			else if(3 == wireType) { StreamHelper.Skip(stream, 8); }
			else if(4 == wireType) { int len; if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, len); }
		}
		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out tableName, bRequareByteOrder)) return false;

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == this.SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}

	/// <summary>
	/// tableName is written as a JSON string, so it appears quoted next to the numeric seqKey.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));
		Json_root.Add(new JsonStringValue("tableName", tableName));
		return true;
	}
}

/// <summary>
/// Reply that returns a table name alongside the error code; Init starts errorCode at 408 and the
/// name empty.
/// </summary>
public class IsUseableTableName_Res : IDarMsg
{
	public static uint msgid_ = 4032031785;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::IsUseableTableName_Res";

	
	public uint seqKey;
	public uint errorCode;
	public string tableName;



	public uint GetMessageId() { return IsUseableTableName_Res.msgid_; }
	public string GetMessageName() { return IsUseableTableName_Res.msgname_; }


	public IsUseableTableName_Res()
	{
		Init();
	}

	public void Init()
	{
		seqKey = 0;
		errorCode = 408; //ERROR_FAIL;
		tableName = "";
	}

	public void Clear()
	{
		seqKey = 0;
		errorCode = 0;
		tableName = "";
	}

	public IDarMsg NewInstance()
	{
		return new IsUseableTableName_Res();
	}

	/// <summary>
	/// Example: for a name the encoder turns into n bytes, the total is 4 + 4 + (4 + n) + 1 = 13 +
	/// n.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		nLength += 4; // seqKey
		nLength += 4; // errorCode
		nLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(tableName); // tableName

		nLength += 1; // optional count
		return nLength;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		StreamHelper.Save(stream, tableName);

		byte nOption = 0;
		StreamHelper.Save(stream, nOption);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		StreamHelper.Save(stream, tableName);

		return true;
	}

	/// <summary>
	/// seqKey, errorCode and tableName are read in the order Save writes them, then the optional
	/// count and any entries follow.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out tableName, bRequareByteOrder)) return false;

		byte optionCnt;
		if(!StreamHelper.Load(stream, out optionCnt, bRequareByteOrder)) return false;

		for(uint i=0; i<optionCnt; ++i)
		{
			ushort option;
			if(!StreamHelper.Load(stream, out option, bRequareByteOrder)) return false;

			ushort wireType = (ushort)(option & 0x0007);

			     if(0 == wireType) { StreamHelper.Skip(stream, 1); }
			else if(1 == wireType) { StreamHelper.Skip(stream, 2); }
			else if(2 == wireType) { StreamHelper.Skip(stream, 4); }
			else if(3 == wireType) { StreamHelper.Skip(stream, 8); }
			else if(4 == wireType) { int len; if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, len); }
		}
		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out tableName, bRequareByteOrder)) return false;

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == this.SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}

	/// <summary>
	/// Always succeeds, since it holds no nested objects whose SaveJSON could fail.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));
		Json_root.Add(new JsonNumericValue("errorCode", (Int64)errorCode));
		Json_root.Add(new JsonStringValue("tableName", tableName));
		return true;
	}
}

/// <summary>
/// Notification wrapping one JackpotPrizeInfo with no sequence key or error code; the nested object
/// is created at field initialization, which is why Init has nothing to set.
/// </summary>
public class JackpotPrizeInfo_noti : IDarMsg
{
	public static uint msgid_ = 3620359110;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JackpotPrizeInfo_noti";

	public JackpotPrizeInfo jackpotPrizeInfo = new JackpotPrizeInfo();



	public uint GetMessageId() { return JackpotPrizeInfo_noti.msgid_; }
	public string GetMessageName() { return JackpotPrizeInfo_noti.msgname_; }


	public JackpotPrizeInfo_noti()
	{
		Init();
	}

	public void Init()
	{
	}

	public void Clear()
	{
		jackpotPrizeInfo.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new JackpotPrizeInfo_noti();
	}

	/// <summary>
	/// Only the nested block plus the count byte. Example: a 30-byte jackpotPrizeInfo gives 30 + 1
	/// = 31.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		nLength += jackpotPrizeInfo.GetLength();

		nLength += 1; // optional count
		return nLength;
	}

	/// <summary>
	/// The nested object writes first, and a false from it stops the method before the count byte
	/// is written.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		if(!jackpotPrizeInfo.Save(stream)) return false;

		byte nOption = 0;
		StreamHelper.Save(stream, nOption);

		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		if(!jackpotPrizeInfo.Save(stream)) return false;

		return true;
	}

	/// <summary>
	/// A failed nested Load returns false before the optional count is read.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!jackpotPrizeInfo.Load(stream, bRequareByteOrder)) return false;

		byte optionCnt;
		if(!StreamHelper.Load(stream, out optionCnt, bRequareByteOrder)) return false;

		for(uint i=0; i<optionCnt; ++i)
		{
			ushort option;
			if(!StreamHelper.Load(stream, out option, bRequareByteOrder)) return false;

			ushort wireType = (ushort)(option & 0x0007);

			     if(0 == wireType) { StreamHelper.Skip(stream, 1); }
			else if(1 == wireType) { StreamHelper.Skip(stream, 2); }
			else if(2 == wireType) { StreamHelper.Skip(stream, 4); }
			else if(3 == wireType) { StreamHelper.Skip(stream, 8); }
			else if(4 == wireType) { int len; if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, len); }
		}
		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!jackpotPrizeInfo.Load(stream, bRequareByteOrder)) return false;

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == this.SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}

	/// <summary>
	/// With no top-level fields, the result is an object whose only member is "jackpotPrizeInfo",
	/// or "{}" through ToString if its SaveJSON fails.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		{
			JsonObjectCollection Json_jackpotPrizeInfo = new JsonObjectCollection("jackpotPrizeInfo");
			if(false == jackpotPrizeInfo.SaveJSON(Json_jackpotPrizeInfo)) return false;
			Json_root.Add(Json_jackpotPrizeInfo);
		}
		return true;
	}
}
}
