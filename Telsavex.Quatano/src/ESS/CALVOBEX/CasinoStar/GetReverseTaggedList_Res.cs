/*
 * Response message with seqKey, errorCode, userId, taggedType and reverseTaggedList. These fields
 * travel to and from a binary stream in exactly that order and are also rendered as JSON. userId
 * and reverseTaggedList write, read, measure and render themselves, and this class calls them in
 * sequence, returning false at the first one that fails. Save and Load wrap the fields with a
 * one-byte optional count. The WithoutOptional pair omits it, so output from one form cannot be
 * read by the other form's loader.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetReverseTaggedList_Res : IDarMsg
	{
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();
		public int taggedType;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.ReverseTaggedList reverseTaggedList = new Telsavex.Quatano.CALVOBEX.CasinoStar.ReverseTaggedList();
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_=(uint)3164823531u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetReverseTaggedList_Res";
		public GetReverseTaggedList_Res()
		{
			Init();
		}
		/// <summary>
		/// A fresh message has errorCode 408, while Clear sets it to 0. Init also leaves userId and
		/// reverseTaggedList untouched, whereas Clear empties both.
		/// </summary>
		public void Init() 
		{ 
			seqKey = (uint)0;
			errorCode = (uint)408;
			taggedType = (int)0;
		}
		public void Clear()
		{
			seqKey = (uint)0;
			errorCode = (uint)0;
			userId.Clear();
			taggedType = (int)0;
			reverseTaggedList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetReverseTaggedList_Res();
		}
		public int GetLength()
		{
			// Total equals the nested lengths plus 13 fixed bytes (4 seqKey, 4 errorCode, 4
			// taggedType, 1 optional count). With userId at 8 and reverseTaggedList at 12, the
			// result is 33.
			int iLen = 0;
			iLen += 4; //seqKey
			iLen += 4; //errorCode
			iLen += userId.GetLength();
			iLen += 4; //taggedType
			iLen += reverseTaggedList.GetLength();
			iLen += 1; //optionals
			return iLen;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			{
				if (false == (userId.Save(stream)))
					return false;
			}
			StreamHelper.Save(stream, taggedType);
			{
				// If the list fails to write, seqKey, errorCode, userId and taggedType are already
				// in the stream.
				if (false == (reverseTaggedList.Save(stream)))
					return false;
			}
			// Always zero, so optional fields are never written here.
			byte byOptNum = 0;
			StreamHelper.Save(stream, byOptNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			{
				if (false == (userId.Save(stream)))
					return false;
			}
			StreamHelper.Save(stream, taggedType);
			{
				if (false == (reverseTaggedList.Save(stream)))
					return false;
			}
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			{
				if (false == (userId.Load(stream, bRequareByteOrder)))
					return false;
			}
			if (false == StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;
			{
				if (false == (reverseTaggedList.Load(stream, bRequareByteOrder)))
					return false;
			}
			byte byOptNum = 0;
			if (false == StreamHelper.Load(stream, out byOptNum, bRequareByteOrder)) return false;
			uint i;
			for (i = 0; i < byOptNum; ++i)
			{
				ushort utmp = 0;
				if (false == StreamHelper.Load(stream, out utmp, bRequareByteOrder)) return false;
				// Header bits 0-2 select the skip: 0→1, 1→2, 2→4, 3→8, 4→an int length then that
				// many. For example, type 4 with length 6 skips 6 after the length. Higher bits
				// and types 5 to 7 add no skip.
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
				if (false == (userId.Load(stream, bRequareByteOrder)))
					return false;
			}
			if (false == StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;
			{
				if (false == (reverseTaggedList.Load(stream, bRequareByteOrder)))
					return false;
			}
			return true;
		}
		override public string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Returns "{}" if either nested object fails to render.
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			{
				JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
				// Each nested collection is added to the root only after it serializes. A failure
				// in reverseTaggedList leaves seqKey, errorCode, userId and taggedType already in
				// the root.
				if (!userId.SaveJSON(Json_userId))
					return false;
				Json_root.Add(Json_userId);
			}
			Json_root.Add(new JsonNumericValue("taggedType", taggedType));
			{
				JsonObjectCollection Json_reverseTaggedList = new JsonObjectCollection("reverseTaggedList");
				if (!reverseTaggedList.SaveJSON(Json_reverseTaggedList))
					return false;
				Json_root.Add(Json_reverseTaggedList);
			}
			return true;
		}
	}
}
