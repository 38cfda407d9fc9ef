/*
 * Defines four tournament messages, each implementing IDarMsg, that write and read their fields in
 * a fixed binary order through StreamHelper and can also be turned into JSON text. Save writes the
 * required fields, then one byte holding the number of optional entries, then each entry as a
 * ushort header followed by its value. The header's low 3 bits give a size class and the remaining
 * 13 bits an index. Load reads the same layout back and skips entries it does not recognise, using
 * the size class. GameInfoList nests GameInfo records, and the list is written as an Int32 count
 * followed by each record's full Save output. GetLength predicts the byte count of Save's output.
 */
#pragma warning disable 0219
using System;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.SlotTournament
{
	/// <summary>
	/// Carries two 64-bit identifiers, gameUid and uid, and defines no optional members of its own.
	/// Load still has to get past any optional entries found in the stream.
	/// </summary>
	public class EndGameUserDelivery : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public EndGameUserDelivery()
		{
			Init();
		}
		
		/// <summary>
		/// Init and Clear set the same values, so a cleared instance matches a newly built one.
		/// </summary>
		public void Init()
		{
			gameUid = 0;
			uid = 0;
		}
		
		public void Clear()
		{
			gameUid = 0;
			uid = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new EndGameUserDelivery();
		}
		
		/// <summary>
		/// Each long counts 8 bytes, and the final 1 is the optional-count byte that Save writes.
		/// The result is always 8 + 8 + 1 = 17 bytes, which matches Save but is one byte more than
		/// SaveWithoutOptional writes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// Property: long gameUid;
			length += sizeof(long);
			// Property: long uid;
			length += sizeof(long);
			
			length += 1;
			return length;
		}
		
		/// <summary>
		/// The order here, gameUid, then uid, then the count byte, must match Load field for field.
		/// The count written is 0, so no optional entries follow.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);
			StreamHelper.Save(stream, uid);
			
			byte Optional_Count_Var = 0; 
			// ### add optional var to stream
			StreamHelper.Save(stream, Optional_Count_Var);
			// ### end add optional var to stream
			
			return true;
		}
		
		/// <summary>
		/// Writes only the two longs with no count byte, so the matching reader is
		/// LoadWithoutOptional. Load would try to read a count byte that is not there.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);
			StreamHelper.Save(stream, uid);
			
			return true;
		}
		
		/// <summary>
		/// Each read returns false at the first failure, which leaves the fields read so far
		/// already assigned. bRequareByteOrder is passed unchanged to every StreamHelper.Load call.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (ret == false) return false;
			
			// ### load optional element count ### //
			byte Optional_Count_Var = 0;
			// The count is a single byte, so at most 255 optional entries can follow.
			ret = StreamHelper.Load(stream, out Optional_Count_Var, bRequareByteOrder);
			if (ret == false) return false;
			// ### load optional element count ### //
			
			for ( uint Optional_Index = 0; Optional_Index < Optional_Count_Var; Optional_Index = Optional_Index + 1 )
			{
				// ### read optional member ### //
				ushort OptionalHeader_Var = 0;
				// Only the low 3 bits of this header are used here, because this message has no
				// optional field to match against. Every entry is discarded.
				ret = StreamHelper.Load(stream, out OptionalHeader_Var, bRequareByteOrder);
				if (ret == false) return false;
				
				// ### 3 bit : Optional Member DataType 
				ushort OptionalType = (ushort)(OptionalHeader_Var & 0x0007);
				
				// Size classes 0 to 3 skip 1, 2, 4 and 8 bytes. For example, a header whose low
				// bits are 3 causes 8 bytes to be skipped before the next header is read.
				if ( 0 == OptionalType ) // 1Byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if ( 1 == OptionalType ) // 2Byte
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if ( 2 == OptionalType ) // 4Byte
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if ( 3 == OptionalType ) // 8Byte
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				// Size class 4 is variable-length: an Int32 byte count is read first and then that
				// many bytes are skipped, so an entry holding 10 bytes takes up 4 + 10 bytes after
				// its header.
				if ( 4 == OptionalType ) // binary size
				{
					int OptionalBinarySize_Var = 0;
					ret = StreamHelper.Load(stream, out OptionalBinarySize_Var, bRequareByteOrder);
					if (ret == false) return false;
					StreamHelper.Skip(stream, OptionalBinarySize_Var);
					continue;
				}
				// ### end read optional member ### //
			}
			
			return true;
		}
		
		/// <summary>
		/// Reads the two longs and stops, consuming exactly what SaveWithoutOptional writes.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (ret == false) return false;
			return true;
		}
		
		/// <summary>
		/// Builds a JSON object through SaveJSON and falls back to "{}" only when SaveJSON reports
		/// failure, which this class's SaveJSON never does.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
			return "{}";
			return Json_root.ToString();
		}
		
		/// <summary>
		/// Both longs are added as JSON strings produced by ToString(), not as numeric values, so a
		/// reader gets "123" rather than 123.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			
			return true;
		}

		// ### msg var ### //;
		public long gameUid;
		public long uid;
		/// <summary>
		/// GetMessageId and GetMessageName return these static values. Because the fields are
		/// public and not readonly, assigning them changes what every instance reports.
		/// </summary>
		public static uint msgid_ = 2554090642;
		public static string msgname_ = "Odin::SlotTournament::EndGameUserDelivery";
	};
}

