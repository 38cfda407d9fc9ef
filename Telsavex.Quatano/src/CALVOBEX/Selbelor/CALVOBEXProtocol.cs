/*
 * Defines five binary messages that implement IDarMsg. Each one writes its fields in a fixed order
 * through StreamHelper and reads them back in that same order. A full Save appends one trailing
 * count byte, and that byte is always zero here. Load reads the count and skips each listed
 * optional entry by the size its tag names, so a stream carrying optional entries can still be
 * read past them. The WithoutOptional pair drops only the outer count byte, while nested messages
 * are still written and read with their own. GameUserAvatarEx and GameUserAvatarList build on
 * GameUserAvatar by summing lengths and delegating Save, Load and SaveJSON, and every ToString
 * renders through SaveJSON.
 */
namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net.Json;
using System.IO;

/// <summary>
/// Carries a game id string and two int ids; its wire form is gameId, arenaId, channelId, then the
/// optional-count byte.
/// </summary>
public class GameIdInfo : IDarMsg
{
	/// <summary>
	/// Identifier returned by GetMessageId for every instance; being public and static, assigning
	/// it changes the value for all GameIdInfo objects.
	/// </summary>
	public static uint msgid_				= 525144262;
	/// <summary>
	/// Fully qualified name returned by GetMessageName.
	/// </summary>
	public static String msgname_			= "CALVOBEX::Selbelor::GameIdInfo";
	public String gameId;
	public int arenaId;
	public int channelId;

	#region abstract

	public uint GetMessageId()
	{
		return msgid_;
	}


	public string GetMessageName()
	{
		return msgname_;
	}

	public GameIdInfo()
	{
		Init();
	}

	/// <summary>
	/// Init and Clear set the same defaults, an empty string and zeros, so a cleared instance
	/// matches a newly constructed one.
	/// </summary>
	public void Init()
	{
		gameId = "";
		arenaId = 0;
		channelId = 0;	}

	public void Clear()
	{
		gameId = "";
		arenaId = 0;
		channelId = 0;	}

	public IDarMsg NewInstance()
	{
		return new GameIdInfo();
	}

	/// <summary>
	/// Sums the byte size of the full Save form, counting each string as 4 bytes plus its byte
	/// count under StreamHelper.defaultEncoder_; a gameId that encodes to 6 bytes gives 4 + 6 + 4 +
	/// 4 + 1 = 19.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(this.gameId);
		length += 4;
		length += 4;
		// The trailing 1 is the optional-count byte, so this size matches Save and is one byte
		// more than SaveWithoutOptional writes.
		length += 1;
		return length;
	}

	/// <summary>
	/// Writes fields in declaration order, and Load must read them in exactly this order, so
	/// reordering either side breaks the format; returns true because no write result is checked.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.gameId);
		StreamHelper.Save(stream, this.arenaId);
		StreamHelper.Save(stream, this.channelId);
		// No optional entries are ever written, but the count byte is still needed because Load
		// expects it right after channelId.
		byte num_optional = 0;
		StreamHelper.Save(stream, num_optional);
		return true;
	}

	/// <summary>
	/// Same field bytes as Save without the count byte; pair it with LoadWithoutOptional, since
	/// Load would take the next byte of the stream as the count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.gameId);
		StreamHelper.Save(stream, this.arenaId);
		StreamHelper.Save(stream, this.channelId);
		return true;
	}

	/// <summary>
	/// Reads each field into this instance and stops at the first failed read, returning false with
	/// earlier fields already overwritten; bRequareByteOrder is passed unchanged to every read.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.gameId, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.arenaId, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.channelId, bRequareByteOrder))
			return false;
		byte num_optional = 0;
		if (!StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
			return false;
		// Runs at most 255 times, once per optional entry; with a count of zero nothing more is
		// consumed.
		for(uint i = 0; i < num_optional; i++)
		{
			ushort optionalTag;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;
			// The low three bits of the tag decide how many bytes follow, the upper bits are not
			// examined, and every optional entry is discarded; for tag 0x0012, 0x0012 & 7 = 2, so
			// 4 bytes are skipped.
			ushort wireType = unchecked((ushort)(optionalTag & 0x0007));
			if (0 == wireType){
			StreamHelper.Skip(stream, 1);
			}else if (1 == wireType){
			StreamHelper.Skip(stream, 2);
			}else if (2 == wireType){
			StreamHelper.Skip(stream, 4);
			}else if (3 == wireType){
			StreamHelper.Skip(stream, 8);
			}else if (4 == wireType){
			int length;
			if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
				return false;
			StreamHelper.Skip(stream, length);
			}
		}
		return true;
	}


	/// <summary>
	/// Reads the field sequence written by SaveWithoutOptional and leaves the stream positioned
	/// right after channelId.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.gameId, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.arenaId, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.channelId, bRequareByteOrder))
			return false;
		return true;
	}

	/// <summary>
	/// Renders the message as JSON by filling a fresh collection through SaveJSON, falling back to
	/// "{}" when SaveJSON reports failure.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection json_root = new JsonObjectCollection();
		if (!SaveJSON(json_root))
		{
			return "{}";
		}
		return json_root.ToString();
	}

	/// <summary>
	/// Adds one named entry per field to the caller's collection, mapping the string to a string
	/// value and both ints to numeric values.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("gameId", this.gameId));
		Json_root.Add(new JsonNumericValue("arenaId", this.arenaId));
		Json_root.Add(new JsonNumericValue("channelId", this.channelId));
		return true;
	}

	#endregion

};

