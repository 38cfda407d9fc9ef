/*
 * Holds a reply message with a sequence key, an error code, a user key, and the same game id,
 * channel code, type and rank-index/count fields as the request class above. For both the plain
 * set and the pineApple set it adds a total table count and a table list. Save, Load and their
 * WithoutOptional variants move these fields through a binary stream in one fixed order, and the
 * nested userKey and the two TableList objects encode themselves. Save appends a zero
 * optional-field count byte, which Load reads back and uses to skip optional fields.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class PineApple_GetTableListByRanking_Res : IDarMsg {
		public PineApple_GetTableListByRanking_Res()
		{
			Init();
		}

		/// <summary>
		/// errorCode starts at 408 here, while Clear sets it to 0. userKey, tableList and
		/// pineAppleTableList keep their contents here, though Clear empties them.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			gameId = "";
			channelCode = 0;
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			totTableCnt = 0;
			pineAppleStartRankIndex = 0;
			pineAppleGetCnt = 0;
			pineAppletotTableCnt = 0;
		}

		/// <summary>
		/// Resets every field, including the nested objects, so one instance can be reused for
		/// another Load.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			gameId = "";
			channelCode = 0;
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			totTableCnt = 0;
			tableList.Clear();
			pineAppleStartRankIndex = 0;
			pineAppleGetCnt = 0;
			pineAppletotTableCnt = 0;
			pineAppleTableList.Clear();
		}

		public IDarMsg NewInstance() { return new PineApple_GetTableListByRanking_Res(); }

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// Eleven 4-byte values (seqKey, errorCode, two string length prefixes and seven ints) plus
		/// the count byte make 45 fixed bytes. Strings that encode to zero bytes, an 8-byte userKey
		/// and two 4-byte lists give 45 + 8 + 4 + 4 = 61.
		/// </summary>
		public int GetLength()
		{
			int ret = 0;
			ret += sizeof(uint); // seqKey
			ret += sizeof(uint); // errorCode
			ret += userKey.GetLength();
			ret += sizeof(int); // udtstrlen
			ret += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			ret += sizeof(int); // channelCode
			ret += sizeof(int); // udtstrlen
			ret += StreamHelper.defaultEncoder_.GetByteCount(type);
			ret += sizeof(int); // startRankIndex
			ret += sizeof(int); // getCnt
			ret += sizeof(int); // totTableCnt
			ret += tableList.GetLength();
			ret += sizeof(int); // pineAppleStartRankIndex
			ret += sizeof(int); // pineAppleGetCnt
			ret += sizeof(int); // pineAppletotTableCnt
			ret += pineAppleTableList.GetLength();
			ret += 1; // optional field mask

			return ret;
		}

		public System.UInt32 seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public System.UInt32 errorCode;
		public System.String gameId;
		public System.Int32 channelCode;
		public System.String type;
		public System.Int32 startRankIndex;
		public System.Int32 getCnt;
		/// <summary>
		/// This is written and read as its own value ahead of tableList, and this class never
		/// derives it from the list.
		/// </summary>
		public System.Int32 totTableCnt;
		public Telsavex.Quatano.Odin.HostManager.TableList tableList = new Telsavex.Quatano.Odin.HostManager.TableList();
		public System.Int32 pineAppleStartRankIndex;
		public System.Int32 pineAppleGetCnt;
		public System.Int32 pineAppletotTableCnt;
		public Telsavex.Quatano.Odin.HostManager.TableList pineAppleTableList = new Telsavex.Quatano.Odin.HostManager.TableList();

		/// <summary>
		/// Stops at the first nested Save that fails, leaving in the stream the bytes already
		/// written.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream) { 
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream)) return false;
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			StreamHelper.Save(stream, totTableCnt);
			if (!tableList.Save(stream)) return false;
			StreamHelper.Save(stream, pineAppleStartRankIndex);
			StreamHelper.Save(stream, pineAppleGetCnt);
			StreamHelper.Save(stream, pineAppletotTableCnt);
			if (!pineAppleTableList.Save(stream)) return false;
			// The count byte comes last, after pineAppleTableList, which is where Load reads it.
			byte nOptFieldCnt = 0;
			StreamHelper.Save(stream, nOptFieldCnt);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) { 
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream)) return false;
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			StreamHelper.Save(stream, totTableCnt);
			if (!tableList.Save(stream)) return false;
			StreamHelper.Save(stream, pineAppleStartRankIndex);
			StreamHelper.Save(stream, pineAppleGetCnt);
			StreamHelper.Save(stream, pineAppletotTableCnt);
			if (!pineAppleTableList.Save(stream)) return false;
			return true;
		}

		/// <summary>
		/// Each value is written into this object as soon as it is read, so a false return leaves
		/// the earlier fields replaced and the later ones unchanged.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out type, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder)) return false;
			if (!tableList.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleStartRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleGetCnt, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppletotTableCnt, bRequareByteOrder)) return false;
			if (!pineAppleTableList.Load(stream, bRequareByteOrder)) return false;
			byte nOptFieldCnt = 0;
			if (!StreamHelper.Load(stream, out nOptFieldCnt, bRequareByteOrder)) return false;
			// Optional fields are read past and not kept. Header bits 0 to 2 choose the size, and
			// types 0 to 3 skip 1, 2, 4 or 8 bytes: header 0x0021 gives type 1 and skips 2.
			for(UInt32 i = 0; i < nOptFieldCnt; ++i) {
				UInt16 optHeader = 0;
				if (!StreamHelper.Load(stream, out optHeader, bRequareByteOrder)) return false;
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
					// The length is read with the same byte-order flag as every other value, and
					// then that many bytes are skipped.
					Int32 len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads exactly what SaveWithoutOptional writes. Used on Save's output, it leaves the
		/// trailing count byte unread.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out type, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder)) return false;
			if (!tableList.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleStartRankIndex, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppleGetCnt, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out pineAppletotTableCnt, bRequareByteOrder)) return false;
			if (!pineAppleTableList.Load(stream, bRequareByteOrder)) return false;
			return true;
		}

		/// <summary>
		/// Returns an empty object literal instead of a partial document when any nested SaveJSON
		/// fails.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection ();
			if (!SaveJSON (json))
				return "{}";
			return json.ToString ();
		}

		/// <summary>
		/// Each nested object goes into its own named child collection, which is added to Json_root
		/// only after its SaveJSON succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue ("seqKey", seqKey));
			Json_root.Add (new JsonNumericValue ("errorCode", errorCode));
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
			Json_root.Add (new JsonNumericValue ("totTableCnt", totTableCnt));
			{
				JsonObjectCollection Json__tableList = new JsonObjectCollection("tableList");
				if (!tableList.SaveJSON(Json__tableList))
					return false;
				Json_root.Add (Json__tableList);
			}
			Json_root.Add (new JsonNumericValue ("pineAppleStartRankIndex", pineAppleStartRankIndex));
			Json_root.Add (new JsonNumericValue ("pineAppleGetCnt", pineAppleGetCnt));
			Json_root.Add (new JsonNumericValue ("pineAppletotTableCnt", pineAppletotTableCnt));
			{
				JsonObjectCollection Json__pineAppleTableList = new JsonObjectCollection("pineAppleTableList");
				if (!pineAppleTableList.SaveJSON(Json__pineAppleTableList))
					return false;
				Json_root.Add (Json__pineAppleTableList);
			}
			return true;
		}

		/// <summary>
		/// GetMessageId and GetMessageName return these values, which all instances of this class
		/// share.
		/// </summary>
		public static UInt32 msgid_ = 1186285943;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PineApple_GetTableListByRanking_Res";
	}
}
