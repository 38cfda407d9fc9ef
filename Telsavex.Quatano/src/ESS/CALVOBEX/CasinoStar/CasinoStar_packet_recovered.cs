/*
 * Binary and JSON serialization for three request/response message pairs, each class implementing
 * IDarMsg with a static id and name. Save writes the fixed fields in declaration order, then a
 * one-byte optionalCount, then any optional fields. Each optional field is prefixed by a ushort
 * holding its tag shifted left three bits, with a size type in the low three bits. Load reads the
 * same layout back and skips optional entries it does not recognize, and GetLength must agree byte
 * for byte with Save. The WithoutOptional pair drops the count byte and everything after it, so a
 * stream written by one must be read by the other.
 */
using System.Net.Json;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.Odin.HostManager;

#region -- ESS::CALVOBEX::CasinoStar --
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
#region -- ClearInboxTouranmentNotiInfo2_Req --
/// <summary>
/// Request carrying seqKey, userKey and gameUid, all written unconditionally in fixed position; its
/// Save never emits optional entries, so the trailing count byte is zero.
/// </summary>
public class ClearInboxTouranmentNotiInfo2_Req : IDarMsg
{
	/// <summary>
	/// Public static and not readonly, so assigning it changes the id that every instance reports
	/// through GetMessageId.
	/// </summary>
	public static uint msgid_ = 715313775u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ClearInboxTouranmentNotiInfo2_Req";

	/// <summary>
	/// The tag numbers in these trailing comments play no part in this class's binary layout: the
	/// fields are written by position, not by tag.
	/// </summary>
	public uint seqKey;			// optional tag(2)
	public UserKey userKey = new UserKey();			// optional tag(3)
	public long gameUid;			// optional tag(8)

	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	// Constructor
	public ClearInboxTouranmentNotiInfo2_Req() { Init(); }

	// method
	public void Init()
	{
		// userKey is not reset here; it gets its fresh instance from the field initializer, which
		// runs before the constructor calls Init.
		seqKey = 0;
		gameUid = 0;
	}

	/// <summary>
	/// Unlike Init, Clear also resets userKey in place, so an existing instance returns to zero
	/// values without a new UserKey being allocated.
	/// </summary>
	public void Clear()
	{
		seqKey = 0;			// optional field
		userKey.Clear();			// optional field
		gameUid = 0;			// optional field
	}

	public IDarMsg NewInstance()
	{
		return new ClearInboxTouranmentNotiInfo2_Req();
	}

	/// <summary>
	/// Must equal the bytes Save writes: 4 + userKey + 8 + 1 optionalCount byte. For example, with a
	/// 12-byte userKey that is 25 bytes. SaveWithoutOptional writes one byte fewer.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// fixed field
		nLength += (int)sizeof(uint);			// seqKey

		// struct
		nLength += userKey.GetLength();			// userKey

		// fixed field
		nLength += (int)sizeof(long);			// gameUid

		// optionalCount(1)
		nLength += sizeof(byte);