/// <summary>
/// Avatar record written as seq, avatarCode, expireDate, active and the count byte; it is also the
/// element type of GameUserAvatarList and the second part of GameUserAvatarEx.
/// </summary>
public class GameUserAvatar : IDarMsg
{
	public static uint msgid_				= 4005830855;
	public static String msgname_			= "CALVOBEX::Selbelor::GameUserAvatar";
	public int seq;
	public String avatarCode;
	public String expireDate;
	public int active;

	#region abstract

	public uint GetMessageId()
	{
		return msgid_;
	}


	public string GetMessageName()
	{
		return msgname_;
	}

	public GameUserAvatar()
	{
		Init();
	}

	public void Init()
	{
		seq = 0;
		avatarCode = "";
		expireDate = "";
		active = 0;	}

	public void Clear()
	{
		seq = 0;
		avatarCode = "";
		expireDate = "";
		active = 0;	}

	public IDarMsg NewInstance()
	{
		return new GameUserAvatar();
	}

	/// <summary>
	/// With two strings the size is 4 + 4 + a + 4 + e + 4 + 1 = 17 + a + e, where a and e are the
	/// encoded byte counts; empty strings give 17.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(this.avatarCode);
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(this.expireDate);
		length += 4;
		length += 1;
		return length;
	}

	/// <summary>
	/// This field order puts an int before the strings, unlike GameIdInfo; each message's Save and
	/// Load only have to agree with each other.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seq);
		StreamHelper.Save(stream, this.avatarCode);
		StreamHelper.Save(stream, this.expireDate);
		StreamHelper.Save(stream, this.active);
		byte num_optional = 0;
		StreamHelper.Save(stream, num_optional);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.seq);
		StreamHelper.Save(stream, this.avatarCode);
		StreamHelper.Save(stream, this.expireDate);
		StreamHelper.Save(stream, this.active);
		return true;
	}

	/// <summary>
	/// GameUserAvatarEx calls this directly and GameUserAvatarList calls it once per element, so
	/// any change to the bytes read here changes both containers' formats.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.seq, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.avatarCode, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.active, bRequareByteOrder))
			return false;
		byte num_optional = 0;
		if (!StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
			return false;
		for(uint i = 0; i < num_optional; i++)
		{
			ushort optionalTag;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;
			ushort wireType = unchecked((ushort)(optionalTag & 0x0007));
			if (0 == wireType){
			StreamHelper.Skip(stream, 1);
			}else if (1 == wireType){
			StreamHelper.Skip(stream, 2);
			}else if (2 == wireType){
			StreamHelper.Skip(stream, 4);
			}else if (3 == wireType){
			StreamHelper.Skip(stream, 8);
			}else if (4 == wireType){
			int length;
			if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
				return false;
			StreamHelper.Skip(stream, length);
			}
		}
		return true;
	}


	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.seq, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.avatarCode, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.active, bRequareByteOrder))
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection json_root = new JsonObjectCollection();
		if (!SaveJSON(json_root))
		{
			return "{}";
		}
		return json_root.ToString();
	}

	/// <summary>
	/// seq and active become numeric values, while expireDate is emitted as a plain JSON string
	/// with no parsing.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("seq", this.seq));
		Json_root.Add(new JsonStringValue("avatarCode", this.avatarCode));
		Json_root.Add(new JsonStringValue("expireDate", this.expireDate));
		Json_root.Add(new JsonNumericValue("active", this.active));
		return true;
	}

	#endregion

};

