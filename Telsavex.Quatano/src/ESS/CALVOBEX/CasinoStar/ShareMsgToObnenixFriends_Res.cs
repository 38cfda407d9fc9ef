/*
 * Holds a reply carrying a sequence key, an error code, a user key and a share type, and converts
 * it to and from a binary stream and JSON. Save writes the fixed fields in declaration order, then
 * an optional-field count of zero. Load reads the same order, then reads the count and skips each
 * optional field by the size its tag selects. The WithoutOptional pair writes and reads only the
 * fixed fields, so both ends must use the same pair. GetLength sizes the Save form.
 */
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class ShareMsgToObnenixFriends_Res : IDarMsg
	{
		public static uint msgid_ = 3371177755;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ShareMsgToObnenixFriends_Res";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;  // 요청시 전송한 값 그대로 설정됨
		public uint errorCode;  // 에러 코드
		public UserKey userKey = new UserKey();  // 유저 키
		public int type;  // 공유 이미지 타입
		public ShareMsgToObnenixFriends_Res()
		{
			Init();
		}

		/// <summary>
		/// Init sets errorCode to 408 while Clear sets it to 0, so a newly constructed reply and a
		/// cleared one differ. Init leaves userKey as its own constructor made it.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			type = 0;
		}
		
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			type = 0;
		}

		public IDarMsg NewInstance()
		{
			return new ShareMsgToObnenixFriends_Res();
		}

		/// <summary>
		/// Example: if userKey.GetLength() is n, the result is 4 + 4 + n + 4 + 1 = n + 13 bytes,
		/// matching Save. SaveWithoutOptional writes one byte less because it omits the count byte.
		/// </summary>
		public int GetLength()
		{
			int length = 0;

			length += 4;	// seqKey
			length += 4;	// errorCode
			length += userKey.GetLength();	// userKey
			length += 4;	// type
			length += 1;	// field desc byte

			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// seqKey
			StreamHelper.Save(stream, errorCode);	// errorCode
			// If userKey fails, false is returned with seqKey and errorCode already in the stream.
			if (userKey.Save(stream) == false) return false;	// userKey
			StreamHelper.Save(stream, type);	// type
			// optional data desc
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// seqKey
			StreamHelper.Save(stream, errorCode);	// errorCode
			if (userKey.Save(stream) == false) return false;	// userKey
			StreamHelper.Save(stream, type);	// type





			return true;
		}

		/// <summary>
		/// A failed read returns false at once: fields read before it are set, and later ones keep
		/// their old values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;	// seqKey
			if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) return false;	// errorCode
			if (userKey.Load(stream, bRequareByteOrder) == false) return false;	// userKey
			if (StreamHelper.Load(stream, out type, bRequareByteOrder) == false) return false;	// type

			// load field flags
			byte optionalCount = 0;
			if (StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;

			for (uint i = 0; i < optionalCount; ++i)
			{
				ushort optionalTag;
				if (StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
				// The tag's low three bits choose the skip: wire types 0 to 3 skip 1, 2, 4 and 8
				// bytes, and type 4 reads an int length and skips that many bytes. For example,
				// tag 0x0012 has wire type 2 and skips 4 bytes. No optional field is kept.
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if (0 == wireType) StreamHelper.Skip(stream, 1);
				else if (1 == wireType) StreamHelper.Skip(stream, 2);
				else if (2 == wireType) StreamHelper.Skip(stream, 4);
				else if (3 == wireType) StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int data_len = 0;
					if (StreamHelper.Load(stream, out data_len, bRequareByteOrder) == false) return false;
					StreamHelper.Skip(stream, data_len);
				}
			}

			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) return false;	// seqKey
			if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) return false;	// errorCode
			if (userKey.Load(stream, bRequareByteOrder) == false) return false;	// userKey
			if (StreamHelper.Load(stream, out type, bRequareByteOrder) == false) return false;	// type






			return true;
		}

		/// <summary>
		/// Returns "{}" if SaveJSON fails, even though some fields may already have been added to
		/// the collection.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false) return "{}";
			return json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{ // @ ToJson
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
			// userKey is serialised into its own named collection, which is attached only on
			// success.
			if (userKey.SaveJSON(json_userKey) == false) return false;
			Json_root.Add(json_userKey);
			Json_root.Add(new JsonNumericValue("type", type));
			return true;
		}

	}
}
