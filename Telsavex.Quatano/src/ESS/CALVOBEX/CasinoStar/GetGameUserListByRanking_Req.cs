/*
 * Holds a ranking-list request (sequence key, user key, three strings, start index, count, target
 * user key list and an optional requestType) and converts it to and from a binary stream and a
 * JSON object. Save writes the mandatory fields in a fixed order. It then writes a one-byte count
 * of optional entries, each one a 16-bit tag (key shifted left by three, wire type in the low
 * three bits) followed by its value. Load reads that order back and dispatches each tag by its
 * key, while GetLength adds up the sizes of the same layout. SaveWithoutOptional and
 * LoadWithoutOptional stop after the mandatory fields and match only each other.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetGameUserListByRanking_Req : IDarMsg
	{
		/// <summary>
		/// Both static fields are public, writable and shared by all instances, so assigning either
		/// changes what GetMessageId or GetMessageName returns for every object of this class.
		/// </summary>
		public static UInt32	msgid_ = 2879639323;
		public static string	msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserListByRanking_Req";
		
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
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public System.String category;
		public System.String period;
		public System.String type;
		public int startRankIndex;
		public int getCnt;
		public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Quatano.Odin.UserManager.UserKeyList();
		public int requestType;

		public GetGameUserListByRanking_Req()
		{
			Init();
		}
		
		/// <summary>
		/// Resets only the scalar and string fields; userKey and targetUserKeyList are left alone
		/// and start as fresh objects from their field initializers. Strings start empty rather
		/// than null, so GetLength counts zero encoded bytes for them.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			category = "";
			period = "";
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			requestType = 0 ;
			
		}
		
		/// <summary>
		/// Unlike Init, also empties the nested userKey and targetUserKeyList, so a reused instance
		/// drops everything left over from an earlier Load.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			category = "";
			period = "";
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			targetUserKeyList.Clear();
			requestType = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserListByRanking_Req();
		}
		
		/// <summary>
		/// Returns the size of what Save writes, optional block included, not the shorter
		/// SaveWithoutOptional output. Each string costs a 4-byte length plus its encoded bytes.
		/// With all three strings empty the fixed part is 4 + 12 + 4 + 4 + 1 + 2 + 4 = 31 bytes,
		/// and the two nested lengths are added to that.
		/// </summary>
		public int GetLength()
		{
			int iSize = 0;

			iSize += sizeof(UInt32);	// seqKey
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
			iSize += sizeof(byte);  // optional count
			// optional: requestType
			iSize += sizeof(UInt16);  // optional key
			iSize += sizeof(int);  // optional:requestType

			return iSize;
		}
		
		/// <summary>
		/// Returns false only when a nested Save fails; bytes written before that point stay in the
		/// stream, so the caller is left with a partial message.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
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
			
			{
				// Must equal the number of tagged entries written below, because Load reads
				// exactly that many tags; adding an optional field means raising this count and
				// GetLength together.
				byte by = 1;	// optional count
				StreamHelper.Save(stream, by);
			}

			// save optional: requestType
			{
				// Worked example: 2400 << 3 is 19200, and OR with wire type 2 gives 19202; Load
				// splits it back as 19202 >> 3 = 2400 and 19202 & 7 = 2. A key must stay below
				// 8192 for the shifted value to fit the 16-bit cast.
				UInt16 tag = (UInt16)(2400 << 3 | 2); // key
				StreamHelper.Save(stream, tag);
				StreamHelper.Save(stream, requestType);  // int
			}

			return true;
		}

		/// <summary>
		/// Writes no optional count byte, so only LoadWithoutOptional reads this output; Load would
		/// take the next byte as a count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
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
			
			return true;
		}

		/// <summary>
		/// Reads in Save's order and forwards bRequareByteOrder unchanged to every read, nested
		/// loads included. On the first failed read it returns false; fields read so far keep their
		/// new values and later ones keep their old values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optCount;
			Boolean bResult;
			bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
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
			
			bResult = StreamHelper.Load(stream, out optCount, bRequareByteOrder);
			if (bResult == false)
				return false;
			// Optional entries are matched by key, not position, so their order does not matter; a
			// count of zero leaves requestType at its current value.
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
				case 2400: // requestType
					bResult = StreamHelper.Load(stream, out requestType, bRequareByteOrder);
					if (bResult == false)
						return false;
					break;
				// An unrecognised key is passed over by its wire type: fixed-size types skip a set
				// number of bytes, and the string type reads an int length and then skips that
				// many bytes before the next tag.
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
		/// Expects no optional count byte, so requestType keeps whatever value it held before the
		/// call.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			Boolean bResult;
			bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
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
			
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool bResult = SaveJSON(Json_root);
			if (bResult == false)
				return "{}";

			return Json_root.ToString();
		}

		/// <summary>
		/// Nests userKey and targetUserKeyList as named sub-objects and always adds requestType, as
		/// Save does. On a nested failure it returns false, and the earlier entries stay in
		/// Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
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

			// optional: requestType
			{
				Json_root.Add(new JsonNumericValue("requestType", requestType));
			}

			return true;
		}
	}

}; // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
