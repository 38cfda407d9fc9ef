/*
 * Defines three binary messages for CasinoStar: a request and a response for accepting an
 * achievement reward, and a request for breaking a money box. Each class implements IDarMsg the
 * same way. Save writes its fields in a fixed order through StreamHelper and nested Save calls,
 * Load reads them back in that same order, and GetLength adds up the byte sizes of that layout.
 * The full Save and Load add a trailing one-byte optional-field count that the WithoutOptional
 * variants leave out. ToString renders the fields as JSON through SaveJSON.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Wire order is seqKey, userKey, code, medalKind. Save, Load, GetLength and SaveJSON must all
	/// follow this order, or readers on the other side will misparse every later field.
	/// </summary>
	public class AcceptAchievementReward_Req : IDarMsg
	{
		public uint seqKey;
		public int code;
		public int medalKind;
		/// <summary>
		/// Returns the static msgid_, so every instance of this class reports the same id.
		/// </summary>
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_ = 1438722832u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptAchievementReward_Req";
		/// <summary>
		/// Created with the message so Save, Load and SaveJSON can call it without a null check.
		/// </summary>
		public UserKey userKey = new UserKey();

		public AcceptAchievementReward_Req()
		{
			Init();
		}

		/// <summary>
		/// Resets only the scalar fields and leaves userKey as it is; Clear also resets userKey.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			code = 0;
			medalKind = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			code = 0;
			medalKind = 0;
		}

		/// <summary>
		/// Gives a fresh default instance of the same type, so a caller holding any IDarMsg can
		/// create another message of that type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new AcceptAchievementReward_Req();
		}

		/// <summary>
		/// For example, if userKey.GetLength() is 8, the total is 4 + 8 + 4 + 4 + 1 = 21 bytes. The
		/// final byte is the optional count that only the full Save writes.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += sizeof(uint);
			len += userKey.GetLength();
			len += sizeof(int);
			len += sizeof(int);

			// optional
			len += sizeof(byte);
			return len;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// If the nested key fails to write, the method returns false at once, and seqKey has
			// already been written to the stream.
			if (!userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, code);
			StreamHelper.Save(stream, medalKind);

			// optional
			byte nOptCount = 0;
			// The count is always zero, so this class never emits optional fields; Load still
			// knows how to read past any that arrive.
			StreamHelper.Save(stream, nOptCount);
			return true;
		}

		/// <summary>
		/// Same layout as Save without the trailing count byte, so pair it only with
		/// LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, code);
			StreamHelper.Save(stream, medalKind);
			return true;
		}

		/// <summary>
		/// Each read that fails returns false right away, and fields read before the failure keep
		/// their new values. bRequareByteOrder is passed unchanged to every read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out medalKind, bRequareByteOrder)) return false;
			// optional
			byte nOptCount = 0;
			// Each optional entry starts with a ushort header, and the loop runs up to 255 times
			// because the count is one byte. Entry values are skipped, not stored.
			if (!StreamHelper.Load(stream, out nOptCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < nOptCount; ++i)
			{
				ushort temp = 0;
				if (!StreamHelper.Load(stream, out temp, bRequareByteOrder))return false;
				// The low three bits of the header give the payload size. Kind 0 skips 1 byte, 1
				// skips 2, 2 skips 4 and 3 skips 8. For example, header 10 gives 10 & 7 = 2, so 4
				// bytes are skipped. Kinds 5 to 7 skip nothing.
				ushort kind = (ushort)(temp & 7);
				if (0 == kind)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == kind)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == kind)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == kind)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == kind)
				{
					// Kind 4 is a byte array whose int length prefix is read first; the loop then
					// skips that many bytes.
					int barray_length = 0;
					if (!StreamHelper.Load(stream, out barray_length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, barray_length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads exactly the fields that SaveWithoutOptional writes and expects no count byte after
		/// medalKind.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out medalKind, bRequareByteOrder)) return false;
			return true;
		}

		/// <summary>
		/// Falls back to "{}" when SaveJSON reports a failure, for example when the nested userKey
		/// cannot write itself.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection rootCollection = new JsonObjectCollection();
			if (false == SaveJSON(rootCollection)) return "{}";
			return rootCollection.ToString();
		}


		/// <summary>
		/// Adds the fields in wire order, with userKey as a nested object. If that nested write
		/// fails, seqKey is already in Json_root when false is returned.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			JsonObjectCollection userKey_Json = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(userKey_Json)) return false;
			Json_root.Add(userKey_Json);
			Json_root.Add(new JsonNumericValue("code", code));
			Json_root.Add(new JsonNumericValue("medalKind", medalKind));
			return true;
		}
	}

	/// <summary>
	/// Wire order is seqKey, errorCode, userKey, code, medalKind, rewardInfo. rewardInfo comes
	/// last, after the echoed request fields.
	/// </summary>
	public class AcceptAchievementReward_Res : IDarMsg
	{
		public uint seqKey;
		public uint errorCode;
		public int code;
		public int medalKind;
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_ = 791928110u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptAchievementReward_Res";
		public UserKey userKey = new UserKey();
		public AchievementRewardInfo rewardInfo = new AchievementRewardInfo();

		public AcceptAchievementReward_Res()
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			// A new or Init-reset response starts with errorCode 408, but Clear sets it to 0, so
			// the two resets leave different values.
			errorCode = 408;
			code = 0;
			medalKind = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			// Unlike Init, this also resets the nested userKey and rewardInfo objects.
			errorCode = 0;
			userKey.Clear();
			code = 0;
			medalKind = 0;
			rewardInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new AcceptAchievementReward_Res();
		}

		/// <summary>
		/// For example, with userKey at 8 bytes and rewardInfo at 12 bytes, the total is 4 + 4 + 8
		/// + 4 + 4 + 12 + 1 = 37.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += sizeof(uint);
			len += sizeof(uint);
			len += userKey.GetLength();
			len += sizeof(int);
			len += sizeof(int);
			len += rewardInfo.GetLength();

			// optional
			len += sizeof(byte);
			return len;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, code);
			StreamHelper.Save(stream, medalKind);
			// A failure in rewardInfo returns false after every earlier field has already been
			// written to the stream.
			if (!rewardInfo.Save(stream))
			{
				return false;
			}

			// optional
			byte nOptCount = 0;
			StreamHelper.Save(stream, nOptCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, code);
			StreamHelper.Save(stream, medalKind);
			if (!rewardInfo.Save(stream))
			{
				return false;
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out medalKind, bRequareByteOrder)) return false;
			// rewardInfo is read before the optional count, matching the order in which Save
			// writes them.
			if (!rewardInfo.Load(stream, bRequareByteOrder)) return false;
			// optional
			byte nOptCount = 0;
			if (!StreamHelper.Load(stream, out nOptCount, bRequareByteOrder)) return false;
			// Uses the same skip rules as the request: the low three bits of each header choose 1,
			// 2, 4 or 8 bytes, or a length-prefixed array.
			for (uint i = 0; i < nOptCount; ++i)
			{
				ushort temp = 0;
				if (!StreamHelper.Load(stream, out temp, bRequareByteOrder))return false;
				ushort kind = (ushort)(temp & 7);
				if (0 == kind)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == kind)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == kind)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == kind)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == kind)
				{
					int barray_length = 0;
					if (!StreamHelper.Load(stream, out barray_length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, barray_length);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out medalKind, bRequareByteOrder)) return false;
			// Reads the fixed fields only, so it matches SaveWithoutOptional and not the full
			// Save.
			if (!rewardInfo.Load(stream, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection rootCollection = new JsonObjectCollection();
			if (false == SaveJSON(rootCollection)) return "{}";
			return rootCollection.ToString();
		}


		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			JsonObjectCollection userKey_Json = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(userKey_Json)) return false;
			Json_root.Add(userKey_Json);
			Json_root.Add(new JsonNumericValue("code", code));
			Json_root.Add(new JsonNumericValue("medalKind", medalKind));
			// rewardInfo is nested as its own named object. If it fails, the earlier fields are
			// already in Json_root when false is returned.
			JsonObjectCollection rewardInfo_Json = new JsonObjectCollection("rewardInfo");
			if (!rewardInfo.SaveJSON(rewardInfo_Json)) return false;
			Json_root.Add(rewardInfo_Json);
			return true;
		}
	}

	/// <summary>
	/// Wire order is seqKey, userKey, hammerType, assetKey, followed by the optional count byte in
	/// the full format.
	/// </summary>
	public class AcceptBreakMoneyBoxReward_Req : IDarMsg
	{
		public uint seqKey;
		public int hammerType;
		public int assetKey;
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static uint msgid_ = 2047987550u;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptBreakMoneyBoxReward_Req";
		public UserKey userKey = new UserKey();

		public AcceptBreakMoneyBoxReward_Req()
		{
			Init();
		}

		public void Init()
		{
			// userKey is not touched here; only Clear resets it.
			seqKey = 0;
			hammerType = 0;
			assetKey = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			hammerType = 0;
			assetKey = 0;
		}

		public IDarMsg NewInstance()
		{
			return new AcceptBreakMoneyBoxReward_Req();
		}

		/// <summary>
		/// The layout is the same size as the achievement request: 4 + userKey + 4 + 4 + 1, which
		/// is 21 bytes for an 8-byte userKey.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += sizeof(uint);
			len += userKey.GetLength();
			len += sizeof(int);
			len += sizeof(int);

			// optional
			len += sizeof(byte);
			return len;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, hammerType);
			StreamHelper.Save(stream, assetKey);

			// optional
			byte nOptCount = 0;
			// The count is always zero, so no optional fields are written.
			StreamHelper.Save(stream, nOptCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, hammerType);
			StreamHelper.Save(stream, assetKey);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out hammerType, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out assetKey, bRequareByteOrder)) return false;
			// optional
			byte nOptCount = 0;
			// Optional entries are read past with the same three-bit kind rules used by the other
			// messages in this file.
			if (!StreamHelper.Load(stream, out nOptCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < nOptCount; ++i)
			{
				ushort temp = 0;
				if (!StreamHelper.Load(stream, out temp, bRequareByteOrder))return false;
				ushort kind = (ushort)(temp & 7);
				if (0 == kind)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == kind)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == kind)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == kind)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == kind)
				{
					int barray_length = 0;
					if (!StreamHelper.Load(stream, out barray_length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, barray_length);
				}
			}
			return true;
		}

		/// <summary>
		/// Expects the stream to end after assetKey, with no optional count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out hammerType, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out assetKey, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection rootCollection = new JsonObjectCollection();
			if (false == SaveJSON(rootCollection)) return "{}";
			return rootCollection.ToString();
		}


		/// <summary>
		/// Any change to field order or names here changes only the JSON text; the binary layout is
		/// defined by Save and Load.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			JsonObjectCollection userKey_Json = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(userKey_Json)) return false;
			Json_root.Add(userKey_Json);
			Json_root.Add(new JsonNumericValue("hammerType", hammerType));
			Json_root.Add(new JsonNumericValue("assetKey", assetKey));
			return true;
		}
	}
}