		return nLength;
	}

	/// <summary>
	/// The only false return comes from userKey.Save, and by that point the four seqKey bytes are
	/// already in the stream, so the caller must discard a partly written stream.
	/// </summary>
	public bool Save( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		if (!userKey.Save(stream)) return false;		// userKey

		StreamHelper.Save(stream, gameUid);		// gameUid

		// optionalCount
		byte optionalCount = 0;
		// The count byte is written even when it is zero, because Load always reads it; without it
		// Load would consume the first byte of whatever follows in the stream.
		StreamHelper.Save(stream,optionalCount);
		return true;
	}

	/// <summary>
	/// Same bytes as Save minus the trailing count byte; only LoadWithoutOptional can read this
	/// back, since Load would expect one more byte.
	/// </summary>
	public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		// struct
		if (!userKey.Save(stream)) return false;		// userKey

		StreamHelper.Save(stream, gameUid);		// gameUid

		return true;
	}

	/// <summary>
	/// Reads the fields in the exact order Save wrote them, then reads optionalCount and walks that
	/// many optional entries, discarding each because this class matches no optional tags. This
	/// lets it accept a stream from a sender that appends optional entries. bRequareByteOrder is
	/// forwarded unchanged to every read, including the nested userKey.Load.
	/// </summary>
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		byte optionalCount;

		uint i_;
		bool bLoop_;
		// Each read returns at once on failure, so a false result can leave earlier fields
		// overwritten with new values and later ones unchanged; the object should not be used
		// after a failed Load.
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out gameUid, bRequareByteOrder);		// gameUid
		if (!bReadSuccess_)
			return false;
		optionalCount = 0;
		bReadSuccess_ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);		// optionalCount(1)
		if (!bReadSuccess_)
			return false;

		// loop
		i_ = 0;
		// With optionalCount zero, as this class's own Save writes, the loop body never runs;
		// because the count is a byte, at most 255 entries are walked.
		bLoop_ = (i_ < optionalCount);
		while (bLoop_)
		{
			ushort nArg_;
			ushort nType_;
			int skipLength;
			bReadSuccess_ = StreamHelper.Load(stream, out nArg_, bRequareByteOrder);
			if (!bReadSuccess_) return false;
			// The low three bits of the tag word give the size type; the tag number in the upper
			// bits is not needed because every entry is skipped. For example, a word of 1640 is
			// 205 << 3 | 0, type 0, so one byte is skipped.
			nType_ = (ushort)(nArg_ % 8);

			if (nType_ == 0)
			{// Fixed size(1Byte)
				StreamHelper.Skip(stream, 1);
			}
			else if (nType_ == 1)
			{// Fixed size(2Bytes)
				StreamHelper.Skip(stream, 2);
			}
			else if (nType_ == 2)
			{// Fixed size(4Bytes)
				StreamHelper.Skip(stream, 4);
			}
			else if (nType_ == 3)
			{// Fixed size(8Bytes)
				StreamHelper.Skip(stream, 8);
			}
			else if (nType_ == 4)
			{// Variable size
				// A type 4 entry carries a 4-byte length ahead of its payload; that length is read
				// here as an int and exactly that many bytes are skipped, leaving the stream at
				// the next tag word.
				skipLength = 0;
				bReadSuccess_ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
				if (!bReadSuccess_) return false;
				StreamHelper.Skip(stream, skipLength);
			}

			++i_;
			bLoop_ = (i_ < optionalCount);
		}

		return true;
	}

	/// <summary>
	/// Mirror of SaveWithoutOptional: reads the three fixed fields and stops without touching a
	/// count byte, so any bytes after gameUid stay unread in the stream.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out gameUid, bRequareByteOrder);		// gameUid
		if (!bReadSuccess_)
			return false;
		return true;
	}

	/// <summary>
	/// Returns the literal {} instead of throwing when SaveJSON reports failure, which in SaveJSON
	/// happens only if the nested userKey.SaveJSON fails.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root_ = new JsonObjectCollection();
		if (!SaveJSON(Json_root_)) return "{}";
		return Json_root_.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root_)
	{
		Json_root_.Add(new JsonNumericValue("seqKey", seqKey));		// seqKey

		// struct
		JsonObjectCollection Json_userKey_ = new JsonObjectCollection("userKey");
		if (!userKey.SaveJSON(Json_userKey_)) return false;
		Json_root_.Add(Json_userKey_);

		// gameUid goes out as a JSON string of its decimal digits while seqKey is a numeric value;
		// a reader that parses JSON numbers as doubles would lose digits on 64-bit ids above 2^53,
		// which the string form avoids.
		Json_root_.Add(new JsonStringValue("gameUid", gameUid.ToString()));		// gameUid
		return true;
	}	// end of message [ClearInboxTouranmentNotiInfo2_Req]
}
#endregion // message
#region -- ClearInboxTouranmentNotiInfo2_Res --
/// <summary>
/// Response to the first request, adding errorCode between seqKey and userKey; the field order here
/// is the wire order, so it must match whatever peer produced the bytes.
/// </summary>
public class ClearInboxTouranmentNotiInfo2_Res : IDarMsg
{
	public static uint msgid_ = 825112503u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ClearInboxTouranmentNotiInfo2_Res";

	public uint seqKey;			// optional tag(2)
	public uint errorCode;			// optional tag(3)
	public UserKey userKey = new UserKey();			// optional tag(4)
	public long gameUid;			// optional tag(8)

	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	// Constructor
	public ClearInboxTouranmentNotiInfo2_Res() { Init(); }