/// <summary>
/// Pairs a UserKeyEx with a GameUserAvatar, written one after the other, followed by its own count
/// byte.
/// </summary>
public class GameUserAvatarEx : IDarMsg
{
	public static uint msgid_				= 1775742886;
	public static String msgname_			= "CALVOBEX::Selbelor::GameUserAvatarEx";

	#region abstract

	public uint GetMessageId()
	{
		return msgid_;
	}


	public string GetMessageName()
	{
		return msgname_;
	}

	/// <summary>
	/// Both nested messages are created by field initializers, so they exist before the constructor
	/// runs and Init has nothing to set.
	/// </summary>
	public UserKeyEx userKeyEx = new UserKeyEx();
	public GameUserAvatar gameUserAvatar = new GameUserAvatar();
	public GameUserAvatarEx()
	{
		Init();
	}

	public void Init()
	{	}

	/// <summary>
	/// Resets the nested messages in place rather than replacing them, so references held elsewhere
	/// see the cleared values.
	/// </summary>
	public void Clear()
	{
		userKeyEx.Clear();
		gameUserAvatar.Clear();	}

	public IDarMsg NewInstance()
	{
		return new GameUserAvatarEx();
	}

	/// <summary>
	/// Nested GetLength results already include their own count bytes, and the extra 1 is this
	/// message's; a UserKeyEx of k bytes plus a 17-byte GameUserAvatar gives k + 18.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += userKeyEx.GetLength();
		length += gameUserAvatar.GetLength();
		length += 1;
		return length;
	}

	/// <summary>
	/// Unlike the leaf messages this can return false, when a nested Save fails, and the stream may
	/// then hold a partial write.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		if(!userKeyEx.Save(stream))
			return false;
		if(!gameUserAvatar.Save(stream))
			return false;
		byte num_optional = 0;
		StreamHelper.Save(stream, num_optional);
		return true;
	}

	/// <summary>
	/// Only this message's count byte is dropped, because the nested parts still go through their
	/// full Save, each with its own count byte.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		if(!userKeyEx.Save(stream))
			return false;
		if(!gameUserAvatar.Save(stream))
			return false;
		return true;
	}

	/// <summary>
	/// Each nested Load consumes its own optional entries before this one reads its count byte, so
	/// the order userKeyEx, gameUserAvatar, count is fixed.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!userKeyEx.Load(stream, bRequareByteOrder))
			return false;
		if(!gameUserAvatar.Load(stream, bRequareByteOrder))
			return false;
		byte num_optional = 0;
		if (!StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
			return false;
		for(uint i = 0; i < num_optional; i++)
		{
			ushort optionalTag;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;
			ushort wireType = unchecked((ushort)(optionalTag & 0x0007));
			if (0 == wireType){
			StreamHelper.Skip(stream, 1);
			}else if (1 == wireType){
			StreamHelper.Skip(stream, 2);
			}else if (2 == wireType){
			StreamHelper.Skip(stream, 4);
			}else if (3 == wireType){
			StreamHelper.Skip(stream, 8);
			}else if (4 == wireType){
			int length;
			if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
				return false;
			StreamHelper.Skip(stream, length);
			}
		}
		return true;
	}


	/// <summary>
	/// Nested messages are read with full Load to match SaveWithoutOptional, which writes them with
	/// full Save.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!userKeyEx.Load(stream, bRequareByteOrder))
			return false;
		if(!gameUserAvatar.Load(stream, bRequareByteOrder))
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection json_root = new JsonObjectCollection();
		if (!SaveJSON(json_root))
		{
			return "{}";
		}
		return json_root.ToString();
	}

	/// <summary>
	/// Nests each part as a named JSON object, userKeyEx and gameUserAvatar, and adds nothing to
	/// the root if the first part fails.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		JsonObjectCollection josn_userKeyEx = new JsonObjectCollection("userKeyEx");
		if (!userKeyEx.SaveJSON(josn_userKeyEx))
			return false;
		Json_root.Add(josn_userKeyEx);
		JsonObjectCollection josn_gameUserAvatar = new JsonObjectCollection("gameUserAvatar");
		if (!gameUserAvatar.SaveJSON(josn_gameUserAvatar))
			return false;
		Json_root.Add(josn_gameUserAvatar);
		return true;
	}

	#endregion

};

