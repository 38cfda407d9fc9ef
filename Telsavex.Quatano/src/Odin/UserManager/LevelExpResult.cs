/*
 * Carries seven numeric values, five longs and two ints, written to and read from a binary stream
 * in declaration order. Save appends a zero count byte for trailing fields, and Load reads that
 * byte and skips the fields it counts. The WithoutOptional pair writes and reads only the seven
 * values. Each load returns false on the first failed read, leaving the fields read before it
 * already overwritten. SaveJSON turns the values into JSON, and ToString returns that text, or
 * "{}" if SaveJSON fails.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class LevelExpResult : IDarMsg
	{
		public static uint msgid_ = 3675555492;
		public static string msgname_ = "Odin::UserManager::LevelExpResult";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Save, SaveWithoutOptional, Load and LoadWithoutOptional all follow this declaration
		/// order. Changing the order in one of them but not in the others makes reads misalign.
		/// </summary>
		public long addLevelExp;
		public long exp;
		public int addLevel;
		public int level;
		public long minLevelExp;
		public long maxLevelExp;
		public long levelUpReward;

		public LevelExpResult()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear set the same seven fields to zero, and the constructor relies on Init.
		/// </summary>
		public void Init()
		{
			addLevelExp = 0;
			exp = 0;
			addLevel = 0;
			level = 0;
			minLevelExp = 0;
			maxLevelExp = 0;
			levelUpReward = 0;
		}

		public void Clear()
		{
			addLevelExp = 0;
			exp = 0;
			addLevel = 0;
			level = 0;
			minLevelExp = 0;
			maxLevelExp = 0;
			levelUpReward = 0;
		}

		public IDarMsg NewInstance()
		{
			return new LevelExpResult();
		}

		/// <summary>
		/// Five longs at 8 bytes and two ints at 4 bytes give 48, and the trailing count byte makes
		/// 49, the size of Save's output.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 8; // long
			size += 8; // long
			size += 4; // int
			size += 4; // int
			size += 8; // long
			size += 8; // long
			size += 8; // long
			size += (1);
			return size;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, addLevelExp);
			StreamHelper.Save(stream, exp);
			StreamHelper.Save(stream, addLevel);
			StreamHelper.Save(stream, level);
			StreamHelper.Save(stream, minLevelExp);
			StreamHelper.Save(stream, maxLevelExp);
			StreamHelper.Save(stream, levelUpReward);
			byte zero = 0;
			StreamHelper.Save(stream, zero);
			return true;
		}

		/// <summary>
		/// Writes 48 bytes with no count byte, so the reader must use LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, addLevelExp);
			StreamHelper.Save(stream, exp);
			StreamHelper.Save(stream, addLevel);
			StreamHelper.Save(stream, level);
			StreamHelper.Save(stream, minLevelExp);
			StreamHelper.Save(stream, maxLevelExp);
			StreamHelper.Save(stream, levelUpReward);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			if (!StreamHelper.Load(stream, out addLevelExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out exp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out addLevel, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out level, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out minLevelExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out maxLevelExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out levelUpReward, bRequareByteOrder))
			{
				return false;
			}
			// A count of 0, which is what Save writes, skips the loop. A nonzero count makes the
			// loop read that many field codes and skip the payload of each one.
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
				// For example, a code of 13 gives 13 & 7 = 5. Only the type bits matter here, and
				// a type that matches no branch skips no payload.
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
									// A string field's payload is an int length followed by that
									// many bytes, so only the length is read and the bytes are
									// skipped.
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
		/// Stops after levelUpReward and reads no count byte, which matches the 48 bytes
		/// SaveWithoutOptional writes.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			if (!StreamHelper.Load(stream, out addLevelExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out exp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out addLevel, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out level, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out minLevelExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out maxLevelExp, bRequareByteOrder))
			{
				return false;
			}

			if (!StreamHelper.Load(stream, out levelUpReward, bRequareByteOrder))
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
		/// The ints addLevel and level are written as JSON numbers. The five longs are written as
		/// strings through ToString; for example, an exp of 1500 becomes "1500".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("addLevelExp", addLevelExp.ToString()));
			Json_root.Add(new JsonStringValue("exp", exp.ToString()));
			Json_root.Add(new JsonNumericValue("addLevel", addLevel));
			Json_root.Add(new JsonNumericValue("level", level));
			Json_root.Add(new JsonStringValue("minLevelExp", minLevelExp.ToString()));
			Json_root.Add(new JsonStringValue("maxLevelExp", maxLevelExp.ToString()));
			Json_root.Add(new JsonStringValue("levelUpReward", levelUpReward.ToString()));
			return true;
		}

	}

}