	// method
	public void Init()
	{
		seqKey = 0;
		// A new instance starts with errorCode 408, but Clear sets it to 0, so a constructed
		// response and a cleared one differ in this field; code that checks errorCode must not
		// assume both start the same.
		errorCode = 408;
		gameUid = 0;
	}

	public void Clear()
	{
		seqKey = 0;			// optional field
		errorCode = 0;			// optional field
		userKey.Clear();			// optional field
		gameUid = 0;			// optional field
	}

	public IDarMsg NewInstance()
	{
		return new ClearInboxTouranmentNotiInfo2_Res();
	}

	/// <summary>
	/// Sums 4 (seqKey) + 4 (errorCode) + userKey + 8 (gameUid) + 1 count byte; with a 12-byte
	/// userKey that is 29 bytes, matching what Save writes, while SaveWithoutOptional writes 28.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// fixed field
		nLength += (int)sizeof(uint);			// seqKey

		// fixed field
		nLength += (int)sizeof(uint);			// errorCode

		// struct
		nLength += userKey.GetLength();			// userKey

		// fixed field
		nLength += (int)sizeof(long);			// gameUid

		// optionalCount(1)
		nLength += sizeof(byte);

		return nLength;
	}

	public bool Save( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		// errorCode sits immediately after seqKey; Load and LoadWithoutOptional both read it at
		// this same position.
		StreamHelper.Save(stream, errorCode);		// errorCode

		if (!userKey.Save(stream)) return false;		// userKey

		StreamHelper.Save(stream, gameUid);		// gameUid

		// optionalCount
		byte optionalCount = 0;
		StreamHelper.Save(stream,optionalCount);
		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		StreamHelper.Save(stream, errorCode);		// errorCode

		// struct
		if (!userKey.Save(stream)) return false;		// userKey

		StreamHelper.Save(stream, gameUid);		// gameUid

		return true;
	}

	/// <summary>
	/// Same layout as Save; the only difference from the request's Load is the extra four-byte
	/// errorCode read before userKey.
	/// </summary>
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		byte optionalCount;

		uint i_;
		bool bLoop_;
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out errorCode, bRequareByteOrder);		// errorCode
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out gameUid, bRequareByteOrder);		// gameUid
		if (!bReadSuccess_)
			return false;
		optionalCount = 0;
		bReadSuccess_ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);		// optionalCount(1)
		if (!bReadSuccess_)
			return false;

		// loop
		i_ = 0;
		bLoop_ = (i_ < optionalCount);
		while (bLoop_)
		{
			ushort nArg_;
			ushort nType_;
			int skipLength;
			bReadSuccess_ = StreamHelper.Load(stream, out nArg_, bRequareByteOrder);
			if (!bReadSuccess_) return false;
			nType_ = (ushort)(nArg_ % 8);

			if (nType_ == 0)
			{// Fixed size(1Byte)
				StreamHelper.Skip(stream, 1);
			}
			else if (nType_ == 1)
			{// Fixed size(2Bytes)
				StreamHelper.Skip(stream, 2);
			}
			else if (nType_ == 2)
			{// Fixed size(4Bytes)
				StreamHelper.Skip(stream, 4);
			}
			else if (nType_ == 3)
			{// Fixed size(8Bytes)
				StreamHelper.Skip(stream, 8);
			}
			else if (nType_ == 4)
			{// Variable size
				skipLength = 0;
				bReadSuccess_ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
				if (!bReadSuccess_) return false;
				StreamHelper.Skip(stream, skipLength);
			}

			++i_;
			bLoop_ = (i_ < optionalCount);
		}

		return true;
	}

	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out errorCode, bRequareByteOrder);		// errorCode
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out gameUid, bRequareByteOrder);		// gameUid
		if (!bReadSuccess_)
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root_ = new JsonObjectCollection();
		if (!SaveJSON(Json_root_)) return "{}";
		return Json_root_.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root_)
	{
		Json_root_.Add(new JsonNumericValue("seqKey", seqKey));		// seqKey
		Json_root_.Add(new JsonNumericValue("errorCode", errorCode));		// errorCode

		// struct
		JsonObjectCollection Json_userKey_ = new JsonObjectCollection("userKey");
		if (!userKey.SaveJSON(Json_userKey_)) return false;
		Json_root_.Add(Json_userKey_);

		Json_root_.Add(new JsonStringValue("gameUid", gameUid.ToString()));		// gameUid
		return true;
	}	// end of message [ClearInboxTouranmentNotiInfo2_Res]
}
#endregion // message
#region -- ClearInboxTouranmentNotiInfo_Req --
/// <summary>
/// Request without a gameUid: just seqKey and userKey by position, then a zero optionalCount.
/// </summary>
public class ClearInboxTouranmentNotiInfo_Req : IDarMsg
{
	public static uint msgid_ = 3035727728u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ClearInboxTouranmentNotiInfo_Req";

