/*
 * Holds one table's record as public fields and converts it between memory, a binary stream and a
 * JSON object. Save and Load walk the fields in one fixed order, pass primitives and strings to
 * StreamHelper, and hand the four nested objects to their own Save and Load at fixed points, so
 * writer and reader must change in step. Save ends with a zero byte that Load reads as a count of
 * tagged optional entries to skip, while the WithoutOptional pair writes and reads the same fields
 * without that trailer. GetLength predicts the size of Save's output, and SaveJSON, used by
 * ToString, builds a JSON view of the same fields.
 */
using System;
using System.IO;

using Telsavex.Quatano.Odin.HostManager;

namespace Telsavex.Quatano.Odin.HostManager{
public class TableInfo : IDarMsg
{
	/// <summary>
	/// Message identifier returned by GetMessageId; it is a public static non-readonly field, so an
	/// assignment anywhere changes the id for every instance.
	/// </summary>
	public static uint msgid_ = 3526906192u;
	public static string msgname_ = "Odin::HostManager::TableInfo";

	/// <summary>
	/// Both getters return the shared static values, so every instance reports the same id and
	/// name.
	/// </summary>
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	public long tuid;
	public long tableOwnerUid;
	public string tableOwnerFbId;
	public string tableOwnerUserId;
	public int tableOwnerAccountSite;
	public string tableName;
	public int tableNo;
	public string gameId;
	public string subGameId;
	public int channelCode;
	public string channelName;
	public long initialDepositMoney;
	public long currentDepositMoney;
	/// <summary>
	/// The four nested objects are created by field initializers that run before the constructor
	/// body, so they are not null after construction; Init leaves them as built and only Clear
	/// resets them.
	/// </summary>
	public DealerInfo dealerInfo = new DealerInfo();
	public int tablePromotionNo;
	public double tablePromotionPaymentRate;
	public int rakebackRate;
	public int showLocationFlag;
	public string location;
	/// <summary>
	/// Kept as an enum in memory but carried as a plain int on the wire and in JSON.
	/// </summary>
	public TableState.type state;
	public int ranking;
	public TableRankInfo rankInfo = new TableRankInfo();
	public int maxPlayerCount;
	public int maxViewerCount;
	public TableUserList userList = new TableUserList();
	public string gameServerIP;
	public int gameServerPort;
	public TableGameInfo gameInfo = new TableGameInfo();
	public int fame;
	public int regDate;
	public int lastPlayDate;
	public int uniquePlayerCnt;
	public int maxFameLimit;
	public long tableEventMoney;
	/// <summary>
	/// A new instance starts with numbers at zero, strings empty rather than null, and state
	/// Normal, so GetLength and Save can run on it at once.
	/// </summary>
	public TableInfo()
	{
		Init();
	}

	/// <summary>
	/// Resets only the scalar and string fields; unlike Clear it does not touch dealerInfo,
	/// rankInfo, userList or gameInfo, so calling it on a reused instance keeps their old contents.
	/// </summary>
	public void Init()
	{
		tuid = 0;
		tableOwnerUid = 0;
		tableOwnerFbId = "";
		tableOwnerUserId = "";
		tableOwnerAccountSite = 0;
		tableName = "";
		tableNo = 0;
		gameId = "";
		subGameId = "";
		channelCode = 0;
		channelName = "";
		initialDepositMoney = 0;
		currentDepositMoney = 0;
		tablePromotionNo = 0;
		tablePromotionPaymentRate = 0;
		rakebackRate = 0;
		showLocationFlag = 0;
		location = "";
		state = TableState.type.Normal;
		ranking = 0;
		maxPlayerCount = 0;
		maxViewerCount = 0;
		gameServerIP = "";
		gameServerPort = 0;
		fame = 0;
		regDate = 0;
		lastPlayDate = 0;
		uniquePlayerCnt = 0;
		maxFameLimit = 0;
		tableEventMoney = 0;
	}

