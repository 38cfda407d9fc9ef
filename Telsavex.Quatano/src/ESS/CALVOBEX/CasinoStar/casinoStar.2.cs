using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Response message carrying a sequence key, an error code, a game id string and a nested
	/// jackpot winning history. It converts these to and from a binary stream and also writes them
	/// as JSON.
	/// </summary>
	public class GetJackPotWinningHistory_Res : IDarMsg
	{
		/// <summary>
		/// The id and name are static, so every instance reports the same pair through GetMessageId
		/// and GetMessageName.
		/// </summary>
		public static uint msgid_ = (uint)(3404080177ul);
		public static string msgname_ = ((string)"ESS::CALVOBEX::CasinoStar::GetJackPotWinningHistory_Res");
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;
		public uint errorCode;
		public string gameId;
		public JackpotWinningHistory jackpotWinningHistory = new JackpotWinningHistory();
		/// <summary>
		/// Construction runs Init, so a new response starts with errorCode 408 rather than the 0
		/// that Clear sets.
		/// </summary>
		public GetJackPotWinningHistory_Res() { Init(); }
		/// <summary>
		/// Init resets only the scalar fields and gameId, and the nested history keeps whatever it
		/// holds; Clear also clears the history.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			gameId = "";
		}
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			gameId = "";
			jackpotWinningHistory.Clear();
		}
		public IDarMsg NewInstance() { return new GetJackPotWinningHistory_Res(); }
		/// <summary>
		/// Counts the bytes Save writes: 4 for seqKey, 4 for errorCode, 4 counted ahead of gameId's
		/// encoded bytes, the history's own length, and 1 for the optional count. If gameId encodes
		/// to 3 bytes and the history reports 10, the total is 4+4+4+3+10+1 = 26.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 length = 0;
			length += sizeof(UInt32); // seqKey
			length += sizeof(UInt32); // errorCode
			length += sizeof(UInt32); length += StreamHelper.defaultEncoder_.GetByteCount(gameId); //gameId
			length += jackpotWinningHistory.GetLength();
			// This byte is the optional count that Save writes, so the result is one larger than
			// what SaveWithoutOptional produces.
			length += sizeof(byte);
			return length;
		}
		/// <summary>
		/// Fields are written in the same order Load reads them, so changing the order on one side
		/// breaks the other. If the history save fails, seqKey, errorCode and gameId are already in
		/// the stream when false comes back.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			StreamHelper.Save(stream, gameId);
			if (false == jackpotWinningHistory.Save(stream))
			{
				return false;
			}
			// The message declares no optional fields, so the count written here is always zero.
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Same layout as Save without the trailing optional count byte. Its output must be read
		/// with LoadWithoutOptional, because Load would also try to read that byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			StreamHelper.Save(stream, gameId);
			if (false == jackpotWinningHistory.Save(stream))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the fields in Save's order and returns false at the first read that fails. Fields
		/// read before the failure keep their new values. bRequareByteOrder is passed unchanged to
		/// every read, including the nested history.
		/// </summary>
		public bool Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
			{
				return false;
			}
			if (false == jackpotWinningHistory.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			// After the known fields comes a one-byte count of optional entries. Each entry is a
			// UInt16 tag followed by a value that is skipped, not stored, so such entries change
			// no field of this object.
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for (uint i = 0; i < optionalCount; ++i) // optional load
			{
				UInt16 optionalTag = 0;
				if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				// Only the low three bits of the optional-field header pick the value kind; the
				// upper bits are not read here. For example, a header of 0x0014 has wire type 4, so a
				// length prefix follows.
				UInt16 wireType = (UInt16)((int)optionalTag & 7);
				// Wire types 0 to 3 skip fixed widths of 1, 2, 4 and 8 bytes. A wire type of 5, 6
				// or 7 matches no branch, so only the tag itself is consumed for that entry.
				if (0 == wireType) // uint 8
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) // unit 16
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) // unit 32
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) // unit 64
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) // object or array or string
				{
					// For wire type 4 an Int32 byte count comes before the payload, and the skip uses
					// that count as it stands. If reading the count fails, the whole load fails.
					Int32 length = 0;
					if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		/// <summary>
		/// Mirrors SaveWithoutOptional: it reads the four fields and no optional count, which
		/// leaves the stream just past the history.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
			{
				return false;
			}
			if (false == jackpotWinningHistory.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Builds the text through SaveJSON and returns "{}" when SaveJSON fails, so a partly
		/// filled object is never returned.
		/// </summary>
		public override String ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == this.SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		/// <summary>
		/// Unsigned fields are widened to long, which keeps the full uint range. The history object
		/// is added to the root only after its own SaveJSON succeeds, but seqKey, errorCode and
		/// gameId are already in the root if that call fails.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
			Json_root.Add(new JsonStringValue("gameId", gameId));
			JsonObjectCollection Json_jackpotWinningHistory = new JsonObjectCollection("jackpotWinningHistory");
			if (false == jackpotWinningHistory.SaveJSON(Json_jackpotWinningHistory))
			{
				return false;
			}
			Json_root.Add(Json_jackpotWinningHistory);
			return true;
		}
	}
}
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Request message carrying a sequence key, a user key and a list of strings in
	/// kaServiceUidList. It uses the same binary layout rules and JSON output as the other messages
	/// here.
	/// </summary>
	public class GetObnenixFriendSendTallInfoList_Req : IDarMsg
	{
		public static uint msgid_ = (uint)(3030397273ul);
		public static string msgname_ = ((string)"ESS::CALVOBEX::CasinoStar::GetObnenixFriendSendTallInfoList_Req");
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;
		public UserKey userKey = new UserKey();
		/// <summary>
		/// Load and LoadWithoutOptional append to this list without emptying it. A reused instance
		/// must be cleared before loading, or it will hold both old and new entries.
		/// </summary>
		public List<string> kaServiceUidList = new List<string>();
		public GetObnenixFriendSendTallInfoList_Req() { Init(); }
		/// <summary>
		/// Init empties the list and resets seqKey, but it leaves userKey as it is.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			kaServiceUidList.Clear();
		}
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			kaServiceUidList.Clear();
		}
		public IDarMsg NewInstance() { return new GetObnenixFriendSendTallInfoList_Req(); }
		/// <summary>
		/// Adds 4 for seqKey, the user key's length, 4 for the list count, then 4 plus the encoded
		/// size for each string, and 1 for the optional count. Two strings of 3 and 5 encoded bytes
		/// give 4+4+(4+3)+(4+5)+1 = 25 bytes plus the user key.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 length = 0;
			length += sizeof(UInt32); // seqKey
			length += userKey.GetLength();
			length += sizeof(Int32);
			for (var i = 0; i < kaServiceUidList.Count; ++i)
			{
				length += sizeof(UInt32); length += StreamHelper.defaultEncoder_.GetByteCount(kaServiceUidList[i]); //kaServiceUidList
			}
			length += sizeof(byte);
			return length;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			// The Int32 Count is written before the items, and Load uses this value to know how
			// many strings follow.
			StreamHelper.Save(stream, kaServiceUidList.Count);
			for (var i = 0; i < kaServiceUidList.Count; ++i)
			{
				StreamHelper.Save(stream, kaServiceUidList[i]);
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, kaServiceUidList.Count);
			for (var i = 0; i < kaServiceUidList.Count; ++i)
			{
				StreamHelper.Save(stream, kaServiceUidList[i]);
			}
			return true;
		}

		public bool Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			// The count is read into an int. A zero or negative count loads no items, and reading
			// moves straight on to the optional count.
			var kaServiceUidListCount = 0;
			if (false == StreamHelper.Load(stream, out kaServiceUidListCount, bRequareByteOrder))
			{
				return false;
			}
			for (var i = 0; i < kaServiceUidListCount; ++i)
			{
				String kaServiceUidList_item = "";
				if (false == StreamHelper.Load(stream, out kaServiceUidList_item, bRequareByteOrder))
				{
					return false;
				}
				// Items are appended in stream order, so the list keeps the sender's order.
				kaServiceUidList.Add(kaServiceUidList_item);
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			// Same skipping rule as the other messages: values are discarded, and only wire types
			// 0 to 4 move past a value.
			for (uint i = 0; i < optionalCount; ++i) // optional load
			{
				UInt16 optionalTag = 0;
				if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				UInt16 wireType = (UInt16)((int)optionalTag & 7);
				if (0 == wireType) // uint 8
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) // unit 16
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) // unit 32
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) // unit 64
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) // object or array or string
				{
					Int32 length = 0;
					if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		/// <summary>
		/// This method also appends to the existing list, and no optional count is read afterwards.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			var kaServiceUidListCount = 0;
			if (false == StreamHelper.Load(stream, out kaServiceUidListCount, bRequareByteOrder))
			{
				return false;
			}
			for (var i = 0; i < kaServiceUidListCount; ++i)
			{
				String kaServiceUidList_item = "";
				if (false == StreamHelper.Load(stream, out kaServiceUidList_item, bRequareByteOrder))
				{
					return false;
				}
				kaServiceUidList.Add(kaServiceUidList_item);
			}
			return true;
		}
		public override String ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == this.SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		/// <summary>
		/// The user key is nested as its own object. Each list string becomes an array element that
		/// carries the same name as the array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			JsonArrayCollection Json_kaServiceUidList = new JsonArrayCollection("kaServiceUidList");
			for (var i = 0; i < kaServiceUidList.Count; ++i)
			{
				Json_kaServiceUidList.Add(new JsonStringValue("kaServiceUidList", kaServiceUidList[i]));
			}
			Json_root.Add(Json_kaServiceUidList);
			return true;
		}
	}
}
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Response to the list request: a sequence key, an error code, a user key, a send-tally object
	/// and a money-info list object, written and read in that order.
	/// </summary>
	public class GetObnenixFriendSendTallInfoList_Res : IDarMsg
	{
		public static uint msgid_ = (uint)(4219235707ul);
		public static string msgname_ = ((string)"ESS::CALVOBEX::CasinoStar::GetObnenixFriendSendTallInfoList_Res");
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;
		public uint errorCode;
		public UserKey userKey = new UserKey();
		public ObnenixFriendSendTallInfo sendTallInfo = new ObnenixFriendSendTallInfo();
		public ObnenixFriendMoneyInfoList infoList = new ObnenixFriendMoneyInfoList();
		public GetObnenixFriendSendTallInfoList_Res() { Init(); }
		/// <summary>
		/// As in the other responses, the constructor leaves errorCode at 408 while Clear sets 0.
		/// Init does not touch the three nested objects.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			sendTallInfo.Clear();
			infoList.Clear();
		}
		public IDarMsg NewInstance() { return new GetObnenixFriendSendTallInfoList_Res(); }
		/// <summary>
		/// The fixed part is 4+4 for seqKey and errorCode plus 1 for the optional count. With
		/// nested lengths a, b and c, the total is 9+a+b+c.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 length = 0;
			length += sizeof(UInt32); // seqKey
			length += sizeof(UInt32); // errorCode
			length += userKey.GetLength();
			length += sendTallInfo.GetLength();
			length += infoList.GetLength();
			length += sizeof(byte);
			return length;
		}
		/// <summary>
		/// Each nested save is checked in turn. A failure returns false at once, so later objects
		/// and the optional count are not written.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			if (false == sendTallInfo.Save(stream))
			{
				return false;
			}
			if (false == infoList.Save(stream))
			{
				return false;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			if (false == sendTallInfo.Save(stream))
			{
				return false;
			}
			if (false == infoList.Save(stream))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads seqKey, errorCode and the three nested objects in the order Save writes them, then
		/// reads the optional count and skips its entries. The first failed read returns false.
		/// </summary>
		public bool Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (false == sendTallInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (false == infoList.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for (uint i = 0; i < optionalCount; ++i) // optional load
			{
				UInt16 optionalTag = 0;
				if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				UInt16 wireType = (UInt16)((int)optionalTag & 7);
				if (0 == wireType) // uint 8
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) // unit 16
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) // unit 32
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) // unit 64
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) // object or array or string
				{
					Int32 length = 0;
					if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the same five parts as Load but stops before the optional count, matching
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (false == sendTallInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (false == infoList.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override String ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == this.SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		/// <summary>
		/// Each nested object gets its own named collection and is added to the root only after its
		/// SaveJSON succeeds. The scalar fields are added before any nested call can fail.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			JsonObjectCollection Json_sendTallInfo = new JsonObjectCollection("sendTallInfo");
			if (false == sendTallInfo.SaveJSON(Json_sendTallInfo))
			{
				return false;
			}
			Json_root.Add(Json_sendTallInfo);
			JsonObjectCollection Json_infoList = new JsonObjectCollection("infoList");
			if (false == infoList.SaveJSON(Json_infoList))
			{
				return false;
			}
			Json_root.Add(Json_infoList);
			return true;
		}
	}
}
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Request holding only a sequence key and a user key.
	/// </summary>
	public class GetJallezaCoinInfo_Req : IDarMsg
	{
		public static uint msgid_ = (uint)(2619399425ul);
		public static string msgname_ = ((string)"ESS::CALVOBEX::CasinoStar::GetJallezaCoinInfo_Req");
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;
		public UserKey userKey = new UserKey();
		public GetJallezaCoinInfo_Req() { Init(); }
		public void Init()
		{
			seqKey = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
		}
		public IDarMsg NewInstance() { return new GetJallezaCoinInfo_Req(); }
		/// <summary>
		/// Counts 4 for seqKey, the user key's length and 1 for the optional count. A user key of
		/// 12 bytes gives 17.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 length = 0;
			length += sizeof(UInt32); // seqKey
			length += userKey.GetLength();
			length += sizeof(byte);
			return length;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Writes seqKey and the user key with no trailing count byte, so the output must be read
		/// by LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The optional count is read even though Save always writes zero. Input carrying extra
		/// tagged entries therefore still loads, with those entries skipped.
		/// </summary>
		public bool Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for (uint i = 0; i < optionalCount; ++i) // optional load
			{
				UInt16 optionalTag = 0;
				if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				UInt16 wireType = (UInt16)((int)optionalTag & 7);
				if (0 == wireType) // uint 8
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) // unit 16
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) // unit 32
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) // unit 64
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) // object or array or string
				{
					Int32 length = 0;
					if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override String ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == this.SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		/// <summary>
		/// Adds seqKey as a number and the user key as a nested object. Returns false, without
		/// adding the user key, if the user key's SaveJSON fails.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			return true;
		}
	}
}
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Response with a sequence key, an error code, a user key and a coin info object.
	/// </summary>
	public class GetJallezaCoinInfo_Res : IDarMsg
	{
		public static uint msgid_ = (uint)(3010900151ul);
		public static string msgname_ = ((string)"ESS::CALVOBEX::CasinoStar::GetJallezaCoinInfo_Res");
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;
		public uint errorCode;
		public UserKey userKey = new UserKey();
		public JallezaCoinInfo coinInfo = new JallezaCoinInfo();
		public GetJallezaCoinInfo_Res() { Init(); }
		/// <summary>
		/// errorCode starts at 408 after construction, and a loaded or assigned value replaces it.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			coinInfo.Clear();
		}
		public IDarMsg NewInstance() { return new GetJallezaCoinInfo_Res(); }
		/// <summary>
		/// With a user key of 12 bytes and coin info of 20 bytes, the total is 4+4+12+20+1 = 41.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 length = 0;
			length += sizeof(UInt32); // seqKey
			length += sizeof(UInt32); // errorCode
			length += userKey.GetLength();
			length += coinInfo.GetLength();
			length += sizeof(byte);
			return length;
		}
		/// <summary>
		/// The coin info is written after the user key, and both load methods read them in that
		/// same order. A failure in either nested save returns false before the optional count is
		/// written.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			if (false == coinInfo.Save(stream))
			{
				return false;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			if (false == coinInfo.Save(stream))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the four parts in Save's order, then the optional count, and skips every tagged
		/// entry. Fields read before a failure keep their new values.
		/// </summary>
		public bool Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (false == coinInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for (uint i = 0; i < optionalCount; ++i) // optional load
			{
				UInt16 optionalTag = 0;
				if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				UInt16 wireType = (UInt16)((int)optionalTag & 7);
				if (0 == wireType) // uint 8
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) // unit 16
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) // unit 32
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) // unit 64
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) // object or array or string
				{
					Int32 length = 0;
					if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		/// <summary>
		/// Stops after the coin info, since SaveWithoutOptional writes no optional count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{
				return false;
			}
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (false == userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (false == coinInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns "{}" when SaveJSON fails; otherwise returns the text of the filled root
		/// collection.
		/// </summary>
		public override String ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == this.SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		/// <summary>
		/// Numbers are widened to long. The user key and coin info each get a named nested
		/// collection, added only once their own SaveJSON succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			JsonObjectCollection Json_coinInfo = new JsonObjectCollection("coinInfo");
			if (false == coinInfo.SaveJSON(Json_coinInfo))
			{
				return false;
			}
			Json_root.Add(Json_coinInfo);
			return true;
		}
	}
}