	public uint seqKey;			// optional tag(2)
	public UserKey userKey = new UserKey();			// optional tag(3)

	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	// Constructor
	public ClearInboxTouranmentNotiInfo_Req() { Init(); }

	// method
	public void Init()
	{
		seqKey = 0;
	}

	public void Clear()
	{
		seqKey = 0;			// optional field
		userKey.Clear();			// optional field
	}

	public IDarMsg NewInstance()
	{
		return new ClearInboxTouranmentNotiInfo_Req();
	}

	/// <summary>
	/// Equals 4 + userKey + 1 optionalCount byte.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// fixed field
		nLength += (int)sizeof(uint);			// seqKey

		// struct
		nLength += userKey.GetLength();			// userKey

		// optionalCount(1)
		nLength += sizeof(byte);

		return nLength;
	}

	/// <summary>
	/// For a 12-byte userKey this writes 4 + 12 + 1 = 17 bytes, the value GetLength returns.
	/// </summary>
	public bool Save( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		if (!userKey.Save(stream)) return false;		// userKey

		// optionalCount
		byte optionalCount = 0;
		StreamHelper.Save(stream,optionalCount);
		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		// struct
		if (!userKey.Save(stream)) return false;		// userKey

		return true;
	}

	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		byte optionalCount;

		uint i_;
		bool bLoop_;
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		optionalCount = 0;
		bReadSuccess_ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);		// optionalCount(1)
		if (!bReadSuccess_)
			return false;

		// loop
		i_ = 0;
		// Entries from a newer sender are skipped here by size type, leaving seqKey and userKey as
		// the only values taken from the stream.
		bLoop_ = (i_ < optionalCount);
		while (bLoop_)
		{
			ushort nArg_;
			ushort nType_;
			int skipLength;
			bReadSuccess_ = StreamHelper.Load(stream, out nArg_, bRequareByteOrder);
			if (!bReadSuccess_) return false;
			nType_ = (ushort)(nArg_ % 8);

			if (nType_ == 0)
			{// Fixed size(1Byte)
				StreamHelper.Skip(stream, 1);
			}
			else if (nType_ == 1)
			{// Fixed size(2Bytes)
				StreamHelper.Skip(stream, 2);
			}
			else if (nType_ == 2)
			{// Fixed size(4Bytes)
				StreamHelper.Skip(stream, 4);
			}
			else if (nType_ == 3)
			{// Fixed size(8Bytes)
				StreamHelper.Skip(stream, 8);
			}
			else if (nType_ == 4)
			{// Variable size
				skipLength = 0;
				bReadSuccess_ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
				if (!bReadSuccess_) return false;
				StreamHelper.Skip(stream, skipLength);
			}

			++i_;
			bLoop_ = (i_ < optionalCount);
		}

		return true;
	}

	/// <summary>
	/// Leaves the stream positioned right after userKey; reading a stream written by Save this way
	/// would leave its count byte unread.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root_ = new JsonObjectCollection();
		if (!SaveJSON(Json_root_)) return "{}";
		return Json_root_.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root_)
	{
		Json_root_.Add(new JsonNumericValue("seqKey", seqKey));		// seqKey

		// struct
		JsonObjectCollection Json_userKey_ = new JsonObjectCollection("userKey");
		if (!userKey.SaveJSON(Json_userKey_)) return false;
		Json_root_.Add(Json_userKey_);
		return true;
	}	// end of message [ClearInboxTouranmentNotiInfo_Req]
}
#endregion // message
#region -- ClearInboxTouranmentNotiInfo_Res --
/// <summary>
/// Response for the gameUid-less request: seqKey, errorCode and userKey by position, then a count
/// byte.
/// </summary>
public class ClearInboxTouranmentNotiInfo_Res : IDarMsg
{
	public static uint msgid_ = 3724236024u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ClearInboxTouranmentNotiInfo_Res";

