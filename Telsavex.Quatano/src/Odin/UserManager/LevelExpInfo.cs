/*
 * Holds one entry made of an int level and two longs, baseExp and reward, and moves it between
 * binary streams and JSON. Save writes the three fields in declaration order, followed by a zero
 * count byte for trailing fields. Load reads them back in that order, then skips any trailing
 * fields the count reports. SaveWithoutOptional and LoadWithoutOptional drop the count byte, so
 * each must be paired with the other. LevelExpInfoList stores these entries and calls Save and
 * Load on each one.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class LevelExpInfo : IDarMsg
	{
		public static uint msgid_ = 634797581;
		public static string msgname_ = "Odin::UserManager::LevelExpInfo";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public int level;
		public long baseExp;
		public long reward;

		public LevelExpInfo()
		{
			Init();
		}

		public void Init()
		{
			level = 0;
			baseExp = 0;
			reward = 0;
		}

		/// <summary>
		/// Does the same as Init, zeroing all three fields.
		/// </summary>
		public void Clear()
		{
			level = 0;
			baseExp = 0;
			reward = 0;
		}

		public IDarMsg NewInstance()
		{
			return new LevelExpInfo();
		}

		/// <summary>
		/// 4 + 8 + 8 + 1 = 21 bytes, the size of Save's output. The WithoutOptional form is 20
		/// bytes.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4; // int
			size += 8; // long
			size += 8; // long
			size += (1);
			return size;
		}

		/// <summary>
		/// Always returns true, since no step here reports failure.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, level);
			StreamHelper.Save(stream, baseExp);
			StreamHelper.Save(stream, reward);
			byte zero = 0;
			StreamHelper.Save(stream, zero);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, level);
			StreamHelper.Save(stream, baseExp);
			StreamHelper.Save(stream, reward);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			if (!StreamHelper.Load(stream, out level, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out baseExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out reward, bRequareByteOrder))
			{
				return false;
			}
			// This byte gives the number of extra fields that follow. With the zero that Save
			// writes, the loop below runs zero times.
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
				// Masking with 7 keeps the low three bits as the type; for example, a code of 10
				// gives 2. The branches below skip a fixed width for each type, or for strings
				// read an int length and skip that many bytes.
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

		/// <summary>
		/// Expects exactly the 20 bytes that SaveWithoutOptional writes, with no count byte after
		/// them.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			if (!StreamHelper.Load(stream, out level, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out baseExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out reward, bRequareByteOrder))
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

		/// <summary>
		/// level is written as a JSON number, while the two longs are written as strings through
		/// ToString.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("level", level));
			Json_root.Add(new JsonStringValue("baseExp", baseExp.ToString()));
			Json_root.Add(new JsonStringValue("reward", reward.ToString()));
			return true;
		}

	}

}