	/// <summary>
	/// Same resets as Init plus Clear on each nested object, which makes it the call to use when an
	/// instance is reused for another message.
	/// </summary>
	public void Clear()
	{
		tuid = 0;
		tableOwnerUid = 0;
		tableOwnerFbId = "";
		tableOwnerUserId = "";
		tableOwnerAccountSite = 0;
		tableName = "";
		tableNo = 0;
		gameId = "";
		subGameId = "";
		channelCode = 0;
		channelName = "";
		initialDepositMoney = 0;
		currentDepositMoney = 0;
		// Nested objects are cleared in place rather than replaced, so references to them held
		// elsewhere stay valid.
		dealerInfo.Clear();
		tablePromotionNo = 0;
		tablePromotionPaymentRate = 0;
		rakebackRate = 0;
		showLocationFlag = 0;
		location = "";
		state = TableState.type.Normal;
		ranking = 0;
		rankInfo.Clear();
		maxPlayerCount = 0;
		maxViewerCount = 0;
		userList.Clear();
		gameServerIP = "";
		gameServerPort = 0;
		gameInfo.Clear();
		fame = 0;
		regDate = 0;
		lastPlayDate = 0;
		uniquePlayerCnt = 0;
		maxFameLimit = 0;
		tableEventMoney = 0;
	}
	/// <summary>
	/// Returns a fresh default instance typed as IDarMsg, so a caller holding only the interface
	/// can create another TableInfo.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new TableInfo();
	}

	/// <summary>
	/// Adds up the size of Save's output field by field in the same order: 8 per long or double, 4
	/// per int, 4 plus the encoder's byte count per string, and the nested objects' own GetLength.
	/// With the five longs, one double and twenty-four ints, the fixed part is 40 + 8 + 96 + 1 =
	/// 145 bytes before string bytes and nested lengths are added.
	/// </summary>
	public int GetLength()
	{
		int size = 0;
		size += sizeof(long);
		size += sizeof(long);
		size += sizeof(int);
		// The sizeof(int) just above is counted as the prefix for this string; each string field
		// is sized this way, so a string is never counted as zero bytes of overhead.
		size += StreamHelper.defaultEncoder_.GetByteCount(tableOwnerFbId);
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(tableOwnerUserId);
		size += sizeof(int);
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(tableName);
		size += sizeof(int);
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(gameId);
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(subGameId);
		size += sizeof(int);
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(channelName);
		size += sizeof(long);
		size += sizeof(long);
		// Nested sizes come from the child objects, so this total is only as accurate as their
		// GetLength.
		size += dealerInfo.GetLength();
		size += sizeof(int);
		size += sizeof(double);
		size += sizeof(int);
		size += sizeof(int);
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(location);
		size += sizeof(int);
		size += sizeof(int);
		size += rankInfo.GetLength();
		size += sizeof(int);
		size += sizeof(int);
		size += userList.GetLength();
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(gameServerIP);
		size += sizeof(int);
		size += gameInfo.GetLength();
		size += sizeof(int);
		size += sizeof(int);
		size += sizeof(int);
		size += sizeof(int);
		size += sizeof(int);
		size += sizeof(long);
		// The one trailing byte matches the optional-field count written at the end of Save;
		// SaveWithoutOptional writes one byte less than this total.
		size += 1;
		return size;
	}

