/*
 * Serializes a variable-length list of LoginUserInfo entries as one message: an int count, each
 * entry in its own Save form, then the list's own option-count byte. Load reads the count, builds
 * and loads that many entries and appends them, then skips any option entries after the list.
 * GetLength adds the entries' lengths to the count and the trailing byte. SaveJSON nests each
 * entry's JSON in an array named userInfoList.
 */
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class LoginUserInfoList : IDarMsg
	{
		public static uint msgid_ = 4100456018;
		public static string msgname_ = "Odin::UserManager::LoginUserInfoList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// The field initializer creates the list, so Init has nothing to do, and Clear empties it
		/// in place.
		/// </summary>
		public List<LoginUserInfo> userInfoList = new List<LoginUserInfo>();
		public LoginUserInfoList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			userInfoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new LoginUserInfoList();
		}
		public int GetLength()
		{
			// For two entries this gives 4 + 9 + 9 + 1 = 23 bytes, since each entry's GetLength is
			// 9.
			int len = 0;
			len += (int)sizeof(int);
			for (int i = 0; i < userInfoList.Count; i++)
			{
				len += userInfoList[i].GetLength();
			}
			len += (int)sizeof(byte);
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			int list_size = userInfoList.Count;
			StreamHelper.Save(stream, list_size);
			for (int i = 0; i < list_size; i++)
			{
				if (!userInfoList[i].Save(stream))
				{
					return false;
				}
			}
			byte opt_count = 0;
			StreamHelper.Save(stream, opt_count);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// Only the list's trailing option-count byte is left out. Entries are still written
			// with their full Save, so each carries its own option-count byte.
			int list_size = userInfoList.Count;
			StreamHelper.Save(stream, list_size);
			for (int i = 0; i < list_size; i++)
			{
				if (!userInfoList[i].Save(stream))
				{
					return false;
				}
			}
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int list_size = 0;
			if (!StreamHelper.Load(stream, out list_size, bRequareByteOrder))
			{
				return false;
			}
			// A zero or negative count reads no entries. Loaded entries are appended to whatever
			// userInfoList already holds. If an entry fails, false is returned and the entries
			// loaded before it stay in the list.
			for (int i = 0; i < list_size; i++)
			{
				var item = new LoginUserInfo();
				if (!item.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				userInfoList.Add(item);
			}
			byte opt_count = 0;
			if (!StreamHelper.Load(stream, out opt_count, bRequareByteOrder))
			{
				return false;
			}
			for (uint i = 0; i < opt_count; i++)
			{
				ushort opt_desc = 0;
				if (!StreamHelper.Load(stream, out opt_desc, bRequareByteOrder))
				{
					return false;
				}
				ushort wireType = (ushort)(opt_desc & 7);
				if (0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if (1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if (2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if (3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if (4 == wireType)
				{
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, size);
					continue;
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int list_size = 0;
			if (!StreamHelper.Load(stream, out list_size, bRequareByteOrder))
			{
				return false;
			}
			for (int i = 0; i < list_size; i++)
			{
				var item = new LoginUserInfo();
				// Entries here are read with the full Load, matching how SaveWithoutOptional
				// writes them.
				if (!item.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				userInfoList.Add(item);
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root))
			{
				// Ignore errors.
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			var jarray = new JsonArrayCollection("userInfoList");
			for (int i = 0; i < userInfoList.Count; i++)
			{
				var jobj = new JsonObjectCollection();
				// The first entry whose SaveJSON fails stops the method before the array is added
				// to Json_root.
				if (!userInfoList[i].SaveJSON(jobj))
				{
					return false;
				}
				jarray.Add(jobj);
			}
			Json_root.Add(jarray);
			return true;
		}
	}
}
