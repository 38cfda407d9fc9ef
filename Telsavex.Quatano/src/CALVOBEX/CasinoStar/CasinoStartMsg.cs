/*
 * Defines message classes that implement IDarMsg; each can write itself to a BinaryWriter, read
 * itself back from a BinaryReader, report its encoded size and render itself as JSON. Two of them
 * wrap a list of element messages and write an int count followed by each element's own Save
 * output. The others write scalar fields or nested messages in a fixed order. Every Save ends with
 * a zero byte, which Load reads back as the number of optional fields and then skips, so Save
 * pairs with Load and SaveWithoutOptional pairs with LoadWithoutOptional. GetLength counts the
 * same fields in the same order, plus that trailing byte.
 */
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// A message holding a variable number of SlotJackpotSubInfo entries; its binary form is an int
	/// element count, then each entry encoded by its own Save, then the optional-field block.
	/// </summary>
	public class SlotJackpotSubInfoList : IDarMsg
	{
		/// <summary>
		/// Static, so every instance reports the same id and name; GetMessageId and GetMessageName
		/// return these values rather than per-object state.
		/// </summary>
		public static uint msgid_ = 580539980;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotJackpotSubInfoList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Created at declaration, so the list is never null unless reassigned; Load appends to it
		/// rather than replacing it.
		/// </summary>
		public System.Collections.Generic.List<SlotJackpotSubInfo> subInfoList = new System.Collections.Generic.List<SlotJackpotSubInfo>();
		                                                                       //<!여러개 존재
		public SlotJackpotSubInfoList()
		{
			Init();
		}
		/// <summary>
		/// Has nothing to reset because the only field is the list initialized at declaration.
		/// </summary>
		public void Init()
		{
		}
		/// <summary>
		/// Empties the list; call this before reusing an instance with Load, since Load adds to
		/// whatever entries are already present.
		/// </summary>
		public void Clear()
		{
			subInfoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new SlotJackpotSubInfoList();
		}

		/// <summary>
		/// Sums 4 bytes for the element count, each entry's own GetLength, and 1 byte for the
		/// optional-field terminator; an empty list gives 4 + 0 + 1 = 5.
		/// </summary>
		public int GetLength()
		{
			int iDarailToken = 0;
			iDarailToken += 4;
			for (int i = 0; i < subInfoList.Count; ++i) 
			{
				iDarailToken += subInfoList[i].GetLength();
			}

			/* Optional */
			iDarailToken += 1;

			return iDarailToken;
		}
		/* Optional Field가 있을 경우, 항상 Save 함수 사용해야 함 */
		public bool Save(System.IO.BinaryWriter stream)
		{

			// The count is taken once from the list and written before the entries, so the reader
			// knows how many entry decodes follow; Save returns false only when an entry's Save
			// does, and stops at that entry.
			int elementCountsubInfoList = subInfoList.Count;
			StreamHelper.Save(stream, elementCountsubInfoList);
			for (int i = 0; i < elementCountsubInfoList; ++i)
			{
				if (!subInfoList[i].Save(stream)) return false;
			}

			// This zero byte is what Load reads as the optional-field count, telling it there are
			// no extra fields to skip; GetLength's trailing 1 accounts for it.
			byte bOptionalFieldEnd = 0;
			StreamHelper.Save(stream, bOptionalFieldEnd);

			return true;
		}

		/* Optional Field가 없을 경우, 다음의 두 가지 사용 가능
		 * Save()를 사용.
		 * SaveWithoutOptional() 사용.
		 */
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{

			// Writes the same count and entries as Save but no trailing byte, so its output is one
			// byte shorter than GetLength reports and must be read with LoadWithoutOptional.
			int elementCountsubInfoList = subInfoList.Count;
			StreamHelper.Save(stream, elementCountsubInfoList);
			for (int i = 0; i < elementCountsubInfoList; ++i)
			{
				if (!subInfoList[i].Save(stream)) return false;
			}

			/* Optional Field가 없는 경우가 아닌 경우(상위 버전 지원) 아래 SaveWithoutOptional 함수는사용하지 않는다. */
			return true;
		}
		/// <summary>
		/// Reads the count, decodes that many entries, then reads and skips any optional fields;
		/// any failed read returns false at once, leaving entries already added in the list.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			int elementCountsubInfoList = 0;
			// A count of zero or below leaves the loop unrun and the list unchanged.
			if (!StreamHelper.Load(stream, out elementCountsubInfoList, bRequareByteOrder)) return false;

			for (int i = 0; i < elementCountsubInfoList; ++i)
			{
				SlotJackpotSubInfo pSlotJackpotSubInfoFactory = new SlotJackpotSubInfo();
				if (!pSlotJackpotSubInfoFactory.Load(stream, bRequareByteOrder)) return false;
				// A fresh entry is created per iteration so each list element is a separate
				// object.
				subInfoList.Add(pSlotJackpotSubInfoFactory);
			}

			/* Optional Field */
			byte bOptionalFieldCount = 0;
			// Reads the optional-field count; data from a writer that appends extra fields can
			// still be parsed, because each such field is stepped over below.
			if (!StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < bOptionalFieldCount; ++i)
			{
				ushort wOptionalField_ID;
				if (!StreamHelper.Load(stream, out wOptionalField_ID, bRequareByteOrder)) return false;
				//<!다루지 않는 필드이므로 Skip 처리.
				ushort wOptionalField_DataType = (ushort)(wOptionalField_ID & 0x0007);
				// The low three bits of the field ID select how many bytes to skip: 0, 1, 2 and 3
				// skip 1, 2, 4 and 8 bytes, and 4 reads an int size first; for example ID 0x12
				// gives 0x12 & 7 = 2, so 4 bytes are skipped. Types 5 to 7 match no branch, so
				// only the ID is consumed.
				if (0 == wOptionalField_DataType) StreamHelper.Skip(stream, 1);
				else if (1 == wOptionalField_DataType) StreamHelper.Skip(stream, 2);
				else if (2 == wOptionalField_DataType) StreamHelper.Skip(stream, 4);
				else if (3 == wOptionalField_DataType) StreamHelper.Skip(stream, 8);
				else if (4 == wOptionalField_DataType)
				{
					// For variable-length fields the skip amount comes from the stream itself,
					// read here as an int before the data.
					int sizeOptionalField = 0;
					if (!StreamHelper.Load(stream, out sizeOptionalField, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, sizeOptionalField);
				}
			}

			return true;
		}
		/* Optional Field가 없을 경우, LoadWithoutOptional()로 파싱한다.
		 * Optional Field가 있을 경우 반드시 Load() 함수를 사용해야 한다. */
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			// Reads only the count and entries; if the stream was produced by Save, the trailing
			// terminator byte is left unread in the stream.
			int elementCountsubInfoList = 0;
			if (!StreamHelper.Load(stream, out elementCountsubInfoList, bRequareByteOrder)) return false;

			for (int i = 0; i < elementCountsubInfoList; ++i)
			{
				SlotJackpotSubInfo pSlotJackpotSubInfoFactory = new SlotJackpotSubInfo();
				if (!pSlotJackpotSubInfoFactory.Load(stream, bRequareByteOrder)) return false;
				subInfoList.Add(pSlotJackpotSubInfoFactory);
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Returns "{}" whenever SaveJSON reports failure, which happens only if an entry's
			// SaveJSON fails.
			if (SaveJSON(Json_root) == false) return ("{}");
			return (Json_root.ToString());
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Entries are emitted as a JSON array named subInfoList, each entry as its own unnamed
			// object, in list order.
			JsonArrayCollection Json_subInfoList = new JsonArrayCollection("subInfoList");
			for (int i = 0; i < subInfoList.Count; ++i)
			{
				JsonObjectCollection subgsgameteam_json = new JsonObjectCollection();
				// One failing entry aborts the whole conversion; the array is never added to the
				// root in that case.
				if (!(subInfoList[i].SaveJSON(subgsgameteam_json))) return false;
				Json_subInfoList.Add(subgsgameteam_json);
			}
			Json_root.Add(Json_subInfoList);

			return true;
		}
	}

	/// <summary>
	/// A single lobby entry with two ints and a string, encoded in the order displayOrder, gameId,
	/// property.
	/// </summary>
	public class SlotLobbyOption : IDarMsg
	{
		public static uint msgid_ = 3702646870;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotLobbyOption";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Together with gameId and property, these fields are reset to 0 and the empty string by
		/// both Init and Clear.
		/// </summary>
		public int displayOrder;
		public string gameId;
		public int property;
		public SlotLobbyOption()
		{
			Init();
		}
		public void Init()
		{
			displayOrder = 0;
			gameId = "";
			property = 0;
		}
		public void Clear()
		{
			displayOrder = 0;
			gameId = "";
			property = 0;
		}
		public IDarMsg NewInstance()
		{
			return new SlotLobbyOption();
		}

		/// <summary>
		/// Each int counts 4 bytes and gameId counts 4 plus its encoded byte count from
		/// StreamHelper.defaultEncoder_; for a gameId of 3 encoded bytes the total is 4 + 4 + 3 + 4
		/// + 1 = 16.
		/// </summary>
		public int GetLength()
		{
			int iDarailToken = 0;
			iDarailToken += 4;

			iDarailToken += 4;

			// The byte count depends on the encoder, not on the string's character count, so it
			// can differ for non-ASCII text.
			iDarailToken += StreamHelper.defaultEncoder_.GetByteCount(gameId);

			iDarailToken += 4;

			/* Optional */
			iDarailToken += 1;

			return iDarailToken;
		}
		/* Optional Field가 있을 경우, 항상 Save 함수 사용해야 함 */
		public bool Save(System.IO.BinaryWriter stream)
		{
			// Field order here must match Load and LoadWithoutOptional exactly, since the reader
			// has no field names to go by.
			StreamHelper.Save(stream, displayOrder);

			StreamHelper.Save(stream, gameId);

			StreamHelper.Save(stream, property);

			// Terminator read by Load as an optional-field count of zero.
			byte bOptionalFieldEnd = 0;
			StreamHelper.Save(stream, bOptionalFieldEnd);

			return true;
		}

		/* Optional Field가 없을 경우, 다음의 두 가지 사용 가능
		 * Save()를 사용.
		 * SaveWithoutOptional() 사용.
		 */
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// Same three fields without the terminator byte; read the result with
			// LoadWithoutOptional.
			StreamHelper.Save(stream, displayOrder);

			StreamHelper.Save(stream, gameId);

			StreamHelper.Save(stream, property);

			/* Optional Field가 없는 경우가 아닌 경우(상위 버전 지원) 아래 SaveWithoutOptional 함수는사용하지 않는다. */
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Loads directly into the instance's fields, so a failure part way leaves earlier
			// fields overwritten and later ones holding their old values.
			if (!StreamHelper.Load(stream, out displayOrder, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out property, bRequareByteOrder)) return false;

			/* Optional Field */
			byte bOptionalFieldCount = 0;
			// Any optional fields are stepped over and discarded; none are stored on this class.
			if (!StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < bOptionalFieldCount; ++i)
			{
				ushort wOptionalField_ID;
				if (!StreamHelper.Load(stream, out wOptionalField_ID, bRequareByteOrder)) return false;
				//<!다루지 않는 필드이므로 Skip 처리.
				ushort wOptionalField_DataType = (ushort)(wOptionalField_ID & 0x0007);
				// Same low-three-bit dispatch as in the other classes: type 2, for example, skips
				// 4 bytes.
				if (0 == wOptionalField_DataType) StreamHelper.Skip(stream, 1);
				else if (1 == wOptionalField_DataType) StreamHelper.Skip(stream, 2);
				else if (2 == wOptionalField_DataType) StreamHelper.Skip(stream, 4);
				else if (3 == wOptionalField_DataType) StreamHelper.Skip(stream, 8);
				else if (4 == wOptionalField_DataType)
				{
					// The int read here is the length of the variable-sized field, used as the
					// skip amount.
					int sizeOptionalField = 0;
					if (!StreamHelper.Load(stream, out sizeOptionalField, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, sizeOptionalField);
				}
			}

			return true;
		}
		/* Optional Field가 없을 경우, LoadWithoutOptional()로 파싱한다.
		 * Optional Field가 있을 경우 반드시 Load() 함수를 사용해야 한다. */
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Stops after property; does not read the terminator byte that Save writes.
			if (!StreamHelper.Load(stream, out displayOrder, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out property, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// SaveJSON here always returns true, so this path always returns the root's text.
			if (SaveJSON(Json_root) == false) return ("{}");
			return (Json_root.ToString());
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The ints are written as JSON numbers and gameId as a JSON string, under the field
			// names.
			Json_root.Add(new JsonNumericValue("displayOrder", displayOrder));
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonNumericValue("property", property));

			return true;
		}
	}

	/// <summary>
	/// A message holding a variable number of SlotLobbyOption entries, laid out as an int count,
	/// the entries, and the optional-field block.
	/// </summary>
	public class SlotLobbyOptionList : IDarMsg
	{
		public static uint msgid_ = 2264238898;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotLobbyOptionList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Initialized at declaration; Load appends to it, so clear it first when reusing an
		/// instance.
		/// </summary>
		public System.Collections.Generic.List<SlotLobbyOption> optionList = new System.Collections.Generic.List<SlotLobbyOption>();
		                                                                   //<!여러개 존재
		public SlotLobbyOptionList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			optionList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new SlotLobbyOptionList();
		}

		/// <summary>
		/// Counts 4 for the element count, each option's GetLength, and 1 for the terminator; two
		/// options of 16 bytes each give 4 + 32 + 1 = 37.
		/// </summary>
		public int GetLength()
		{
			int iDarailToken = 0;
			iDarailToken += 4;
			for (int i = 0; i < optionList.Count; ++i) 
			{
				iDarailToken += optionList[i].GetLength();
			}

			/* Optional */
			iDarailToken += 1;

			return iDarailToken;
		}
		/* Optional Field가 있을 경우, 항상 Save 함수 사용해야 함 */
		public bool Save(System.IO.BinaryWriter stream)
		{

			// Each option is written with its own Save, so every option carries its own terminator
			// byte inside the list.
			int elementCountoptionList = optionList.Count;
			StreamHelper.Save(stream, elementCountoptionList);
			for (int i = 0; i < elementCountoptionList; ++i)
			{
				if (!optionList[i].Save(stream)) return false;
			}

			// Outer terminator, separate from the per-option ones written above.
			byte bOptionalFieldEnd = 0;
			StreamHelper.Save(stream, bOptionalFieldEnd);

			return true;
		}

		/* Optional Field가 없을 경우, 다음의 두 가지 사용 가능
		 * Save()를 사용.
		 * SaveWithoutOptional() 사용.
		 */
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{

			// Omits only the outer terminator; each option still goes through Save and so still
			// writes its own.
			int elementCountoptionList = optionList.Count;
			StreamHelper.Save(stream, elementCountoptionList);
			for (int i = 0; i < elementCountoptionList; ++i)
			{
				if (!optionList[i].Save(stream)) return false;
			}

			/* Optional Field가 없는 경우가 아닌 경우(상위 버전 지원) 아래 SaveWithoutOptional 함수는사용하지 않는다. */
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			int elementCountoptionList = 0;
			// The count read here controls how many SlotLobbyOption decodes follow; a non-positive
			// value leaves the list untouched.
			if (!StreamHelper.Load(stream, out elementCountoptionList, bRequareByteOrder)) return false;

			for (int i = 0; i < elementCountoptionList; ++i)
			{
				SlotLobbyOption pSlotLobbyOptionFactory = new SlotLobbyOption();
				if (!pSlotLobbyOptionFactory.Load(stream, bRequareByteOrder)) return false;
				// Each option is decoded with Load, matching the per-option terminators written by
				// both Save methods of this class.
				optionList.Add(pSlotLobbyOptionFactory);
			}

			/* Optional Field */
			byte bOptionalFieldCount = 0;
			// The list-level optional-field count follows the last option.
			if (!StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < bOptionalFieldCount; ++i)
			{
				ushort wOptionalField_ID;
				if (!StreamHelper.Load(stream, out wOptionalField_ID, bRequareByteOrder)) return false;
				//<!다루지 않는 필드이므로 Skip 처리.
				ushort wOptionalField_DataType = (ushort)(wOptionalField_ID & 0x0007);
				// Skip sizes by type: 0 is 1 byte, 1 is 2, 2 is 4, 3 is 8, and 4 is
				// length-prefixed.
				if (0 == wOptionalField_DataType) StreamHelper.Skip(stream, 1);
				else if (1 == wOptionalField_DataType) StreamHelper.Skip(stream, 2);
				else if (2 == wOptionalField_DataType) StreamHelper.Skip(stream, 4);
				else if (3 == wOptionalField_DataType) StreamHelper.Skip(stream, 8);
				else if (4 == wOptionalField_DataType)
				{
					// The skip length for type 4 is taken from an int in the stream.
					int sizeOptionalField = 0;
					if (!StreamHelper.Load(stream, out sizeOptionalField, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, sizeOptionalField);
				}
			}

			return true;
		}
		/* Optional Field가 없을 경우, LoadWithoutOptional()로 파싱한다.
		 * Optional Field가 있을 경우 반드시 Load() 함수를 사용해야 한다. */
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			int elementCountoptionList = 0;
			// Also uses the options' Load, so the per-option terminators are consumed even on this
			// path.
			if (!StreamHelper.Load(stream, out elementCountoptionList, bRequareByteOrder)) return false;

			for (int i = 0; i < elementCountoptionList; ++i)
			{
				SlotLobbyOption pSlotLobbyOptionFactory = new SlotLobbyOption();
				if (!pSlotLobbyOptionFactory.Load(stream, bRequareByteOrder)) return false;
				optionList.Add(pSlotLobbyOptionFactory);
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) return ("{}");
			return (Json_root.ToString());
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Produces a JSON array named optionList with one object per option, in list order.
			JsonArrayCollection Json_optionList = new JsonArrayCollection("optionList");
			for (int i = 0; i < optionList.Count; ++i)
			{
				JsonObjectCollection subgsgameteam_json = new JsonObjectCollection();
				if (!(optionList[i].SaveJSON(subgsgameteam_json))) return false;
				Json_optionList.Add(subgsgameteam_json);
			}
			Json_root.Add(Json_optionList);

			return true;
		}
	}

	/// <summary>
	/// Carries an id, three strings and a wager, encoded in declaration order.
	/// </summary>
	public class SlotSpinCoinExtraInfo : IDarMsg
	{
		public static uint msgid_ = 3313240419;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotSpinCoinExtraInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// These five fields are set back to zero and empty strings by both Init and Clear.
		/// </summary>
		public long sUid;
		public string sFbId;
		public string sAccountSite;
		public string subGameId;
		public long wager;
		public SlotSpinCoinExtraInfo()
		{
			Init();
		}
		/// <summary>
		/// Clear repeats these assignments, so resetting gives the same state as a new instance.
		/// </summary>
		public void Init()
		{
			sUid = 0;
			sFbId = "";
			sAccountSite = "";
			subGameId = "";
			wager = 0;
		}
		public void Clear()
		{
			sUid = 0;
			sFbId = "";
			sAccountSite = "";
			subGameId = "";
			wager = 0;
		}
		public IDarMsg NewInstance()
		{
			return new SlotSpinCoinExtraInfo();
		}

		/// <summary>
		/// Two longs count 8 each, three strings 4 plus their encoded bytes each, plus the
		/// terminator; with strings of 5, 3 and 2 encoded bytes this is 8 + 9 + 7 + 6 + 8 + 1 = 39.
		/// </summary>
		public int GetLength()
		{
			int iDarailToken = 0;
			// 8 bytes for the long field that is written first.
			iDarailToken += 8;

			iDarailToken += 4;

			iDarailToken += StreamHelper.defaultEncoder_.GetByteCount(sFbId);

			iDarailToken += 4;

			iDarailToken += StreamHelper.defaultEncoder_.GetByteCount(sAccountSite);

			iDarailToken += 4;

			iDarailToken += StreamHelper.defaultEncoder_.GetByteCount(subGameId);

			iDarailToken += 8;

			/* Optional */
			iDarailToken += 1;

			return iDarailToken;
		}
		/* Optional Field가 있을 경우, 항상 Save 함수 사용해야 함 */
		public bool Save(System.IO.BinaryWriter stream)
		{
			// Write order sUid, sFbId, sAccountSite, subGameId, wager; Load reads in exactly this
			// order.
			StreamHelper.Save(stream, sUid);

			StreamHelper.Save(stream, sFbId);

			StreamHelper.Save(stream, sAccountSite);

			StreamHelper.Save(stream, subGameId);

			StreamHelper.Save(stream, wager);

			// Zero terminator, read back by Load as no optional fields.
			byte bOptionalFieldEnd = 0;
			StreamHelper.Save(stream, bOptionalFieldEnd);

			return true;
		}

		/* Optional Field가 없을 경우, 다음의 두 가지 사용 가능
		 * Save()를 사용.
		 * SaveWithoutOptional() 사용.
		 */
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// The same five fields without the terminator; pairs with LoadWithoutOptional.
			StreamHelper.Save(stream, sUid);

			StreamHelper.Save(stream, sFbId);

			StreamHelper.Save(stream, sAccountSite);

			StreamHelper.Save(stream, subGameId);

			StreamHelper.Save(stream, wager);

			/* Optional Field가 없는 경우가 아닌 경우(상위 버전 지원) 아래 SaveWithoutOptional 함수는사용하지 않는다. */
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Returns false on the first field that fails to load, leaving the remaining fields as
			// they were.
			if (!StreamHelper.Load(stream, out sUid, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out sFbId, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out sAccountSite, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out wager, bRequareByteOrder)) return false;

			/* Optional Field */
			byte bOptionalFieldCount = 0;
			// Reads the optional-field count that follows wager.
			if (!StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < bOptionalFieldCount; ++i)
			{
				ushort wOptionalField_ID;
				if (!StreamHelper.Load(stream, out wOptionalField_ID, bRequareByteOrder)) return false;
				//<!다루지 않는 필드이므로 Skip 처리.
				ushort wOptionalField_DataType = (ushort)(wOptionalField_ID & 0x0007);
				// The low three bits of the ID choose the skip size; for example ID 0x0B gives
				// 0x0B & 7 = 3, which skips 8 bytes.
				if (0 == wOptionalField_DataType) StreamHelper.Skip(stream, 1);
				else if (1 == wOptionalField_DataType) StreamHelper.Skip(stream, 2);
				else if (2 == wOptionalField_DataType) StreamHelper.Skip(stream, 4);
				else if (3 == wOptionalField_DataType) StreamHelper.Skip(stream, 8);
				else if (4 == wOptionalField_DataType)
				{
					int sizeOptionalField = 0;
					if (!StreamHelper.Load(stream, out sizeOptionalField, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, sizeOptionalField);
				}
			}

			return true;
		}
		/* Optional Field가 없을 경우, LoadWithoutOptional()로 파싱한다.
		 * Optional Field가 있을 경우 반드시 Load() 함수를 사용해야 한다. */
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads the five fields and stops, leaving any terminator byte in the stream.
			if (!StreamHelper.Load(stream, out sUid, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out sFbId, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out sAccountSite, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder)) return false;

			if (!StreamHelper.Load(stream, out wager, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) return ("{}");
			return (Json_root.ToString());
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The two long fields are written as JSON strings through ToString, so a wager of 1500
			// appears as "1500" in quotes, while the other fields are plain strings.
			Json_root.Add(new JsonStringValue("sUid", sUid.ToString()));
			Json_root.Add(new JsonStringValue("sFbId", sFbId));
			Json_root.Add(new JsonStringValue("sAccountSite", sAccountSite));
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonStringValue("wager", wager.ToString()));

			return true;
		}
	}

	/// <summary>
	/// Pairs a user id with a tournament game-user record, each encoded by its own Save and Load.
	/// </summary>
	public class SlotTournamentGameUserHist : IDarMsg
	{
		public static uint msgid_ = 2343316223;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotTournamentGameUserHist";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Both nested messages are created at declaration, so Clear and Load can call into them
		/// without null checks.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();
		public Telsavex.Quatano.Odin.SlotTournament.GameUserInfo gameUserInfo = new Telsavex.Quatano.Odin.SlotTournament.GameUserInfo();
		public SlotTournamentGameUserHist()
		{
			Init();
		}
		/// <summary>
		/// Empty because both fields are already constructed at declaration.
		/// </summary>
		public void Init()
		{
		}
		/// <summary>
		/// Delegates to each nested message's Clear rather than replacing the objects.
		/// </summary>
		public void Clear()
		{
			userId.Clear();
			gameUserInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new SlotTournamentGameUserHist();
		}

		/// <summary>
		/// Uses each nested message's own GetLength, then adds 1 for this class's terminator.
		/// </summary>
		public int GetLength()
		{
			int iDarailToken = 0;
			iDarailToken += userId.GetLength();

			iDarailToken += gameUserInfo.GetLength();

			/* Optional */
			iDarailToken += 1;

			return iDarailToken;
		}
		/* Optional Field가 있을 경우, 항상 Save 함수 사용해야 함 */
		public bool Save(System.IO.BinaryWriter stream)
		{
			// userId is written before gameUserInfo; Load relies on that order.
			if (!userId.Save(stream)) return false;

			if (!gameUserInfo.Save(stream)) return false;

			// This class's own terminator, written after both nested messages.
			byte bOptionalFieldEnd = 0;
			StreamHelper.Save(stream, bOptionalFieldEnd);

			return true;
		}

		/* Optional Field가 없을 경우, 다음의 두 가지 사용 가능
		 * Save()를 사용.
		 * SaveWithoutOptional() 사용.
		 */
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// Writes both nested messages with their Save, then stops without this class's
			// terminator.
			if (!userId.Save(stream)) return false;

			if (!gameUserInfo.Save(stream)) return false;

			/* Optional Field가 없는 경우가 아닌 경우(상위 버전 지원) 아래 SaveWithoutOptional 함수는사용하지 않는다. */
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Each nested message reads its own bytes; a false from either ends the load.
			if (!userId.Load(stream, bRequareByteOrder)) return false;

			if (!gameUserInfo.Load(stream, bRequareByteOrder)) return false;

			/* Optional Field */
			byte bOptionalFieldCount = 0;
			// Optional fields for this class are read only after both nested messages are fully
			// loaded.
			if (!StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < bOptionalFieldCount; ++i)
			{
				ushort wOptionalField_ID;
				if (!StreamHelper.Load(stream, out wOptionalField_ID, bRequareByteOrder)) return false;
				//<!다루지 않는 필드이므로 Skip 처리.
				ushort wOptionalField_DataType = (ushort)(wOptionalField_ID & 0x0007);
				// Skip sizes follow the low three ID bits: 1, 2, 4, 8 bytes, or an int-prefixed
				// length for type 4.
				if (0 == wOptionalField_DataType) StreamHelper.Skip(stream, 1);
				else if (1 == wOptionalField_DataType) StreamHelper.Skip(stream, 2);
				else if (2 == wOptionalField_DataType) StreamHelper.Skip(stream, 4);
				else if (3 == wOptionalField_DataType) StreamHelper.Skip(stream, 8);
				else if (4 == wOptionalField_DataType)
				{
					int sizeOptionalField = 0;
					if (!StreamHelper.Load(stream, out sizeOptionalField, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, sizeOptionalField);
				}
			}

			return true;
		}
		/* Optional Field가 없을 경우, LoadWithoutOptional()로 파싱한다.
		 * Optional Field가 있을 경우 반드시 Load() 함수를 사용해야 한다. */
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads both nested messages and nothing more.
			if (!userId.Load(stream, bRequareByteOrder)) return false;

			if (!gameUserInfo.Load(stream, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) return ("{}");
			return (Json_root.ToString());
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Each nested message becomes a named JSON object; a failure in either returns false
			// before the rest is added.
			JsonObjectCollection sub_userId = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(sub_userId)) return false;
			Json_root.Add(sub_userId);

			JsonObjectCollection sub_gameUserInfo = new JsonObjectCollection("gameUserInfo");
			if (!gameUserInfo.SaveJSON(sub_gameUserInfo)) return false;
			Json_root.Add(sub_gameUserInfo);

			return true;
		}
	}

	/// <summary>
	/// Pairs a tournament game record with a game-user record, each handled by its own message
	/// methods.
	/// </summary>
	public class SlotTournamentUserGameHist : IDarMsg
	{
		public static uint msgid_ = 2285203718;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotTournamentUserGameHist";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Both nested messages are created at declaration; Init therefore does nothing and Clear
		/// resets them in place.
		/// </summary>
		public Telsavex.Quatano.Odin.SlotTournament.GameInfo gameInfo = new Telsavex.Quatano.Odin.SlotTournament.GameInfo();
		public Telsavex.Quatano.Odin.SlotTournament.GameUserInfo gameUserInfo = new Telsavex.Quatano.Odin.SlotTournament.GameUserInfo();
		public SlotTournamentUserGameHist()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			gameInfo.Clear();
			gameUserInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new SlotTournamentUserGameHist();
		}

		/// <summary>
		/// The total depends entirely on the nested messages' lengths, plus 1 for the terminator.
		/// </summary>
		public int GetLength()
		{
			int iDarailToken = 0;
			iDarailToken += gameInfo.GetLength();

			iDarailToken += gameUserInfo.GetLength();

			/* Optional */
			iDarailToken += 1;

			return iDarailToken;
		}
		/* Optional Field가 있을 경우, 항상 Save 함수 사용해야 함 */
		public bool Save(System.IO.BinaryWriter stream)
		{
			// gameInfo goes first and gameUserInfo second, the order both Load methods expect.
			if (!gameInfo.Save(stream)) return false;

			if (!gameUserInfo.Save(stream)) return false;

			byte bOptionalFieldEnd = 0;
			StreamHelper.Save(stream, bOptionalFieldEnd);

			return true;
		}

		/* Optional Field가 없을 경우, 다음의 두 가지 사용 가능
		 * Save()를 사용.
		 * SaveWithoutOptional() 사용.
		 */
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// Omits the terminator, so output from this method must be read with
			// LoadWithoutOptional.
			if (!gameInfo.Save(stream)) return false;

			if (!gameUserInfo.Save(stream)) return false;

			/* Optional Field가 없는 경우가 아닌 경우(상위 버전 지원) 아래 SaveWithoutOptional 함수는사용하지 않는다. */
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Returns false as soon as a nested load fails; gameUserInfo is not read if gameInfo
			// fails.
			if (!gameInfo.Load(stream, bRequareByteOrder)) return false;

			if (!gameUserInfo.Load(stream, bRequareByteOrder)) return false;

			/* Optional Field */
			byte bOptionalFieldCount = 0;
			// Reads the optional-field count after both nested messages.
			if (!StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder)) return false;
			for (uint i = 0; i < bOptionalFieldCount; ++i)
			{
				ushort wOptionalField_ID;
				if (!StreamHelper.Load(stream, out wOptionalField_ID, bRequareByteOrder)) return false;
				//<!다루지 않는 필드이므로 Skip 처리.
				ushort wOptionalField_DataType = (ushort)(wOptionalField_ID & 0x0007);
				// Type from the low three bits of the ID; types 0 to 3 skip fixed sizes and type 4
				// reads an int length first.
				if (0 == wOptionalField_DataType) StreamHelper.Skip(stream, 1);
				else if (1 == wOptionalField_DataType) StreamHelper.Skip(stream, 2);
				else if (2 == wOptionalField_DataType) StreamHelper.Skip(stream, 4);
				else if (3 == wOptionalField_DataType) StreamHelper.Skip(stream, 8);
				else if (4 == wOptionalField_DataType)
				{
					int sizeOptionalField = 0;
					if (!StreamHelper.Load(stream, out sizeOptionalField, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, sizeOptionalField);
				}
			}

			return true;
		}
		/* Optional Field가 없을 경우, LoadWithoutOptional()로 파싱한다.
		 * Optional Field가 있을 경우 반드시 Load() 함수를 사용해야 한다. */
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads only the two nested messages.
			if (!gameInfo.Load(stream, bRequareByteOrder)) return false;

			if (!gameUserInfo.Load(stream, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) return ("{}");
			return (Json_root.ToString());
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Emits gameInfo and then gameUserInfo as named JSON objects; the first failure stops
			// the conversion.
			JsonObjectCollection sub_gameInfo = new JsonObjectCollection("gameInfo");
			if (!gameInfo.SaveJSON(sub_gameInfo)) return false;
			Json_root.Add(sub_gameInfo);

			JsonObjectCollection sub_gameUserInfo = new JsonObjectCollection("gameUserInfo");
			if (!gameUserInfo.SaveJSON(sub_gameUserInfo)) return false;
			Json_root.Add(sub_gameUserInfo);

			return true;
		}
	}
}
