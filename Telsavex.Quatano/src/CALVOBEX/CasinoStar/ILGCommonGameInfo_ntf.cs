/*
 * Carries a user's common game state: two mandatory parts, a user key and a gostop record,
 * followed by four optional tagged fields for the emblem, level, assets and today's net profit.
 * Save writes the mandatory parts, a count of 4, and then each optional field as a 16-bit header
 * (key shifted left 3, plus a 3-bit type), with a 32-bit length before each nested object. Load
 * reads the mandatory parts and then dispatches each optional entry by key, skipping unknown keys
 * by their type. GetLength, Save and the Load switch must list the same fields.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class ILGCommonGameInfo_ntf : IDarMsg
	{
		/// <summary>
		/// Sent as optional field key 4308 with data type 2, a 4-byte int.
		/// </summary>
		public int tournamentPigEmblem;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// userKey and gostopUserRecordInfo are always written first without headers; the three
		/// nested objects below travel as optional fields.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public GostopUserRecordInfo gostopUserRecordInfo = new GostopUserRecordInfo();
		public Telsavex.Quatano.Odin.UserManager.LevelInfo levelInfo = new Telsavex.Quatano.Odin.UserManager.LevelInfo();
		public Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo assetInfo = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
		public UserTodayNetProfitInfo userTodayNetProfitInfo = new UserTodayNetProfitInfo();

		public static uint msgid_ = 1014951439;
		public static string msgname_ = "CALVOBEX::CasinoStar::ILGCommonGameInfo_ntf";

		public ILGCommonGameInfo_ntf()
		{
			Init();
		}

		/// <summary>
		/// Init resets only the emblem because nested objects come fresh from their initializers;
		/// Clear resets them too for reuse.
		/// </summary>
		public void Init()
		{
			tournamentPigEmblem = 0;
		}

		public void Clear()
		{
			userKey.Clear();
			gostopUserRecordInfo.Clear();
			tournamentPigEmblem = 0;
			levelInfo.Clear();
			assetInfo.Clear();
			userTodayNetProfitInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			ILGCommonGameInfo_ntf ret = new ILGCommonGameInfo_ntf();
			return ret;
		}

		/// <summary>
		/// The fixed overhead is 1 count byte, 6 bytes for the emblem's header and value, and 6
		/// bytes of header and length for each of the three nested objects: 25 bytes plus the five
		/// nested lengths.
		/// </summary>
		public Int32 GetLength()
		{
			int msg_len = 0;
			msg_len += userKey.GetLength();
			msg_len += gostopUserRecordInfo.GetLength();
			msg_len += 1;																// of optional field count

			msg_len += 2;																// header of tournamentPigEmblem
			msg_len += 4;																// tournamentPigEmblem
			msg_len += 2;																// header of levelInfo
			msg_len += 4;																// length
			msg_len += levelInfo.GetLength();											// levelInfo
			msg_len += 2;																// header of assetInfo
			msg_len += 4;																// length
			msg_len += assetInfo.GetLength();											// assetInfo
			msg_len += 2;																// header of userTodayNetProfitInfo
			msg_len += 4;																// length
			msg_len += userTodayNetProfitInfo.GetLength();								// userTodayNetProfitInfo
			return msg_len;
		}

		public Boolean Save(System.IO.BinaryWriter stream)
		{
			if (false == userKey.Save(stream))
				return false;

			if (false == gostopUserRecordInfo.Save(stream))
				return false;

			// This count must equal the number of optional blocks written below; adding or
			// removing one needs the count, GetLength and the Load switch changed together.
			Byte nOptionalCount = (Byte)4;
			StreamHelper.Save(stream, nOptionalCount);

			// 4308 << 3 is 34464, plus type 2 gives header 34466, which fits in 16 bits because
			// the key is below 8192.
			UInt16 Field4308 = (4308 << 3) + 2;						// optional field 1({key:13 = 4308}{data type:3 = 2 int32})
			StreamHelper.Save(stream, Field4308);
			StreamHelper.Save(stream, this.tournamentPigEmblem);								// field tournamentPigEmblem => 4308

			UInt16 Field4441 = (4441 << 3) + 4;						// optional field 2({key:13 = 4441}{data type:3 = 4 message})
			StreamHelper.Save(stream, Field4441);
			// The length lets a reader that does not know key 4441 skip the object through the
			// type 4 path.
			UInt32 Field4441_Len = (UInt32)(this.levelInfo.GetLength());				// save object length
			StreamHelper.Save(stream, Field4441_Len);
			if (false == levelInfo.Save(stream))							// field levelInfo => 4441
				return false;

			UInt16 Field3970 = (3970 << 3) + 4;						// optional field 3({key:13 = 3970}{data type:3 = 4 message})
			StreamHelper.Save(stream, Field3970);
			UInt32 Field3970_Len = (UInt32)(this.assetInfo.GetLength());				// save object length
			StreamHelper.Save(stream, Field3970_Len);
			if (false == assetInfo.Save(stream))							// field assetInfo => 3970
				return false;

			UInt16 Field1232 = (1232 << 3) + 4;						// optional field 4({key:13 = 1232}{data type:3 = 4 message})
			StreamHelper.Save(stream, Field1232);
			UInt32 Field1232_Len = (UInt32)(this.userTodayNetProfitInfo.GetLength());				// save object length
			StreamHelper.Save(stream, Field1232_Len);
			if (false == userTodayNetProfitInfo.Save(stream))							// field userTodayNetProfitInfo => 1232
				return false;

			return true;
		}

		public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			if (false == userKey.Save(stream))
				return false;

			if (false == gostopUserRecordInfo.Save(stream))
				return false;

			return true;
		}

		public Boolean Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = userKey.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			rc = gostopUserRecordInfo.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			Byte nOptionalCount = 0;
			rc = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
			if (!rc) return false;

			UInt32 nCnt1 = 0;
			while (nCnt1 < nOptionalCount)
			{
				UInt16 nOptionalDataHead = 0;
				rc = StreamHelper.Load(stream, out nOptionalDataHead, bRequareByteOrder);
				if (!rc) return false;

				// Splits the header back: 34466 >> 3 gives key 4308 and 34466 & 7 gives type 2.
				UInt16 nOptionalKey = (UInt16)(nOptionalDataHead >> 3);
				UInt16 nOptionalDataType = (UInt16)(nOptionalDataHead & 0x0007);
				// Known keys are matched by key alone, so entries may arrive in any order; a
				// repeated key overwrites the earlier value.
				switch (nOptionalKey)
				{
					case 4308:
						rc = StreamHelper.Load(stream, out this.tournamentPigEmblem, bRequareByteOrder);
						if (!rc) return false;
						break;
					case 4441:
					{
						// The length only advances the stream; levelInfo.Load consumes the
						// object's bytes itself.
						UInt32 Field4441_Len = 0;
						rc = StreamHelper.Load(stream, out Field4441_Len, bRequareByteOrder);
						if (!rc) return false;
						rc = levelInfo.Load(stream, bRequareByteOrder);
						if (!rc) return false;
					}
					break;
					case 3970:
					{
						UInt32 Field3970_Len = 0;
						rc = StreamHelper.Load(stream, out Field3970_Len, bRequareByteOrder);
						if (!rc) return false;
						rc = assetInfo.Load(stream, bRequareByteOrder);
						if (!rc) return false;
					}
					break;
					case 1232:
					{
						UInt32 Field1232_Len = 0;
						rc = StreamHelper.Load(stream, out Field1232_Len, bRequareByteOrder);
						if (!rc) return false;
						rc = userTodayNetProfitInfo.Load(stream, bRequareByteOrder);
						if (!rc) return false;
					}
					break;
					// Unknown keys are passed over by their type bits: 1, 2, 4 or 8 bytes for
					// types 0 to 3, or a 32-bit length and that many bytes for type 4.
					default:
						if (0 == nOptionalDataType)
							StreamHelper.Skip(stream, 1);
						else if (1 == nOptionalDataType)
							StreamHelper.Skip(stream, 2);
						else if (2 == nOptionalDataType)
							StreamHelper.Skip(stream, 4);
						else if (3 == nOptionalDataType)
							StreamHelper.Skip(stream, 8);
						else if (4 == nOptionalDataType)
						{
							Int32 skip_len = 0;
							rc = StreamHelper.Load(stream, out skip_len, bRequareByteOrder);
							if (!rc) return false;

							StreamHelper.Skip(stream, skip_len);
						}
						break;
				}

				nCnt1++;
			}

			return true;
		}

		/// <summary>
		/// Reads only the mandatory parts, and the optional fields keep whatever values they held,
		/// so pair this with SaveWithoutOptional.
		/// </summary>
		public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = userKey.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			rc = gostopUserRecordInfo.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (false == SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		/// <summary>
		/// Adds members in wire order and returns false at the first nested failure, which leaves
		/// the earlier entries already in Json_root.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (false == userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add(Json_userKey);

			JsonObjectCollection Json_gostopUserRecordInfo = new JsonObjectCollection("gostopUserRecordInfo");
			if (false == gostopUserRecordInfo.SaveJSON(Json_gostopUserRecordInfo))
				return false;
			Json_root.Add(Json_gostopUserRecordInfo);

			Json_root.Add(new JsonNumericValue("tournamentPigEmblem", tournamentPigEmblem));

			JsonObjectCollection Json_levelInfo = new JsonObjectCollection("levelInfo");
			if (false == levelInfo.SaveJSON(Json_levelInfo))
				return false;
			Json_root.Add(Json_levelInfo);

			JsonObjectCollection Json_assetInfo = new JsonObjectCollection("assetInfo");
			if (false == assetInfo.SaveJSON(Json_assetInfo))
				return false;
			Json_root.Add(Json_assetInfo);

			JsonObjectCollection Json_userTodayNetProfitInfo = new JsonObjectCollection("userTodayNetProfitInfo");
			if (false == userTodayNetProfitInfo.SaveJSON(Json_userTodayNetProfitInfo))
				return false;
			Json_root.Add(Json_userTodayNetProfitInfo);

			return true;
		}
	}
}