namespace Telsavex.Quatano.Odin.SlotTournament
{
	/// <summary>
	/// Holds a game's configuration: two strings, one long cost, and four int values. It has no
	/// optional members, so its binary layout is the fields in declaration order followed by a zero
	/// count byte.
	/// </summary>
	public class GameConfigInfo : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public GameConfigInfo()
		{
			Init();
		}
		
		public void Init()
		{
			gameId = "";
			mode = "";
			entryCost = 0;
			maxPlayerCnt = 0;
			startTime = 0;
			displayTime = 0;
			endTime = 0;
		}
		
		public void Clear()
		{
			gameId = "";
			mode = "";
			entryCost = 0;
			maxPlayerCnt = 0;
			startTime = 0;
			displayTime = 0;
			endTime = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GameConfigInfo();
		}
		
		/// <summary>
		/// For example, with gameId "" and mode "" the total is 4 + 4 + 8 + 4×4 + 1 = 33. Each
		/// non-empty string adds the number of bytes StreamHelper.defaultEncoder_ produces for it.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// Property: string gameId;
			length += sizeof(Int32);
			// Each string is counted as a 4-byte prefix plus its encoded byte count. The count
			// depends on the encoder, not the character count, so a multi-byte character adds more
			// than 1.
			length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			// Property: string mode;
			length += sizeof(Int32);
			length += StreamHelper.defaultEncoder_.GetByteCount(mode);
			// Property: long entryCost;
			length += sizeof(long);
			// Property: int maxPlayerCnt;
			length += sizeof(int);
			// Property: int startTime;
			length += sizeof(int);
			// Property: int displayTime;
			length += sizeof(int);
			// Property: int endTime;
			length += sizeof(int);
			
