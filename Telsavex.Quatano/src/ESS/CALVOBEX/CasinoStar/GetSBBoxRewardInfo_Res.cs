/*
 * Response message holding seqKey, errorCode, userKey and sbBoxRewardInfo, serialized to a binary
 * stream in that order and rendered as JSON. The two nested objects handle their own bytes and
 * JSON. This class chains them and returns false as soon as one fails. Save and Load surround the
 * fields with a one-byte optional count that the WithoutOptional pair omits. Readers and writers
 * must therefore use matching forms.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetSBBoxRewardInfo_Res : IDarMsg
	{
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.CALVOBEX.CasinoStar.SBBoxRewardInfo sbBoxRewardInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.SBBoxRewardInfo();
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_=(uint)2492575520u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSBBoxRewardInfo_Res";
		public GetSBBoxRewardInfo_Res()
		{
			Init();
		}
		/// <summary>
		/// Until loaded or assigned, a new message reports errorCode 408. Clear instead sets
		/// errorCode to 0 and clears both nested objects, which Init leaves alone.
		/// </summary>
		public void Init() 
		{ 
			seqKey = (uint)0;
			errorCode = (uint)408;
		}
		public void Clear()
		{
			seqKey = (uint)0;
			errorCode = (uint)0;
			userKey.Clear();
			sbBoxRewardInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetSBBoxRewardInfo_Res();
		}
		public int GetLength()
		{
			// 8 fixed bytes for seqKey and errorCode, plus both nested lengths, plus 1 for the
			// optional count. For example, userKey 8 and sbBoxRewardInfo 20 give 37.
			int iLen = 0;
			iLen += 4; //seqKey
			iLen += 4; //errorCode
			iLen += userKey.GetLength();
			iLen += sbBoxRewardInfo.GetLength();
			iLen += 1; //optionals
			return iLen;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			{
				if (false == (userKey.Save(stream)))
					return false;
			}
			{
				// If sbBoxRewardInfo fails, seqKey, errorCode and userKey have already been
				// written.
				if (false == (sbBoxRewardInfo.Save(stream)))
					return false;
			}
			// Count of zero, so no optional fields follow.
			byte byOptNum = 0;
			StreamHelper.Save(stream, byOptNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			{
				if (false == (userKey.Save(stream)))
					return false;
			}
			{
				if (false == (sbBoxRewardInfo.Save(stream)))
					return false;
			}
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			{
				if (false == (userKey.Load(stream, bRequareByteOrder)))
					return false;
			}
			{
				if (false == (sbBoxRewardInfo.Load(stream, bRequareByteOrder)))
					return false;
			}
			byte byOptNum = 0;
			if (false == StreamHelper.Load(stream, out byOptNum, bRequareByteOrder)) return false;
			uint i;
			for (i = 0; i < byOptNum; ++i)
			{
				ushort utmp = 0;
				if (false == StreamHelper.Load(stream, out utmp, bRequareByteOrder)) return false;
				// The low three bits decide the skip: 0 to 3 map to 1, 2, 4 and 8, and 4 reads an
				// int length and skips that many. For example, header 0x000A has low bits 2 and
				// skips 4. Types 5 to 7 consume only the header.
				ushort DataType = (ushort)(utmp & 0x7);
				if (0 == DataType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == DataType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == DataType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == DataType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == DataType)
				{
					int Length = 0;
					if (false == StreamHelper.Load(stream, out Length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, Length);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			{
				if (false == (userKey.Load(stream, bRequareByteOrder)))
					return false;
			}
			{
				if (false == (sbBoxRewardInfo.Load(stream, bRequareByteOrder)))
					return false;
			}
			return true;
		}
		override public string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Any nested rendering failure turns the whole result into "{}".
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			{
				JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(Json_userKey))
					return false;
				Json_root.Add(Json_userKey);
			}
			{
				// Added only if it renders. Earlier entries remain in the root whether or not this
				// succeeds.
				JsonObjectCollection Json_sbBoxRewardInfo = new JsonObjectCollection("sbBoxRewardInfo");
				if (!sbBoxRewardInfo.SaveJSON(Json_sbBoxRewardInfo))
					return false;
				Json_root.Add(Json_sbBoxRewardInfo);
			}
			return true;
		}
	}
}
