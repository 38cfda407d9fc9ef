/*
 * Request message of seqKey then userKey, written to and read from a binary stream and rendered as
 * JSON. Save appends a zero optional count. Load reads that count and skips the optional fields it
 * announces. The WithoutOptional forms leave the count out, so data must be read with the loader
 * that matches its writer.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetSBSecretBoxInfo_Req : IDarMsg
	{
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_=(uint)3235191206u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSBSecretBoxInfo_Req";
		public GetSBSecretBoxInfo_Req()
		{
			Init();
		}
		/// <summary>
		/// Zeroes seqKey only. Clear also resets userKey.
		/// </summary>
		public void Init() 
		{ 
			seqKey = (uint)0;
		}
		public void Clear()
		{
			seqKey = (uint)0;
			userKey.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetSBSecretBoxInfo_Req();
		}
		public int GetLength()
		{
			// Fixed 4 for seqKey and 1 for the optional count, plus userKey's length. A 6-byte
			// userKey gives 11.
			int iLen = 0;
			iLen += 4; //seqKey
			iLen += userKey.GetLength();
			iLen += 1; //optionals
			return iLen;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			{
				if (false == (userKey.Save(stream)))
					return false;
			}
			// Always zero, so this side never writes optional fields.
			byte byOptNum = 0;
			StreamHelper.Save(stream, byOptNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			{
				if (false == (userKey.Save(stream)))
					return false;
			}
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			{
				if (false == (userKey.Load(stream, bRequareByteOrder)))
					return false;
			}
			byte byOptNum = 0;
			if (false == StreamHelper.Load(stream, out byOptNum, bRequareByteOrder)) return false;
			uint i;
			for (i = 0; i < byOptNum; ++i)
			{
				ushort utmp = 0;
				if (false == StreamHelper.Load(stream, out utmp, bRequareByteOrder)) return false;
				// Header bits 0-2 set the skip: types 0 to 3 skip 1, 2, 4 or 8, and type 4 reads
				// an int length and skips that many. For example, header 0x0001 skips 2. Types 5
				// to 7 skip nothing more.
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
			{
				if (false == (userKey.Load(stream, bRequareByteOrder)))
					return false;
			}
			return true;
		}
		override public string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			{
				JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
				// seqKey is already in the root if userKey fails to render. ToString then shows
				// "{}".
				if (!userKey.SaveJSON(Json_userKey))
					return false;
				Json_root.Add(Json_userKey);
			}
			return true;
		}
	}
}