/// <summary>
/// Counted list of GameUserAvatar records: an int count, each record in its full form, then the
/// count byte.
/// </summary>
public class GameUserAvatarList : IDarMsg
{
	public static uint msgid_				= 52789277;
	public static String msgname_			= "CALVOBEX::Selbelor::GameUserAvatarList";

	#region abstract

	public uint GetMessageId()
	{
		return msgid_;
	}


	public string GetMessageName()
	{
		return msgname_;
	}

	/// <summary>
	/// Never null after construction, because Clear empties it but keeps the same List instance.
	/// </summary>
	public List<GameUserAvatar> gameUserAvatars = new List<GameUserAvatar>();
	public GameUserAvatarList()
	{
		Init();
	}

	public void Init()
	{	}

	public void Clear()
	{
		gameUserAvatars.Clear();	}

	public IDarMsg NewInstance()
	{
		return new GameUserAvatarList();
	}

	/// <summary>
	/// Worked case: two avatars with empty strings give 4 + 17 + 17 + 1 = 39 bytes.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		for(int gameUserAvatarsCount = 0; gameUserAvatarsCount < gameUserAvatars.Count; gameUserAvatarsCount++)
		{
			length += gameUserAvatars[gameUserAvatarsCount].GetLength();
		}
		length += 1;
		return length;
	}

	/// <summary>
	/// The count is written from gameUserAvatars.Count before the loop, so the list must not change
	/// while saving; if an element write fails, false comes back after the earlier elements are
	/// already written.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		int nGameUserAvatarsCount = gameUserAvatars.Count;
		StreamHelper.Save(stream, nGameUserAvatarsCount);
		for(int gameUserAvatarsCount = 0; gameUserAvatarsCount < gameUserAvatars.Count; gameUserAvatarsCount++)
		{
			if(!gameUserAvatars[gameUserAvatarsCount].Save(stream))
				return false;
		}
		byte num_optional = 0;
		StreamHelper.Save(stream, num_optional);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		int nGameUserAvatarsCount = gameUserAvatars.Count;
		StreamHelper.Save(stream, nGameUserAvatarsCount);
		for(int gameUserAvatarsCount = 0; gameUserAvatarsCount < gameUserAvatars.Count; gameUserAvatarsCount++)
		{
			if(!gameUserAvatars[gameUserAvatarsCount].Save(stream))
				return false;
		}
		return true;
	}

	/// <summary>
	/// Appends loaded entries to whatever the list already holds, so Clear a reused instance before
	/// loading; if an element read fails, false comes back with the earlier elements already added.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		int nGameUserAvatarsCount = 0;
		if(!StreamHelper.Load(stream, out nGameUserAvatarsCount, bRequareByteOrder))
			return false;
		// A count of zero or below reads no elements; each element is a fresh GameUserAvatar,
		// added only after its Load succeeds.
		for(int i = 0; i < nGameUserAvatarsCount; i++)
		{
			GameUserAvatar new_value = new GameUserAvatar();
			if(!new_value.Load(stream, bRequareByteOrder))
				return false;
			gameUserAvatars.Add(new_value);
		}
		byte num_optional = 0;
		if (!StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
			return false;
		for(uint i = 0; i < num_optional; i++)
		{
			ushort optionalTag;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;
			ushort wireType = unchecked((ushort)(optionalTag & 0x0007));
			if (0 == wireType){
			StreamHelper.Skip(stream, 1);
			}else if (1 == wireType){
			StreamHelper.Skip(stream, 2);
			}else if (2 == wireType){
			StreamHelper.Skip(stream, 4);
			}else if (3 == wireType){
			StreamHelper.Skip(stream, 8);
			}else if (4 == wireType){
			int length;
			if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
				return false;
			StreamHelper.Skip(stream, length);
			}
		}
		return true;
	}


	/// <summary>
	/// Mirrors SaveWithoutOptional, reading the same count and elements with no trailing count
	/// byte, and appends to the list in the same way as Load.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		int nGameUserAvatarsCount = 0;
		if(!StreamHelper.Load(stream, out nGameUserAvatarsCount, bRequareByteOrder))
			return false;
		for(int i = 0; i < nGameUserAvatarsCount; i++)
		{
			GameUserAvatar new_value = new GameUserAvatar();
			if(!new_value.Load(stream, bRequareByteOrder))
				return false;
			gameUserAvatars.Add(new_value);
		}
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection json_root = new JsonObjectCollection();
		if (!SaveJSON(json_root))
		{
			return "{}";
		}
		return json_root.ToString();
	}

	/// <summary>
	/// Builds a JSON array named gameUserAvatars with one unnamed object per element, in list
	/// order; an empty list still adds an empty array.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		JsonArrayCollection json_gameUserAvatars = new JsonArrayCollection("gameUserAvatars");
		for(int gameUserAvatarsCount = 0; gameUserAvatarsCount < gameUserAvatars.Count; gameUserAvatarsCount++)
		{
			JsonObjectCollection gameUserAvatarsObjCollection = new JsonObjectCollection();
			if (!gameUserAvatars[gameUserAvatarsCount].SaveJSON(gameUserAvatarsObjCollection))
				return false;
			json_gameUserAvatars.Add(gameUserAvatarsObjCollection);
		}
		Json_root.Add(json_gameUserAvatars);
		return true;
	}

	#endregion

};