	public uint seqKey;			// optional tag(2)
	public uint errorCode;			// optional tag(3)
	public UserKey userKey = new UserKey();			// optional tag(4)

	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	// Constructor
	public ClearInboxTouranmentNotiInfo_Res() { Init(); }

	// method
	public void Init()
	{
		seqKey = 0;
		// Same 408 starting value as the other responses; Clear below resets it to 0 instead.
		errorCode = 408;
	}

	public void Clear()
	{
		seqKey = 0;			// optional field
		errorCode = 0;			// optional field
		userKey.Clear();			// optional field
	}

	public IDarMsg NewInstance()
	{
		return new ClearInboxTouranmentNotiInfo_Res();
	}

	/// <summary>
	/// Totals 4 + 4 + userKey + 1; with a 12-byte userKey, 21 bytes.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// fixed field
		nLength += (int)sizeof(uint);			// seqKey

		// fixed field
		nLength += (int)sizeof(uint);			// errorCode

		// struct
		nLength += userKey.GetLength();			// userKey

		// optionalCount(1)
		nLength += sizeof(byte);

		return nLength;
	}

	public bool Save( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		StreamHelper.Save(stream, errorCode);		// errorCode

		if (!userKey.Save(stream)) return false;		// userKey

		// optionalCount
		byte optionalCount = 0;
		StreamHelper.Save(stream,optionalCount);
		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		StreamHelper.Save(stream, errorCode);		// errorCode

		// struct
		if (!userKey.Save(stream)) return false;		// userKey

		return true;
	}

	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		byte optionalCount;

		uint i_;
		bool bLoop_;
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out errorCode, bRequareByteOrder);		// errorCode
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		optionalCount = 0;
		bReadSuccess_ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);		// optionalCount(1)
		if (!bReadSuccess_)
			return false;

		// loop
		i_ = 0;
		bLoop_ = (i_ < optionalCount);
		while (bLoop_)
		{
			ushort nArg_;
			ushort nType_;
			int skipLength;
			bReadSuccess_ = StreamHelper.Load(stream, out nArg_, bRequareByteOrder);
			if (!bReadSuccess_) return false;
			nType_ = (ushort)(nArg_ % 8);

			if (nType_ == 0)
			{// Fixed size(1Byte)
				StreamHelper.Skip(stream, 1);
			}
			else if (nType_ == 1)
			{// Fixed size(2Bytes)
				StreamHelper.Skip(stream, 2);
			}
			else if (nType_ == 2)
			{// Fixed size(4Bytes)
				StreamHelper.Skip(stream, 4);
			}
			else if (nType_ == 3)
			{// Fixed size(8Bytes)
				StreamHelper.Skip(stream, 8);
			}
			else if (nType_ == 4)
			{// Variable size
				skipLength = 0;
				bReadSuccess_ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
				if (!bReadSuccess_) return false;
				StreamHelper.Skip(stream, skipLength);
			}

			++i_;
			bLoop_ = (i_ < optionalCount);
		}

		return true;
	}

	/// <summary>
	/// Reads the nine bytes plus userKey that SaveWithoutOptional writes and nothing more.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out errorCode, bRequareByteOrder);		// errorCode
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root_ = new JsonObjectCollection();
		if (!SaveJSON(Json_root_)) return "{}";
		return Json_root_.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root_)
	{
		Json_root_.Add(new JsonNumericValue("seqKey", seqKey));		// seqKey
		Json_root_.Add(new JsonNumericValue("errorCode", errorCode));		// errorCode

		// struct
		JsonObjectCollection Json_userKey_ = new JsonObjectCollection("userKey");
		if (!userKey.SaveJSON(Json_userKey_)) return false;
		Json_root_.Add(Json_userKey_);
		return true;
	}	// end of message [ClearInboxTouranmentNotiInfo_Res]
}
#endregion // message
#region -- CloseTable_Req --
/// <summary>
/// Request carrying tableUid where the first request carries gameUid; its byte layout is otherwise
/// identical, so the body bytes of the two cannot be told apart.
/// </summary>
public class CloseTable_Req : IDarMsg
{
	public static uint msgid_ = 2059700687u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::CloseTable_Req";

