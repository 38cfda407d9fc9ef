/*
 * Describes one room member, with three strings, two enums and a fixed block of 26 ints, and
 * converts it to and from a binary stream and to JSON through the IDarMsg members. On the wire
 * each string is a 4-byte length head followed by its encoded bytes, each enum is a 4-byte int,
 * and the 26 ints follow in index order. Save adds a zero option-count byte, which Load reads
 * before skipping any tagged optional fields. GetLength uses StreamHelper's encoder, so its string
 * sizes match what Save writes.
 */
namespace Telsavex.Quatano.Shiva.MS.Info
{
	using System.IO;
	using System.Net.Json;
	public class MucUser : IDarMsg
	{
		/// <summary>
		/// Static and public, so assigning it changes what GetMessageId returns for every instance.
		/// </summary>
		public static uint msgid_ = 2743535938u;
		public static string msgname_ = "Shiva::MS::Info::MucUser";

		public string roomID;

		public string roomNickname;

		public string userJID;

		public MucRoomAffiliation affiliation;

		public MucRoomRole role;

		/// <summary>
		/// Save, Load and SaveJSON always handle exactly 26 entries, while Init and Clear loop over
		/// Length. Any array assigned here should therefore keep 26 elements.
		/// </summary>
		public int[] AvatarInfo = new int[26];


		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MucUser()
		{
			Init();
		}

		public void Init()
		{
			roomID = "";

			roomNickname = "";

			userJID = "";

			affiliation = (MucRoomAffiliation)0;

			role = (MucRoomRole)0;

			for (int i_AvatarInfo = 0; i_AvatarInfo < this.AvatarInfo.Length; i_AvatarInfo++)
			{
				AvatarInfo[i_AvatarInfo] = 0;
			}
		}

		public void Clear()
		{
			roomID = "";
			roomNickname = "";
			userJID = "";
			affiliation = (MucRoomAffiliation)0;
			role = (MucRoomRole)0;
			for (int i_AvatarInfo = 0; i_AvatarInfo < this.AvatarInfo.Length; i_AvatarInfo++)
			{
				AvatarInfo[i_AvatarInfo] = 0;
			}
		}
		#region implements IDarMsg Members
		public IDarMsg NewInstance()
		{
			return new MucUser();
		}

		public int GetLength()
		{
			int len = 0;

			//string(4byte head)
			len += 4;
			// The string's byte count comes from the same encoder the stream uses, so multi-byte
			// characters are counted at their encoded size, not their character count.
			len += StreamHelper.defaultEncoder_.GetByteCount(roomID);

			//string(4byte head)
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(roomNickname);

			//string(4byte head)
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(userJID);

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//int[] *26
			len += 104;

			//byte option head = 0
			len += 1;
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, roomID);

			StreamHelper.Save(stream, roomNickname);

			StreamHelper.Save(stream, userJID);

			int nAffiliation = (int)affiliation;
			StreamHelper.Save(stream, nAffiliation);

			int nRole = (int)role;
			StreamHelper.Save(stream, nRole);

			// The loop bound is fixed at 26 rather than AvatarInfo.Length, so the block always
			// occupies the 104 bytes GetLength counts.
			for (int i = 0; i < 26; i++)
			{
				StreamHelper.Save(stream, AvatarInfo[i]);
			}

			//byte option head = 0
			byte zero = 0;
			StreamHelper.Save(stream, zero);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, roomID);
			StreamHelper.Save(stream, roomNickname);
			StreamHelper.Save(stream, userJID);
			int nAffiliation = (int)affiliation;
			StreamHelper.Save(stream, nAffiliation);
			int nRole = (int)role;
			StreamHelper.Save(stream, nRole);
			for (int i = 0; i < 26; i++)
			{
				StreamHelper.Save(stream, AvatarInfo[i]);
			}

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// The strings are read directly into the fields through out, so a failure on a later
			// field leaves the strings already read in place.
			if (!StreamHelper.Load(stream, out roomID, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out roomNickname, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out userJID, bRequareByteOrder))
			{
				return false;
			}

			int nAffiliation = 0;
			if (!StreamHelper.Load(stream, out nAffiliation, bRequareByteOrder))
			{
				return false;
			}
			// Any int is accepted by the cast, so an affiliation or role value with no named
			// member is kept unchanged.
			affiliation = (MucRoomAffiliation)nAffiliation;

			int nRole = 0;
			if (!StreamHelper.Load(stream, out nRole, bRequareByteOrder))
			{
				return false;
			}
			role = (MucRoomRole)nRole;

			for (int i = 0; i < 26; i++)
			{
				// Each value lands straight in the existing array. If element i fails, elements
				// before i already hold the new values and the rest keep the old ones.
				if (!StreamHelper.Load(stream, out AvatarInfo[i], bRequareByteOrder))
				{
					return false;
				}
			}

			//byte option head
			byte nOption = 0;
			if (!StreamHelper.Load(stream, out nOption, bRequareByteOrder))
			{
				return false;
			}
			// The option trailer: the low three bits of each ushort tag choose the skip size. For
			// example, tag 0x000B gives 3 and skips 8 bytes; value 4 reads an int length first.
			for (uint uField = 0; uField < nOption; uField++)
			{
				ushort ushortTag = 0;
				if (!StreamHelper.Load(stream, out ushortTag, bRequareByteOrder))
				{
					return false;
				}
				ushort wireType = (ushort)(ushortTag & 0x07);
				if (0 == wireType)
				{
					//byte
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType)
				{
					//ushort
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType)
				{
					//4byte
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType)
				{
					//bit64
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType)
				{
					int nBufLen = 0;
					if (!StreamHelper.Load(stream, out nBufLen, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, nBufLen);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the same fields as Load but stops before the option byte, so it pairs only with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out roomID, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out roomNickname, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out userJID, bRequareByteOrder))
			{
				return false;
			}
			int nAffiliation = 0;
			if (!StreamHelper.Load(stream, out nAffiliation, bRequareByteOrder))
			{
				return false;
			}
			affiliation = (MucRoomAffiliation)nAffiliation;
			int nRole = 0;
			if (!StreamHelper.Load(stream, out nRole, bRequareByteOrder))
			{
				return false;
			}
			role = (MucRoomRole)nRole;
			for (int i = 0; i < 26; i++)
			{
				if (!StreamHelper.Load(stream, out AvatarInfo[i], bRequareByteOrder))
				{
					return false;
				}
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonStringValue roomIDStr = new JsonStringValue("roomID", roomID);
			Json_root.Add(roomIDStr);
			JsonStringValue roomNicknameStr = new JsonStringValue("roomNickname", roomNickname);
			Json_root.Add(roomNicknameStr);
			JsonStringValue userJIDStr = new JsonStringValue("userJID", userJID);
			Json_root.Add(userJIDStr);
			JsonNumericValue affiliationNum = new JsonNumericValue("affiliation", (int)affiliation);
			Json_root.Add(affiliationNum);
			JsonNumericValue roleNum = new JsonNumericValue("role", (int)role);
			Json_root.Add(roleNum);
			// AvatarInfo becomes a JSON array of 26 numbers in index order, with no names
			// attached.
			JsonArrayCollection AvatarInfoArray = new JsonArrayCollection("AvatarInfo");
			for (int i = 0; i < 26; i++)
			{
				JsonNumericValue AvatarInfoNum = new JsonNumericValue(AvatarInfo[i]);
				AvatarInfoArray.Add(AvatarInfoNum);
			}
			Json_root.Add(AvatarInfoArray);
			return true;
		}
		#endregion
	}

}
