/*
 * Wraps a list of LevelExpInfo entries for binary and JSON transfer. Save writes the entry count
 * as an int, then each entry through its own Save, which includes that entry's trailing count
 * byte, then one zero count byte for the list itself. Load reverses this and builds a new
 * LevelExpInfo for each entry. The WithoutOptional pair omits only the list's own count byte and
 * still uses the full Save and Load for each entry, so it must be paired with itself.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class LevelExpInfoList : IDarMsg
	{
		public static uint msgid_ = 928845846;
		public static string msgname_ = "Odin::UserManager::LevelExpInfoList";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Load and LoadWithoutOptional append to this list without clearing it. Call Clear first,
		/// or entries from before the load stay in front of the new ones.
		/// </summary>
		public List<LevelExpInfo> infoList = new List<LevelExpInfo>();

		public LevelExpInfoList()
		{
			Init();
		}

		/// <summary>
		/// Has nothing to reset; the field initializer creates the list and only Clear empties it.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new LevelExpInfoList();
		}

		/// <summary>
		/// 4 bytes for the count, each entry's length, and 1 trailing byte. With two entries that
		/// is 4 + 21 + 21 + 1 = 47.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4; // int
			for (int i = 0; i < infoList.Count; i++)
			{
				size += infoList[i].GetLength();
			}
			size += (1);
			return size;
		}

		public bool Save(BinaryWriter stream)
		{
			// The count is written before the entries so that Load knows how many LevelExpInfo
			// objects to read.
			int count = infoList.Count;
			StreamHelper.Save(stream, count);
			for (int i = 0; i < count; i++)
			{
				// structclass

				if (!infoList[i].Save(stream))
				{
					return false;
				}
			}
			byte zero = 0;
			StreamHelper.Save(stream, zero);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int count = infoList.Count;
			StreamHelper.Save(stream, count);
			for (int i = 0; i < count; i++)
			{
				// structclass

				if (!infoList[i].Save(stream))
				{
					return false;
				}
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int count = 0;
			// A zero or negative count makes the loop below run zero times, so no entries are
			// added.
			if (!StreamHelper.Load(stream, out count, bRequareByteOrder))
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				var element = new LevelExpInfo();
				// If this load fails, the entries loaded before it remain in infoList.
				if (!element.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				infoList.Add(element);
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
				// Same skipping rule as in LevelExpInfo.Load: the low three bits choose the width
				// to skip, and string fields carry an int length.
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
			int count = 0;
			if (!StreamHelper.Load(stream, out count, bRequareByteOrder))
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				var element = new LevelExpInfo();
				if (!element.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				infoList.Add(element);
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

		/// <summary>
		/// Each entry becomes its own JSON object inside an array named infoList. If any entry
		/// fails, the method returns false before the array is added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			var infoListNode = new JsonArrayCollection("infoList");
			for (int i = 0; i < infoList.Count; i++)
			{
				JsonObjectCollection element = new JsonObjectCollection();
				if (!infoList[i].SaveJSON(element))
				{
					return false;
				}
				infoListNode.Add(element);
			}
			Json_root.Add(infoListNode);
			return true;
		}

	}

}