/// <summary>
/// Per-user game state of two strings, seven ints and two longs, written in declaration order and
/// followed by the count byte.
/// </summary>
public class GameUserInfo : IDarMsg
{
	public static uint msgid_				= 1142653398;
	public static String msgname_			= "CALVOBEX::Selbelor::GameUserInfo";
	public String suid;
	public String gameId;
	public int dailyChargeCnt;
	public int maxDailyChargeCnt;
	/// <summary>
	/// The two long fields take 8 bytes each on the wire, twice the size of an int.
	/// </summary>
	public long dailyChargeMoney;
	public int dailyGPointExchangeCnt;
	public int maxDailyGPointExchangeCnt;
	public long totalMoney;
	public int level;
	public int win;
	public int lose;

	#region abstract

	public uint GetMessageId()
	{
		return msgid_;
	}


	public string GetMessageName()
	{
		return msgname_;
	}

	public GameUserInfo()
	{
		Init();
	}

	public void Init()
	{
		suid = "";
		gameId = "";
		dailyChargeCnt = 0;
		maxDailyChargeCnt = 0;
		dailyChargeMoney = 0;
		dailyGPointExchangeCnt = 0;
		maxDailyGPointExchangeCnt = 0;
		totalMoney = 0;
		level = 0;
		win = 0;
		lose = 0;	}

	public void Clear()
	{
		suid = "";
		gameId = "";
		dailyChargeCnt = 0;
		maxDailyChargeCnt = 0;
		dailyChargeMoney = 0;
		dailyGPointExchangeCnt = 0;
		maxDailyGPointExchangeCnt = 0;
		totalMoney = 0;
		level = 0;
		win = 0;
		lose = 0;	}

	public IDarMsg NewInstance()
	{
		return new GameUserInfo();
	}

