/*
 * Request message with seqKey, userKey and taggedType, serialized to a binary stream in that order
 * and to JSON. Save adds a trailing one-byte optional count, which Load reads before skipping any
 * optional fields. SaveWithoutOptional and LoadWithoutOptional drop that byte. Any added field
 * must be placed at the same position in GetLength, both savers, both loaders and SaveJSON.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetReverseTaggedList_Req : IDarMsg
	{
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public int taggedType;
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_=(uint)1877550772u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetReverseTaggedList_Req";
		public GetReverseTaggedList_Req()
		{
			// Init resets seqKey and taggedType but not userKey. Clear resets all three.
			Init();
		}
		public void Init() 
		{ 
			seqKey = (uint)0;
			taggedType = (int)0;
		}
		public void Clear()
		{
			seqKey = (uint)0;
			userKey.Clear();
			taggedType = (int)0;
		}
		public IDarMsg NewInstance()
		{
			return new GetReverseTaggedList_Req();
		}
		public int GetLength()
		{
			// Adds 4 for seqKey, userKey's own length, 4 for taggedType and 1 for the optional
			// count. With an 8-byte userKey this gives 17.
			int iLen = 0;
			iLen += 4; //seqKey
			iLen += userKey.GetLength();
			iLen += 4; //taggedType
			iLen += 1; //optionals
			return iLen;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			{
				// A failed userKey write returns false after seqKey has already gone to the
				// stream, so the stream holds a partial message.
				if (false == (userKey.Save(stream)))
					return false;
			}
			StreamHelper.Save(stream, taggedType);
			// Count of zero: this writer never emits optional fields.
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
			StreamHelper.Save(stream, taggedType);
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			{
				if (false == (userKey.Load(stream, bRequareByteOrder)))
					return false;
			}
			if (false == StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;
			byte byOptNum = 0;
			if (false == StreamHelper.Load(stream, out byOptNum, bRequareByteOrder)) return false;
			uint i;
			for (i = 0; i < byOptNum; ++i)
			{
				ushort utmp = 0;
				if (false == StreamHelper.Load(stream, out utmp, bRequareByteOrder)) return false;
				// Only bits 0-2 of the header matter. 0 to 3 skip 1, 2, 4 or 8. 4 reads an int
				// length and skips that much, so a length of 10 skips 10 more. Values 5 to 7 skip
				// nothing beyond the header.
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
			if (false == StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;
			return true;
		}
		override public string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Returns "{}" when userKey cannot produce JSON.
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			{
				JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
				// The nested object joins the root only on success. taggedType is added after it,
				// so a failure leaves only seqKey in the root.
				if (!userKey.SaveJSON(Json_userKey))
					return false;
				Json_root.Add(Json_userKey);
			}
			Json_root.Add(new JsonNumericValue("taggedType", taggedType));
			return true;
		}
	}
}