	public uint seqKey;			// optional tag(2)
	public UserKey userKey = new UserKey();			// optional tag(3)
	public long tableUid;			// optional tag(8)

	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	// Constructor
	public CloseTable_Req() { Init(); }

	// method
	public void Init()
	{
		seqKey = 0;
		tableUid = 0;
	}

	public void Clear()
	{
		seqKey = 0;			// optional field
		userKey.Clear();			// optional field
		tableUid = 0;			// optional field
	}

	public IDarMsg NewInstance()
	{
		return new CloseTable_Req();
	}

	public int GetLength()
	{
		int nLength = 0;

		// fixed field
		nLength += (int)sizeof(uint);			// seqKey

		// struct
		nLength += userKey.GetLength();			// userKey

		// fixed field
		nLength += (int)sizeof(long);			// tableUid

		// optionalCount(1)
		nLength += sizeof(byte);

		return nLength;
	}

	public bool Save( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		if (!userKey.Save(stream)) return false;		// userKey

		// tableUid follows userKey, so its offset depends on userKey.GetLength() and is not a
		// fixed byte position.
		StreamHelper.Save(stream, tableUid);		// tableUid

		// optionalCount
		byte optionalCount = 0;
		StreamHelper.Save(stream,optionalCount);
		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		// struct
		if (!userKey.Save(stream)) return false;		// userKey

		StreamHelper.Save(stream, tableUid);		// tableUid

		return true;
	}

	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		byte optionalCount;

		uint i_;
		bool bLoop_;
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out tableUid, bRequareByteOrder);		// tableUid
		if (!bReadSuccess_)
			return false;
		optionalCount = 0;
		bReadSuccess_ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);		// optionalCount(1)
		if (!bReadSuccess_)
			return false;

		// loop
		i_ = 0;
		bLoop_ = (i_ < optionalCount);
		while (bLoop_)
		{
			ushort nArg_;
			ushort nType_;
			int skipLength;
			bReadSuccess_ = StreamHelper.Load(stream, out nArg_, bRequareByteOrder);
			if (!bReadSuccess_) return false;
			nType_ = (ushort)(nArg_ % 8);

			if (nType_ == 0)
			{// Fixed size(1Byte)
				StreamHelper.Skip(stream, 1);
			}
			else if (nType_ == 1)
			{// Fixed size(2Bytes)
				StreamHelper.Skip(stream, 2);
			}
			else if (nType_ == 2)
			{// Fixed size(4Bytes)
				StreamHelper.Skip(stream, 4);
			}
			else if (nType_ == 3)
			{// Fixed size(8Bytes)
				StreamHelper.Skip(stream, 8);
			}
			else if (nType_ == 4)
			{// Variable size
				skipLength = 0;
				bReadSuccess_ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
				if (!bReadSuccess_) return false;
				StreamHelper.Skip(stream, skipLength);
			}

			++i_;
			bLoop_ = (i_ < optionalCount);
		}

		return true;
	}

	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out tableUid, bRequareByteOrder);		// tableUid
		if (!bReadSuccess_)
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root_ = new JsonObjectCollection();
		if (!SaveJSON(Json_root_)) return "{}";
		return Json_root_.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root_)
	{
		Json_root_.Add(new JsonNumericValue("seqKey", seqKey));		// seqKey

		// struct
		JsonObjectCollection Json_userKey_ = new JsonObjectCollection("userKey");
		if (!userKey.SaveJSON(Json_userKey_)) return false;
		Json_root_.Add(Json_userKey_);

		// tableUid, like gameUid, is emitted as a decimal string rather than a JSON number.
		Json_root_.Add(new JsonStringValue("tableUid", tableUid.ToString()));		// tableUid
		return true;
	}	// end of message [CloseTable_Req]
}
#endregion // message
#region -- CloseTable_Res --
/// <summary>
/// The one class here whose Save emits optional entries: after seqKey, errorCode and userKey it
/// writes a count of 2, then tableInfo as a variable-size entry and isReserved as a one-byte entry.
/// Load matches both tags and still skips unknown ones.
/// </summary>
public class CloseTable_Res : IDarMsg
{
	public static uint msgid_ = 2291203580u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::CloseTable_Res";

