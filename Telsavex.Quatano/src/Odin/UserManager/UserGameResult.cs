/*
 * Holds one user's game statistics as a message: a uid, two strings, and a set of 32- and 64-bit
 * counters and money amounts. The message is written to and read from a binary stream through
 * StreamHelper, and can be shown as JSON. Save writes the eleven fields in declaration order
 * followed by a zero optional-count byte. Load reads them back in that order and then skips any
 * optional entries, and GetLength adds up the same layout field by field. A new field must take
 * the same position in GetLength, both save methods, both load methods and SaveJSON.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class UserGameResult : IDarMsg
	{
		public static uint msgid_ = 0xeb1808e3;
		public static string msgname_ = "Odin::UserManager::UserGameResult";
		///////////////////////////////////////////////////////////////////////
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public UserGameResult() {
			Init();
		}
		/// <summary>
		/// Strings start empty rather than null, which gives GetLength, Save and SaveJSON a defined
		/// value on a freshly built instance.
		/// </summary>
		public void Init() {
			uid = 0;
			gameId = "";
			bestHands = "";
			numberOfMade = 0;
			gameCount = 0;
			subGameCount = 0;
			winCount = 0;
			biggestWonMoney = 0;
			biggestJackpotMoney = 0;
			maxWinStreak = 0;
			netProfitMoney = 0;
		}
		/// <summary>
		/// Repeats exactly the resets of Init, since this message holds no list or nested message
		/// to empty.
		/// </summary>
		public void Clear() {
			uid = 0;
			gameId = "";
			bestHands = "";
			numberOfMade = 0;
			gameCount = 0;
			subGameCount = 0;
			winCount = 0;
			biggestWonMoney = 0;
			biggestJackpotMoney = 0;
			maxWinStreak = 0;
			netProfitMoney = 0;
		}
		public IDarMsg NewInstance() {
			return new UserGameResult();
		}
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int64 uid;
		public string gameId;
		public string bestHands;
		public Int32 numberOfMade;
		public Int32 gameCount;
		public Int32 subGameCount;
		public Int32 winCount;
		public Int64 biggestWonMoney;
		public Int64 biggestJackpotMoney;
		public Int32 maxWinStreak;
		public Int64 netProfitMoney;
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int32 GetLength() {
			// The fixed part comes to 61 bytes: 8 for uid, two 4-byte string prefixes, four Int32
			// counters, three Int64 amounts, 4 for maxWinStreak and 1 optional-count byte. Each
			// string adds its encoded byte count, so a 5-byte gameId and a 10-byte bestHands give
			// 76.
			Int32 length = 0;
			length += 8; // uid
			length += sizeof(Int32); // gameId
			// Adds the encoded byte count rather than the character count, so characters that take
			// several bytes in the encoding are counted in full.
			length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			length += sizeof(Int32); // bestHands
			length += StreamHelper.defaultEncoder_.GetByteCount(bestHands);
			length += 4; // numberOfMade
			length += 4; // gameCount
			length += 4; // subGameCount
			length += 4; // winCount
			length += 8; // biggestWonMoney
			length += 8; // biggestJackpotMoney
			length += 4; // maxWinStreak
			length += 8; // netProfitMoney
			length ++; // has optional
			return length;
		}
		public Boolean Save(BinaryWriter stream) {
			StreamHelper.Save(stream, uid);
			// GetLength counts a 4-byte prefix plus the encoded bytes for each string written
			// here, so the two match only while StreamHelper's string layout stays that way.
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, bestHands);
			StreamHelper.Save(stream, numberOfMade);
			StreamHelper.Save(stream, gameCount);
			StreamHelper.Save(stream, subGameCount);
			StreamHelper.Save(stream, winCount);
			StreamHelper.Save(stream, biggestWonMoney);
			StreamHelper.Save(stream, biggestJackpotMoney);
			StreamHelper.Save(stream, maxWinStreak);
			StreamHelper.Save(stream, netProfitMoney);
			// has optional
			byte optionalCount = 0;
			// Always zero, so this message emits no optional entries, yet Load still reads this
			// byte.
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Produces GetLength() - 1 bytes because it leaves out the optional-count byte; read its
		/// output with LoadWithoutOptional.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, bestHands);
			StreamHelper.Save(stream, numberOfMade);
			StreamHelper.Save(stream, gameCount);
			StreamHelper.Save(stream, subGameCount);
			StreamHelper.Save(stream, winCount);
			StreamHelper.Save(stream, biggestWonMoney);
			StreamHelper.Save(stream, biggestJackpotMoney);
			StreamHelper.Save(stream, maxWinStreak);
			StreamHelper.Save(stream, netProfitMoney);
			return true;
		}
		/// <summary>
		/// Stops at the first failed read and returns false, so the fields read so far are
		/// overwritten and the rest keep their previous values; bRequareByteOrder goes unchanged to
		/// each StreamHelper call.
		/// </summary>
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
			if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out bestHands, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out numberOfMade, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out gameCount, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out subGameCount, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out winCount, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out biggestWonMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out biggestJackpotMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out maxWinStreak, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out netProfitMoney, bRequareByteOrder))
				return false;
			// has optional
			byte optionalCount;
			// This byte is read unconditionally, so input produced by SaveWithoutOptional either
			// fails here or consumes the first byte of whatever follows it in the stream.
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			// Each entry is a 16-bit tag whose low three bits choose how many bytes to skip: 1,
			// 2, 4 or 8, or a 32-bit length then that many bytes for type 4; other types skip
			// nothing.
			for(UInt32 opt_index = 0; opt_index < optionalCount; ++opt_index) {
				UInt16 optionalTag;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
					return false;
				UInt16 opt_type = (UInt16)(optionalTag & 0x0007/*111b*/);
				if(0 == opt_type) StreamHelper.Skip(stream, 1); // byte
				else if(1 == opt_type) StreamHelper.Skip(stream, 2); // short
				else if(2 == opt_type) StreamHelper.Skip(stream, 4); // int
				else if(3 == opt_type) StreamHelper.Skip(stream, 8); // long
				else if(4 == opt_type) {
					Int32 buff_size = 0;
					if(!StreamHelper.Load(stream, out buff_size, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, buff_size);
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the eleven fields and stops, so on Save output the optional-count byte stays
		/// unread.
		/// </summary>
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
			if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out bestHands, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out numberOfMade, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out gameCount, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out subGameCount, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out winCount, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out biggestWonMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out biggestJackpotMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out maxWinStreak, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out netProfitMoney, bRequareByteOrder))
				return false;
			return true;
		}
		/// <summary>
		/// The empty JSON object is returned only when SaveJSON fails, and the SaveJSON below
		/// always returns true.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Int64 fields are added as decimal strings and Int32 fields as numeric values, so uid,
		/// biggestWonMoney, biggestJackpotMoney and netProfitMoney appear quoted in the output; the
		/// two strings are added as stored.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonStringValue("bestHands", bestHands));
			Json_root.Add(new JsonNumericValue("numberOfMade", numberOfMade));
			Json_root.Add(new JsonNumericValue("gameCount", gameCount));
			Json_root.Add(new JsonNumericValue("subGameCount", subGameCount));
			Json_root.Add(new JsonNumericValue("winCount", winCount));
			Json_root.Add(new JsonStringValue("biggestWonMoney", biggestWonMoney.ToString()));
			Json_root.Add(new JsonStringValue("biggestJackpotMoney", biggestJackpotMoney.ToString()));
			Json_root.Add(new JsonNumericValue("maxWinStreak", maxWinStreak));
			Json_root.Add(new JsonStringValue("netProfitMoney", netProfitMoney.ToString()));
			return true;
		}
	}
}
