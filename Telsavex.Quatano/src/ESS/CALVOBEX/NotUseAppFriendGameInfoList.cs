/*
 * Stands for the not-app-user friend list as a body with no fields. Save writes a lone zero
 * optional-count byte. Load reads the count and skips each tagged optional entry that follows, so
 * a body with optional extras still loads. The WithoutOptional pair touches nothing, and SaveJSON
 * adds no member.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Game info of the friends who do not use the app, carried by GetFriendGameInfo_Res beside UseAppFriendGameInfoList.
	/// Its callers use it only as a nested message, so it holds no fields yet: on the wire it is
	/// the optional-count byte alone.
	/// </summary>
	public class NotUseAppFriendGameInfoList : IDarMsg
	{
		public static uint msgid_ = 1245716825u;
		public static string msgname_ = "CALVOBEX::CasinoStar::NotUseAppFriendGameInfoList";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public NotUseAppFriendGameInfoList()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
		}

		public IDarMsg NewInstance()
		{
			return new NotUseAppFriendGameInfoList();
		}

		public int GetLength()
		{
			// Matches Save exactly: the one count byte and nothing else.
			return 1;	// optional count
		}

		public bool Save(BinaryWriter stream)
		{
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			// There are no required fields to write. The optional count belongs only to Save.
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;
			// A zero count reads no heads, so the body consumes one byte.
			for (uint i = 0; i < optionalCount; ++i)
			{
				ushort optionalHead = 0;
				if (!StreamHelper.Load(stream, out optionalHead, bRequareByteOrder)) return false;
				// Only the low three bits of the 16-bit head matter here. For example, 0x0019
				// masks to 1.
				ushort optionalType = (ushort)(optionalHead & 0x0007);
				if (StreamHelper.eIDarMsgFieldType.eType_bool == optionalType)
					StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == optionalType)
					StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == optionalType)
					StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == optionalType)
					StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == optionalType)
				{
					int length = 0;
					// The skipped length is taken from the stream itself. If it cannot be read,
					// false is returned at once.
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Returns true without adding anything, so the caller's object keeps whatever it already
		/// held.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}
	}
}
