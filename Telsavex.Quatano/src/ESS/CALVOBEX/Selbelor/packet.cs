/*
 * Defines two request/response message pairs that implement IDarMsg: one removes a user's avatar,
 * the other sets a game user's nickname. Each class writes its fixed fields to a BinaryWriter
 * through StreamHelper in declaration order, then adds a one-byte count of optional fields, which
 * Save sets to zero. Load reads the same order, then skips any optional entries it finds, so a
 * message with extra tagged data still parses. The WithoutOptional variants leave out that count
 * byte, so each must be paired with the other. ToString builds JSON through SaveJSON and returns
 * "{}" if a nested object fails to convert.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
/// <summary>
/// The field initializers create the nested userKey and avatarInfo, so Clear, Save and Load can
/// call into them as soon as the object is constructed; Init only resets seqKey.
/// </summary>
public class RemoveUserAvatar_Req : IDarMsg
{
	/// <summary>
	/// GetMessageId returns this id. It is a public static field that is not readonly, so assigning
	/// to it changes the id for every instance.
	/// </summary>
	public static uint msgid_ = 1049233458;
	public static string msgname_ = "ESS::CALVOBEX::Selbelor::RemoveUserAvatar_Req";
	public uint seqKey;
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
	public Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo avatarInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo();

	public RemoveUserAvatar_Req()
	{
		Init();
	}

	public void Init()
	{
		seqKey = ((uint)( 0 ));
	}

	/// <summary>
	/// Unlike Init, this also resets the nested userKey and avatarInfo, so a reused instance drops
	/// all previously loaded data.
	/// </summary>
	public void Clear()
	{
		seqKey = ((uint)( 0 ));
		userKey.Clear();
		avatarInfo.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new RemoveUserAvatar_Req();
	}

	/// <summary>
	/// Gives the size of what Save writes: 4 bytes for seqKey, the nested lengths, and 1 for the
	/// optional-count byte. For example, nested lengths of 8 and 12 give 25. SaveWithoutOptional
	/// writes one byte fewer than this.
	/// </summary>
	public int GetLength()
	{
			int size = 0;
			size += 4;
		size += userKey.GetLength();
		size += avatarInfo.GetLength();
		size += 1;
		return size;
	}

	/// <summary>
	/// If a nested Save returns false, the bytes already written stay in the stream, so the caller
	/// gets a partial message.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	if (userKey.Save(stream) == false) return false;
	if (avatarInfo.Save(stream) == false) return false;
		// Save writes no optional entries, so the count is zero and Load's skip loop runs no times
		// on this output.
		byte optlength = 0;
		StreamHelper.Save(stream, optlength );
		return true;
	}

	/// <summary>
	/// Leaves out the trailing count byte. Read this output with LoadWithoutOptional, because Load
	/// would take whatever byte follows as the optional count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	if (userKey.Save(stream) == false) return false;
	if (avatarInfo.Save(stream) == false) return false;
		return true;
	}

	/// <summary>
	/// Reads fields in the same order Save writes them and passes bRequareByteOrder to every
	/// primitive and nested load. On the first failure it returns false, and fields read before
	/// that point keep their new values.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
	if (avatarInfo.Load(stream, bRequareByteOrder) == false) return false;
		byte optlength = 0;
		if(StreamHelper.Load(stream, out optlength, bRequareByteOrder) == false) return false;
		// Each optional entry is a 2-byte tag followed by a value whose size depends on the tag's
		// form. The loop skips each value rather than storing it, so the fields this class keeps
		// are unaffected.
		for(uint i = 0; i < optlength; i++)
		{
			ushort optionalTag = 0;
			if(StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
			// Only the low three bits of optionalTag pick how many bytes to skip, and the upper bits are
			// read but not used here. For example, optionalTag 0x0012 gives form 2, so four bytes are
			// skipped.
			ushort form = (ushort)((long)((ushort)7)&(optionalTag));
			if (0 == form)
			{ // byte
				StreamHelper.Skip(stream, 1);
			}
			else if (1 == form)
			{ // short
				StreamHelper.Skip(stream, 2);
			}
			else if (2 == form)
			{ // int
				StreamHelper.Skip(stream, 4);
			}
			else if (3 == form)
			{ // long
				StreamHelper.Skip(stream, 8);
			}
			else if (4 == form)
			{ // binary
				// Form 4 puts an int length before its payload. For example, vsize 10 skips the 10
				// bytes after that int. Forms 5 to 7 match no branch, so only the tag is consumed
				// for them.
				int vsize = 0;
				if(StreamHelper.Load(stream, out vsize, bRequareByteOrder) == false) return false;
				StreamHelper.Skip(stream, vsize);
			}
		}
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
	if (avatarInfo.Load(stream, bRequareByteOrder) == false) return false;
		return true;
	}

	/// <summary>
	/// Returns "{}" rather than throwing when SaveJSON reports a nested failure.
	/// </summary>
	public override string ToString() {
		System.Net.Json.JsonObjectCollection root = new System.Net.Json.JsonObjectCollection();
		if (SaveJSON(root) == false) return "{}";
		return root.ToString();
	}

	/// <summary>
	/// Adds seqKey, then each nested object as a named child collection. It stops at the first
	/// nested failure, leaving Json_root partly filled.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
		System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
		if (userKey.SaveJSON(Json_userKey) == false) return false;
		Json_root.Add(Json_userKey);
		System.Net.Json.JsonObjectCollection Json_avatarInfo = new System.Net.Json.JsonObjectCollection("avatarInfo");
		if (avatarInfo.SaveJSON(Json_avatarInfo) == false) return false;
		Json_root.Add(Json_avatarInfo);
		return true;
	}
}


/// <summary>
/// The wire layout matches the request but adds errorCode right after seqKey, and every method
/// keeps that position.
/// </summary>
public class RemoveUserAvatar_Res : IDarMsg
{
	public static uint msgid_ = 2142410362;
	public static string msgname_ = "ESS::CALVOBEX::Selbelor::RemoveUserAvatar_Res";
	public uint seqKey;
	public uint errorCode;
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
	public Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo avatarInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo();

	public RemoveUserAvatar_Res()
	{
		Init();
	}

	/// <summary>
	/// A new response starts with errorCode 408, while Clear sets it to 0. A constructed instance
	/// and a cleared one therefore differ in errorCode.
	/// </summary>
	public void Init()
	{
		seqKey = ((uint)( 0 ));
		errorCode = ((uint)( 408 ));
	}

	public void Clear()
	{
		seqKey = ((uint)( 0 ));
		errorCode = ((uint)( 0 ));
		userKey.Clear();
		avatarInfo.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new RemoveUserAvatar_Res();
	}

	/// <summary>
	/// 4 bytes for seqKey plus 4 for errorCode, then the nested lengths and 1 count byte. For
	/// example, nested lengths of 8 and 12 give 29.
	/// </summary>
	public int GetLength()
	{
			int size = 0;
			size += 4;
			size += 4;
		size += userKey.GetLength();
		size += avatarInfo.GetLength();
		size += 1;
		return size;
	}

	/// <summary>
	/// Writes errorCode between seqKey and userKey. Load and LoadWithoutOptional read it in that
	/// same slot.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	StreamHelper.Save(stream, errorCode);
	if (userKey.Save(stream) == false) return false;
	if (avatarInfo.Save(stream) == false) return false;
		byte optlength = 0;
		StreamHelper.Save(stream, optlength );
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	StreamHelper.Save(stream, errorCode);
	if (userKey.Save(stream) == false) return false;
	if (avatarInfo.Save(stream) == false) return false;
		return true;
	}

	/// <summary>
	/// Reads in the same order as Save and skips optional entries with the same tag-form rule as
	/// the request's Load. Any failed read returns false at once.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
	if (avatarInfo.Load(stream, bRequareByteOrder) == false) return false;
		byte optlength = 0;
		if(StreamHelper.Load(stream, out optlength, bRequareByteOrder) == false) return false;
		for(uint i = 0; i < optlength; i++)
		{
			ushort optionalTag = 0;
			if(StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
			ushort form = (ushort)((long)((ushort)7)&(optionalTag));
			if (0 == form)
			{ // byte
				StreamHelper.Skip(stream, 1);
			}
			else if (1 == form)
			{ // short
				StreamHelper.Skip(stream, 2);
			}
			else if (2 == form)
			{ // int
				StreamHelper.Skip(stream, 4);
			}
			else if (3 == form)
			{ // long
				StreamHelper.Skip(stream, 8);
			}
			else if (4 == form)
			{ // binary
				int vsize = 0;
				if(StreamHelper.Load(stream, out vsize, bRequareByteOrder) == false) return false;
				StreamHelper.Skip(stream, vsize);
			}
		}
		return true;
	}

	/// <summary>
	/// Reads the fixed fields only. Its input must come from SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
	if (avatarInfo.Load(stream, bRequareByteOrder) == false) return false;
		return true;
	}

	public override string ToString() {
		System.Net.Json.JsonObjectCollection root = new System.Net.Json.JsonObjectCollection();
		if (SaveJSON(root) == false) return "{}";
		return root.ToString();
	}

	/// <summary>
	/// errorCode is written as a numeric JSON value next to seqKey, before the nested objects.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
		Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
		System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
		if (userKey.SaveJSON(Json_userKey) == false) return false;
		Json_root.Add(Json_userKey);
		System.Net.Json.JsonObjectCollection Json_avatarInfo = new System.Net.Json.JsonObjectCollection("avatarInfo");
		if (avatarInfo.SaveJSON(Json_avatarInfo) == false) return false;
		Json_root.Add(Json_avatarInfo);
		return true;
	}
}


/// <summary>
/// Carries seqKey, userKey and a nickname string. Init sets nickname to an empty string, so Save
/// and GetLength never see a null value from a fresh instance.
/// </summary>
public class SetGameUserNickname_Req : IDarMsg
{
	public static uint msgid_ = 58996995;
	public static string msgname_ = "ESS::CALVOBEX::Selbelor::SetGameUserNickname_Req";
	public uint seqKey;
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
	public string nickname;

	public SetGameUserNickname_Req()
	{
		Init();
	}

	public void Init()
	{
		seqKey = ((uint)( 0 ));
		nickname = "";
	}

	/// <summary>
	/// Resets nickname as well as the nested userKey, so a reused instance does not keep a previous
	/// name.
	/// </summary>
	public void Clear()
	{
		seqKey = ((uint)( 0 ));
		userKey.Clear();
		nickname = "";
	}

	public IDarMsg NewInstance()
	{
		return new SetGameUserNickname_Req();
	}

	/// <summary>
	/// Counts the nickname as 4 bytes plus its byte count under StreamHelper.defaultEncoder_. For
	/// example, if a name encodes to 3 bytes and userKey.GetLength is 8, the total is 4 + 8 + 4 + 3
	/// + 1 = 20. If Save used a different encoding for the string, this would be off.
	/// </summary>
	public int GetLength()
	{
			int size = 0;
			size += 4;
		size += userKey.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount( nickname );
		size += 1;
		return size;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	if (userKey.Save(stream) == false) return false;
	// The nickname comes after userKey, so Load must read userKey first to find where the string
	// starts.
	StreamHelper.Save(stream, nickname);
		byte optlength = 0;
		StreamHelper.Save(stream, optlength );
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	if (userKey.Save(stream) == false) return false;
	StreamHelper.Save(stream, nickname);
		return true;
	}

	/// <summary>
	/// Reads seqKey, userKey and then nickname in Save's order. Optional entries after them are
	/// skipped with the same tag-form rule as the other messages.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out nickname, bRequareByteOrder) == false) return false;
		byte optlength = 0;
		if(StreamHelper.Load(stream, out optlength, bRequareByteOrder) == false) return false;
		for(uint i = 0; i < optlength; i++)
		{
			ushort optionalTag = 0;
			if(StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
			ushort form = (ushort)((long)((ushort)7)&(optionalTag));
			if (0 == form)
			{ // byte
				StreamHelper.Skip(stream, 1);
			}
			else if (1 == form)
			{ // short
				StreamHelper.Skip(stream, 2);
			}
			else if (2 == form)
			{ // int
				StreamHelper.Skip(stream, 4);
			}
			else if (3 == form)
			{ // long
				StreamHelper.Skip(stream, 8);
			}
			else if (4 == form)
			{ // binary
				int vsize = 0;
				if(StreamHelper.Load(stream, out vsize, bRequareByteOrder) == false) return false;
				StreamHelper.Skip(stream, vsize);
			}
		}
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out nickname, bRequareByteOrder) == false) return false;
		return true;
	}

	public override string ToString() {
		System.Net.Json.JsonObjectCollection root = new System.Net.Json.JsonObjectCollection();
		if (SaveJSON(root) == false) return "{}";
		return root.ToString();
	}

	/// <summary>
	/// The nickname is added as a JSON string value after the nested userKey collection.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
		System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
		if (userKey.SaveJSON(Json_userKey) == false) return false;
		Json_root.Add(Json_userKey);
		Json_root.Add(new System.Net.Json.JsonStringValue("nickname", nickname));
		return true;
	}
}


/// <summary>
/// nickname is declared before userKey, but Save, Load and GetLength all put userKey first on the
/// wire. Field declaration order does not set the layout.
/// </summary>
public class SetGameUserNickname_Res : IDarMsg
{
	public static uint msgid_ = 3349961579;
	public static string msgname_ = "ESS::CALVOBEX::Selbelor::SetGameUserNickname_Res";
	public uint seqKey;
	public uint errorCode;
	public string nickname;
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();

	public SetGameUserNickname_Res()
	{
		Init();
	}

	/// <summary>
	/// As in the avatar response, a new instance starts with errorCode 408, which Clear later
	/// resets to 0.
	/// </summary>
	public void Init()
	{
		seqKey = ((uint)( 0 ));
		errorCode = ((uint)( 408 ));
		nickname = "";
	}

	public void Clear()
	{
		seqKey = ((uint)( 0 ));
		errorCode = ((uint)( 0 ));
		userKey.Clear();
		nickname = "";
	}

	public IDarMsg NewInstance()
	{
		return new SetGameUserNickname_Res();
	}

	/// <summary>
	/// 4 for seqKey, 4 for errorCode, userKey's length, 4 plus the encoded nickname bytes, and 1
	/// count byte. An empty nickname still adds 4.
	/// </summary>
	public int GetLength()
	{
			int size = 0;
			size += 4;
			size += 4;
		size += userKey.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount( nickname );
		size += 1;
		return size;
	}

	/// <summary>
	/// The field order is seqKey, errorCode, userKey, nickname, then a zero optional count. Load
	/// expects exactly this sequence.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	StreamHelper.Save(stream, errorCode);
	if (userKey.Save(stream) == false) return false;
	StreamHelper.Save(stream, nickname);
		byte optlength = 0;
		StreamHelper.Save(stream, optlength );
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
	StreamHelper.Save(stream, seqKey);
	StreamHelper.Save(stream, errorCode);
	if (userKey.Save(stream) == false) return false;
	StreamHelper.Save(stream, nickname);
		return true;
	}

	/// <summary>
	/// Reads nickname last among the fixed fields, then skips optional entries. A failed read of
	/// any field returns false without resetting earlier ones.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out nickname, bRequareByteOrder) == false) return false;
		byte optlength = 0;
		if(StreamHelper.Load(stream, out optlength, bRequareByteOrder) == false) return false;
		for(uint i = 0; i < optlength; i++)
		{
			ushort optionalTag = 0;
			if(StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
			ushort form = (ushort)((long)((ushort)7)&(optionalTag));
			if (0 == form)
			{ // byte
				StreamHelper.Skip(stream, 1);
			}
			else if (1 == form)
			{ // short
				StreamHelper.Skip(stream, 2);
			}
			else if (2 == form)
			{ // int
				StreamHelper.Skip(stream, 4);
			}
			else if (3 == form)
			{ // long
				StreamHelper.Skip(stream, 8);
			}
			else if (4 == form)
			{ // binary
				int vsize = 0;
				if(StreamHelper.Load(stream, out vsize, bRequareByteOrder) == false) return false;
				StreamHelper.Skip(stream, vsize);
			}
		}
		return true;
	}

	/// <summary>
	/// Leaves out the count byte, so it matches SaveWithoutOptional output only.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) return false;
	if (userKey.Load(stream, bRequareByteOrder) == false) return false;
		if(StreamHelper.Load(stream, out nickname, bRequareByteOrder) == false) return false;
		return true;
	}

	public override string ToString() {
		System.Net.Json.JsonObjectCollection root = new System.Net.Json.JsonObjectCollection();
		if (SaveJSON(root) == false) return "{}";
		return root.ToString();
	}

	/// <summary>
	/// Writes seqKey and errorCode as numbers, userKey as a child collection and nickname as a
	/// string. It returns false only if userKey's conversion fails.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
		Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
		System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
		if (userKey.SaveJSON(Json_userKey) == false) return false;
		Json_root.Add(Json_userKey);
		Json_root.Add(new System.Net.Json.JsonStringValue("nickname", nickname));
		return true;
	}
}


}
