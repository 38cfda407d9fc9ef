/*
 * Defines three IDarMsg message types: a filter entry in a nested Filter namespace, a blocked user
 * given as two strings, and a fuller blocked entry that nests a profile object and a list of game
 * infos. All use one wire layout: fields in declaration order through StreamHelper, enums as
 * 4-byte ints, then a one-byte optional count that Save writes as zero and Load skips over.
 * BlockRosterEx hands its nested parts to their own GetLength, Save, Load and SaveJSON, so its
 * result depends on theirs. The WithoutOptional variants leave out the count byte and must be used
 * together.
 */
using System.IO;
using System.Collections.Generic;
using Telsavex.Quatano;
using Json = System.Net.Json;


namespace Telsavex.Quatano.Shiva.MS.Info
{
	namespace Filter
	{
		/// <summary>
		/// Filter message holding a key enum, a match-type enum and a string value.
		/// </summary>
		public class FilterInfo
			: IDarMsg
		{

			public static uint msgid_ = 1716250673;
			public static string msgname_ = "Shiva::MS::Info::Filter::FilterInfo";

			// fields
			public KeyType key;
			public FilterType type;
			public string value;


			// methods
			public uint GetMessageId() { return msgid_; }
			public string GetMessageName() { return msgname_; }

			public FilterInfo() {
				Init();
			}

			/// <summary>
			/// The key starts as the enum value 0, while type starts at FilterType.Full_Matching;
			/// Clear restores the same pair.
			/// </summary>
			public void Init()
			{
				key = (KeyType)0;
				type = (FilterType)FilterType.Full_Matching;
				value = "";
			}
			public void Clear()
			{
				key = (KeyType)0;
				type = (FilterType)FilterType.Full_Matching;
				value = "";
			}
			public IDarMsg NewInstance()
			{
				return new FilterInfo();
			}

			/// <summary>
			/// Both enums take 4 bytes because Save writes them as ints, so the fixed size is 4 + 4
			/// + 4 + 1 = 13 bytes plus the encoded bytes of value.
			/// </summary>
			public int GetLength()
			{
				int Len = 0;
				Len += 4; // enum KeyType key
				Len += 4; // enum FilterType type
				Len += 4; // length 4 bytes
					 // string value
				Len += StreamHelper.defaultEncoder_.GetByteCount(value);
				Len++; // optional count byte
				return Len;
			}
			public bool Save(BinaryWriter stream)
			{
				// One int variable is reused for both enums; each enum is cast to int before
				// writing, so the stream holds its number rather than its name.
				int enum_nGeo_;
				enum_nGeo_ = (int)key;
				StreamHelper.Save(stream, enum_nGeo_);
				enum_nGeo_ = (int)type;
				StreamHelper.Save(stream, enum_nGeo_);
				StreamHelper.Save(stream, value);
				byte Optional_cnt = 0;
				StreamHelper.Save(stream, Optional_cnt);
				return true;
			}
			public bool SaveWithoutOptional(BinaryWriter stream)
			{
				int enum_nGeo_;
				enum_nGeo_ = (int)key;
				StreamHelper.Save(stream, enum_nGeo_);
				enum_nGeo_ = (int)type;
				StreamHelper.Save(stream, enum_nGeo_);
				StreamHelper.Save(stream, value);
				return true;
			}
			public bool Load(BinaryReader stream, bool bRequareByteOrder)
			{
				// Each stored int is cast back to its enum without a range check, so a number that
				// matches no named member is kept as it is.
				int enum_nGeo_ = 0;
				if (!StreamHelper.Load(stream, out enum_nGeo_, bRequareByteOrder))
					return false;
				key = (KeyType)enum_nGeo_;

				enum_nGeo_ = 0;
				if (!StreamHelper.Load(stream, out enum_nGeo_, bRequareByteOrder))
					return false;
				type = (FilterType)enum_nGeo_;

				if (!StreamHelper.Load(stream, out value, bRequareByteOrder))
					return false;

				byte Optional_cnt = 0;
				if (!StreamHelper.Load(stream, out Optional_cnt, bRequareByteOrder))
					return false;

				uint i = 0;
				while (i < Optional_cnt) {
					ushort tai = 0;
					if (!StreamHelper.Load(stream, out tai, bRequareByteOrder))
						return false;
					
					// Only the low three bits of the tag choose the skip width; the upper bits are
					// not used here.
					ushort type_and_info = (ushort)(tai & 0x07);
					if (0 == type_and_info) {
						StreamHelper.Skip(stream, 1);
					}
					else if (1 == type_and_info) {
						StreamHelper.Skip(stream, 2);
					}
					else if (2 == type_and_info) {
						StreamHelper.Skip(stream, 4);
					}
					else if (3 == type_and_info) {
						StreamHelper.Skip(stream, 8);
					}
					else if (4 == type_and_info) {
						int len_ = 0;
						if (!StreamHelper.Load(stream, out len_, bRequareByteOrder))
							return false;
						StreamHelper.Skip(stream, len_);
					}

					i++;
				}

				return true;
			}
			public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
			{
				int enum_nGeo_ = 0;
				if (!StreamHelper.Load(stream, out enum_nGeo_, bRequareByteOrder))
					return false;
				key = (KeyType)enum_nGeo_;

				enum_nGeo_ = 0;
				if (!StreamHelper.Load(stream, out enum_nGeo_, bRequareByteOrder))
					return false;
				type = (FilterType)enum_nGeo_;

				if (!StreamHelper.Load(stream, out value, bRequareByteOrder))
					return false;

				return true;
			}

			public override string ToString()
			{
				Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
				if (!SaveJSON(Json_root))
					return "{}";
				return Json_root.ToString();
			}

			public bool SaveJSON(Json.JsonObjectCollection Json_root)
			{

				// Enums appear in the JSON as their integer values, the same numbers the binary
				// form carries.
				Json_root.Add(new Json.JsonNumericValue("key", (int)key));
				Json_root.Add(new Json.JsonNumericValue("type", (int)type));
				Json_root.Add(new Json.JsonStringValue("value", value));
				return true;
			}

		}
	}
	/// <summary>
	/// Message pairing a user JID string with a nickname string.
	/// </summary>
	public class BlockRoster
		: IDarMsg
	{

		public static uint msgid_ = 1563186295;
		public static string msgname_ = "Shiva::MS::Info::BlockRoster";

		// fields
		public string userJID;
		public string userNickname;


		// methods
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public BlockRoster() {
			Init();
		}

		public void Init()
		{
			userJID = "";
			userNickname = "";
		}
		public void Clear()
		{
			userJID = "";
			userNickname = "";
		}
		public IDarMsg NewInstance()
		{
			return new BlockRoster();
		}

		/// <summary>
		/// The fixed size is 4 + 4 + 1 = 9 bytes for the two length prefixes and the optional
		/// count; the encoded bytes of both strings are added to it.
		/// </summary>
		public int GetLength()
		{
			int Len = 0;
			Len += 4; // length 4 bytes
				 // string userJID
			Len += StreamHelper.defaultEncoder_.GetByteCount(userJID);
			Len += 4; // length 4 bytes
				 // string userNickname
			Len += StreamHelper.defaultEncoder_.GetByteCount(userNickname);
			Len++; // optional count byte
			return Len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, userJID);
			StreamHelper.Save(stream, userNickname);
			byte Optional_cnt = 0;
			StreamHelper.Save(stream, Optional_cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, userJID);
			StreamHelper.Save(stream, userNickname);
			return true;
		}
		/// <summary>
		/// The two strings are read in the order Save wrote them; the optional block that follows
		/// is read and discarded as in the other types.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out userJID, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out userNickname, bRequareByteOrder))
				return false;

