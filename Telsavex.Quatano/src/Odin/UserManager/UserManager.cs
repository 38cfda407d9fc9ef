/*
 * Four binary message types (UserId, UserIdList, UserKey, UserKeyList) that write themselves to
 * and read themselves from BinaryWriter/BinaryReader streams through StreamHelper, and that render
 * themselves as JSON. Each full record holds its fixed fields in a set order, then one byte giving
 * how many optional fields follow. Each optional field starts with a ushort tag whose top bits
 * hold a field number and whose low three bits hold a size code. Readers take the one optional
 * field they know (clientIP in UserKey) and skip the rest by size code, so Save and Load must keep
 * the same field order.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Json;
using System.IO;
namespace Telsavex.Quatano.Odin.UserManager
{
	/// <summary>
	/// Wire layout: a full UserKey record, then name, fbid, accountSite, then an optional-field
	/// count that Save always writes as zero.
	/// </summary>
	public class UserId : IDarMsg
	{
		public uint GetMessageId(){return msgid_;}
		public string GetMessageName(){return msgname_;}

		public string name;
		public string fbid;
		public int accountSite;
		/// <summary>
		/// Created once by this initializer; Init leaves it as it is, while Clear resets its
		/// contents in place.
		/// </summary>
		public UserKey userKey = new UserKey();

		public UserId()
		{
			Init();
		}
		/// <summary>
		/// Resets only the scalar fields; the constructor relies on the field initializer for
		/// userKey.
		/// </summary>
		public void Init()
		{
			name = "";
			fbid = "";
			accountSite = 0;
		}
		public void Clear()
		{
			userKey.Clear();
			name = "";
			fbid = "";
			accountSite = 0;
		}
		public IDarMsg NewInstance() { return new UserId(); }
		/// <summary>
		/// Size of what Save writes, not of SaveWithoutOptional's output: 4 bytes plus encoded
		/// bytes for each string, 4 for accountSite, 1 for the count byte. With empty strings and a
		/// 19-byte userKey this gives 19+4+4+4+1 = 32.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += userKey.GetLength();
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(name);
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(fbid);
			len += 4;


			len += 1;
			return len;
		}
		public bool Save(BinaryWriter stream)
		{
			if(false == userKey.Save(stream)){return false;}
			StreamHelper.Save(stream, name);
			StreamHelper.Save(stream, fbid);
			StreamHelper.Save(stream, accountSite);
			// No optional fields are defined here, so the count byte is always 0.
			byte element_field_num = 0;
			StreamHelper.Save(stream, element_field_num);
			return true;
		}
		/// <summary>
		/// Leaves out the trailing count byte, but userKey is still written in full form;
		/// LoadWithoutOptional reads it back the same way.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if(false == userKey.Save(stream)){return false;}
			StreamHelper.Save(stream, name);
			StreamHelper.Save(stream, fbid);
			StreamHelper.Save(stream, accountSite);
			return true;
		}
		/// <summary>
		/// Reads in the same order Save writes. On a failed read it returns false at once, and
		/// fields read before the failure keep their new values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == userKey.Load(stream, bRequareByteOrder)){return false;}
			if(false == StreamHelper.Load(stream, out name, bRequareByteOrder)) {return false;}
			if(false == StreamHelper.Load(stream, out fbid, bRequareByteOrder)) {return false;}
			if(false == StreamHelper.Load(stream, out accountSite, bRequareByteOrder)) {return false;}
			byte element_field_num = 0;
			if(false == StreamHelper.Load(stream, out element_field_num, bRequareByteOrder)) {return false;}
			// Skips every optional field, since UserId has none of its own. The size code decides
			// how many bytes to pass over.
			for(uint opt_i = 0; opt_i < element_field_num; ++opt_i)
			{
				ushort field_and_type = 0;
				if(false == StreamHelper.Load(stream, out field_and_type, bRequareByteOrder)) { return false; }
				// The low three bits hold the size code: 0→1 byte, 1→2, 2→4, 3→8,
				// 4→length-prefixed. The field number in the upper bits is not needed here.
				ushort type = (ushort)(field_and_type & 7);
				if (0 == type) { StreamHelper.Skip(stream, 1); }
				else if( 1 == type) { StreamHelper.Skip(stream, 2); }
				else if( 2 == type) { StreamHelper.Skip(stream, 4); }
				else if( 3 == type) { StreamHelper.Skip(stream, 8);}
				else if( 4 == type)
				{
					// For size code 4, an int length comes first, then that many payload bytes to
					// skip.
					int len = 0;
					if(false == StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}
		/// <summary>
		/// Expects the stream from SaveWithoutOptional, with no count byte after accountSite.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == userKey.Load(stream, bRequareByteOrder)){return false;}
			if(false == StreamHelper.Load(stream, out name, bRequareByteOrder)) {return false;}
			if(false == StreamHelper.Load(stream, out fbid, bRequareByteOrder)) {return false;}
			if(false == StreamHelper.Load(stream, out accountSite, bRequareByteOrder)) {return false;}
			return true;
		}
		/// <summary>
		/// Returns "{}" when SaveJSON fails; otherwise returns the JSON text built from the fields.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json = new JsonObjectCollection();
			if(false == SaveJSON(Json))
				{ return "{}"; }
			return Json.ToString();
		}
		/// <summary>
		/// Nests userKey as an object named "userKey". If that step fails, nothing is added to
		/// Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection Json_f_userKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(Json_f_userKey)){return false;}
			Json_root.Add(Json_f_userKey);
			Json_root.Add(new JsonStringValue("name", name));
			Json_root.Add(new JsonStringValue("fbid", fbid));
			Json_root.Add(new JsonNumericValue("accountSite", accountSite));
			return true;
		}
		/// <summary>
		/// Static and writable. GetMessageId and GetMessageName return these shared values.
		/// </summary>
		public static uint msgid_ = 3757679030;
		public static string msgname_ = "Odin::UserManager::UserId";
	}
	/// <summary>
	/// Wire layout: an int element count, each UserId in full form, then an optional-field count
	/// that Save always writes as zero.
	/// </summary>
	public class UserIdList : IDarMsg
	{
		public uint GetMessageId(){return msgid_;}
		public string GetMessageName(){return msgname_;}

		public List<UserId> userIds = new List<UserId>();

		public UserIdList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			userIds.Clear();
		}
		public IDarMsg NewInstance() { return new UserIdList(); }
		/// <summary>
		/// 4 for the count, the sum of the element sizes, then 1 for the trailing count byte. Two
		/// elements of 32 bytes each give 4+64+1 = 69.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			for(int i = 0; i < userIds.Count; ++i)
			{
				len += userIds[i].GetLength();
			}
			len += 1;
			return len;
		}
		/// <summary>
		/// Stops and returns false at the first element that fails, leaving the stream partly
		/// written.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			int userIds_count = userIds.Count;
			StreamHelper.Save(stream, userIds_count);
			for(int loop_i = 0; loop_i < userIds_count; ++loop_i)
			{
				if(false == userIds[loop_i].Save(stream)){return false;}
			}
			byte element_field_num = 0;
			StreamHelper.Save(stream, element_field_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int userIds_count = userIds.Count;
			StreamHelper.Save(stream, userIds_count);
			for(int loop_i = 0; loop_i < userIds_count; ++loop_i)
			{
				if(false == userIds[loop_i].Save(stream)){return false;}
			}
			return true;
		}
		/// <summary>
		/// Appends to userIds without clearing it first, so call Clear before reuse or the old
		/// elements stay in front. A count of zero or less loads no elements.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int userIds_count = 0;
			if(false == StreamHelper.Load(stream, out userIds_count, bRequareByteOrder)) {return false;}
			for(int loop_i = 0; loop_i < userIds_count; ++loop_i)
			{
				UserId loopelement_userIds = new UserId();
				if(false == loopelement_userIds.Load(stream, bRequareByteOrder)){return false;}
				userIds.Add(loopelement_userIds);
			}
			byte element_field_num = 0;
			if(false == StreamHelper.Load(stream, out element_field_num, bRequareByteOrder)) {return false;}
			// Same skip-by-size-code rule as in UserId.Load; this type defines no optional fields.
			for(uint opt_i = 0; opt_i < element_field_num; ++opt_i)
			{
				ushort field_and_type = 0;
				if(false == StreamHelper.Load(stream, out field_and_type, bRequareByteOrder)) { return false; }
				ushort type = (ushort)(field_and_type & 7);
				if (0 == type) { StreamHelper.Skip(stream, 1); }
				else if( 1 == type) { StreamHelper.Skip(stream, 2); }
				else if( 2 == type) { StreamHelper.Skip(stream, 4); }
				else if( 3 == type) { StreamHelper.Skip(stream, 8);}
				else if( 4 == type)
				{
					int len = 0;
					if(false == StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}
		/// <summary>
		/// Pairs with SaveWithoutOptional: the elements are still read in full form, with only the
		/// list's own count byte left out.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int userIds_count = 0;
			if(false == StreamHelper.Load(stream, out userIds_count, bRequareByteOrder)) {return false;}
			for(int loop_i = 0; loop_i < userIds_count; ++loop_i)
			{
				UserId loopelement_userIds = new UserId();
				if(false == loopelement_userIds.Load(stream, bRequareByteOrder)){return false;}
				userIds.Add(loopelement_userIds);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json = new JsonObjectCollection();
			if(false == SaveJSON(Json))
				{ return "{}"; }
			return Json.ToString();
		}
		/// <summary>
		/// Builds a JSON array named "userIds" with one object per element. It is attached to the
		/// root only if every element succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection Json_f_userIds = new JsonArrayCollection("userIds");
			for(int loop_i = 0; loop_i < userIds.Count; ++loop_i)
			{
				JsonObjectCollection Json__loop = new JsonObjectCollection();
				if(false == userIds[loop_i].SaveJSON(Json__loop))
					{ return false; }
				Json_f_userIds.Add(Json__loop);
			}
			Json_root.Add(Json_f_userIds);
			return true;
		}
		public static uint msgid_ = 1846976172;
		public static string msgname_ = "Odin::UserManager::UserIdList";
	}
	/// <summary>
	/// Wire layout: uid as 8 bytes, then an optional-field count of 1, then clientIP as an optional
	/// field under tag number 7732 with size code 4.
	/// </summary>
	public class UserKey : IDarMsg
	{
		public uint GetMessageId(){return msgid_;}
		public string GetMessageName(){return msgname_;}

		public long uid;
		public string clientIP;

		public UserKey()
		{
			Init();
		}
		public void Init()
		{
			uid = 0;
			clientIP = "";
		}
		public void Clear()
		{
			uid = 0;
			clientIP = "";
		}
		public IDarMsg NewInstance() { return new UserKey(); }
		/// <summary>
		/// 8 uid + 1 count byte + 2 tag + 4 payload length + 4 + encoded clientIP bytes. A clientIP
		/// that encodes to 7 bytes gives 8+1+2+4+4+7 = 26.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 8;
			len += 1;
			len += 2;
			len += 4;
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(clientIP);
			return len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			// Writes exactly one optional field: clientIP.
			byte element_field_num = 1;
			StreamHelper.Save(stream, element_field_num);
			// (7732 << 3) | 4 = 61856 | 4 = 61860, which fits in a ushort. Load shifts right by 3
			// to get 7732 back and masks with 7 to get 4.
			ushort field_and_type3 = (ushort)((7732 << 3) | 4);
			StreamHelper.Save(stream, field_and_type3);
			// The payload length counts the 4 bytes before the string as well as its encoded
			// bytes. A 7-byte encoding gives 11. This lets a reader that does not know field 7732
			// skip it whole through the size-code-4 path.
			uint len = (uint)( StreamHelper.defaultEncoder_.GetByteCount(clientIP) + 4 );
			StreamHelper.Save(stream, len);
			StreamHelper.Save(stream, clientIP);
			return true;
		}
		/// <summary>
		/// Writes only uid. clientIP and the count byte are left out, so LoadWithoutOptional leaves
		/// clientIP unchanged.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == StreamHelper.Load(stream, out uid, bRequareByteOrder)) {return false;}
			byte element_field_num = 0;
			if(false == StreamHelper.Load(stream, out element_field_num, bRequareByteOrder)) {return false;}
			for(uint opt_i = 0; opt_i < element_field_num; ++opt_i)
			{
				ushort field_and_type = 0;
				if(false == StreamHelper.Load(stream, out field_and_type, bRequareByteOrder)) { return false; }
				// Splits the tag: upper 13 bits give the field number, low 3 bits give the size
				// code.
				ushort field = (ushort)(field_and_type >> 3);
				ushort type = (ushort)(field_and_type & 7);
				// For the known clientIP field, the length prefix is read but its value is not
				// used; the string is read directly after it.
				if (7732 == field)
				{
					uint len = 0;
					if(false == StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
					if(false == StreamHelper.Load(stream, out clientIP, bRequareByteOrder)) { return false; }
					continue;
				}
				// Any other field number is skipped by its size code, so the reader can pass over
				// fields it does not know.
				if (0 == type) { StreamHelper.Skip(stream, 1); }
				else if( 1 == type) { StreamHelper.Skip(stream, 2); }
				else if( 2 == type) { StreamHelper.Skip(stream, 4); }
				else if( 3 == type) { StreamHelper.Skip(stream, 8);}
				else if( 4 == type)
				{
					int len = 0;
					if(false == StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == StreamHelper.Load(stream, out uid, bRequareByteOrder)) {return false;}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json = new JsonObjectCollection();
			if(false == SaveJSON(Json))
				{ return "{}"; }
			return Json.ToString();
		}
		/// <summary>
		/// uid is stored as a JSON string built by ToString, not as a number.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("clientIP", clientIP));
			return true;
		}
		public static uint msgid_ = 4211065412;
		public static string msgname_ = "Odin::UserManager::UserKey";
	}
	/// <summary>
	/// Same layout as UserIdList, with full-form UserKey records as the elements.
	/// </summary>
	public class UserKeyList : IDarMsg
	{
		public uint GetMessageId(){return msgid_;}
		public string GetMessageName(){return msgname_;}

		public List<UserKey> userKeys = new List<UserKey>();

		public UserKeyList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			userKeys.Clear();
		}
		public IDarMsg NewInstance() { return new UserKeyList(); }
		/// <summary>
		/// 4 for the count, the sum of each element's GetLength, and 1 for the trailing count byte.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			for(int i = 0; i < userKeys.Count; ++i)
			{
				len += userKeys[i].GetLength();
			}
			len += 1;
			return len;
		}
		public bool Save(BinaryWriter stream)
		{
			// Each element is written in full form, including its clientIP optional field.
			int userKeys_count = userKeys.Count;
			StreamHelper.Save(stream, userKeys_count);
			for(int loop_i = 0; loop_i < userKeys_count; ++loop_i)
			{
				if(false == userKeys[loop_i].Save(stream)){return false;}
			}
			byte element_field_num = 0;
			StreamHelper.Save(stream, element_field_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int userKeys_count = userKeys.Count;
			StreamHelper.Save(stream, userKeys_count);
			for(int loop_i = 0; loop_i < userKeys_count; ++loop_i)
			{
				if(false == userKeys[loop_i].Save(stream)){return false;}
			}
			return true;
		}
		/// <summary>
		/// Appends to userKeys without clearing it first. If an element fails partway, the list
		/// keeps the elements already added.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int userKeys_count = 0;
			if(false == StreamHelper.Load(stream, out userKeys_count, bRequareByteOrder)) {return false;}
			for(int loop_i = 0; loop_i < userKeys_count; ++loop_i)
			{
				UserKey loopelement_userKeys = new UserKey();
				if(false == loopelement_userKeys.Load(stream, bRequareByteOrder)){return false;}
				userKeys.Add(loopelement_userKeys);
			}
			byte element_field_num = 0;
			if(false == StreamHelper.Load(stream, out element_field_num, bRequareByteOrder)) {return false;}
			for(uint opt_i = 0; opt_i < element_field_num; ++opt_i)
			{
				ushort field_and_type = 0;
				if(false == StreamHelper.Load(stream, out field_and_type, bRequareByteOrder)) { return false; }
				ushort type = (ushort)(field_and_type & 7);
				if (0 == type) { StreamHelper.Skip(stream, 1); }
				else if( 1 == type) { StreamHelper.Skip(stream, 2); }
				else if( 2 == type) { StreamHelper.Skip(stream, 4); }
				else if( 3 == type) { StreamHelper.Skip(stream, 8);}
				else if( 4 == type)
				{
					int len = 0;
					if(false == StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}
		/// <summary>
		/// Elements are still read with full Load, which matches SaveWithoutOptional's use of full
		/// Save for each element.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int userKeys_count = 0;
			if(false == StreamHelper.Load(stream, out userKeys_count, bRequareByteOrder)) {return false;}
			for(int loop_i = 0; loop_i < userKeys_count; ++loop_i)
			{
				UserKey loopelement_userKeys = new UserKey();
				if(false == loopelement_userKeys.Load(stream, bRequareByteOrder)){return false;}
				userKeys.Add(loopelement_userKeys);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json = new JsonObjectCollection();
			if(false == SaveJSON(Json))
				{ return "{}"; }
			return Json.ToString();
		}
		/// <summary>
		/// Builds a "userKeys" array with one object per element, using the same all-or-nothing
		/// attach as UserIdList.SaveJSON.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection Json_f_userKeys = new JsonArrayCollection("userKeys");
			for(int loop_i = 0; loop_i < userKeys.Count; ++loop_i)
			{
				JsonObjectCollection Json__loop = new JsonObjectCollection();
				if(false == userKeys[loop_i].SaveJSON(Json__loop))
					{ return false; }
				Json_f_userKeys.Add(Json__loop);
			}
			Json_root.Add(Json_f_userKeys);
			return true;
		}
		public static uint msgid_ = 2160993134;
		public static string msgname_ = "Odin::UserManager::UserKeyList";
	}
}