	/// <summary>
	/// The fixed parts sum to 53: 8 for the two strings' 4-byte parts, 28 for seven ints, 16 for
	/// two longs and 1 for the count byte, so empty suid and gameId give 53.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(this.suid);
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(this.gameId);
		length += 4;
		length += 4;
		length += 8;
		length += 4;
		length += 4;
		length += 8;
		length += 4;
		length += 4;
		length += 4;
		length += 1;
		return length;
	}

	/// <summary>
	/// A new field must go in at the same position in Save, SaveWithoutOptional, Load,
	/// LoadWithoutOptional and GetLength, or sizes and reads fall out of step.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.suid);
		StreamHelper.Save(stream, this.gameId);
		StreamHelper.Save(stream, this.dailyChargeCnt);
		StreamHelper.Save(stream, this.maxDailyChargeCnt);
		StreamHelper.Save(stream, this.dailyChargeMoney);
		StreamHelper.Save(stream, this.dailyGPointExchangeCnt);
		StreamHelper.Save(stream, this.maxDailyGPointExchangeCnt);
		StreamHelper.Save(stream, this.totalMoney);
		StreamHelper.Save(stream, this.level);
		StreamHelper.Save(stream, this.win);
		StreamHelper.Save(stream, this.lose);
		byte num_optional = 0;
		StreamHelper.Save(stream, num_optional);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.suid);
		StreamHelper.Save(stream, this.gameId);
		StreamHelper.Save(stream, this.dailyChargeCnt);
		StreamHelper.Save(stream, this.maxDailyChargeCnt);
		StreamHelper.Save(stream, this.dailyChargeMoney);
		StreamHelper.Save(stream, this.dailyGPointExchangeCnt);
		StreamHelper.Save(stream, this.maxDailyGPointExchangeCnt);
		StreamHelper.Save(stream, this.totalMoney);
		StreamHelper.Save(stream, this.level);
		StreamHelper.Save(stream, this.win);
		StreamHelper.Save(stream, this.lose);
		return true;
	}

	/// <summary>
	/// Reading stops at the first failure, so a short stream can leave the first few fields updated
	/// and the rest holding their prior values.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.suid, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.gameId, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.dailyChargeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.maxDailyChargeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.dailyChargeMoney, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.dailyGPointExchangeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.maxDailyGPointExchangeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.totalMoney, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.level, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.win, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.lose, bRequareByteOrder))
			return false;
		byte num_optional = 0;
		if (!StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
			return false;
		for(uint i = 0; i < num_optional; i++)
		{
			ushort optionalTag;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;
			ushort wireType = unchecked((ushort)(optionalTag & 0x0007));
			if (0 == wireType){
			StreamHelper.Skip(stream, 1);
			}else if (1 == wireType){
			StreamHelper.Skip(stream, 2);
			}else if (2 == wireType){
			StreamHelper.Skip(stream, 4);
			}else if (3 == wireType){
			StreamHelper.Skip(stream, 8);
			}else if (4 == wireType){
			int length;
			if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
				return false;
			StreamHelper.Skip(stream, length);
			}
		}
		return true;
	}


	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.suid, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.gameId, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.dailyChargeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.maxDailyChargeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.dailyChargeMoney, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.dailyGPointExchangeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.maxDailyGPointExchangeCnt, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.totalMoney, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.level, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.win, bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.lose, bRequareByteOrder))
			return false;
		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection json_root = new JsonObjectCollection();
		if (!SaveJSON(json_root))
		{
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("suid", this.suid));
		Json_root.Add(new JsonStringValue("gameId", this.gameId));
		Json_root.Add(new JsonNumericValue("dailyChargeCnt", this.dailyChargeCnt));
		Json_root.Add(new JsonNumericValue("maxDailyChargeCnt", this.maxDailyChargeCnt));
		// The long fields go to JSON as their decimal text in string values, unlike the int
		// fields, which stay numeric.
		Json_root.Add(new JsonStringValue("dailyChargeMoney", this.dailyChargeMoney.ToString()));
		Json_root.Add(new JsonNumericValue("dailyGPointExchangeCnt", this.dailyGPointExchangeCnt));
		Json_root.Add(new JsonNumericValue("maxDailyGPointExchangeCnt", this.maxDailyGPointExchangeCnt));
		Json_root.Add(new JsonStringValue("totalMoney", this.totalMoney.ToString()));
		Json_root.Add(new JsonNumericValue("level", this.level));
		Json_root.Add(new JsonNumericValue("win", this.win));
		Json_root.Add(new JsonNumericValue("lose", this.lose));
		return true;
	}

	#endregion

};
}