	/// <summary>
	/// Writes every field in the same order that Load reads them; it returns false as soon as a
	/// nested Save fails, and bytes already written stay in the stream.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, tuid);
		StreamHelper.Save(stream, tableOwnerUid);
		StreamHelper.Save(stream, tableOwnerFbId);
		StreamHelper.Save(stream, tableOwnerUserId);
		StreamHelper.Save(stream, tableOwnerAccountSite);
		StreamHelper.Save(stream, tableName);
		StreamHelper.Save(stream, tableNo);
		StreamHelper.Save(stream, gameId);
		StreamHelper.Save(stream, subGameId);
		StreamHelper.Save(stream, channelCode);
		StreamHelper.Save(stream, channelName);
		StreamHelper.Save(stream, initialDepositMoney);
		StreamHelper.Save(stream, currentDepositMoney);
		{
			bool result = dealerInfo.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, tablePromotionNo);
		StreamHelper.Save(stream, tablePromotionPaymentRate);
		StreamHelper.Save(stream, rakebackRate);
		StreamHelper.Save(stream, showLocationFlag);
		StreamHelper.Save(stream, location);
		// The enum is cast to int so StreamHelper writes it as a 4-byte integer, matching the int
		// read in Load and the sizeof(int) counted in GetLength.
		int tempstate = (int)state;
		StreamHelper.Save(stream, tempstate);
		StreamHelper.Save(stream, ranking);
		{
			bool result = rankInfo.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, maxPlayerCount);
		StreamHelper.Save(stream, maxViewerCount);
		{
			bool result = userList.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, gameServerIP);
		StreamHelper.Save(stream, gameServerPort);
		{
			bool result = gameInfo.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, fame);
		StreamHelper.Save(stream, regDate);
		StreamHelper.Save(stream, lastPlayDate);
		StreamHelper.Save(stream, uniquePlayerCnt);
		StreamHelper.Save(stream, maxFameLimit);
		StreamHelper.Save(stream, tableEventMoney);
		// Writes a zero optional-entry count, so a reader using Load finds no tagged entries to
		// skip.
		byte c = 0;
		StreamHelper.Save(stream, c);
		return true;
	}

	/// <summary>
	/// Same field sequence as Save but without the trailing count byte, so its output pairs with
	/// LoadWithoutOptional; feeding it to Load would make Load read the next byte in the stream as
	/// the count.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, tuid);
		StreamHelper.Save(stream, tableOwnerUid);
		StreamHelper.Save(stream, tableOwnerFbId);
		StreamHelper.Save(stream, tableOwnerUserId);
		StreamHelper.Save(stream, tableOwnerAccountSite);
		StreamHelper.Save(stream, tableName);
		StreamHelper.Save(stream, tableNo);
		StreamHelper.Save(stream, gameId);
		StreamHelper.Save(stream, subGameId);
		StreamHelper.Save(stream, channelCode);
		StreamHelper.Save(stream, channelName);
		StreamHelper.Save(stream, initialDepositMoney);
		StreamHelper.Save(stream, currentDepositMoney);
		{
			bool result = dealerInfo.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, tablePromotionNo);
		StreamHelper.Save(stream, tablePromotionPaymentRate);
		StreamHelper.Save(stream, rakebackRate);
		StreamHelper.Save(stream, showLocationFlag);
		StreamHelper.Save(stream, location);
		int tempstate = (int)state;
		StreamHelper.Save(stream, tempstate);
		StreamHelper.Save(stream, ranking);
		{
			bool result = rankInfo.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, maxPlayerCount);
		StreamHelper.Save(stream, maxViewerCount);
		{
			bool result = userList.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, gameServerIP);
		StreamHelper.Save(stream, gameServerPort);
		{
			bool result = gameInfo.Save(stream);
			if (!result)
			{
				return false;
			}
		}
		StreamHelper.Save(stream, fame);
		StreamHelper.Save(stream, regDate);
		StreamHelper.Save(stream, lastPlayDate);
		StreamHelper.Save(stream, uniquePlayerCnt);
		StreamHelper.Save(stream, maxFameLimit);
		StreamHelper.Save(stream, tableEventMoney);
		return true;
	}

	/// <summary>
	/// Reads fields in Save's order, passing bRequareByteOrder to every StreamHelper call and
	/// nested Load. It stops at the first failed read and returns false, leaving fields before that
	/// point holding new values and fields after it holding old ones.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		// Each field is read straight into its member through an out argument, so no temporary
		// copy exists to roll back on failure.
		if (!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerUid, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerFbId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerUserId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerAccountSite, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableName, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableNo, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out initialDepositMoney, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out currentDepositMoney, bRequareByteOrder))
		{
			return false;
		}
		// Nested objects load into the instances already owned here rather than new ones.
		if (!dealerInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tablePromotionNo, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tablePromotionPaymentRate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out rakebackRate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out showLocationFlag, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out location, bRequareByteOrder))
		{
			return false;
		}
		// The state is read into a local int first because an out argument cannot target the enum
		// field directly.
		int __state__ = 0;
		if (!StreamHelper.Load(stream, out __state__, bRequareByteOrder))
		{
			return false;
		}
		// A C# enum cast does not check its value, so any int read here is stored even if
		// TableState.type has no member for it.
		state = (TableState.type)__state__;
		if (!StreamHelper.Load(stream, out ranking, bRequareByteOrder))
		{
			return false;
		}
		if (!rankInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out maxPlayerCount, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out maxViewerCount, bRequareByteOrder))
		{
			return false;
		}
		if (!userList.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out gameServerIP, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out gameServerPort, bRequareByteOrder))
		{
			return false;
		}
		if (!gameInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out fame, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out regDate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out lastPlayDate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out uniquePlayerCnt, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out maxFameLimit, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableEventMoney, bRequareByteOrder))
		{
			return false;
		}
		// Count of tagged optional entries that follow the fixed fields; as a byte it ranges from
		// 0 to 255, and Save always writes 0.
		byte c_count = 0;
		if (!StreamHelper.Load(stream, out c_count, bRequareByteOrder))
		{
			return false;
		}
		// Each entry is a ushort tag followed by a payload whose size depends on the tag; payloads
		// are skipped, not stored, so unknown entries from a newer writer do not stop the load.
		for (uint c_idx = 0; c_idx < c_count; ++c_idx)
		{
			ushort optionalTag = 0;
			if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
			{
				return false;
			}
			// Only the low three bits choose the payload size; the upper bits are ignored. For
			// example, tag 25 gives 25 & 7 = 1 and skips 2 bytes, and tag 20 gives 4 and reads a
			// length.
			ushort c_dataType = (ushort)(optionalTag & 7);
			if (0 == c_dataType)
			{
				// Types 0 to 3 skip fixed sizes of 1, 2, 4 and 8 bytes; for types 5 to 7 no branch
				// matches and only the tag is consumed.
				StreamHelper.Skip(stream, sizeof(SByte));
			}
			else if (1 == c_dataType)
			{
				StreamHelper.Skip(stream, sizeof(Int16));
			}
			else if (2 == c_dataType)
			{
				StreamHelper.Skip(stream, sizeof(Int32));
			}
			else if (3 == c_dataType)
			{
				StreamHelper.Skip(stream, sizeof(Int64));
			}
			else if (4 == c_dataType)
			{
				// Type 4 carries its own int length first, then that many payload bytes are
				// skipped; only a failed read of the length makes Load return false.
				int skipSize = 0;
				if (!StreamHelper.Load(stream, out skipSize, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip(stream, skipSize);
			}
		}
		return true;
	}

	/// <summary>
	/// Reads the same fields as Load but stops after tableEventMoney without reading the optional
	/// count, so it matches data written by SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if (!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerUid, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerFbId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerUserId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableOwnerAccountSite, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableName, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableNo, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out initialDepositMoney, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out currentDepositMoney, bRequareByteOrder))
		{
			return false;
		}
		if (!dealerInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tablePromotionNo, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tablePromotionPaymentRate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out rakebackRate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out showLocationFlag, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out location, bRequareByteOrder))
		{
			return false;
		}
		int __state__ = 0;
		if (!StreamHelper.Load(stream, out __state__, bRequareByteOrder))
		{
			return false;
		}
		state = (TableState.type)__state__;
		if (!StreamHelper.Load(stream, out ranking, bRequareByteOrder))
		{
			return false;
		}
		if (!rankInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out maxPlayerCount, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out maxViewerCount, bRequareByteOrder))
		{
			return false;
		}
		if (!userList.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out gameServerIP, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out gameServerPort, bRequareByteOrder))
		{
			return false;
		}
		if (!gameInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out fame, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out regDate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out lastPlayDate, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out uniquePlayerCnt, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out maxFameLimit, bRequareByteOrder))
		{
			return false;
		}
		if (!StreamHelper.Load(stream, out tableEventMoney, bRequareByteOrder))
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Builds a fresh JSON object and returns its text, or "{}" if any nested SaveJSON fails, so a
	/// partly built object is never returned.
	/// </summary>
	public override string ToString() {
		System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
		if (!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	/// <summary>
	/// Adds every field to the given collection in the binary order and returns false on the first
	/// nested failure; entries added before that failure remain in Json_root.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		// Long fields such as this one are written as strings via ToString, while int and double
		// fields use numeric values; tableEventMoney at the end follows the same rule.
		Json_root.Add(new System.Net.Json.JsonStringValue("tuid", tuid.ToString()));
		Json_root.Add(new System.Net.Json.JsonStringValue("tableOwnerUid", tableOwnerUid.ToString()));
		Json_root.Add(new System.Net.Json.JsonStringValue("tableOwnerFbId", tableOwnerFbId));
		Json_root.Add(new System.Net.Json.JsonStringValue("tableOwnerUserId", tableOwnerUserId));
		Json_root.Add(new System.Net.Json.JsonNumericValue("tableOwnerAccountSite", tableOwnerAccountSite));
		Json_root.Add(new System.Net.Json.JsonStringValue("tableName", tableName));
		Json_root.Add(new System.Net.Json.JsonNumericValue("tableNo", tableNo));
		Json_root.Add(new System.Net.Json.JsonStringValue("gameId", gameId));
		Json_root.Add(new System.Net.Json.JsonStringValue("subGameId", subGameId));
		Json_root.Add(new System.Net.Json.JsonNumericValue("channelCode", channelCode));
		Json_root.Add(new System.Net.Json.JsonStringValue("channelName", channelName));
		// Both deposit amounts are longs, so they are written as strings like tuid.
		Json_root.Add(new System.Net.Json.JsonStringValue("initialDepositMoney", initialDepositMoney.ToString()));
		Json_root.Add(new System.Net.Json.JsonStringValue("currentDepositMoney", currentDepositMoney.ToString()));
		// The child collection carries the field name and is filled by the nested object's own
		// SaveJSON.
		System.Net.Json.JsonObjectCollection dealerInfo_child = new System.Net.Json.JsonObjectCollection("dealerInfo");
		{
			bool result = dealerInfo.SaveJSON(dealerInfo_child);
			if (!result)
			{
				return false;
			}

			// The child is attached only after it filled without error, so a failed child never
			// appears under Json_root.
			Json_root.Add(dealerInfo_child);
		}
		Json_root.Add(new System.Net.Json.JsonNumericValue("tablePromotionNo", tablePromotionNo));
		Json_root.Add(new System.Net.Json.JsonNumericValue("tablePromotionPaymentRate", tablePromotionPaymentRate));
		Json_root.Add(new System.Net.Json.JsonNumericValue("rakebackRate", rakebackRate));
		Json_root.Add(new System.Net.Json.JsonNumericValue("showLocationFlag", showLocationFlag));
		Json_root.Add(new System.Net.Json.JsonStringValue("location", location));
		// Written as the enum's int value, the same number the binary form carries.
		Json_root.Add(new System.Net.Json.JsonNumericValue("state", (int)state));
		Json_root.Add(new System.Net.Json.JsonNumericValue("ranking", ranking));
		System.Net.Json.JsonObjectCollection rankInfo_child = new System.Net.Json.JsonObjectCollection("rankInfo");
		{
			bool result = rankInfo.SaveJSON(rankInfo_child);
			if (!result)
			{
				return false;
			}

			Json_root.Add(rankInfo_child);
		}
		Json_root.Add(new System.Net.Json.JsonNumericValue("maxPlayerCount", maxPlayerCount));
		Json_root.Add(new System.Net.Json.JsonNumericValue("maxViewerCount", maxViewerCount));
		System.Net.Json.JsonObjectCollection userList_child = new System.Net.Json.JsonObjectCollection("userList");
		{
			bool result = userList.SaveJSON(userList_child);
			if (!result)
			{
				return false;
			}

			Json_root.Add(userList_child);
		}
		Json_root.Add(new System.Net.Json.JsonStringValue("gameServerIP", gameServerIP));
		Json_root.Add(new System.Net.Json.JsonNumericValue("gameServerPort", gameServerPort));
		System.Net.Json.JsonObjectCollection gameInfo_child = new System.Net.Json.JsonObjectCollection("gameInfo");
		{
			bool result = gameInfo.SaveJSON(gameInfo_child);
			if (!result)
			{
				return false;
			}

			Json_root.Add(gameInfo_child);
		}
		Json_root.Add(new System.Net.Json.JsonNumericValue("fame", fame));
		Json_root.Add(new System.Net.Json.JsonNumericValue("regDate", regDate));
		Json_root.Add(new System.Net.Json.JsonNumericValue("lastPlayDate", lastPlayDate));
		Json_root.Add(new System.Net.Json.JsonNumericValue("uniquePlayerCnt", uniquePlayerCnt));
		Json_root.Add(new System.Net.Json.JsonNumericValue("maxFameLimit", maxFameLimit));
		// Written as a string because it is a long, like the other long fields.
		Json_root.Add(new System.Net.Json.JsonStringValue("tableEventMoney", tableEventMoney.ToString()));
		return true;
	}
}
};
