/*
 * Four messages of the Odin user manager protocol write themselves to a binary stream through
 * StreamHelper, read themselves back, and render themselves as JSON text. The binary form is the
 * fixed fields in declaration order, then one byte counting optional tagged fields. Each tagged
 * field starts with a ushort tag, and the tag's low three bits give a width class that lets a
 * reader skip fields it does not know. The two list messages nest GameUser and GameUserMaster
 * records by calling each element's own Save and Load, so each element type sets its own encoding.
 * Output of each WithoutOptional writer has no trailing count byte and can only be read by the
 * matching WithoutOptional reader.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

#pragma warning disable 1591
#pragma warning disable 169

namespace Telsavex.Quatano.Odin.UserManager
{
	/// <summary>
	/// A counted list of GameUser records; its only state is gameUsers, which Load appends to and
	/// Clear empties.
	/// </summary>
	public class GameUserList : IDarMsg
	{
		/// <summary>
		/// Numeric id returned by GetMessageId; as a static field it is shared by every instance of
		/// the type.
		/// </summary>
		public static uint msgid_ = (4266260662);
		public static string msgname_ = "Odin::UserManager::GameUserList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Load adds entries to this list without emptying it first, so call Clear before loading
		/// into a reused instance or the old entries stay in front.
		/// </summary>
		public List<GameUser> gameUsers = new List<GameUser>();
		/* constructor */
		public GameUserList()
		{
			 Init();
		}
		/* initializer */
		public void Init()
		{
		}
		/* cleaner */
		public void Clear()
		{
			gameUsers.Clear();
		}
		/// <summary>
		/// Hands back a fresh, empty instance typed as IDarMsg.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new GameUserList();
		}
		/// <summary>
		/// Counts 4 bytes for the int element count, each element's own GetLength, and 1 byte for
		/// the optional-field count; for example, two users of 30 bytes each give 4 + 60 + 1 = 65.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// tag
			length += 4;
			for(int i = 0; i < gameUsers.Count; ++i)
			{
				length += gameUsers[i].GetLength();
			}
			length += 1;
			return length;
		}
		/// <summary>
		/// Writes the count, then each element's full Save; at the first element that fails it
		/// returns false, and the bytes already written stay in the stream.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			int gameUsersSize = gameUsers.Count;
			StreamHelper.Save(stream, gameUsersSize);
			for(int i = 0; i < gameUsersSize; ++i)
			{
				if(!gameUsers[i].Save(stream))
				{
					return false;
				}
			}
			// A count byte of zero says no optional fields follow; Load always reads this byte, so
			// its output needs it.
			byte optional_end = 0;
			StreamHelper.Save(stream, optional_end);
			return true;
		}
		/// <summary>
		/// Same as Save without the trailing count byte; pair this with LoadWithoutOptional.
		/// Elements still go through their full Save, trailer included.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			int gameUsersSize = gameUsers.Count;
			StreamHelper.Save(stream, gameUsersSize);
			for(int i = 0; i < gameUsersSize; ++i)
			{
				if(!gameUsers[i].Save(stream))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the count, builds one GameUser per entry, then walks the optional-field trailer. A
		/// count of zero or below yields no elements. On a failed read it returns false, and
		/// elements loaded before the failure stay in gameUsers.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int gameUsersSize = 0;
			if(!StreamHelper.Load(stream, out gameUsersSize, bRequareByteOrder))
			{
				return false;
			}
			for(int i = 0; i < gameUsersSize; ++i)
			{
				// A fresh element per entry, so list entries never share state.
				Telsavex.Quatano.Odin.UserManager.GameUser tmp=new Telsavex.Quatano.Odin.UserManager.GameUser();
				if(!tmp.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				gameUsers.Add(tmp);
			}
			// optional parameter handling.
			byte optional_end = 0;
			if(!StreamHelper.Load(stream, out optional_end, bRequareByteOrder))
			{
				return false;
			}
			// This message defines no optional fields, so each tagged entry is skipped by size.
			// The type bits pick the width: 0 is 1 byte, 1 is 2, 2 is 4, 3 is 8, and 4 is an Int32
			// length followed by that many bytes.
			for(uint i = 0; i < optional_end; ++i)
			{
				UInt16 optional_tag;
				if(!StreamHelper.Load(stream, out optional_tag, bRequareByteOrder))
				{
					return false;
				}
				// Only the type bits matter here; the field number in the upper bits goes unused
				// because no field is matched.
				ushort optional_type = (ushort)(optional_tag & 0x7);
				if(0 == optional_type)
				{
					StreamHelper.Skip(stream, 1 );
					continue;
				}
				if(1 == optional_type)
				{
					StreamHelper.Skip(stream, 2 );
					continue;
				}
				if(2 == optional_type)
				{
					StreamHelper.Skip(stream, 4 );
					continue;
				}
				if(3 == optional_type)
				{
					StreamHelper.Skip(stream, 8 );
					continue;
				}
				if(4 == optional_type)
				{
					// For example, a length of 12 skips the 12 bytes that follow the length
					// itself.
					Int32 data_length;
					if(!StreamHelper.Load(stream, out data_length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, data_length);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads what SaveWithoutOptional writes: the count and the elements, with no trailer read.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int gameUsersSize = 0;
			if(!StreamHelper.Load(stream, out gameUsersSize, bRequareByteOrder))
			{
				return false;
			}
			for(int i = 0; i < gameUsersSize; ++i)
			{
				Telsavex.Quatano.Odin.UserManager.GameUser tmp=new Telsavex.Quatano.Odin.UserManager.GameUser();
				if(!tmp.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				gameUsers.Add(tmp);
			}
			return true;
		}
		/// <summary>
		/// Falls back to "{}" when SaveJSON reports failure; otherwise returns the root object's
		/// text.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		/// <summary>
		/// Adds one array named gameUsers to the given root, each element filling an unnamed
		/// object. If an element fails it returns false at once, and the array is not added to the
		/// root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection tmpArray_gameUsers=new JsonArrayCollection("gameUsers");
			for(int i=0;i<gameUsers.Count;++i)
			{
				/* inner class */
				JsonObjectCollection bag_gameUsers=new JsonObjectCollection();
				if(!gameUsers[i].SaveJSON(bag_gameUsers))
				{
					return false;
				}
				tmpArray_gameUsers.Add(bag_gameUsers);
			}
			Json_root.Add(tmpArray_gameUsers);
			return true;
		}
	}
	/// <summary>
	/// A user record made of six nested info objects and six wire scalars in fixed order, plus
	/// status, which travels only in the tagged trailer as field 7993.
	/// </summary>
	public class GameUserMaster : IDarMsg
	{
		public static uint msgid_ = (4058027834);
		public static string msgname_ = "Odin::UserManager::GameUserMaster";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// The nested objects are created with the instance and kept for its life; Clear and Load
		/// work on them in place.
		/// </summary>
		public UserId userId = new UserId();
		public AvatarInfo avatarInfo = new AvatarInfo();
		public NickNameInfo nickNameInfo = new NickNameInfo();
		public LevelInfo levelInfo = new LevelInfo();
		public AreaInfo areaInfo = new AreaInfo();
		public LoginInfo loginInfo = new LoginInfo();
		public string gender;
		public string username;
		public string updateDate;
		public string revision;
		public int regDate;
		public string countryCode;
		/// <summary>
		/// Sent only as optional field 7993; SaveWithoutOptional leaves it out and
		/// LoadWithoutOptional leaves it unchanged.
		/// </summary>
		public int status;
		/* constructor */
		public GameUserMaster()
		{
			 Init();
		}
		/* initializer */
		public void Init()
		{
			
			// Init resets only the scalars, because the nested objects come fresh from their field
			// initializers.
			gender = "";
			username = "";
			updateDate = "";
			revision = "";
			regDate = 0;
			countryCode = "";
			status = 0;
		}
		/* cleaner */
		public void Clear()
		{
			// Clear also clears the nested objects, so a reused instance is reset as a whole.
			userId.Clear();
			avatarInfo.Clear();
			nickNameInfo.Clear();
			levelInfo.Clear();
			areaInfo.Clear();
			loginInfo.Clear();
			gender = "";
			username = "";
			updateDate = "";
			revision = "";
			regDate = 0;
			countryCode = "";
			status = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GameUserMaster();
		}
		/// <summary>
		/// Sums the nested lengths, then 4 bytes plus the encoded byte count per string, 4 for
		/// regDate, and 1 + 2 + 4 for the trailer. With all five strings empty that is 5 * 4 + 4 +
		/// 7 = 31 bytes on top of the nested lengths.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += userId.GetLength();
			length += avatarInfo.GetLength();
			length += nickNameInfo.GetLength();
			length += levelInfo.GetLength();
			length += areaInfo.GetLength();
			length += loginInfo.GetLength();
			// string tag
			length += 4;
			// The encoder's byte count, not the character count, since multi-byte characters take
			// more room.
			length += StreamHelper.defaultEncoder_.GetByteCount(gender);
			// string tag
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(username);
			// string tag
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(updateDate);
			// string tag
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(revision);
			// int tag
			length += 4;
			// string tag
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(countryCode);
			// Trailer bytes: the count byte, the ushort optional tag, then the 4-byte status.
			length += 1;
			length += 2;
			// int tag
			length += 4;
			return length;
		}
		/// <summary>
		/// Writes the nested objects first, in the order Load reads them; a nested failure returns
		/// false before any scalar is written.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			if(!userId.Save(stream))
			{
				return false;
			}
			if(!avatarInfo.Save(stream))
			{
				return false;
			}
			if(!nickNameInfo.Save(stream))
			{
				return false;
			}
			if(!levelInfo.Save(stream))
			{
				return false;
			}
			if(!areaInfo.Save(stream))
			{
				return false;
			}
			if(!loginInfo.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, gender);
			StreamHelper.Save(stream, username);
			StreamHelper.Save(stream, updateDate);
			StreamHelper.Save(stream, revision);
			StreamHelper.Save(stream, regDate);
			StreamHelper.Save(stream, countryCode);
			// Exactly one optional field follows.
			byte optional_end = 1;
			StreamHelper.Save(stream, optional_end);
			// Packs field number 7993 above three type bits; type 2 marks a 4-byte value, matching
			// the int status. (7993 << 3) + 2 = 63944 + 2 = 63946, within ushort range.
			ushort tmp_optional_tag = (7993 << 3) + 2;
			StreamHelper.Save(stream, tmp_optional_tag);
			StreamHelper.Save(stream, status);
			return true;
		}
		/// <summary>
		/// Leaves out the trailer, and status with it.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			if(!userId.Save(stream))
			{
				return false;
			}
			if(!avatarInfo.Save(stream))
			{
				return false;
			}
			if(!nickNameInfo.Save(stream))
			{
				return false;
			}
			if(!levelInfo.Save(stream))
			{
				return false;
			}
			if(!areaInfo.Save(stream))
			{
				return false;
			}
			if(!loginInfo.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, gender);
			StreamHelper.Save(stream, username);
			StreamHelper.Save(stream, updateDate);
			StreamHelper.Save(stream, revision);
			StreamHelper.Save(stream, regDate);
			StreamHelper.Save(stream, countryCode);
			return true;
		}
		/// <summary>
		/// Reads in Save's order; on a failed read it returns false, with the fields read so far
		/// already overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!userId.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!avatarInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!nickNameInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!levelInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!areaInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!loginInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out gender, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out username, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out updateDate, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out revision, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out regDate, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out countryCode, bRequareByteOrder))
			{
				return false;
			}
			// optional parameter handling.
			byte optional_end = 0;
			if(!StreamHelper.Load(stream, out optional_end, bRequareByteOrder))
			{
				return false;
			}
			// Each tag splits into number (tag >> 3) and type (tag & 7); 63946 gives number 7993
			// and type 2.
			for(uint i = 0; i < optional_end; ++i)
			{
				UInt16 optional_tag;
				if(!StreamHelper.Load(stream, out optional_tag, bRequareByteOrder))
				{
					return false;
				}
				ushort optional_number = (ushort)(optional_tag >> 3);
				ushort optional_type = (ushort)(optional_tag & 0x7);
				switch(optional_number)
				{
					// Field 7993 is read as an int into status, and continue moves to the next
					// entry without the size-based skip below.
					case 7993:
					{
						if(!StreamHelper.Load(stream, out status, bRequareByteOrder))
						{
							return false;
						}
						continue;
					}
				}
				// Any other number is a field this type does not know; skipping it by its type's
				// width keeps the later entries aligned.
				if(0 == optional_type)
				{
					StreamHelper.Skip(stream, 1 );
					continue;
				}
				if(1 == optional_type)
				{
					StreamHelper.Skip(stream, 2 );
					continue;
				}
				if(2 == optional_type)
				{
					StreamHelper.Skip(stream, 4 );
					continue;
				}
				if(3 == optional_type)
				{
					StreamHelper.Skip(stream, 8 );
					continue;
				}
				if(4 == optional_type)
				{
					Int32 data_length;
					if(!StreamHelper.Load(stream, out data_length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, data_length);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Mirrors SaveWithoutOptional: status is neither read nor reset.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!userId.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!avatarInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!nickNameInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!levelInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!areaInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!loginInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out gender, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out username, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out updateDate, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out revision, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out regDate, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out countryCode, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		/// <summary>
		/// Nested objects go in as named child objects, then the scalars as string or numeric
		/// values, status included. A nested failure returns false, and entries added before it
		/// stay in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			/* inner class */
			JsonObjectCollection bag_userId=new JsonObjectCollection("userId");
			if(!userId.SaveJSON(bag_userId))
			{
				return false;
			}
			Json_root.Add(bag_userId);
			/* inner class */
			JsonObjectCollection bag_avatarInfo=new JsonObjectCollection("avatarInfo");
			if(!avatarInfo.SaveJSON(bag_avatarInfo))
			{
				return false;
			}
			Json_root.Add(bag_avatarInfo);
			/* inner class */
			JsonObjectCollection bag_nickNameInfo=new JsonObjectCollection("nickNameInfo");
			if(!nickNameInfo.SaveJSON(bag_nickNameInfo))
			{
				return false;
			}
			Json_root.Add(bag_nickNameInfo);
			/* inner class */
			JsonObjectCollection bag_levelInfo=new JsonObjectCollection("levelInfo");
			if(!levelInfo.SaveJSON(bag_levelInfo))
			{
				return false;
			}
			Json_root.Add(bag_levelInfo);
			/* inner class */
			JsonObjectCollection bag_areaInfo=new JsonObjectCollection("areaInfo");
			if(!areaInfo.SaveJSON(bag_areaInfo))
			{
				return false;
			}
			Json_root.Add(bag_areaInfo);
			/* inner class */
			JsonObjectCollection bag_loginInfo=new JsonObjectCollection("loginInfo");
			if(!loginInfo.SaveJSON(bag_loginInfo))
			{
				return false;
			}
			Json_root.Add(bag_loginInfo);
			Json_root.Add(new JsonStringValue("gender", gender));
			Json_root.Add(new JsonStringValue("username", username));
			Json_root.Add(new JsonStringValue("updateDate", updateDate));
			Json_root.Add(new JsonStringValue("revision", revision));
			Json_root.Add(new JsonNumericValue("regDate", regDate));
			Json_root.Add(new JsonStringValue("countryCode", countryCode));
			Json_root.Add(new JsonNumericValue("status", status));
			return true;
		}
	}
	
	/// <summary>
	/// The same counted-list layout as GameUserList, holding GameUserMaster elements in infoList.
	/// </summary>
	public class GameUserMasterList : IDarMsg
	{
		public static uint msgid_ = (277708939);
		public static string msgname_ = "Odin::UserManager::GameUserMasterList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public List<GameUserMaster> infoList = new List<GameUserMaster>();
		/* constructor */
		public GameUserMasterList()
		{
			 Init();
		}
		/* initializer */
		public void Init()
		{
		}
		/* cleaner */
		public void Clear()
		{
			infoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GameUserMasterList();
		}
		/// <summary>
		/// 4 + each element's length + 1; each GameUserMaster length already includes its own
		/// 7-byte trailer.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// tag
			length += 4;
			for(int i = 0; i < infoList.Count; ++i)
			{
				length += infoList[i].GetLength();
			}
			length += 1;
			return length;
		}
		/// <summary>
		/// Each element goes through its full Save, so each one carries its status trailer, even
		/// when the list uses SaveWithoutOptional.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			int infoListSize = infoList.Count;
			StreamHelper.Save(stream, infoListSize);
			for(int i = 0; i < infoListSize; ++i)
			{
				if(!infoList[i].Save(stream))
				{
					return false;
				}
			}
			byte optional_end = 0;
			StreamHelper.Save(stream, optional_end);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			int infoListSize = infoList.Count;
			StreamHelper.Save(stream, infoListSize);
			for(int i = 0; i < infoListSize; ++i)
			{
				if(!infoList[i].Save(stream))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Appends to infoList, so call Clear first on a reused instance; a failure leaves the
		/// elements loaded so far.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoListSize = 0;
			if(!StreamHelper.Load(stream, out infoListSize, bRequareByteOrder))
			{
				return false;
			}
			for(int i = 0; i < infoListSize; ++i)
			{
				Telsavex.Quatano.Odin.UserManager.GameUserMaster tmp=new Telsavex.Quatano.Odin.UserManager.GameUserMaster();
				if(!tmp.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				infoList.Add(tmp);
			}
			// optional parameter handling.
			byte optional_end = 0;
			if(!StreamHelper.Load(stream, out optional_end, bRequareByteOrder))
			{
				return false;
			}
			// The list defines no optional fields, so each entry is skipped by its width class, as
			// in GameUserList.
			for(uint i = 0; i < optional_end; ++i)
			{
				UInt16 optional_tag;
				if(!StreamHelper.Load(stream, out optional_tag, bRequareByteOrder))
				{
					return false;
				}
				ushort optional_type = (ushort)(optional_tag & 0x7);
				if(0 == optional_type)
				{
					StreamHelper.Skip(stream, 1 );
					continue;
				}
				if(1 == optional_type)
				{
					StreamHelper.Skip(stream, 2 );
					continue;
				}
				if(2 == optional_type)
				{
					StreamHelper.Skip(stream, 4 );
					continue;
				}
				if(3 == optional_type)
				{
					StreamHelper.Skip(stream, 8 );
					continue;
				}
				if(4 == optional_type)
				{
					Int32 data_length;
					if(!StreamHelper.Load(stream, out data_length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, data_length);
					continue;
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoListSize = 0;
			if(!StreamHelper.Load(stream, out infoListSize, bRequareByteOrder))
			{
				return false;
			}
			for(int i = 0; i < infoListSize; ++i)
			{
				Telsavex.Quatano.Odin.UserManager.GameUserMaster tmp=new Telsavex.Quatano.Odin.UserManager.GameUserMaster();
				if(!tmp.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				infoList.Add(tmp);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		/// <summary>
		/// Builds an array named infoList of unnamed element objects; the first element failure
		/// returns false before the array is added.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection tmpArray_infoList=new JsonArrayCollection("infoList");
			for(int i=0;i<infoList.Count;++i)
			{
				/* inner class */
				JsonObjectCollection bag_infoList=new JsonObjectCollection();
				if(!infoList[i].SaveJSON(bag_infoList))
				{
					return false;
				}
				tmpArray_infoList.Add(bag_infoList);
			}
			Json_root.Add(tmpArray_infoList);
			return true;
		}
	}
	
	/// <summary>
	/// Six fixed numeric fields followed by an empty optional trailer.
	/// </summary>
	public class GameUserStarPointInfo : IDarMsg
	{
		public static uint msgid_ = (452203147);
		public static string msgname_ = "Odin::UserManager::GameUserStarPointInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public int starLevel;
		public int starPoint;
		public int minStarLevelPoint;
		public int maxStarLevelPoint;
		public int rank;
		/// <summary>
		/// The only 8-byte field; JSON renders it as text.
		/// </summary>
		public long rankRegDate;
		/* constructor */
		public GameUserStarPointInfo()
		{
			 Init();
		}
		/* initializer */
		public void Init()
		{
			starLevel = 0;
			starPoint = 0;
			minStarLevelPoint = 0;
			maxStarLevelPoint = 0;
			rank = 0;
			rankRegDate = 0;
		}
		/* cleaner */
		public void Clear()
		{
			starLevel = 0;
			starPoint = 0;
			minStarLevelPoint = 0;
			maxStarLevelPoint = 0;
			rank = 0;
			rankRegDate = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GameUserStarPointInfo();
		}
		/// <summary>
		/// Five int fields at 4 bytes, one long at 8, plus the count byte: 5 * 4 + 8 + 1 = 29 bytes
		/// whatever the values.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// int tag
			length += 4;
			// int tag
			length += 4;
			// int tag
			length += 4;
			// int tag
			length += 4;
			// int tag
			length += 4;
			// long tag
			length += 8;
			length += 1;
			return length;
		}
		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save(stream, starLevel);
			StreamHelper.Save(stream, starPoint);
			StreamHelper.Save(stream, minStarLevelPoint);
			StreamHelper.Save(stream, maxStarLevelPoint);
			StreamHelper.Save(stream, rank);
			StreamHelper.Save(stream, rankRegDate);
			// Zero optional fields follow.
			byte optional_end = 0;
			StreamHelper.Save(stream, optional_end);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, starLevel);
			StreamHelper.Save(stream, starPoint);
			StreamHelper.Save(stream, minStarLevelPoint);
			StreamHelper.Save(stream, maxStarLevelPoint);
			StreamHelper.Save(stream, rank);
			StreamHelper.Save(stream, rankRegDate);
			return true;
		}
		/// <summary>
		/// Read order must match Save's write order, since the fields carry no names on the wire.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out starLevel, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out starPoint, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out minStarLevelPoint, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out maxStarLevelPoint, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out rank, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out rankRegDate, bRequareByteOrder))
			{
				return false;
			}
			// optional parameter handling.
			byte optional_end = 0;
			if(!StreamHelper.Load(stream, out optional_end, bRequareByteOrder))
			{
				return false;
			}
			// No optional fields are defined, so each one is skipped by its width class.
			for(uint i = 0; i < optional_end; ++i)
			{
				UInt16 optional_tag;
				if(!StreamHelper.Load(stream, out optional_tag, bRequareByteOrder))
				{
					return false;
				}
				ushort optional_type = (ushort)(optional_tag & 0x7);
				if(0 == optional_type)
				{
					StreamHelper.Skip(stream, 1 );
					continue;
				}
				if(1 == optional_type)
				{
					StreamHelper.Skip(stream, 2 );
					continue;
				}
				if(2 == optional_type)
				{
					StreamHelper.Skip(stream, 4 );
					continue;
				}
				if(3 == optional_type)
				{
					StreamHelper.Skip(stream, 8 );
					continue;
				}
				if(4 == optional_type)
				{
					Int32 data_length;
					if(!StreamHelper.Load(stream, out data_length, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, data_length);
					continue;
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out starLevel, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out starPoint, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out minStarLevelPoint, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out maxStarLevelPoint, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out rank, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out rankRegDate, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("starLevel", starLevel));
			Json_root.Add(new JsonNumericValue("starPoint", starPoint));
			Json_root.Add(new JsonNumericValue("minStarLevelPoint", minStarLevelPoint));
			Json_root.Add(new JsonNumericValue("maxStarLevelPoint", maxStarLevelPoint));
			Json_root.Add(new JsonNumericValue("rank", rank));
			// Goes out as a JSON string of its decimal digits, so 1234 becomes "1234", while the
			// int fields are numeric values.
			Json_root.Add(new JsonStringValue("rankRegDate", rankRegDate.ToString()));
			return true;
		}
	}
}
