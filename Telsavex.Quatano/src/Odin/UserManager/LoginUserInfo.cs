/*
 * Carries two integers, accountSite and loginUserCnt, as a message with a fixed id and name, and
 * moves them between a binary stream and a JSON object. Save writes both integers and then a zero
 * option-count byte. Load reads them back and then steps over however many option entries that
 * count announces. The WithoutOptional pair writes and reads only the two integers, so a stream
 * must be read with the same variant that wrote it.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class LoginUserInfo : IDarMsg
	{
		public static uint msgid_ = 4262239300;
		public static string msgname_ = "Odin::UserManager::LoginUserInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public int accountSite;
		public int loginUserCnt;
		public LoginUserInfo()
		{
			Init();
		}
		public void Init()
		{
			accountSite = (int)(0);
			loginUserCnt = (int)(0);
		}
		public void Clear()
		{
			accountSite = (int)(0);
			loginUserCnt = (int)(0);
		}
		public IDarMsg NewInstance()
		{
			return new LoginUserInfo();
		}
		/// <summary>
		/// Fixed size of the Save form: 4 + 4 + 1 = 9 bytes. It does not match SaveWithoutOptional,
		/// which leaves out the final option-count byte.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += (int)sizeof(Int32);
			len += (int)sizeof(Int32);
			len += (int)sizeof(byte);
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, accountSite);
			StreamHelper.Save(stream, loginUserCnt);
			byte opt_count = 0;
			StreamHelper.Save(stream, opt_count);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, accountSite);
			StreamHelper.Save(stream, loginUserCnt);
			return true;
		}
		/// <summary>
		/// Fields are assigned as they are read, so a failure partway returns false with the
		/// earlier fields already overwritten.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out accountSite, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out loginUserCnt, bRequareByteOrder))
			{
				return false;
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
				// The low three bits choose how much to skip. Values 0, 1, 2 and 3 mean 1, 2, 4
				// and 8 bytes, and 4 means an int size followed by that many bytes. For example, a
				// descriptor of 0x13 gives 0x13 & 7 = 3, so eight bytes are skipped.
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
			if (!StreamHelper.Load(stream, out accountSite, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out loginUserCnt, bRequareByteOrder))
			{
				return false;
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
		/// <summary>
		/// Never fails, so ToString never falls back to "{}" for this type.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("accountSite", accountSite));
			Json_root.Add(new JsonNumericValue("loginUserCnt", loginUserCnt));
			return true;
		}
	}
}
