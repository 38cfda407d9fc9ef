/*
 * Defines three lobby messages that implement IDarMsg, each with a fixed id and name, reset
 * methods, a byte-length calculation, a binary writer and reader, and a JSON dump used by
 * ToString. Every writer and reader handles the fields in declaration order, so GetLength, Save
 * and Load must change together. Save appends a count byte for optional members, and Load reads
 * that count and then steps over each tagged optional value by the data type held in its tag. The
 * WithoutOptional pair has no count byte at all. _PatiAvatarInfo embeds a _PatiDate and passes
 * length, save, load, clear and JSON work to it in the same position each time.
 */
namespace Telsavex.Quatano.PatiBase.Lobby
{
	using System.Diagnostics;
	using System.IO;
	using System.Net.Json;

	/// <summary>
	/// Carries a player id, a game id and two 64-bit sequence values, written and read in that
	/// order.
	/// </summary>
	public class WearAvatar_Req : IDarMsg	// 3505560955
	{
		/// <summary>
		/// The value is static, so every instance reports the same id through GetMessageId, and the
		/// value in the trailing comment must match it.
		/// </summary>
		public static	uint	msgid_ = 3505560955;
		public static	string	msgname_ = "PatiBase::Lobby::WearAvatar_Req";

		public				string				strPlayerId;
		public				string				strGameId;
		public				long				UndressSeq;
		public				long				WearSeq;

		#region DAR C# constructor & destructor
		public WearAvatar_Req()
		{
			Init();
		}

		/// <summary>
		/// Strings start empty rather than null, so GetLength and Save have a defined value to
		/// measure and write on a fresh object.
		/// </summary>
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			UndressSeq = 0;
			WearSeq = 0;
		}

