/*
 * Carries a 64-bit uid together with one nested UserMissionInfo, and moves them to and from a
 * binary stream and a JSON object. Save writes uid, then the nested object, then a zero
 * optional-field count. Load reads the same order and then skips whatever optional fields a sender
 * appended. GetLength must match the bytes Save writes. The WithoutOptional pair leaves out the
 * count byte, so those two methods must be used together.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class ILGChangeUserTodayMission_ntf : IDarMsg
	{
		public long uid;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public UserMissionInfo todayUserMissionInfo = new UserMissionInfo();

		public static uint msgid_ = 2296386991;
		public static string msgname_ = "CALVOBEX::CasinoStar::ILGChangeUserTodayMission_ntf";

		public ILGChangeUserTodayMission_ntf()
		{
			Init();
		}

		/// <summary>
		/// Init resets only uid, because the nested object is already fresh from its field
		/// initializer; Clear also clears the nested object so an instance can be reused.
		/// </summary>
		public void Init()
		{
			uid = 0L;
		}

		public void Clear()
		{
			uid = 0L;
			todayUserMissionInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			ILGChangeUserTodayMission_ntf ret = new ILGChangeUserTodayMission_ntf();
			return ret;
		}

		/// <summary>
		/// Adds 8 for uid, the nested length, and 1 for the optional count; with a nested length of
		/// 10 the result is 19.
		/// </summary>
		public Int32 GetLength()
		{
			int msg_len = 0;
			msg_len += 8;
			msg_len += todayUserMissionInfo.GetLength();
			msg_len += 1;
			return msg_len;
		}

		public Boolean Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);

			if (false == todayUserMissionInfo.Save(stream))
				return false;

			Byte nOptionalCount = (Byte)0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}

		public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);

			if (false == todayUserMissionInfo.Save(stream))
				return false;

			return true;
		}

		public Boolean Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (!rc) return false;

			rc = todayUserMissionInfo.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			Byte nOptionalCount = 0;
			rc = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
			if (!rc) return false;

			// Each optional entry starts with a 16-bit header whose low 3 bits give its type.
			// Types 0 to 3 skip 1, 2, 4 or 8 bytes, and type 4 reads a 32-bit length and skips
			// that many, so fields this class does not know are passed over.
			UInt32 nCnt1 = 0;
			while (nCnt1 < nOptionalCount)
			{
				UInt16 nOptionalDataHead = 0;
				rc = StreamHelper.Load(stream, out nOptionalDataHead, bRequareByteOrder);
				if (!rc) return false;

				UInt16 nOptionalDataType = (UInt16)(nOptionalDataHead & 0x0007);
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

				nCnt1++;
			}

			return true;
		}

		public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (!rc) return false;

			rc = todayUserMissionInfo.Load(stream, bRequareByteOrder);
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

		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			// uid goes out as a JSON string rather than a number.
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));

			JsonObjectCollection Json_todayUserMissionInfo = new JsonObjectCollection("todayUserMissionInfo");
			if (false == todayUserMissionInfo.SaveJSON(Json_todayUserMissionInfo))
				return false;
			Json_root.Add(Json_todayUserMissionInfo);

			return true;
		}
	}
}