			length += 1;
			return length;
		}
		
		/// <summary>
		/// Writes the same order Load reads; reordering either side shifts every later field.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, mode);
			StreamHelper.Save(stream, entryCost);
			StreamHelper.Save(stream, maxPlayerCnt);
			StreamHelper.Save(stream, startTime);
			StreamHelper.Save(stream, displayTime);
			StreamHelper.Save(stream, endTime);
			
			byte Optional_Count_Var = 0; 
			// ### add optional var to stream
			StreamHelper.Save(stream, Optional_Count_Var);
			// ### end add optional var to stream
			
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, mode);
			StreamHelper.Save(stream, entryCost);
			StreamHelper.Save(stream, maxPlayerCnt);
			StreamHelper.Save(stream, startTime);
			StreamHelper.Save(stream, displayTime);
			StreamHelper.Save(stream, endTime);
			
			return true;
		}
		
		/// <summary>
		/// Reads the seven fields in Save's order, then the count byte. A false from any read
		/// returns at once, leaving earlier fields assigned and later ones unchanged.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out mode, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out entryCost, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out maxPlayerCnt, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out startTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out displayTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out endTime, bRequareByteOrder);
			if (ret == false) return false;
			
			// ### load optional element count ### //
			byte Optional_Count_Var = 0;
			ret = StreamHelper.Load(stream, out Optional_Count_Var, bRequareByteOrder);
			if (ret == false) return false;
			// ### load optional element count ### //
			
			for ( uint Optional_Index = 0; Optional_Index < Optional_Count_Var; Optional_Index = Optional_Index + 1 )
			{
				// ### read optional member ### //
				ushort OptionalHeader_Var = 0;
				// As in the other optional loops, only the size bits matter here; every entry is
				// skipped rather than stored.
				ret = StreamHelper.Load(stream, out OptionalHeader_Var, bRequareByteOrder);
				if (ret == false) return false;
				
				// ### 3 bit : Optional Member DataType 
				ushort OptionalType = (ushort)(OptionalHeader_Var & 0x0007);
				
				if ( 0 == OptionalType ) // 1Byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if ( 1 == OptionalType ) // 2Byte
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if ( 2 == OptionalType ) // 4Byte
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if ( 3 == OptionalType ) // 8Byte
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if ( 4 == OptionalType ) // binary size
				{
					int OptionalBinarySize_Var = 0;
					ret = StreamHelper.Load(stream, out OptionalBinarySize_Var, bRequareByteOrder);
					if (ret == false) return false;
					StreamHelper.Skip(stream, OptionalBinarySize_Var);
					continue;
				}
				// ### end read optional member ### //
			}
			
			return true;
		}
		
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out mode, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out entryCost, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out maxPlayerCnt, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out startTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out displayTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out endTime, bRequareByteOrder);
			if (ret == false) return false;
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
			return "{}";
			return Json_root.ToString();
		}
		
		/// <summary>
		/// The strings are added as-is, entryCost as a string via ToString(), and the four ints as
		/// JSON numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonStringValue("mode", mode));
			Json_root.Add(new JsonStringValue("entryCost", entryCost.ToString()));
			Json_root.Add(new JsonNumericValue("maxPlayerCnt", maxPlayerCnt));
			Json_root.Add(new JsonNumericValue("startTime", startTime));
			Json_root.Add(new JsonNumericValue("displayTime", displayTime));
			Json_root.Add(new JsonNumericValue("endTime", endTime));
			
			return true;
		}

		// ### msg var ### //;
		public string gameId;
		public string mode;
		public long entryCost;
		public int maxPlayerCnt;
		public int startTime;
		public int displayTime;
		public int endTime;
		public static uint msgid_ = 2954356120;
		public static string msgname_ = "Odin::SlotTournament::GameConfigInfo";
	};
}

namespace Telsavex.Quatano.Odin.SlotTournament
{
	/// <summary>
	/// A game's state record. Eleven required fields are always written in a fixed order, followed
	/// by six optional members. Save always writes all six optional members. Load fills an optional
	/// member only when a matching header is present in the stream.
	/// </summary>
	public class GameInfo : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public GameInfo()
		{
			Init();
		}
		
		public void Init()
		{
			gameUid = 0;
			gameId = "";
			modeName = "";
			entryCost = 0;
			state = 0;
			curPlayerCnt = 0;
			maxPlayerCnt = 0;
			startDate = 0;
			displayTime = 0;
			endTime = 0;
			betPerLine = 0;
			tournamentNo = 0;
			currentDate = 0;
			personalEndTime = 0;
			credits = 0;
			spinCount = 0;
			wager = 0;
		}
		
		public void Clear()
		{
			gameUid = 0;
			gameId = "";
			modeName = "";
			entryCost = 0;
			state = 0;
			curPlayerCnt = 0;
			maxPlayerCnt = 0;
			startDate = 0;
			displayTime = 0;
			endTime = 0;
			betPerLine = 0;
			tournamentNo = 0;
			currentDate = 0;
			personalEndTime = 0;
			credits = 0;
			spinCount = 0;
			wager = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GameInfo();
		}
		
