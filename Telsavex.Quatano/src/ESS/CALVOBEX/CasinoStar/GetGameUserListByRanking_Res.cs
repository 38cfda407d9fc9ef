/*
 * Holds the ranking-list response, which echoes the request fields and adds errorCode, totUserCnt
 * and an optional gameUserRankList, and converts it to and from a binary stream and JSON. Save
 * writes the mandatory fields, then an optional count of 2. Next comes a tagged requestType and a
 * tagged gameUserRankList, and the list is preceded by a 4-byte data length. Load reads the
 * mandatory part in the same order and matches each optional tag by key, in any order. GetLength
 * mirrors Save's full layout, and the WithoutOptional pair ends after totUserCnt.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetGameUserListByRanking_Res : IDarMsg
	{
		/// <summary>
		/// Both static fields are public, writable and shared by all instances of the response
		/// class, so assigning them changes the id or name reported by every instance.
		/// </summary>
		public static UInt32	msgid_ = 2818716362;
		public static string	msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserListByRanking_Res";
		
		#region IDarMsg members
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion
		
		public UInt32 seqKey;
		public UInt32 errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public System.String category;
		public System.String period;
		public System.String type;
		public int startRankIndex;
		public int getCnt;
		public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Quatano.Odin.UserManager.UserKeyList();
		public int totUserCnt;
		public int requestType;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.UserRankInfoList gameUserRankList = new Telsavex.Quatano.CALVOBEX.CasinoStar.UserRankInfoList();

		public GetGameUserListByRanking_Res()
		{
			Init();
		}
		
		/// <summary>
		/// Init sets errorCode to 408 while Clear sets it to 0, so a freshly constructed response
		/// and a cleared one differ in that field. The nested objects get no reset here and rely on
		/// their field initializers.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			category = "";
			period = "";
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			totUserCnt = 0;
			requestType = 0 ;
			
		}
		
		/// <summary>
		/// Also empties userKey, targetUserKeyList and gameUserRankList, which Init leaves
		/// untouched.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			category = "";
			period = "";
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			targetUserKeyList.Clear();
			totUserCnt = 0;
			requestType = 0;
			gameUserRankList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserListByRanking_Res();
		}
		
		/// <summary>
		/// Counts Save's full output. With empty strings the fixed part is 4 + 4 + 12 + 4 + 4 + 4 +
		/// 1 + 2 + 4 + 2 + 4 = 45 bytes. The lengths of userKey, targetUserKeyList and
		/// gameUserRankList are added to that.
		/// </summary>
		public int GetLength()
		{
			int iSize = 0;

			iSize += sizeof(UInt32);	// seqKey
			iSize += sizeof(UInt32);	// errorCode
			iSize += userKey.GetLength();	// userKey
			iSize += sizeof(System.Int32);	// category length
			iSize += StreamHelper.defaultEncoder_.GetByteCount(category);
			iSize += sizeof(System.Int32);	// period length
			iSize += StreamHelper.defaultEncoder_.GetByteCount(period);
			iSize += sizeof(System.Int32);	// type length
			iSize += StreamHelper.defaultEncoder_.GetByteCount(type);
			iSize += sizeof(int);	// startRankIndex
			iSize += sizeof(int);	// getCnt
			iSize += targetUserKeyList.GetLength();	// targetUserKeyList
			iSize += sizeof(int);	// totUserCnt
			iSize += sizeof(byte);  // optional count
			// optional: requestType
			iSize += sizeof(UInt16);  // optional key
			iSize += sizeof(int);  // optional:requestType
			// optional : gameUserRankList
			iSize += sizeof(UInt16);  // optional key
			// The list entry costs a 2-byte tag, a 4-byte length and the list's own length,
			// because Save prefixes the list with its size.
			iSize += sizeof(UInt32);  // optional : data length
			iSize += gameUserRankList.GetLength();

			return iSize;
		}
		
		/// <summary>
		/// Returns false if userKey, targetUserKeyList or gameUserRankList fails to save. Bytes
		/// already written stay in the stream, so a failure late in the optional block leaves a
		/// nearly complete message.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			// struct or list : userKey
			bool bSaveResult = userKey.Save(stream);
			if (bSaveResult == false)
				return false;
			
			StreamHelper.Save(stream, category);
			StreamHelper.Save(stream, period);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			// struct or list : targetUserKeyList
			bSaveResult = targetUserKeyList.Save(stream);
			if (bSaveResult == false)
				return false;
			
			StreamHelper.Save(stream, totUserCnt);
			{
				// Two tagged entries follow, and Load reads exactly this many tags; the count, the
				// blocks below and GetLength must change together.
				byte by = 2;	// optional count
				StreamHelper.Save(stream, by);
			}

			// save optional: requestType
			{
				UInt16 tag = (UInt16)(2400 << 3 | 2); // key
				StreamHelper.Save(stream, tag);
				StreamHelper.Save(stream, requestType);  // int
			}

			// save optional : gameUserRankList
			{
				// Worked example: 6198 << 3 is 49584, and OR with wire type 4 gives 49588, which
				// still fits in 16 bits; Load recovers 49588 >> 3 = 6198 and 49588 & 7 = 4.
				UInt16 tag = (UInt16)(6198 << 3 | 4); // key
				StreamHelper.Save(stream, tag);

				// The length is taken from GetLength before the list is written. It equals the
				// bytes written only as long as the list's GetLength and Save agree.
				UInt32 dataLength = (UInt32)gameUserRankList.GetLength();
				StreamHelper.Save(stream, dataLength);

				bool bSerialize = gameUserRankList.Save(stream);
				if (false == bSerialize)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Ends after totUserCnt with no optional count, so only LoadWithoutOptional reads this
		/// output, and it holds neither requestType nor gameUserRankList.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			// struct or list : userKey
			bool bSaveResult = userKey.Save(stream);
			if (bSaveResult == false)
				return false;
			
			StreamHelper.Save(stream, category);
			StreamHelper.Save(stream, period);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			// struct or list : targetUserKeyList
			bSaveResult = targetUserKeyList.Save(stream);
			if (bSaveResult == false)
				return false;
			
			StreamHelper.Save(stream, totUserCnt);
			
			return true;
		}

		/// <summary>
		/// Reads in Save's order and passes bRequareByteOrder to every read and nested load. It
		/// stops at the first failure with false, leaving fields read so far updated and the rest
		/// unchanged.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optCount;
			Boolean bResult;
			bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if (bResult == false)
				return false;
			// struct or list : userKey
			bResult = userKey.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			bResult = StreamHelper.Load(stream, out category, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out period, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out type, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out getCnt, bRequareByteOrder);
			if (bResult == false)
				return false;
			// struct or list : targetUserKeyList
			bResult = targetUserKeyList.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			bResult = StreamHelper.Load(stream, out totUserCnt, bRequareByteOrder);
			if (bResult == false)
				return false;
			// The loop runs once per tag named by this count. A count of 0 leaves requestType and
			// gameUserRankList as they were, so a reused instance should be cleared first.
			bResult = StreamHelper.Load(stream, out optCount, bRequareByteOrder);
			if (bResult == false)
				return false;
			for ( uint i = 0; i < optCount; i++ )
			{
				UInt16 tag;
				bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (bResult == false)
					return false;
				
				UInt16 optKey = (UInt16)(tag >> 3);
				UInt16 optWireType = (UInt16)(tag & 0x7);
				switch ( optKey )
				{
				// Reads the 4-byte length written by Save, then lets gameUserRankList load itself
				// from the bytes that follow.
				case 6198: // gameUserRankList
					{
						UInt32 readDataLength = 0;
						bResult = StreamHelper.Load(stream, out readDataLength, bRequareByteOrder);
						if (bResult == false)
							return false;
						
						bResult = gameUserRankList.Load(stream, bRequareByteOrder);
						if (bResult == false)
							return false;
					}
					break;
				case 2400: // requestType
					bResult = StreamHelper.Load(stream, out requestType, bRequareByteOrder);
					if (bResult == false)
						return false;
					break;
				// For an unknown key the bytes are skipped by wire type: fixed sizes for the plain
				// types, or an int length plus that many bytes for the string type.
				default: // unknown key
					{
						if (StreamHelper.eIDarMsgFieldType.eType_bool == optWireType)
							StreamHelper.Skip(stream, 1);
						else if (StreamHelper.eIDarMsgFieldType.eType_byte == optWireType)
							StreamHelper.Skip(stream, 2);
						else if (StreamHelper.eIDarMsgFieldType.eType_uint == optWireType)
							StreamHelper.Skip(stream, 4);
						else if (StreamHelper.eIDarMsgFieldType.eType_ulong == optWireType)
							StreamHelper.Skip(stream, 8);
						else if (StreamHelper.eIDarMsgFieldType.eType_string == optWireType)
						{
							int iLength;
							bResult = StreamHelper.Load(stream, out iLength, bRequareByteOrder);
							if (bResult == false)
								return false;
							StreamHelper.Skip(stream, iLength);
						}
					}
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional: it reads through totUserCnt and expects no optional
		/// count, so requestType and gameUserRankList keep their earlier values.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			Boolean bResult;
			bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if (bResult == false)
				return false;
			// struct or list : userKey
			bResult = userKey.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			bResult = StreamHelper.Load(stream, out category, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out period, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out type, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder);
			if (bResult == false)
				return false;
			bResult = StreamHelper.Load(stream, out getCnt, bRequareByteOrder);
			if (bResult == false)
				return false;
			// struct or list : targetUserKeyList
			bResult = targetUserKeyList.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			bResult = StreamHelper.Load(stream, out totUserCnt, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			return true;
		}
		
		/// <summary>
		/// Returns "{}" instead of a half-built object when SaveJSON fails.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool bResult = SaveJSON(Json_root);
			if (bResult == false)
				return "{}";

			return Json_root.ToString();
		}

		/// <summary>
		/// Both optional fields are always added, as Save always writes them, and gameUserRankList
		/// is nested under its own name. A nested failure returns false with the earlier entries
		/// already in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			JsonObjectCollection userKeyJSON = new JsonObjectCollection("userKey");
			bool bSaveResult = userKey.SaveJSON(userKeyJSON);
			if (bSaveResult == false)
				return false;
			Json_root.Add(userKeyJSON);
			Json_root.Add(new JsonStringValue("category", category));
			Json_root.Add(new JsonStringValue("period", period));
			Json_root.Add(new JsonStringValue("type", type));
			Json_root.Add(new JsonNumericValue("startRankIndex", startRankIndex));
			Json_root.Add(new JsonNumericValue("getCnt", getCnt));
			JsonObjectCollection targetUserKeyListJSON = new JsonObjectCollection("targetUserKeyList");
			bSaveResult = targetUserKeyList.SaveJSON(targetUserKeyListJSON);
			if (bSaveResult == false)
				return false;
			Json_root.Add(targetUserKeyListJSON);
			Json_root.Add(new JsonNumericValue("totUserCnt", totUserCnt));

			// optional: requestType
			{
				Json_root.Add(new JsonNumericValue("requestType", requestType));
			}

			// optional : gameUserRankList
			{
				JsonObjectCollection subJSON = new JsonObjectCollection("gameUserRankList");
				bool bJSONSerialize = gameUserRankList.SaveJSON(subJSON);
				if (false == bJSONSerialize)
					return false;
				Json_root.Add(subJSON);
			}

			return true;
		}
	}

}; // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
