/*
 * Carries three fixed fields, seqKey, errorCode and userKey, and moves them between a binary
 * stream and a JSON tree. GetLength, Save, Load and the WithoutOptional pair all follow one field
 * order: seqKey, errorCode, userKey, then a one-byte optional count. The WithoutOptional forms
 * leave out that trailing count. A stream written by one form must therefore be read by the
 * matching loader.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetRecommendList_Res : IDarMsg
	{
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// Static, so every instance reports the same id and name through GetMessageId and
		/// GetMessageName.
		/// </summary>
		public static uint msgid_=(uint)1089836244u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetRecommendList_Res";
		public GetRecommendList_Res()
		{
			Init();
		}
		/// <summary>
		/// A newly built message has seqKey 0 and errorCode 408. Clear instead sets errorCode to 0
		/// and also clears userKey, which Init does not touch.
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
		}
		public IDarMsg NewInstance()
		{
			return new GetRecommendList_Res();
		}
		public int GetLength()
		{
			// Size of the Save form is 4 + 4 + userKey.GetLength() + 1. If userKey reports 8, the
			// total is 17. SaveWithoutOptional writes one byte less.
			int iLen = 0;
			iLen += 4; //seqKey
			iLen += 4; //errorCode
			iLen += userKey.GetLength();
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
			// The optional count is always written as zero, so Save emits no optional fields. Load
			// still accepts a nonzero count.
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
			return true;
		}
		/// <summary>
		/// Reads in Save order and returns false at the first failed read, leaving the fields
		/// already read assigned. Optional fields after the count are skipped, not stored.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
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
				// The low three bits of each optional's header choose how much to skip: 0, 1, 2
				// and 3 skip 1, 2, 4 and 8, and 4 reads an int length and skips that many. For
				// example, header 0x0012 has low bits 2 and skips 4. Other values consume only the
				// header.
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
		/// <summary>
		/// Reads no optional count. On a stream written by Save, that count byte is left unread for
		/// the next reader.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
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
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			{
				JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
				// userKey's object is added only if it serializes. On failure, seqKey and
				// errorCode are already in the caller's collection.
				if (!userKey.SaveJSON(Json_userKey))
					return false;
				Json_root.Add(Json_userKey);
			}
			return true;
		}
	}
}