		/// <summary>
		/// With gameId "" and modeName "", the required part is 8+4+4+8+4+4+4+8+4+4+8 = 60. The
		/// optional part is 1 + 6×2 + (4+8+4+8+4+8) = 49, so the total is 109.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// Property: long gameUid;
			length += sizeof(long);
			// Property: string gameId;
			length += sizeof(Int32);
			length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			// Property: string modeName;
			length += sizeof(Int32);
			length += StreamHelper.defaultEncoder_.GetByteCount(modeName);
			// Property: long entryCost;
			length += sizeof(long);
			// Property: int state;
			length += sizeof(int);
			// Property: int curPlayerCnt;
			length += sizeof(int);
			// Property: int maxPlayerCnt;
			length += sizeof(int);
			// Property: long startDate;
			length += sizeof(long);
			// Property: int displayTime;
			length += sizeof(int);
			// Property: int endTime;
			length += sizeof(int);
			// Property: long betPerLine;
			length += sizeof(long);
			// optional param
			length += 1;
			// optional var length
			length += 2;
			// Each optional entry adds a 2-byte header plus the size of its value. The pairs
			// follow Save's order: tournamentNo int, currentDate long, personalEndTime int,
			// credits long, spinCount int, wager long.
			length += sizeof(int);
			// optional var length
			length += 2;
			length += sizeof(long);
			// optional var length
			length += 2;
			length += sizeof(int);
			// optional var length
			length += 2;
			length += sizeof(long);
			// optional var length
			length += 2;
			length += sizeof(int);
			// optional var length
			length += 2;
			length += sizeof(long);
			return length;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, modeName);
			StreamHelper.Save(stream, entryCost);
			StreamHelper.Save(stream, state);
			StreamHelper.Save(stream, curPlayerCnt);
			StreamHelper.Save(stream, maxPlayerCnt);
			StreamHelper.Save(stream, startDate);
			StreamHelper.Save(stream, displayTime);
			StreamHelper.Save(stream, endTime);
			StreamHelper.Save(stream, betPerLine);
			
			// The count is fixed at 6 and must equal the number of header-and-value pairs written
			// below, or Load reads the wrong bytes as headers.
			byte Optional_Count_Var = 6; 
			// ### add optional var to stream
			StreamHelper.Save(stream, Optional_Count_Var);
			
			// Load splits this header into an index and a size class. 47098 >> 3 = 5887, which
			// matches the tournamentNo branch in Load, and 47098 & 7 = 2, the 4-byte class that
			// fits an int.
			ushort OptionalHeader_Var_tournamentNo = 47098;
			StreamHelper.Save(stream, OptionalHeader_Var_tournamentNo);
			StreamHelper.Save(stream, tournamentNo);
			
			// Traced the same way: 31707 >> 3 = 3963, which matches currentDate, and 31707 & 7 =
			// 3, the 8-byte class for a long. Likewise 52218, 31299, 10178 and 40835 give indexes
			// 6527, 3912, 1272 and 5104.
			ushort OptionalHeader_Var_currentDate = 31707;
			StreamHelper.Save(stream, OptionalHeader_Var_currentDate);
			StreamHelper.Save(stream, currentDate);
			
			ushort OptionalHeader_Var_personalEndTime = 52218;
			StreamHelper.Save(stream, OptionalHeader_Var_personalEndTime);
			StreamHelper.Save(stream, personalEndTime);
			
			ushort OptionalHeader_Var_credits = 31299;
			StreamHelper.Save(stream, OptionalHeader_Var_credits);
			StreamHelper.Save(stream, credits);
			
			ushort OptionalHeader_Var_spinCount = 10178;
			StreamHelper.Save(stream, OptionalHeader_Var_spinCount);
			StreamHelper.Save(stream, spinCount);
			
			ushort OptionalHeader_Var_wager = 40835;
			StreamHelper.Save(stream, OptionalHeader_Var_wager);
			StreamHelper.Save(stream, wager);
			// ### end add optional var to stream
			
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, modeName);
			StreamHelper.Save(stream, entryCost);
			StreamHelper.Save(stream, state);
			StreamHelper.Save(stream, curPlayerCnt);
			StreamHelper.Save(stream, maxPlayerCnt);
			StreamHelper.Save(stream, startDate);
			StreamHelper.Save(stream, displayTime);
			StreamHelper.Save(stream, endTime);
			StreamHelper.Save(stream, betPerLine);
			
			return true;
		}
		
		/// <summary>
		/// Optional fields absent from the stream keep whatever value they held before Load. A
		/// fresh instance keeps its Init defaults of 0, but a reused instance keeps stale values
		/// unless Clear is called first.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out modeName, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out entryCost, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out state, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out curPlayerCnt, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out maxPlayerCnt, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out startDate, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out displayTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out endTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out betPerLine, bRequareByteOrder);
			if (ret == false) return false;
			
			// ### load optional element count ### //
			byte Optional_Count_Var = 0;
			ret = StreamHelper.Load(stream, out Optional_Count_Var, bRequareByteOrder);
			if (ret == false) return false;
			// ### load optional element count ### //
			
			for ( uint Optional_Index = 0; Optional_Index < Optional_Count_Var; Optional_Index = Optional_Index + 1 )
			{
				// ### read optional member ### //
				ushort OptionalHeader_Var = 0;
				ret = StreamHelper.Load(stream, out OptionalHeader_Var, bRequareByteOrder);
				if (ret == false) return false;
				
				// ### 13 bit : Optional Member Index
				ushort OptionalIndex = (ushort)(OptionalHeader_Var >> 3);
				// ### 3 bit : Optional Member DataType 
				ushort OptionalType = (ushort)(OptionalHeader_Var & 0x0007);
				
				// A recognised index is read with the field's own type, and the size bits are
				// ignored for it. Entries may arrive in any order, and a repeated index overwrites
				// the earlier value.
				if ( 5887 == OptionalIndex ) // tournamentNo
				{
					ret = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
					if (ret == false) return false;
					continue;
				}
				else if ( 3963 == OptionalIndex ) // currentDate
				{
					ret = StreamHelper.Load(stream, out currentDate, bRequareByteOrder);
					if (ret == false) return false;
					continue;
				}
				else if ( 6527 == OptionalIndex ) // personalEndTime
				{
					ret = StreamHelper.Load(stream, out personalEndTime, bRequareByteOrder);
					if (ret == false) return false;
					continue;
				}
				else if ( 3912 == OptionalIndex ) // credits
				{
					ret = StreamHelper.Load(stream, out credits, bRequareByteOrder);
					if (ret == false) return false;
					continue;
				}
				else if ( 1272 == OptionalIndex ) // spinCount
				{
					ret = StreamHelper.Load(stream, out spinCount, bRequareByteOrder);
					if (ret == false) return false;
					continue;
				}
				else if ( 5104 == OptionalIndex ) // wager
				{
					ret = StreamHelper.Load(stream, out wager, bRequareByteOrder);
					if (ret == false) return false;
					continue;
				}

				// Reached only when no known index matched. The entry is then skipped by its size
				// class, so a stream carrying extra optional members still loads.
				if ( 0 == OptionalType ) // 1Byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if ( 1 == OptionalType ) // 2Byte
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if ( 2 == OptionalType ) // 4Byte
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if ( 3 == OptionalType ) // 8Byte
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if ( 4 == OptionalType ) // binary size
				{
					int OptionalBinarySize_Var = 0;
					ret = StreamHelper.Load(stream, out OptionalBinarySize_Var, bRequareByteOrder);
					if (ret == false) return false;
					StreamHelper.Skip(stream, OptionalBinarySize_Var);
					continue;
				}
				// ### end read optional member ### //
			}
			
			return true;
		}
		
		/// <summary>
		/// Reads just the eleven required fields. All six optional members are left untouched, as
		/// is the stream position after betPerLine.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out modeName, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out entryCost, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out state, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out curPlayerCnt, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out maxPlayerCnt, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out startDate, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out displayTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out endTime, bRequareByteOrder);
			if (ret == false) return false;
			ret = StreamHelper.Load(stream, out betPerLine, bRequareByteOrder);
			if (ret == false) return false;
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
			return "{}";
			return Json_root.ToString();
		}
		
		/// <summary>
		/// The output always includes all six optional members, whether or not Load found them. The
		/// long-typed fields are written as strings, and the int-typed fields as numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonStringValue("modeName", modeName));
			Json_root.Add(new JsonStringValue("entryCost", entryCost.ToString()));
			Json_root.Add(new JsonNumericValue("state", state));
			Json_root.Add(new JsonNumericValue("curPlayerCnt", curPlayerCnt));
			Json_root.Add(new JsonNumericValue("maxPlayerCnt", maxPlayerCnt));
			Json_root.Add(new JsonStringValue("startDate", startDate.ToString()));
			Json_root.Add(new JsonNumericValue("displayTime", displayTime));
			Json_root.Add(new JsonNumericValue("endTime", endTime));
			Json_root.Add(new JsonStringValue("betPerLine", betPerLine.ToString()));
			Json_root.Add(new JsonNumericValue("tournamentNo", tournamentNo));
			Json_root.Add(new JsonStringValue("currentDate", currentDate.ToString()));
			Json_root.Add(new JsonNumericValue("personalEndTime", personalEndTime));
			Json_root.Add(new JsonStringValue("credits", credits.ToString()));
			Json_root.Add(new JsonNumericValue("spinCount", spinCount));
			Json_root.Add(new JsonStringValue("wager", wager.ToString()));
			
			return true;
		}

		// ### msg var ### //;
		public long gameUid;
		public string gameId;
		public string modeName;
		public long entryCost;
		public int state;
		public int curPlayerCnt;
		public int maxPlayerCnt;
		public long startDate;
		public int displayTime;
		public int endTime;
		public long betPerLine;
		/// <summary>
		/// These six fields are not part of SaveWithoutOptional/LoadWithoutOptional. Save writes
		/// each of them under the header given for it.
		/// </summary>
		public int tournamentNo; // optional
		public long currentDate; // optional
		public int personalEndTime; // optional
		public long credits; // optional
		public int spinCount; // optional
		public long wager; // optional
		public static uint msgid_ = 2533379668;
		public static string msgname_ = "Odin::SlotTournament::GameInfo";
	};
}

