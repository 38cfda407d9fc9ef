/*
 * Moves a message holding a long currentDate and a nested ItemInfo between a binary stream and
 * JSON text. Save writes currentDate, then the nested item, then a zero count byte for trailing
 * fields. Load reads them in the same order and skips as many trailing fields as that byte
 * announces. The WithoutOptional pair leaves the count byte out, so data written by one pair must
 * be read back by the same pair.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class ItemInfoResult : IDarMsg
	{
		/// <summary>
		/// GetMessageId returns this value. Because it is a public static field that is not
		/// readonly, assigning to it changes the id for every instance.
		/// </summary>
		public static uint msgid_ = 2644365774;
		public static string msgname_ = "Odin::UserManager::ItemInfoResult";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public long currentDate;
		public ItemInfo itemInfo = new ItemInfo();

		public ItemInfoResult()
		{
			Init();
		}

		/// <summary>
		/// Resets only currentDate. itemInfo keeps its object and its contents; Clear is the method
		/// that also empties it.
		/// </summary>
		public void Init()
		{
			currentDate = 0;
		}

		public void Clear()
		{
			currentDate = 0;
			itemInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new ItemInfoResult();
		}

		/// <summary>
		/// Matches what Save writes: 8 bytes for currentDate, the nested item's own length, and 1
		/// byte for the trailing count. SaveWithoutOptional writes one byte fewer.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 8; // long
			size += itemInfo.GetLength();
			size += (1);
			return size;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, currentDate);
			{
				// user class

				if (!itemInfo.Save(stream))
				{
					return false;
				}
			}
			byte zero = 0;
			StreamHelper.Save(stream, zero);
			return true;
		}

		/// <summary>
		/// The nested item is still written with its full Save, so LoadWithoutOptional reads it
		/// with the full Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, currentDate);
			{
				// user class

				if (!itemInfo.Save(stream))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Fields read before a failed read keep their new values, so a false result can leave the
		/// instance partly overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			if (!StreamHelper.Load(stream, out currentDate, bRequareByteOrder))
			{
				return false;
			}

			if (!itemInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			byte ignorefiledcount = 0;
			if (!StreamHelper.Load(stream, out ignorefiledcount, bRequareByteOrder))
			{
				return false;
			}
			for (uint indexIgnoreField = 0; indexIgnoreField < ignorefiledcount; indexIgnoreField++)
			{
				ushort code;
				if (!StreamHelper.Load(stream, out code, bRequareByteOrder))
				{
					return false;
				}
				// The low three bits of each code select a type, and the type sets how many bytes
				// to skip. A type that matches none of the branches skips nothing beyond the code
				// itself.
				ushort type = (ushort)(code & 7);
				if (StreamHelper.eIDarMsgFieldType.eType_bool == type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else
				{
					if (StreamHelper.eIDarMsgFieldType.eType_byte == type)
					{
						StreamHelper.Skip(stream, 2);
					}
					else
					{
						if (StreamHelper.eIDarMsgFieldType.eType_uint == type)
						{
							StreamHelper.Skip(stream, 4);
						}
						else
						{
							if (StreamHelper.eIDarMsgFieldType.eType_ulong == type)
							{
								StreamHelper.Skip(stream, 8);
							}
							else
							{
								if (StreamHelper.eIDarMsgFieldType.eType_string == type)
								{
									int length;
									if (!StreamHelper.Load(stream, out length, bRequareByteOrder))
									{
										return false;
									}
									StreamHelper.Skip(stream, length);
								}
							}
						}
					}
				}
			}

			return true;

		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			if (!StreamHelper.Load(stream, out currentDate, bRequareByteOrder))
			{
				return false;
			}

			if (!itemInfo.Load(stream, bRequareByteOrder))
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
				return "{}";
			}
			return root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The long is written as a JSON string, not a number.
			Json_root.Add(new JsonStringValue("currentDate", currentDate.ToString()));
			{
				// usrclass
				var usrclassNode = new JsonObjectCollection("itemInfo");
				if (!itemInfo.SaveJSON(usrclassNode))
				{
					return false;
				}
				Json_root.Add(usrclassNode);
			}
			return true;
		}

	}

}
