/*
 * Holds a nickname string and an integer updateDate as a message, converting them to and from a
 * binary stream and a JSON object. Save writes the string, then the integer, then a zero
 * option-count byte. Load reads them in the same order and skips any announced option entries. The
 * WithoutOptional variants cover only the two fields.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class NickNameInfo : IDarMsg
	{
		public static uint msgid_ = 2541220865;
		public static string msgname_ = "Odin::UserManager::NickNameInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public string nickName;
		public int updateDate;
		public NickNameInfo()
		{
			Init();
		}
		public void Init()
		{
			nickName = "";
			updateDate = (int)(0);
		}
		public void Clear()
		{
			nickName = "";
			updateDate = (int)(0);
		}
		public IDarMsg NewInstance()
		{
			return new NickNameInfo();
		}
		/// <summary>
		/// The length depends on the current name: a four-byte prefix plus the name's byte count
		/// under StreamHelper.defaultEncoder_, then four bytes for updateDate and one option-count
		/// byte. A name that encodes to 3 bytes gives 4 + 3 + 4 + 1 = 12.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += (int)sizeof(Int32);
			len += StreamHelper.defaultEncoder_.GetByteCount(nickName);
			len += (int)sizeof(Int32);
			len += (int)sizeof(byte);
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, nickName);
			StreamHelper.Save(stream, updateDate);
			byte opt_count = 0;
			StreamHelper.Save(stream, opt_count);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, nickName);
			StreamHelper.Save(stream, updateDate);
			return true;
		}
		/// <summary>
		/// The order must match Save: string first, then the integer, then the option count. A
		/// failed read returns false with the fields read so far already replaced.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out nickName, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out updateDate, bRequareByteOrder))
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
				// Value 4 is the only case that reads extra data, an int size, before skipping.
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
			if (!StreamHelper.Load(stream, out nickName, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out updateDate, bRequareByteOrder))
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
		/// The name goes out as a JSON string and updateDate as a number, and this never fails.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("nickName", nickName));
			Json_root.Add(new JsonNumericValue("updateDate", updateDate));
			return true;
		}
	}
}