namespace Telsavex.Quatano.Odin.SlotTournament
{
	/// <summary>
	/// Wraps a list of GameInfo records. The list is written as an Int32 count, then each record's
	/// complete Save output including its optional members, then a zero count byte for the list's
	/// own optional section.
	/// </summary>
	public class GameInfoList : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public GameInfoList()
		{
			Init();
		}
		
		/// <summary>
		/// Nothing is set here because infoList is created by its field initializer before the
		/// constructor body runs.
		/// </summary>
		public void Init()
		{
		}
		
		/// <summary>
		/// Empties the list but keeps the same List instance, so references to infoList held
		/// elsewhere see it emptied.
		/// </summary>
		public void Clear()
		{
			infoList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GameInfoList();
		}
		
		/// <summary>
		/// Adds 4 for the count prefix, each record's own GetLength, and 1 for the trailing count
		/// byte. Two records of 109 bytes each give 4 + 218 + 1 = 223.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			// Property: List<GameInfo> infoList;
			length += sizeof(Int32);
			for ( int i = 0; i < infoList.Count; i++ )
			{
				length += infoList[i].GetLength();
			}
			
			length += 1;
			return length;
		}
		
		/// <summary>
		/// Stops and returns false as soon as a record's Save fails. Bytes already written for
		/// earlier records stay in the stream.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			int infoList_cnt = infoList.Count;
			StreamHelper.Save(stream, infoList_cnt);
			for ( int i = 0; i < infoList_cnt; i++ )
			{
				bool ret = infoList[i].Save(stream);
				if (ret == false) return false;
			}
			
			byte Optional_Count_Var = 0; 
			// ### add optional var to stream
			StreamHelper.Save(stream, Optional_Count_Var);
			// ### end add optional var to stream
			
			return true;
		}
		
		/// <summary>
		/// Only the list's trailing count byte is omitted here. Each record is still written with
		/// GameInfo.Save, optional members included, which is why LoadWithoutOptional reads records
		/// with GameInfo.Load.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int infoList_cnt = infoList.Count;
			StreamHelper.Save(stream, infoList_cnt);
			for ( int i = 0; i < infoList_cnt; i++ )
			{
				bool ret = infoList[i].Save(stream);
				if (ret == false) return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Records are appended to infoList without clearing it first. Loading into a list that
		/// already holds records therefore keeps the old ones ahead of the new ones.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_cnt = 0;
			bool ret = StreamHelper.Load(stream, out infoList_cnt, bRequareByteOrder);
			if (ret == false) return false;
			// A count of 0 or a negative count runs no iterations and goes straight to the count
			// byte. If a record fails partway, the records already added stay in the list.
			for ( int i = 0; i < infoList_cnt; i++ )
			{
				GameInfo _object = new GameInfo();
				ret = _object.Load(stream, bRequareByteOrder);
				if (ret == false) return false;
				infoList.Add(_object);
			}
			
			// ### load optional element count ### //
			byte Optional_Count_Var = 0;
			ret = StreamHelper.Load(stream, out Optional_Count_Var, bRequareByteOrder);
			if (ret == false) return false;
			// ### load optional element count ### //
			
			for ( uint Optional_Index = 0; Optional_Index < Optional_Count_Var; Optional_Index = Optional_Index + 1 )
			{
				// ### read optional member ### //
				ushort OptionalHeader_Var = 0;
				ret = StreamHelper.Load(stream, out OptionalHeader_Var, bRequareByteOrder);
				if (ret == false) return false;
				
				// ### 3 bit : Optional Member DataType 
				ushort OptionalType = (ushort)(OptionalHeader_Var & 0x0007);
				
				if ( 0 == OptionalType ) // 1Byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if ( 1 == OptionalType ) // 2Byte
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if ( 2 == OptionalType ) // 4Byte
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if ( 3 == OptionalType ) // 8Byte
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if ( 4 == OptionalType ) // binary size
				{
					int OptionalBinarySize_Var = 0;
					ret = StreamHelper.Load(stream, out OptionalBinarySize_Var, bRequareByteOrder);
					if (ret == false) return false;
					StreamHelper.Skip(stream, OptionalBinarySize_Var);
					continue;
				}
				// ### end read optional member ### //
			}
			
			return true;
		}
		
		/// <summary>
		/// Mirrors SaveWithoutOptional: count, then full GameInfo records, with no trailing count
		/// byte. Like Load, it appends to the existing list.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_cnt = 0;
			bool ret = StreamHelper.Load(stream, out infoList_cnt, bRequareByteOrder);
			if (ret == false) return false;
			for ( int i = 0; i < infoList_cnt; i++ )
			{
				GameInfo _object = new GameInfo();
				ret = _object.Load(stream, bRequareByteOrder);
				if (ret == false) return false;
				infoList.Add(_object);
			}
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
			return "{}";
			return Json_root.ToString();
		}
		
		/// <summary>
		/// Builds a JSON array named "infoList" holding one object per record, in list order. An
		/// empty list still produces the key with an empty array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection infoListJArray = new JsonArrayCollection("infoList");
			for ( int i = 0; i < infoList.Count; i++ )
			{
				JsonObjectCollection objectJObj = new JsonObjectCollection();
				bool suc = infoList[i].SaveJSON(objectJObj);
				if (suc == false) return false;
				infoListJArray.Add(objectJObj);
			}
			Json_root.Add(infoListJArray);
			
			return true;
		}

		// ### msg var ### //;
		public List<GameInfo> infoList = new List<GameInfo>();
		/// <summary>
		/// GetMessageId and GetMessageName return these statics for every GameInfoList instance.
		/// </summary>
		public static uint msgid_ = 1956785745;
		public static string msgname_ = "Odin::SlotTournament::GameInfoList";
	};
}
#pragma warning restore 0219