		/// <summary>
		/// Does the same work as Init for this type, so a reused instance returns to the state the
		/// constructor gives.
		/// </summary>
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			UndressSeq = 0;
			WearSeq = 0;
		}
		#endregion

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Returns a newly initialised object of this type, not a copy of this instance's field
		/// values.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new WearAvatar_Req();
		}

		#region DAR C# SERIALIZER
		/// <summary>
		/// Counts 4 bytes plus the encoded byte count for each string, and 8 bytes for each long.
		/// With strPlayerId "abc", an empty strGameId and an encoder that gives one byte per
		/// character, the result is (4+3)+(4+0)+8+8+1 = 28.
		/// </summary>
		public int GetLength()
		{
			int i = 0;
			i += (int)(4 + StreamHelper.defaultEncoder_.GetByteCount(strPlayerId)); // std::string
			i += (int)(4 + StreamHelper.defaultEncoder_.GetByteCount(strGameId)); // std::string
			i += 8; // __int64
			i += 8; // __int64
			// Adds the single optional-count byte that Save writes. SaveWithoutOptional leaves it
			// out, so its output is one byte shorter than this figure.
			i += 1;
			return i;
		}

		/// <summary>
		/// Field order here must match Load and GetLength, or a reader on the other side will
		/// misalign every later field.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,strPlayerId); // std::string
			StreamHelper.Save(stream,strGameId); // std::string
			StreamHelper.Save(stream,UndressSeq); // __int64
			StreamHelper.Save(stream,WearSeq); // __int64
			// optional members count
			byte bOptional__ = 0;
			// A zero count tells Load that no tagged optional values follow, so data from this
			// Save is fully read by the four field loads plus this byte.
			StreamHelper.Save(stream, bOptional__); // byte
			return true;
		}

		/// <summary>
		/// Writes only the required fields with no count byte. Data written this way must be read
		/// with LoadWithoutOptional, because Load would take the next byte in the stream as the
		/// optional count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,strPlayerId); // std::string
			StreamHelper.Save(stream,strGameId); // std::string
			StreamHelper.Save(stream,UndressSeq); // __int64
			StreamHelper.Save(stream,WearSeq); // __int64

			return true;
		}

		/// <summary>
		/// Stops at the first field that fails to load and returns false. Fields read before that
		/// point keep their new values, so the object can be left partly overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) // std::string
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::strPlayerId");
				return false;
			}
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) // std::string
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::strGameId");
				return false;
			}
			if (!StreamHelper.Load(stream, out UndressSeq, bRequareByteOrder)) // __int64
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::UndressSeq");
				return false;
			}
			if (!StreamHelper.Load(stream, out WearSeq, bRequareByteOrder)) // __int64
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::WearSeq");
				return false;
			}

			// optional members
			byte bOptionalMembersCount = 0;
			// The count is a byte, so at most 255 tagged optional values can follow one message.
			if (!StreamHelper.Load(stream, out bOptionalMembersCount, bRequareByteOrder))	// size of optional members
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req optional members");
				return false;
			}

			// Each optional value is skipped, not stored, which lets data from a writer with extra
			// optional members still be read by this type.
			for (uint i = 0; i < bOptionalMembersCount; i++)
			{
				ushort wTag = 0;
				if (!StreamHelper.Load(stream, out wTag, bRequareByteOrder))
				{
					System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req optional tag");
					return false;
				}
				// tag format: {13 bits for tagNo}{3 bits for dataType}
				ushort dataType = (ushort)(wTag & 7);
				// Only the low 3 bits of the tag choose the skip size: types 0 to 3 skip 1, 2, 4
				// and 8 bytes. For example, tag 20 gives 20 & 7 = 4, the length-prefixed case.
				// Types 5 to 7 match no branch, so no bytes are skipped for them.
				if (0 == dataType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == dataType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == dataType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == dataType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == dataType)
				{
					// For type 4 an int length is read first, and then that many bytes are
					// skipped. If reading the length fails, the whole Load returns false with no
					// debug message.
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the four required fields and nothing after them, matching SaveWithoutOptional's
		/// layout.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) // std::string
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::strPlayerId");
				return false;
			}
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) // std::string
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::strGameId");
				return false;
			}
			if (!StreamHelper.Load(stream, out UndressSeq, bRequareByteOrder)) // __int64
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::UndressSeq");
				return false;
			}
			if (!StreamHelper.Load(stream, out WearSeq, bRequareByteOrder)) // __int64
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: WearAvatar_Req::WearSeq");
				return false;
			}

			return true;
		}
		#endregion

		#region DAR C# ToJSON (FOR DEBUG)
		/// <summary>
		/// Falls back to "{}" only when SaveJSON reports failure, which this type's SaveJSON never
		/// does.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}

		/// <summary>
		/// Both 64-bit values are written as JSON strings through ToString, while the two ids are
		/// written as they are.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonStringValue("UndressSeq", UndressSeq.ToString()));
			Json_root.Add(new JsonStringValue("WearSeq", WearSeq.ToString()));

			return true;
		}
		#endregion
	}

	/// <summary>
	/// Holds six short date and time parts written as 2 bytes each. No range check is made, so
	/// values such as Month 0 or 13 are stored and sent unchanged.
	/// </summary>
	public class _DateInfo : IDarMsg	// 3017934916
	{
		public static	uint	msgid_ = 3017934916;
		public static	string	msgname_ = "PatiBase::Lobby::_DateInfo";

		public				short				Year;
		public				short				Month;
		public				short				Day;
		public				short				Hour;
		public				short				Minute;
		public				short				Second;

		#region DAR C# constructor & destructor
		public _DateInfo()
		{
			Init();
		}

		public void Init()
		{
			Year = 0;
			Month = 0;
			Day = 0;
			Hour = 0;
			Minute = 0;
			Second = 0;
		}

		public void Clear()
		{
			Year = 0;
			Month = 0;
			Day = 0;
			Hour = 0;
			Minute = 0;
			Second = 0;
		}
		#endregion

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public IDarMsg NewInstance()
		{
			return new _DateInfo();
		}

		#region DAR C# SERIALIZER
		/// <summary>
		/// The size does not depend on the field values: 6 shorts × 2 bytes + 1 count byte = 13.
		/// </summary>
		public int GetLength()
		{
			int i = 0;
			i += 2; // short
			i += 2; // short
			i += 2; // short
			i += 2; // short
			i += 2; // short
			i += 2; // short
			i += 1;
			return i;
		}

		/// <summary>
		/// Writes Year through Second in order and then the zero optional count, giving the 13
		/// bytes that GetLength reports.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,Year); // short
			StreamHelper.Save(stream,Month); // short
			StreamHelper.Save(stream,Day); // short
			StreamHelper.Save(stream,Hour); // short
			StreamHelper.Save(stream,Minute); // short
			StreamHelper.Save(stream,Second); // short
			// optional members count
			byte bOptional__ = 0;
			StreamHelper.Save(stream, bOptional__); // byte
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,Year); // short
			StreamHelper.Save(stream,Month); // short
			StreamHelper.Save(stream,Day); // short
			StreamHelper.Save(stream,Hour); // short
			StreamHelper.Save(stream,Minute); // short
			StreamHelper.Save(stream,Second); // short

			return true;
		}

		/// <summary>
		/// Each part is read in the order Save wrote it. A failure at any part returns false, and
		/// the parts already read keep their loaded values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out Year, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Year");
				return false;
			}
			if (!StreamHelper.Load(stream, out Month, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Month");
				return false;
			}
			if (!StreamHelper.Load(stream, out Day, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Day");
				return false;
			}
			if (!StreamHelper.Load(stream, out Hour, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Hour");
				return false;
			}
			if (!StreamHelper.Load(stream, out Minute, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Minute");
				return false;
			}
			if (!StreamHelper.Load(stream, out Second, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Second");
				return false;
			}

			// optional members
			byte bOptionalMembersCount = 0;
			if (!StreamHelper.Load(stream, out bOptionalMembersCount, bRequareByteOrder))	// size of optional members
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo optional members");
				return false;
			}

			// Uses the same tag-based skipping as the other types, so optional values added by
			// another writer are consumed and discarded.
			for (uint i = 0; i < bOptionalMembersCount; i++)
			{
				ushort wTag = 0;
				if (!StreamHelper.Load(stream, out wTag, bRequareByteOrder))
				{
					System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo optional tag");
					return false;
				}
				// tag format: {13 bits for tagNo}{3 bits for dataType}
				ushort dataType = (ushort)(wTag & 7);
				if (0 == dataType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == dataType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == dataType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == dataType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == dataType)
				{
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the twelve bytes of date parts without a trailing count byte, for data produced by
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out Year, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Year");
				return false;
			}
			if (!StreamHelper.Load(stream, out Month, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Month");
				return false;
			}
			if (!StreamHelper.Load(stream, out Day, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Day");
				return false;
			}
			if (!StreamHelper.Load(stream, out Hour, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Hour");
				return false;
			}
			if (!StreamHelper.Load(stream, out Minute, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Minute");
				return false;
			}
			if (!StreamHelper.Load(stream, out Second, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _DateInfo::Second");
				return false;
			}

			return true;
		}
		#endregion

		#region DAR C# ToJSON (FOR DEBUG)
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}

		/// <summary>
		/// The parts are added as numeric JSON values in field order. Every Add is unconditional,
		/// so this always returns true.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("Year", Year));
			Json_root.Add(new JsonNumericValue("Month", Month));
			Json_root.Add(new JsonNumericValue("Day", Day));
			Json_root.Add(new JsonNumericValue("Hour", Hour));
			Json_root.Add(new JsonNumericValue("Minute", Minute));
			Json_root.Add(new JsonNumericValue("Second", Second));

			return true;
		}
		#endregion
	}

	/// <summary>
	/// Describes one avatar entry by sequence, code, two short flags and an embedded _PatiDate
	/// expiry. Its methods call into ExpireDate at the same point in the field order each time.
	/// </summary>
	public class _PatiAvatarInfo : IDarMsg	// 3863060647
	{
		public static	uint	msgid_ = 3863060647;
		public static	string	msgname_ = "PatiBase::Lobby::_PatiAvatarInfo";

		public				long				Seq;
		public				string				AvatarCode;
		public				short				bWear;
		public				short				bDeleted;
		/// <summary>
		/// Created once with the object. Init and Load reuse this instance instead of replacing it.
		/// </summary>
		public				_PatiDate			ExpireDate				= new _PatiDate();

		#region DAR C# constructor & destructor
		public _PatiAvatarInfo()
		{
			Init();
		}

		/// <summary>
		/// Unlike Clear, Init leaves ExpireDate as it is, relying on the field initializer to have
		/// just built it.
		/// </summary>
		public void Init()
		{
			Seq = 0;
			AvatarCode = "";
			bWear = 0;
			bDeleted = 0;
		}

		/// <summary>
		/// Also resets the nested ExpireDate, so a reused instance does not keep an old expiry.
		/// </summary>
		public void Clear()
		{
			Seq = 0;
			AvatarCode = "";
			bWear = 0;
			bDeleted = 0;
			ExpireDate.Clear();
		}
		#endregion

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public IDarMsg NewInstance()
		{
			return new _PatiAvatarInfo();
		}

		#region DAR C# SERIALIZER
		/// <summary>
		/// Adds 8 for Seq, 4 plus the code's encoded byte count, 2 for each flag, whatever
		/// ExpireDate reports, and 1 count byte. For a 5-byte code this comes to 8+9+2+2+1 = 22
		/// plus ExpireDate's length.
		/// </summary>
		public int GetLength()
		{
			int i = 0;
			i += 8; // __int64
			i += (int)(4 + StreamHelper.defaultEncoder_.GetByteCount(AvatarCode)); // std::string
			i += 2; // short
			i += 2; // short
			i += (int)ExpireDate.GetLength(); // _PatiDate
			i += 1;
			return i;
		}

		/// <summary>
		/// Unlike the other two types, Save can fail here. If ExpireDate.Save fails, false is
		/// returned after Seq, AvatarCode and both flags are already written, and no count byte
		/// follows.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,Seq); // __int64
			StreamHelper.Save(stream,AvatarCode); // std::string
			StreamHelper.Save(stream,bWear); // short
			StreamHelper.Save(stream,bDeleted); // short
			// ExpireDate's bytes sit between bDeleted and this message's own count byte, so Load
			// must read the nested value at exactly this point.
			if (!ExpireDate.Save(stream)) // _PatiDate
			{
				System.Diagnostics.Debug.WriteLine("SAVE FAILED: _PatiAvatarInfo::ExpireDate");
				return false;
			}
			// optional members count
			byte bOptional__ = 0;
			StreamHelper.Save(stream, bOptional__); // byte
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,Seq); // __int64
			StreamHelper.Save(stream,AvatarCode); // std::string
			StreamHelper.Save(stream,bWear); // short
			StreamHelper.Save(stream,bDeleted); // short
			if (!ExpireDate.Save(stream)) // _PatiDate
			{
				System.Diagnostics.Debug.WriteLine("SAVE FAILED: _PatiAvatarInfo::ExpireDate");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads Seq, AvatarCode, both flags and then the nested date, passing the same byte-order
		/// flag down so all parts are decoded the same way.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out Seq, bRequareByteOrder)) // __int64
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::Seq");
				return false;
			}
			if (!StreamHelper.Load(stream, out AvatarCode, bRequareByteOrder)) // std::string
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::AvatarCode");
				return false;
			}
			if (!StreamHelper.Load(stream, out bWear, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::bWear");
				return false;
			}
			if (!StreamHelper.Load(stream, out bDeleted, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::bDeleted");
				return false;
			}
			// Loads into the existing ExpireDate object. If this fails, the four fields before it
			// already hold new values.
			if (!ExpireDate.Load(stream, bRequareByteOrder)) // _PatiDate
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::ExpireDate");
				return false;
			}

			// optional members
			byte bOptionalMembersCount = 0;
			if (!StreamHelper.Load(stream, out bOptionalMembersCount, bRequareByteOrder))	// size of optional members
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo optional members");
				return false;
			}

			for (uint i = 0; i < bOptionalMembersCount; i++)
			{
				ushort wTag = 0;
				if (!StreamHelper.Load(stream, out wTag, bRequareByteOrder))
				{
					System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo optional tag");
					return false;
				}
				// tag format: {13 bits for tagNo}{3 bits for dataType}
				ushort dataType = (ushort)(wTag & 7);
				if (0 == dataType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == dataType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == dataType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == dataType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == dataType)
				{
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Mirrors SaveWithoutOptional. It calls the nested date's full Load, just as
		/// SaveWithoutOptional calls its full Save.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out Seq, bRequareByteOrder)) // __int64
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::Seq");
				return false;
			}
			if (!StreamHelper.Load(stream, out AvatarCode, bRequareByteOrder)) // std::string
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::AvatarCode");
				return false;
			}
			if (!StreamHelper.Load(stream, out bWear, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::bWear");
				return false;
			}
			if (!StreamHelper.Load(stream, out bDeleted, bRequareByteOrder)) // short
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::bDeleted");
				return false;
			}
			if (!ExpireDate.Load(stream, bRequareByteOrder)) // _PatiDate
			{
				System.Diagnostics.Debug.WriteLine("LOAD FAILED: _PatiAvatarInfo::ExpireDate");
				return false;
			}

			return true;
		}
		#endregion

		#region DAR C# ToJSON (FOR DEBUG)
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}

		/// <summary>
		/// Seq is written as a string and the flags as numbers. The expiry is built as a child
		/// object named ExpireDate and added only after it fills without error.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("Seq", Seq.ToString()));
			Json_root.Add(new JsonStringValue("AvatarCode", AvatarCode));
			Json_root.Add(new JsonNumericValue("bWear", bWear));
			Json_root.Add(new JsonNumericValue("bDeleted", bDeleted));
			JsonObjectCollection Json_ExpireDate			= new JsonObjectCollection("ExpireDate");
			// On failure, false is returned after the root already holds the first four entries,
			// and ToString then discards that partial content and returns "{}".
			if (!ExpireDate.SaveJSON(Json_ExpireDate)) {return false;}Json_root.Add(Json_ExpireDate);

			return true;
		}
		#endregion
	}
}