	public uint seqKey;			// optional tag(2)
	public uint errorCode;			// optional tag(3)
	public UserKey userKey = new UserKey();			// optional tag(4)
	/// <summary>
	/// Tag 7288 with size type 4, written with a 4-byte length prefix; Init does not touch it, so
	/// it starts as the instance made by this initializer.
	/// </summary>
	public TableInfo tableInfo = new TableInfo();			// optional tag(7288)
	/// <summary>
	/// Tag 205 with size type 0, one byte after its tag word.
	/// </summary>
	public bool isReserved;			// optional tag(205)

	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	// Constructor
	public CloseTable_Res() { Init(); }

	// method
	public void Init()
	{
		seqKey = 0;
		// Init leaves tableInfo alone, while Clear below calls tableInfo.Clear().
		errorCode = 408;
		isReserved = false;
	}

	public void Clear()
	{
		seqKey = 0;			// optional field
		errorCode = 0;			// optional field
		userKey.Clear();			// optional field
		tableInfo.Clear();			// optional field
		isReserved = false;			// optional field
	}

	public IDarMsg NewInstance()
	{
		return new CloseTable_Res();
	}

	public int GetLength()
	{
		int nLength = 0;

		// fixed field
		nLength += (int)sizeof(uint);			// seqKey

		// fixed field
		nLength += (int)sizeof(uint);			// errorCode

		// struct
		nLength += userKey.GetLength();			// userKey
		// This ++ and the -- below cancel out and add nothing. The real sum is 4 + 4 + userKey + 2
		// (tag) + 4 (length) + tableInfo + 2 (tag) + 1 (bool) + 1 (count); for a 12-byte userKey
		// and a 30-byte tableInfo that is 60.
		++nLength;		// [OPT.S]+sizeof(arg_)+sizeof(len_)
		nLength += sizeof(ushort);

		// sizeof(packet_length_index)
		nLength += sizeof(uint);

		// struct
		nLength += tableInfo.GetLength();			// tableInfo
		// Tag word of the isReserved entry; it has no length prefix because its size type is
		// fixed.
		nLength += sizeof(ushort);

		// fixed field
		nLength += (int)sizeof(bool);			// isReserved
		--nLength;		// [OPT.E]-sizeof(arg_)+sizeof(len_)

		// optionalCount(1)
		nLength += sizeof(byte);

		return nLength;
	}

	public bool Save( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		StreamHelper.Save(stream, errorCode);		// errorCode

		if (!userKey.Save(stream)) return false;		// userKey

		// optionalCount
		byte optionalCount = (byte)2;
		// The count is fixed at 2 regardless of field values, so both optional entries are written
		// every time and a reader sees exactly two tag words after it.
		StreamHelper.Save(stream,optionalCount);

		// Optional field start
		ushort ArgAndTypeOftableInfo_ = 7288 << 3 | 4;		// tableInfo
		StreamHelper.Save(stream,ArgAndTypeOftableInfo_);
		// The length prefix is taken from tableInfo.GetLength(), so that method must match what
		// tableInfo.Save writes, or a reader that skips this entry by its length lands in the
		// wrong place.
		uint nPacketsSizeOfvarField_ = (uint)tableInfo.GetLength();
		StreamHelper.Save(stream, nPacketsSizeOfvarField_);
		if (!tableInfo.Save(stream)) return false;

		// 205 << 3 | 0 gives 1640; type 0 tells a reader that does not know tag 205 to skip
		// exactly one byte.
		ushort ArgAndTypeOfisReserved_ = 205 << 3 | 0;		// isReserved
		StreamHelper.Save(stream,ArgAndTypeOfisReserved_);
		StreamHelper.Save(stream, isReserved);		// isReserved
		// Optional field end

		return true;
	}

