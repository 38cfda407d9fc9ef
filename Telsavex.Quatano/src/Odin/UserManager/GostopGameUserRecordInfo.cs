/*
 * A fixed-layout binary message holding one user's game record: all-time counts, today's counts
 * and two long values named as dates, with write, read and JSON output paths. Save writes the
 * eleven fields in declaration order and then a zero optional-count byte. Load reads the same
 * order, then reads that count and skips each optional entry by its type tag, so trailing entries
 * are consumed but never stored. The WithoutOptional variants leave out the count byte, so a
 * writer and its reader must use the matching pair. GetLength sizes the Save layout.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class GostopGameUserRecordInfo : IDarMsg
	{
		/// <summary>
		/// GetMessageId returns this static field for every instance, so assigning it at run time
		/// changes the id that all instances report.
		/// </summary>
		public static uint msgid_ = 2133716877;
		public static string msgname_ = "Odin::UserManager::GostopGameUserRecordInfo";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public long uid;
		public int gameCount;
		public int winCount;
		public int biggestWinPoint;
		public long biggestWinMoney;
		public int todayGameCount;
		public int todayWinCount;
		public int todayBiggestWinPoint;
		public long todayBiggestWinMoney;
		public long regDate;
		public long updateDate;

		public GostopGameUserRecordInfo()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear both zero all eleven fields; the constructor calls Init, so a new
		/// instance starts with every counter and both long values at 0.
		/// </summary>
		public void Init()
		{
			uid = (long)0;
			gameCount = (int)0;
			winCount = (int)0;
			biggestWinPoint = (int)0;
			biggestWinMoney = (long)0;
			todayGameCount = (int)0;
			todayWinCount = (int)0;
			todayBiggestWinPoint = (int)0;
			todayBiggestWinMoney = (long)0;
			regDate = (long)0;
			updateDate = (long)0;
		}

		public void Clear()
		{
			uid = (long)0;
			gameCount = (int)0;
			winCount = (int)0;
			biggestWinPoint = (int)0;
			biggestWinMoney = (long)0;
			todayGameCount = (int)0;
			todayWinCount = (int)0;
			todayBiggestWinPoint = (int)0;
			todayBiggestWinMoney = (long)0;
			regDate = (long)0;
			updateDate = (long)0;
		}

		public IDarMsg NewInstance()
		{
			return new GostopGameUserRecordInfo();
		}

		/// <summary>
		/// Sums the byte sizes that this method assumes for the Save layout: five 8-byte longs (40)
		/// plus six 4-byte ints (24) plus the 1-byte optional count gives 65. SaveWithoutOptional
		/// has no count byte, so its layout is one byte shorter, at 64.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size = size + 8;
			size = size + 4;
			size = size + 4;
			size = size + 4;
			size = size + 8;
			size = size + 4;
			size = size + 4;
			size = size + 4;
			size = size + 8;
			size = size + 8;
			size = size + 8;
			size = size + 1;
			return size;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, gameCount);
			StreamHelper.Save(stream, winCount);
			StreamHelper.Save(stream, biggestWinPoint);
			StreamHelper.Save(stream, biggestWinMoney);
			StreamHelper.Save(stream, todayGameCount);
			StreamHelper.Save(stream, todayWinCount);
			StreamHelper.Save(stream, todayBiggestWinPoint);
			StreamHelper.Save(stream, todayBiggestWinMoney);
			StreamHelper.Save(stream, regDate);
			StreamHelper.Save(stream, updateDate);
			// A count of zero tells the reader in Load that no optional entries follow, so its
			// skip loop runs no times.
			byte optionalCount = (byte)0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		/// <summary>
		/// Writes only the eleven fields with no trailing count byte. Data written here must be
		/// read back with LoadWithoutOptional, because Load expects one more byte after updateDate.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, gameCount);
			StreamHelper.Save(stream, winCount);
			StreamHelper.Save(stream, biggestWinPoint);
			StreamHelper.Save(stream, biggestWinMoney);
			StreamHelper.Save(stream, todayGameCount);
			StreamHelper.Save(stream, todayWinCount);
			StreamHelper.Save(stream, todayBiggestWinPoint);
			StreamHelper.Save(stream, todayBiggestWinMoney);
			StreamHelper.Save(stream, regDate);
			StreamHelper.Save(stream, updateDate);
			return true;
		}

		/// <summary>
		/// Reads fields in exactly the order Save writes them and returns false at the first failed
		/// read. Fields loaded before the failure keep their new values, and later fields keep
		/// their old ones.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bResult;
			bResult = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out gameCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out winCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out biggestWinPoint, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out biggestWinMoney, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayGameCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayWinCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayBiggestWinPoint, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayBiggestWinMoney, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out regDate, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out updateDate, bRequareByteOrder);
			if( !bResult )	return false;
			byte optionalCount = (byte)0;
			bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if( !bResult )	return false;
			// Each optional entry begins with a ushort head whose low three bits choose the value
			// type; for example, a head of 0x000B masked with 0x7 gives type 3. The value is
			// skipped rather than stored, so this message ignores any optional data it receives.
			for( uint option=0; option < optionalCount; option++ )
			{
				ushort optionalhead = 0;
				ushort optionaltype;
				bResult = StreamHelper.Load(stream, out optionalhead, bRequareByteOrder);
				if( !bResult )	return false;
				optionaltype = (ushort)(optionalhead & 0x7);
				if( StreamHelper.eIDarMsgFieldType.eType_bool == optionaltype )
				{
					// The skip widths are fixed per tag: 1 byte for bool, 2 for byte, 4 for uint
					// and 8 for ulong. A tag that matches none of the five branches skips nothing,
					// so the next loop pass reads its head from where that value's bytes begin.
					StreamHelper.Skip(stream, 1);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_byte == optionaltype )
				{
					StreamHelper.Skip(stream, 2);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_uint == optionaltype )
				{
					StreamHelper.Skip(stream, 4);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_ulong == optionaltype )
				{
					StreamHelper.Skip(stream, 8);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_string == optionaltype )
				{
					// String entries carry an int length prefix. For example, a prefix of 5 skips
					// the next 5 bytes.
					int varlen = 0;
					bResult = StreamHelper.Load(stream, out varlen, bRequareByteOrder);
					if( !bResult )	return false;
					StreamHelper.Skip(stream, varlen);
				}
			}
			return true;
		}

		/// <summary>
		/// Stops after updateDate and reads no count byte, so any optional section that a Save call
		/// wrote stays unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bResult;
			bResult = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out gameCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out winCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out biggestWinPoint, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out biggestWinMoney, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayGameCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayWinCount, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayBiggestWinPoint, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out todayBiggestWinMoney, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out regDate, bRequareByteOrder);
			if( !bResult )	return false;
			bResult = StreamHelper.Load(stream, out updateDate, bRequareByteOrder);
			if( !bResult )	return false;
			return true;
		}

		/// <summary>
		/// Returns "{}" only if SaveJSON reports failure; SaveJSON as written returns true in every
		/// case.
		/// </summary>
		override public string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if( !SaveJSON(json) )
				return "{}";
			return json.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Long fields are written as JSON strings and int fields as JSON numbers. For example,
			// a uid of 123 becomes the string "123", while a gameCount of 7 becomes the number 7.
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonNumericValue("gameCount", gameCount));
			Json_root.Add(new JsonNumericValue("winCount", winCount));
			Json_root.Add(new JsonNumericValue("biggestWinPoint", biggestWinPoint));
			Json_root.Add(new JsonStringValue("biggestWinMoney", biggestWinMoney.ToString()));
			Json_root.Add(new JsonNumericValue("todayGameCount", todayGameCount));
			Json_root.Add(new JsonNumericValue("todayWinCount", todayWinCount));
			Json_root.Add(new JsonNumericValue("todayBiggestWinPoint", todayBiggestWinPoint));
			Json_root.Add(new JsonStringValue("todayBiggestWinMoney", todayBiggestWinMoney.ToString()));
			Json_root.Add(new JsonStringValue("regDate", regDate.ToString()));
			Json_root.Add(new JsonStringValue("updateDate", updateDate.ToString()));
			return true;
		}
	}
}
