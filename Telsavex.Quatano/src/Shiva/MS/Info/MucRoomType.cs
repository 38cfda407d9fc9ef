/*
 * Carries seven enum settings for a room and converts them to and from a binary stream and to JSON
 * through the IDarMsg members. Every enum travels as a 4-byte int, in the order the fields are
 * declared. Save appends a zero option-count byte after them, and SaveWithoutOptional leaves it
 * out. Load mirrors Save, reading the option byte and skipping any tagged optional fields that
 * follow, while LoadWithoutOptional mirrors SaveWithoutOptional. GetLength reports the size Save
 * produces, and ToString renders SaveJSON's output.
 */
namespace Telsavex.Quatano.Shiva.MS.Info
{
	using System.IO;
	using System.Net.Json;
	public class MucRoomType : IDarMsg
	{
		/// <summary>
		/// Static and public, so assigning it changes what GetMessageId returns for every instance.
		/// </summary>
		public static uint msgid_ = 3136298277u;
		public static string msgname_ = "Shiva::MS::Info::MucRoomType";

		/// <summary>
		/// The seven enum fields are written and read in exactly this order. Save,
		/// SaveWithoutOptional, Load, LoadWithoutOptional and GetLength must all change together if
		/// a field is added or moved.
		/// </summary>
		public Telsavex.Quatano.Shiva.MS.Info.Feature.PublicType publicType;

		public Telsavex.Quatano.Shiva.MS.Info.Feature.PersistentType persistentType;

		public Telsavex.Quatano.Shiva.MS.Info.Feature.SecureType secureType;

		public Telsavex.Quatano.Shiva.MS.Info.Feature.ModerateType moderateType;

		public Telsavex.Quatano.Shiva.MS.Info.Feature.AnonymousType anonymousType;

		public Telsavex.Quatano.Shiva.MS.Info.Feature.OpenType openType;

		public Telsavex.Quatano.Shiva.MS.Info.Feature.RoomVoiceOnOffType voiceonoffType;


		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MucRoomType()
		{
			Init();
		}

		public void Init()
		{
			// Zero is set by a cast rather than a named member, so this state holds even for an
			// enum that defines no member with value 0.
			publicType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PublicType)0;

			persistentType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PersistentType)0;

			secureType = (Telsavex.Quatano.Shiva.MS.Info.Feature.SecureType)0;

			moderateType = (Telsavex.Quatano.Shiva.MS.Info.Feature.ModerateType)0;

			anonymousType = (Telsavex.Quatano.Shiva.MS.Info.Feature.AnonymousType)0;

			openType = (Telsavex.Quatano.Shiva.MS.Info.Feature.OpenType)0;