	/// <summary>
	/// Writes only the fixed part; tableInfo and isReserved are dropped entirely, so
	/// LoadWithoutOptional on the other side leaves them at whatever the receiving instance already
	/// holds.
	/// </summary>
	public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);		// seqKey

		StreamHelper.Save(stream, errorCode);		// errorCode

		// struct
		if (!userKey.Save(stream)) return false;		// userKey

		return true;
	}

	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		byte optionalCount;

		uint i_;
		bool bLoop_;
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out errorCode, bRequareByteOrder);		// errorCode
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		optionalCount = 0;
		bReadSuccess_ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);		// optionalCount(1)
		if (!bReadSuccess_)
			return false;

		// loop
		i_ = 0;
		bLoop_ = (i_ < optionalCount);
		// Entries are handled in whatever order they arrive, not the order Save writes them, and a
		// repeated tag reads into the same field again.
		while (bLoop_)
		{
			ushort nArg_;
			ushort nArg_real_;
			ushort nType_;
			bReadSuccess_ = StreamHelper.Load(stream, out nArg_, bRequareByteOrder);
			if (!bReadSuccess_) return false;
			// Splits the tag word: the upper 13 bits choose the field in the switch and the low
			// three bits are kept for skipping unknown entries. For 58308 this gives tag 7288 and
			// type 4.
			nArg_real_ = (ushort)(nArg_ >> 3);
			nType_ = (ushort)(nArg_ % 8);

			switch (nArg_real_)
			{
			case 7288:
				uint nPacketsSizeOfvarField;		// Variable field
				// The length prefix is read to advance the stream but not used; tableInfo.Load is
				// relied on to consume exactly the bytes its Save wrote.
				bReadSuccess_ = StreamHelper.Load(stream, out nPacketsSizeOfvarField, bRequareByteOrder);
				if (!bReadSuccess_)
					return false;
				bReadSuccess_ = tableInfo.Load(stream, bRequareByteOrder);
				if (!bReadSuccess_)
					return false;
				break;
			// Known tags are matched by tag number alone; the type bits read with them are not
			// checked.
			case 205:
				bReadSuccess_ = StreamHelper.Load(stream, out isReserved, bRequareByteOrder);
				if (!bReadSuccess_)
					return false;
				break;
			// Unknown tags fall back to skipping by size type, the same way the other classes skip
			// every entry.
			default:
				if (nType_ == 0)
				{// Fixed size(1Byte)
					StreamHelper.Skip(stream, 1);
				}
				else if (nType_ == 1)
				{// Fixed size(2Bytes)
					StreamHelper.Skip(stream, 2);
				}
				else if (nType_ == 2)
				{// Fixed size(4Bytes)
					StreamHelper.Skip(stream, 4);
				}
				else if (nType_ == 3)
				{// Fixed size(8Bytes)
					StreamHelper.Skip(stream, 8);
				}
				else if (nType_ == 4)
				{// Variable size
					int skipLength;
					skipLength = 0;
					bReadSuccess_ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (!bReadSuccess_) return false;
					StreamHelper.Skip(stream, skipLength);
				}

				break;
			}

			++i_;
			bLoop_ = (i_ < optionalCount);
		}

		return true;
	}

	/// <summary>
	/// Stops after userKey, matching SaveWithoutOptional; tableInfo and isReserved keep their
	/// previous values.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder = false)
	{
		bool bReadSuccess_ =
		StreamHelper.Load(stream, out seqKey, bRequareByteOrder);		// seqKey
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ =
		StreamHelper.Load(stream, out errorCode, bRequareByteOrder);		// errorCode
		if (!bReadSuccess_)
			return false;
		bReadSuccess_ = userKey.Load(stream, bRequareByteOrder);		// userKey
		if (!bReadSuccess_)
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root_ = new JsonObjectCollection();
		if (!SaveJSON(Json_root_)) return "{}";
		return Json_root_.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root_)
	{
		Json_root_.Add(new JsonNumericValue("seqKey", seqKey));		// seqKey
		Json_root_.Add(new JsonNumericValue("errorCode", errorCode));		// errorCode

		// struct
		JsonObjectCollection Json_userKey_ = new JsonObjectCollection("userKey");
		if (!userKey.SaveJSON(Json_userKey_)) return false;
		Json_root_.Add(Json_userKey_);

		// struct
		JsonObjectCollection Json_tableInfo_ = new JsonObjectCollection("tableInfo");
		// tableInfo is nested as a JSON object named tableInfo and is included every time, even
		// though on the wire it travels as an optional entry.
		if (!tableInfo.SaveJSON(Json_tableInfo_)) return false;
		Json_root_.Add(Json_tableInfo_);
		// isReserved goes out as a JSON boolean after tableInfo, the same order the two optional
		// entries take on the wire.
		Json_root_.Add(new JsonBooleanValue("isReserved", isReserved));		// isReserved
		return true;
	}	// end of message [CloseTable_Res]
}
#endregion // message
}	// end of namespace
#endregion
