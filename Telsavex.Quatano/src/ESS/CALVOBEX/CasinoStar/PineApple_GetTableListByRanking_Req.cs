/*
 * Holds a request message with a sequence key, a user key, a game id, a channel code, a type
 * string and two pairs of start-rank-index and count fields, one plain and one prefixed pineApple.
 * It converts to and from a binary stream in one field order, and to JSON for ToString. Save ends
 * with a zero optional-field count byte that Load reads. The WithoutOptional pair neither writes
 * nor reads that byte, so the sender and the reader must use matching pairs.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class PineApple_GetTableListByRanking_Req : IDarMsg {
		public PineApple_GetTableListByRanking_Req()
		{
			Init();
		}

		/// <summary>
		/// Strings start as empty instead of null, so GetLength, Save and SaveJSON always have a
		/// value to measure and write. Unlike Clear, this leaves userKey as it is.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			gameId = "";
			channelCode = 0;
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			pineAppleStartRankIndex = 0;
			pineAppleGetCnt = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			gameId = "";
			channelCode = 0;
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			pineAppleStartRankIndex = 0;
			pineAppleGetCnt = 0;
		}

		public IDarMsg NewInstance() { return new PineApple_GetTableListByRanking_Req(); }

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// Eight 4-byte values (seqKey, two string length prefixes and five ints) plus the count
		/// byte make 33 fixed bytes. A 3-byte gameId, a 5-byte type and an 8-byte userKey then give
		/// 33 + 3 + 5 + 8 = 49.
		/// </summary>
		public int GetLength()
		{
			int ret = 0;
			ret += sizeof(uint); // seqKey
			ret += userKey.GetLength();
			ret += sizeof(int); // udtstrlen
			ret += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			ret += sizeof(int); // channelCode
			ret += sizeof(int); // udtstrlen
			ret += StreamHelper.defaultEncoder_.GetByteCount(type);
			ret += sizeof(int); // startRankIndex
			ret += sizeof(int); // getCnt
			ret += sizeof(int); // pineAppleStartRankIndex
			ret += sizeof(int); // pineAppleGetCnt
			ret += 1; // optional field mask

			return ret;
		}

		public System.UInt32 seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public System.String gameId;
		public System.Int32 channelCode;
		public System.String type;
		public System.Int32 startRankIndex;
		public System.Int32 getCnt;
		public System.Int32 pineAppleStartRankIndex;
		public System.Int32 pineAppleGetCnt;

		/// <summary>
		/// This field order is the wire layout. Load, LoadWithoutOptional, SaveWithoutOptional and
		/// GetLength follow the same sequence, so a field added or moved must change in all five.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream) { 
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream)) return false;
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			StreamHelper.Save(stream, pineAppleStartRankIndex);
			StreamHelper.Save(stream, pineAppleGetCnt);
			// No optional fields are written, so the count is zero. Load expects this byte right
			// after pineAppleGetCnt.
			byte nOptFieldCnt = 0;
			StreamHelper.Save(stream, nOptFieldCnt);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) { 
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream)) return false;
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			StreamHelper.Save(stream, pineAppleStartRankIndex);
			StreamHelper.Save(stream, pineAppleGetCnt);
			return true;
		}

		/// <summary>
		/// A false return comes from the first failed read, and the fields read before it are
		/// already overwritten.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out type, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleStartRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleGetCnt, bRequareByteOrder)) return false;
			byte nOptFieldCnt = 0;
			if (!StreamHelper.Load(stream, out nOptFieldCnt, bRequareByteOrder)) return false;
			for(UInt32 i = 0; i < nOptFieldCnt; ++i) {
				UInt16 optHeader = 0;
				if (!StreamHelper.Load(stream, out optHeader, bRequareByteOrder)) return false;
				// Inside the loop this local hides the string field of the same name. It keeps
				// only the low three header bits: header 0x000B gives 3 and skips 8 bytes.
				UInt16 type = (UInt16)(optHeader & 0x7);
				if (0 == type) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type) {
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type) {
					// For type 4 the skip size comes from the stream itself: an Int32 length is
					// read first, then that many bytes are skipped.
					Int32 len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out type, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleStartRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleGetCnt, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection ();
			if (!SaveJSON (json))
				return "{}";
			return json.ToString ();
		}

		/// <summary>
		/// Strings become JSON strings and numbers become numeric values. If userKey fails, the
		/// method returns false with seqKey already added.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue ("seqKey", seqKey));
			{
				JsonObjectCollection Json__userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(Json__userKey))
					return false;
				Json_root.Add (Json__userKey);
			}
			Json_root.Add (new JsonStringValue ("gameId", gameId));
			Json_root.Add (new JsonNumericValue ("channelCode", channelCode));
			Json_root.Add (new JsonStringValue ("type", type));
			Json_root.Add (new JsonNumericValue ("startRankIndex", startRankIndex));
			Json_root.Add (new JsonNumericValue ("getCnt", getCnt));
			Json_root.Add (new JsonNumericValue ("pineAppleStartRankIndex", pineAppleStartRankIndex));
			Json_root.Add (new JsonNumericValue ("pineAppleGetCnt", pineAppleGetCnt));
			return true;
		}

		/// <summary>
		/// GetMessageId and GetMessageName return these static values, which every instance shares.
		/// </summary>
		public static UInt32 msgid_ = 1757174181;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PineApple_GetTableListByRanking_Req";
	}
}