			voiceonoffType = (Telsavex.Quatano.Shiva.MS.Info.Feature.RoomVoiceOnOffType)0;
		}

		public void Clear()
		{
			// Restores the same all-zero state that Init sets up.
			publicType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PublicType)0;
			persistentType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PersistentType)0;
			secureType = (Telsavex.Quatano.Shiva.MS.Info.Feature.SecureType)0;
			moderateType = (Telsavex.Quatano.Shiva.MS.Info.Feature.ModerateType)0;
			anonymousType = (Telsavex.Quatano.Shiva.MS.Info.Feature.AnonymousType)0;
			openType = (Telsavex.Quatano.Shiva.MS.Info.Feature.OpenType)0;
			voiceonoffType = (Telsavex.Quatano.Shiva.MS.Info.Feature.RoomVoiceOnOffType)0;
		}
		#region implements IDarMsg Members
		public IDarMsg NewInstance()
		{
			return new MucRoomType();
		}

		public int GetLength()
		{
			int len = 0;

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//enum(int4)
			len += 4;

			//byte option head = 0
			len += 1;
			// Seven 4-byte enums plus the option byte: 7 × 4 + 1 = 29 bytes. The size is fixed, so
			// it does not depend on the field values. SaveWithoutOptional writes the first 28 of
			// these.
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{

			// Each enum is cast to int so the int overload of StreamHelper.Save writes it as 4
			// bytes, matching the 4 per field counted in GetLength.
			int nPublicType = (int)publicType;
			StreamHelper.Save(stream, nPublicType);

			int nPersistentType = (int)persistentType;
			StreamHelper.Save(stream, nPersistentType);

			int nSecureType = (int)secureType;
			StreamHelper.Save(stream, nSecureType);

			int nModerateType = (int)moderateType;
			StreamHelper.Save(stream, nModerateType);

			int nAnonymousType = (int)anonymousType;
			StreamHelper.Save(stream, nAnonymousType);

			int nOpenType = (int)openType;
			StreamHelper.Save(stream, nOpenType);

			int nVoiceonoffType = (int)voiceonoffType;
			StreamHelper.Save(stream, nVoiceonoffType);

			//byte option head = 0
			byte zero = 0;
			// No optional fields are ever written, but the zero count lets Load on the other side
			// find where the message ends.
			StreamHelper.Save(stream, zero);
			// Nothing in this method returns false, so callers can treat a completed Save as
			// success.
			return true;
		}
		/// <summary>
		/// Same 28-byte field layout as Save without the trailing option byte. It pairs only with
		/// LoadWithoutOptional, since Load would read the next byte as an option count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int nPublicType = (int)publicType;
			StreamHelper.Save(stream, nPublicType);
			int nPersistentType = (int)persistentType;
			StreamHelper.Save(stream, nPersistentType);
			int nSecureType = (int)secureType;
			StreamHelper.Save(stream, nSecureType);
			int nModerateType = (int)moderateType;
			StreamHelper.Save(stream, nModerateType);
			int nAnonymousType = (int)anonymousType;
			StreamHelper.Save(stream, nAnonymousType);
			int nOpenType = (int)openType;
			StreamHelper.Save(stream, nOpenType);
			int nVoiceonoffType = (int)voiceonoffType;
			StreamHelper.Save(stream, nVoiceonoffType);

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Each field is assigned as soon as its int is read, so a failure partway leaves
			// earlier fields updated and later ones at their previous values.
			int nPublicType = 0;
			if (!StreamHelper.Load(stream, out nPublicType, bRequareByteOrder))
			{
				return false;
			}
			// C# allows casting any int to an enum, so a value with no named member is kept as it
			// was received rather than rejected.
			publicType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PublicType)nPublicType;

			int nPersistentType = 0;
			if (!StreamHelper.Load(stream, out nPersistentType, bRequareByteOrder))
			{
				return false;
			}
			persistentType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PersistentType)nPersistentType;

			int nSecureType = 0;
			if (!StreamHelper.Load(stream, out nSecureType, bRequareByteOrder))
			{
				return false;
			}
			secureType = (Telsavex.Quatano.Shiva.MS.Info.Feature.SecureType)nSecureType;

			int nModerateType = 0;
			if (!StreamHelper.Load(stream, out nModerateType, bRequareByteOrder))
			{
				return false;
			}
			moderateType = (Telsavex.Quatano.Shiva.MS.Info.Feature.ModerateType)nModerateType;

			int nAnonymousType = 0;
			if (!StreamHelper.Load(stream, out nAnonymousType, bRequareByteOrder))
			{
				return false;
			}
			anonymousType = (Telsavex.Quatano.Shiva.MS.Info.Feature.AnonymousType)nAnonymousType;

			int nOpenType = 0;
			if (!StreamHelper.Load(stream, out nOpenType, bRequareByteOrder))
			{
				return false;
			}
			openType = (Telsavex.Quatano.Shiva.MS.Info.Feature.OpenType)nOpenType;

			int nVoiceonoffType = 0;
			if (!StreamHelper.Load(stream, out nVoiceonoffType, bRequareByteOrder))
			{
				return false;
			}
			voiceonoffType = (Telsavex.Quatano.Shiva.MS.Info.Feature.RoomVoiceOnOffType)nVoiceonoffType;

			//byte option head
			byte nOption = 0;
			// The count byte sits after the seven fixed fields. A writer using Save always sends 0
			// here, so the skip loop below does not run.
			if (!StreamHelper.Load(stream, out nOption, bRequareByteOrder))
			{
				return false;
			}
			for (uint uField = 0; uField < nOption; uField++)
			{
				ushort ushortTag = 0;
				if (!StreamHelper.Load(stream, out ushortTag, bRequareByteOrder))
				{
					return false;
				}
				// The tag's low three bits pick the payload size. Values 0 to 3 skip 1, 2, 4 or 8
				// bytes; for example, tag 0x0019 gives 1 and skips 2 bytes. Value 4 reads an int
				// length and skips that many bytes.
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
		/// Reads the 28-byte layout of SaveWithoutOptional and no option byte. On data written by
		/// Save, the unread zero byte would shift whatever the caller reads next.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int nPublicType = 0;
			if (!StreamHelper.Load(stream, out nPublicType, bRequareByteOrder))
			{
				return false;
			}
			publicType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PublicType)nPublicType;
			int nPersistentType = 0;
			if (!StreamHelper.Load(stream, out nPersistentType, bRequareByteOrder))
			{
				return false;
			}
			persistentType = (Telsavex.Quatano.Shiva.MS.Info.Feature.PersistentType)nPersistentType;
			int nSecureType = 0;
			if (!StreamHelper.Load(stream, out nSecureType, bRequareByteOrder))
			{
				return false;
			}
			secureType = (Telsavex.Quatano.Shiva.MS.Info.Feature.SecureType)nSecureType;
			int nModerateType = 0;
			if (!StreamHelper.Load(stream, out nModerateType, bRequareByteOrder))
			{
				return false;
			}
			moderateType = (Telsavex.Quatano.Shiva.MS.Info.Feature.ModerateType)nModerateType;
			int nAnonymousType = 0;
			if (!StreamHelper.Load(stream, out nAnonymousType, bRequareByteOrder))
			{
				return false;
			}
			anonymousType = (Telsavex.Quatano.Shiva.MS.Info.Feature.AnonymousType)nAnonymousType;
			int nOpenType = 0;
			if (!StreamHelper.Load(stream, out nOpenType, bRequareByteOrder))
			{
				return false;
			}
			openType = (Telsavex.Quatano.Shiva.MS.Info.Feature.OpenType)nOpenType;
			int nVoiceonoffType = 0;
			if (!StreamHelper.Load(stream, out nVoiceonoffType, bRequareByteOrder))
			{
				return false;
			}
			voiceonoffType = (Telsavex.Quatano.Shiva.MS.Info.Feature.RoomVoiceOnOffType)nVoiceonoffType;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// SaveJSON for this type always returns true, so the {} fallback is not reached here.
			if (!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Enums are emitted as their int values, not their names. For example, a publicType of
			// (PublicType)1 appears as publicType: 1.
			JsonNumericValue publicTypeNum = new JsonNumericValue("publicType", (int)publicType);
			Json_root.Add(publicTypeNum);
			JsonNumericValue persistentTypeNum = new JsonNumericValue("persistentType", (int)persistentType);
			Json_root.Add(persistentTypeNum);
			JsonNumericValue secureTypeNum = new JsonNumericValue("secureType", (int)secureType);
			Json_root.Add(secureTypeNum);
			JsonNumericValue moderateTypeNum = new JsonNumericValue("moderateType", (int)moderateType);
			Json_root.Add(moderateTypeNum);
			JsonNumericValue anonymousTypeNum = new JsonNumericValue("anonymousType", (int)anonymousType);
			Json_root.Add(anonymousTypeNum);
			JsonNumericValue openTypeNum = new JsonNumericValue("openType", (int)openType);
			Json_root.Add(openTypeNum);
			JsonNumericValue voiceonoffTypeNum = new JsonNumericValue("voiceonoffType", (int)voiceonoffType);
			Json_root.Add(voiceonoffTypeNum);
			return true;
		}
		#endregion
	}

}