			byte Optional_cnt = 0;
			if (!StreamHelper.Load(stream, out Optional_cnt, bRequareByteOrder))
				return false;

			uint i = 0;
			while (i < Optional_cnt) {
				ushort tai = 0;
				if (!StreamHelper.Load(stream, out tai, bRequareByteOrder))
					return false;
				
				ushort type_and_info = (ushort)(tai & 0x07);
				if (0 == type_and_info) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type_and_info) {
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type_and_info) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type_and_info) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type_and_info) {
					int len_ = 0;
					if (!StreamHelper.Load(stream, out len_, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, len_);
				}

				i++;
			}

			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out userJID, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out userNickname, bRequareByteOrder))
				return false;

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(Json.JsonObjectCollection Json_root)
		{

			Json_root.Add(new Json.JsonStringValue("userJID", userJID));
			Json_root.Add(new Json.JsonStringValue("userNickname", userNickname));
			return true;
		}

	}
	/// <summary>
	/// Blocked-entry message holding a bare JID, a suid, a nested RosterProfileInfo and a list of
	/// GameInfoEx.
	/// </summary>
	public class BlockRosterEx
		: IDarMsg
	{

		public static uint msgid_ = 2277547038;
		public static string msgname_ = "Shiva::MS::Info::BlockRosterEx";

		// fields
		public string bareJID;
		public string suid;
		/// <summary>
		/// These objects are created by field initializers, not by Init, so Init leaves profile and
		/// gameInfos untouched; only Clear empties them.
		/// </summary>
		public RosterProfileInfo profile = new RosterProfileInfo();
		public List<GameInfoEx> gameInfos = new List<GameInfoEx>();


		// methods
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public BlockRosterEx() {
			Init();
		}

		public void Init()
		{
			bareJID = "";
			suid = "";
		}
		public void Clear()
		{
			bareJID = "";
			suid = "";
			profile.Clear();
			gameInfos.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new BlockRosterEx();
		}

		/// <summary>
		/// Adds the nested profile's own length, a 4-byte list count and each element's length.
		/// With two entries reporting 10 bytes each, the list adds 4 + 20 = 24 bytes.
		/// </summary>
		public int GetLength()
		{
			int Len = 0;
			Len += 4; // length 4 bytes
				 // string bareJID
			Len += StreamHelper.defaultEncoder_.GetByteCount(bareJID);
			Len += 4; // length 4 bytes
				 // string suid
			Len += StreamHelper.defaultEncoder_.GetByteCount(suid);
			Len += profile.GetLength(); // RosterProfileInfo profile
			Len += 4; // array count 
			int cnt_gameInfos = gameInfos.Count;
			for (int i = 0; i < cnt_gameInfos; i++)
			{
				Len += gameInfos[i].GetLength(); // GameInfoEx gameInfos
			}
			Len++; // optional count byte
			return Len;
		}
		/// <summary>
		/// Returns false as soon as the profile or an element fails to save; any bytes already
		/// written stay in the stream.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, bareJID);
			StreamHelper.Save(stream, suid);
			if (!profile.Save(stream))
				return false;
			int cnt_gameInfos = gameInfos.Count;
			// The count is written before the elements so that Load knows how many to read back.
			StreamHelper.Save(stream, cnt_gameInfos);
			for (int i = 0; i < cnt_gameInfos; i++)
			{
				if (!gameInfos[i].Save(stream))
					return false;
			}
			byte Optional_cnt = 0;
			StreamHelper.Save(stream, Optional_cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, bareJID);
			StreamHelper.Save(stream, suid);
			if (!profile.Save(stream))
				return false;
			int cnt_gameInfos = gameInfos.Count;
			StreamHelper.Save(stream, cnt_gameInfos);
			for (int i = 0; i < cnt_gameInfos; i++)
			{
				if (!gameInfos[i].Save(stream))
					return false;
			}
			return true;
		}
		/// <summary>
		/// Loaded elements are appended to gameInfos, which is not emptied first, so a reused
		/// instance needs Clear before Load to keep old and new entries from mixing.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out bareJID, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out suid, bRequareByteOrder))
				return false;

			if (!profile.Load(stream, bRequareByteOrder))
				return false;

			// get count
			int cnt_gameInfos = 0;
			// The count is a signed int; zero or a negative value runs no iterations and leaves
			// the list unchanged.
			if (!StreamHelper.Load(stream, out cnt_gameInfos, bRequareByteOrder))
				return false;
			int i;
			for (i = 0; i < cnt_gameInfos; i++)
			{
				GameInfoEx newOneGameInfos_ = new GameInfoEx();
				if (!newOneGameInfos_.Load(stream, bRequareByteOrder))
					return false;
				gameInfos.Add(newOneGameInfos_);
			}

			byte Optional_cnt = 0;
			if (!StreamHelper.Load(stream, out Optional_cnt, bRequareByteOrder))
				return false;

			// A separate counter j is used here because i still belongs to the element loop above.
			uint j = 0;
			while (j < Optional_cnt) {
				ushort tai = 0;
				if (!StreamHelper.Load(stream, out tai, bRequareByteOrder))
					return false;
				
				ushort type_and_info = (ushort)(tai & 0x07);
				if (0 == type_and_info) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type_and_info) {
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type_and_info) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type_and_info) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type_and_info) {
					int len_ = 0;
					if (!StreamHelper.Load(stream, out len_, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, len_);
				}

				j++;
			}

			return true;
		}
		/// <summary>
		/// Same as Load without the optional count byte; it also appends to gameInfos rather than
		/// replacing its contents.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out bareJID, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out suid, bRequareByteOrder))
				return false;

			if (!profile.Load(stream, bRequareByteOrder))
				return false;

			// get count
			int cnt_gameInfos = 0;
			if (!StreamHelper.Load(stream, out cnt_gameInfos, bRequareByteOrder))
				return false;
			int i;
			for (i = 0; i < cnt_gameInfos; i++)
			{
				GameInfoEx newOneGameInfos_ = new GameInfoEx();
				if (!newOneGameInfos_.Load(stream, bRequareByteOrder))
					return false;
				gameInfos.Add(newOneGameInfos_);
			}

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Nested values become child JSON objects: the profile under "profile" and each game info
		/// as an unnamed object inside the "gameInfos" array. If any child fails, this returns
		/// false, and ToString then returns "{}".
		/// </summary>
		public bool SaveJSON(Json.JsonObjectCollection Json_root)
		{

			Json_root.Add(new Json.JsonStringValue("bareJID", bareJID));
			Json_root.Add(new Json.JsonStringValue("suid", suid));
			Json.JsonObjectCollection Json_profile = new Json.JsonObjectCollection("profile");
			if (!profile.SaveJSON(Json_profile))
				return false;
			Json_root.Add(Json_profile);
			Json.JsonArrayCollection Json_gameInfos = new Json.JsonArrayCollection("gameInfos");
			for (int i = 0; i < gameInfos.Count; i++)
			{
				Json.JsonObjectCollection Json_gameInfos_ = new Json.JsonObjectCollection();
				if (!gameInfos[i].SaveJSON(Json_gameInfos_))
					return false;
				Json_gameInfos.Add(Json_gameInfos_);
			}
			Json_root.Add(Json_gameInfos);
			return true;
		}

	}
}
