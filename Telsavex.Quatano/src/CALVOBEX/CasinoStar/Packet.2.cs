/*
 * Converts five slot-game message types to and from a binary stream and to JSON. Each class keeps
 * one field order, and GetLength, Save, SaveWithoutOptional, Load and LoadWithoutOptional all
 * follow it. Save ends with an optional-entry count byte, and Load reads that byte and skips any
 * entries it announces, so these readers accept payloads that carry extra tagged data. The
 * "WithoutOptional" pair leaves that byte out, so a stream must be read back with the same pair
 * that wrote it. SlotJackpotPrizeInfo_ntf embeds a SlotJackpotPrizeInfo, which in turn embeds a
 * UserId, and each one delegates its own part of the layout.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using System.Collections.Generic;


namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Seven fields, read and written in declaration order: a 64-bit id, three strings, a 64-bit
	/// bet value, and two 32-bit counters.
	/// </summary>
	public class SlotFreeSpinExtraInfo : IDarMsg
	{
		/// <summary>
		/// GetMessageId returns this value; it is static and not readonly, so assigning it changes
		/// the id reported by every instance.
		/// </summary>
		public static uint msgid_ = 2705657106;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotFreeSpinExtraInfo";

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}
		
		public Int64 sUid;
		public String sFbId;
		public String sAccountSite;
		public String subGameId;
		public Int64 betPerLine;
		public Int32 spinCount;
		public Int32 multiplier;

		/// <summary>
		/// Runs Init, so the three strings start empty rather than null before any length count,
		/// save or JSON output.
		/// </summary>
		public SlotFreeSpinExtraInfo()
		{
			Init();
		}

		public void Init()
		{
			sUid = 0;
			sFbId = "";
			sAccountSite = "";
			subGameId = "";
			betPerLine = 0;
			spinCount = 0;
			multiplier = 0;

		}


		/// <summary>
		/// Resets the same fields to the same values as Init, so a loaded instance can be reused
		/// for another Load.
		/// </summary>
		public void Clear()
		{
			sUid = 0;
			sFbId = "";
			sAccountSite = "";
			subGameId = "";
			betPerLine = 0;
			spinCount = 0;
			multiplier = 0;

		}
		
		/// <summary>
		/// Lets a caller that holds only an IDarMsg create a new default object of the same
		/// concrete type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new SlotFreeSpinExtraInfo();
		}

		/// <summary>
		/// Each string counts as a four-byte prefix plus its byte count under
		/// StreamHelper.defaultEncoder_. For example, if the three strings count 3, 0 and 5 bytes,
		/// the total is 37 + 8 = 45.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += 8;//sUid
			nLength += sizeof(UInt32);//sFbId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(sFbId);//sFbId
			nLength += sizeof(UInt32);//sAccountSite
			nLength += StreamHelper.defaultEncoder_.GetByteCount(sAccountSite);//sAccountSite
			nLength += sizeof(UInt32);//subGameId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(subGameId);//subGameId
			nLength += 8;//betPerLine
			nLength += 4;//spinCount
			nLength += 4;//multiplier
			
			// This is the optional-count byte that Save writes; SaveWithoutOptional does not write
			// it, so the length matches Save's layout.
			nLength += sizeof(Byte);
			return nLength;
		}
		
		/// <summary>
		/// Writes the fields in the order Load reads them, and returns true unconditionally because
		/// no StreamHelper.Save result is checked. Changing the order here means changing both Load
		/// methods and GetLength.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, sUid);
			StreamHelper.Save(stream, sFbId);
			StreamHelper.Save(stream, sAccountSite);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, betPerLine);
			StreamHelper.Save(stream, spinCount);
			StreamHelper.Save(stream, multiplier);
			// A zero count means no optional entries follow, so a reader's skip loop runs zero
			// times for data from this method.
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		/// <summary>
		/// Same field sequence without the trailing count byte; only LoadWithoutOptional reads this
		/// layout correctly.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, sUid);
			StreamHelper.Save(stream, sFbId);
			StreamHelper.Save(stream, sAccountSite);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, betPerLine);
			StreamHelper.Save(stream, spinCount);
			StreamHelper.Save(stream, multiplier);

			return true;
		}
		
		/// <summary>
		/// Stops at the first read that fails and returns false. Fields read before the failure are
		/// already overwritten, so a false result leaves the object partly filled.
		/// </summary>
		public bool Load(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			byte optional_count;
			UInt32 i;
			UInt16 optional_key;
			UInt16 wireType;
			Int32 skipLength; //only for backward compatible

			ret = StreamHelper.Load(stream, out sUid, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out sFbId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out sAccountSite, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out betPerLine, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out spinCount, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out multiplier, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			optional_count = 0;
			// The count is a single byte, so at most 255 optional entries can follow.
			ret = StreamHelper.Load(stream, out optional_count, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			// The class has no optional fields of its own, so each announced entry is skipped and
			// nothing is stored.
			for (i = 0; i < optional_count; ++i)
			{
				ret = StreamHelper.Load(stream, out optional_key, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				// The low three bits of the key choose how much to skip; for example key 0x0013
				// gives 0x0013 & 7 = 3, so 8 bytes are skipped.
				wireType = (UInt16)(optional_key & 0x0007);
				if (0 == wireType)// byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if (1 == wireType)// uint16
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if (2 == wireType)// uint32
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if (3 == wireType)// long
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if (4 == wireType)// class
				{
					// Unlike the fixed-size kinds, this kind carries its own Int32 length, which
					// must be read before the payload can be skipped.
					ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (!ret)
					{
						return false;
					}
					StreamHelper.Skip(stream, skipLength);
					continue;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads exactly what SaveWithoutOptional wrote and consumes no trailing count byte; on a
		/// Save stream that byte would remain unread.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			
			ret = StreamHelper.Load(stream, out sUid, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out sFbId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out sAccountSite, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out betPerLine, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out spinCount, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out multiplier, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Falls back to "{}" only when SaveJSON reports failure, and this class's SaveJSON always
		/// returns true.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if (!SaveJSON(json))
			{
				return "{}";
			}
			return json.ToString();
		}

		/// <summary>
		/// The 64-bit values go out as decimal strings and the 32-bit counters as JSON numbers, so
		/// JSON readers must parse sUid and betPerLine from text.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("sUid", sUid.ToString()));
			Json_root.Add(new JsonStringValue("sFbId", sFbId));
			Json_root.Add(new JsonStringValue("sAccountSite", sAccountSite));
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonStringValue("betPerLine", betPerLine.ToString()));
			Json_root.Add(new JsonNumericValue("spinCount", spinCount));
			Json_root.Add(new JsonNumericValue("multiplier", multiplier));

			return true;
		}
	}

	/// <summary>
	/// Four fields in wire order: a string, a 32-bit counter, a 64-bit value, and another 32-bit
	/// counter.
	/// </summary>
	public class SlotGameInfo : IDarMsg
	{
		public static uint msgid_ = 2478653509;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotGameInfo";

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}
		
		public String subGameId;
		public Int32 spin;
		public Int64 lastDate;
		public Int32 winningPointCurStep;

		/// <summary>
		/// Init sets subGameId to an empty string, so GetLength and Save never see it unset on a
		/// new instance.
		/// </summary>
		public SlotGameInfo()
		{
			Init();
		}

		public void Init()
		{
			subGameId = "";
			spin = 0;
			lastDate = 0;
			winningPointCurStep = 0;

		}


		public void Clear()
		{
			subGameId = "";
			spin = 0;
			lastDate = 0;
			winningPointCurStep = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new SlotGameInfo();
		}

		/// <summary>
		/// For example, with a subGameId whose encoded form is 2 bytes, the total is 4 + 2 + 4 + 8
		/// + 4 + 1 = 23.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(UInt32);//subGameId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(subGameId);//subGameId
			nLength += 4;//spin
			nLength += 8;//lastDate
			nLength += 4;//winningPointCurStep
			
			nLength += sizeof(Byte);
			return nLength;
		}
		
		/// <summary>
		/// The sequence must match Load and LoadWithoutOptional field for field; the trailing zero
		/// byte marks that no optional entries follow.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, spin);
			StreamHelper.Save(stream, lastDate);
			StreamHelper.Save(stream, winningPointCurStep);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, spin);
			StreamHelper.Save(stream, lastDate);
			StreamHelper.Save(stream, winningPointCurStep);

			return true;
		}
		
		/// <summary>
		/// Parses in Save's order and returns false at the first failed read. The optional loop
		/// after the fields only skips bytes and changes no member.
		/// </summary>
		public bool Load(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			byte optional_count;
			UInt32 i;
			UInt16 optional_key;
			UInt16 wireType;
			Int32 skipLength; //only for backward compatible

			ret = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out spin, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out lastDate, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out winningPointCurStep, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			optional_count = 0;
			ret = StreamHelper.Load(stream, out optional_count, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			for (i = 0; i < optional_count; ++i)
			{
				ret = StreamHelper.Load(stream, out optional_key, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				// Only the three lowest bits select the kind; the rest of the key is ignored here.
				wireType = (UInt16)(optional_key & 0x0007);
				if (0 == wireType)// byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if (1 == wireType)// uint16
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if (2 == wireType)// uint32
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if (3 == wireType)// long
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if (4 == wireType)// class
				{
					ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (!ret)
					{
						return false;
					}
					StreamHelper.Skip(stream, skipLength);
					continue;
				}
			}
			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional; it returns after winningPointCurStep without looking for
		/// a count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			
			ret = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out spin, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out lastDate, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out winningPointCurStep, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if (!SaveJSON(json))
			{
				return "{}";
			}
			return json.ToString();
		}

		/// <summary>
		/// lastDate is 64-bit and is emitted as a string, while spin and winningPointCurStep are
		/// numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonNumericValue("spin", spin));
			Json_root.Add(new JsonStringValue("lastDate", lastDate.ToString()));
			Json_root.Add(new JsonNumericValue("winningPointCurStep", winningPointCurStep));

			return true;
		}
	}

	/// <summary>
	/// Begins with a nested UserId that serializes itself, followed by a string, three numeric
	/// values and a second string.
	/// </summary>
	public class SlotJackpotPrizeInfo : IDarMsg
	{
		public static uint msgid_ = 1017652208;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotJackpotPrizeInfo";

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}
		
		/// <summary>
		/// Created by the field initializer and never replaced, so Load and Clear work on this same
		/// instance in place.
		/// </summary>
		public UserId userId = new UserId();
		public String gameId;
		public Int64 prizeMoney;
		public Int32 multiplier;
		public Int64 betMoney;
		public Int32 type;
		public String reserve;

		public SlotJackpotPrizeInfo()
		{
			Init();
		}

		/// <summary>
		/// Leaves userId untouched, because the field initializer has just created it when the
		/// constructor calls this.
		/// </summary>
		public void Init()
		{
			gameId = "";
			prizeMoney = 0;
			multiplier = 0;
			betMoney = 0;
			type = 0;
			reserve = "";

		}


		/// <summary>
		/// Unlike Init, this also resets the nested userId, so reusing the instance clears every
		/// part.
		/// </summary>
		public void Clear()
		{
			userId.Clear();
			gameId = "";
			prizeMoney = 0;
			multiplier = 0;
			betMoney = 0;
			type = 0;
			reserve = "";

		}
		
		public IDarMsg NewInstance()
		{
			return new SlotJackpotPrizeInfo();
		}

		/// <summary>
		/// The nested UserId supplies its own length. With gameId and reserve counting 4 and 0
		/// bytes, the total is userId.GetLength() + 33 + 4.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += userId.GetLength();
			nLength += sizeof(UInt32);//gameId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(gameId);//gameId
			nLength += 8;//prizeMoney
			nLength += 4;//multiplier
			nLength += 8;//betMoney
			nLength += 4;//type
			nLength += sizeof(UInt32);//reserve
			nLength += StreamHelper.defaultEncoder_.GetByteCount(reserve);//reserve
			
			nLength += sizeof(Byte);
			return nLength;
		}
		
		/// <summary>
		/// If userId fails to save, this returns false before any other field is written. Later
		/// writes are not checked, so once userId succeeds the result is true.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{

			if (!userId.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, prizeMoney);
			StreamHelper.Save(stream, multiplier);
			StreamHelper.Save(stream, betMoney);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, reserve);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			if (!userId.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, prizeMoney);
			StreamHelper.Save(stream, multiplier);
			StreamHelper.Save(stream, betMoney);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, reserve);

			return true;
		}
		
		public bool Load(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			byte optional_count;
			UInt32 i;
			UInt16 optional_key;
			UInt16 wireType;
			Int32 skipLength; //only for backward compatible

			// The nested UserId reads its own part first with the same byte-order flag, so the
			// stream position after it is wherever UserId.Load leaves it.
			ret = userId.Load(stream, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out multiplier, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out betMoney, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out type, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out reserve, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			optional_count = 0;
			ret = StreamHelper.Load(stream, out optional_count, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			for (i = 0; i < optional_count; ++i)
			{
				ret = StreamHelper.Load(stream, out optional_key, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				wireType = (UInt16)(optional_key & 0x0007);
				if (0 == wireType)// byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if (1 == wireType)// uint16
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if (2 == wireType)// uint32
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if (3 == wireType)// long
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if (4 == wireType)// class
				{
					ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (!ret)
					{
						return false;
					}
					StreamHelper.Skip(stream, skipLength);
					continue;
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			
			// Delegates to userId.Load, not to a "WithoutOptional" variant, so the nested part
			// keeps the same layout as in Load.
			ret = userId.Load(stream, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out multiplier, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out betMoney, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out type, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out reserve, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if (!SaveJSON(json))
			{
				return "{}";
			}
			return json.ToString();
		}

		/// <summary>
		/// Nests userId as a JSON object named "userId". If userId.SaveJSON fails, nothing has been
		/// added to Json_root yet and false is returned.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			
			JsonObjectCollection arrayuserId = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(arrayuserId))
			{
				return false;
			}
			Json_root.Add(arrayuserId);
			Json_root.Add(new JsonStringValue("gameId", gameId));
			// prizeMoney and betMoney are 64-bit and are emitted as strings; multiplier and type
			// stay numeric.
			Json_root.Add(new JsonStringValue("prizeMoney", prizeMoney.ToString()));
			Json_root.Add(new JsonNumericValue("multiplier", multiplier));
			Json_root.Add(new JsonStringValue("betMoney", betMoney.ToString()));
			Json_root.Add(new JsonNumericValue("type", type));
			Json_root.Add(new JsonStringValue("reserve", reserve));

			return true;
		}
	}

	/// <summary>
	/// Wraps a full SlotJackpotPrizeInfo followed by a counted list of 64-bit ids.
	/// </summary>
	public class SlotJackpotPrizeInfo_ntf : IDarMsg
	{
		public static uint msgid_ = 2777378511;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotJackpotPrizeInfo_ntf";

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}
		
		/// <summary>
		/// Serialized with the nested class's own Save and Load, so its trailing count byte is part
		/// of this message's layout in every save and load method here.
		/// </summary>
		public SlotJackpotPrizeInfo slotJackpotPrizeInfo = new SlotJackpotPrizeInfo();
		public List<Int64> exclusiveUidList = new List<Int64>();

		public SlotJackpotPrizeInfo_ntf()
		{
			Init();
		}

		/// <summary>
		/// Clears only the list; the nested info was built with its own defaults by the field
		/// initializer.
		/// </summary>
		public void Init()
		{
			exclusiveUidList.Clear();

		}


		public void Clear()
		{
			slotJackpotPrizeInfo.Clear();
			exclusiveUidList.Clear();

		}
		
		public IDarMsg NewInstance()
		{
			return new SlotJackpotPrizeInfo_ntf();
		}

		public int GetLength()
		{
			int nLength = 0;
			// The nested length already includes the nested message's own trailing count byte.
			nLength += slotJackpotPrizeInfo.GetLength();
			nLength += sizeof(UInt32);
			// The list is written as a four-byte count followed by eight bytes per id. For
			// example, 3 ids add 4 + 24 = 28 bytes before the final count byte.
			nLength += 8*exclusiveUidList.Count;
			
			nLength += sizeof(Byte);
			return nLength;
		}
		
		public bool Save(BinaryWriter stream)
		{

			if (!slotJackpotPrizeInfo.Save(stream))
			{
				return false;
			}
			// The count is written from List.Count, an int, so it matches the Int32 that Load
			// reads back as the length.
			StreamHelper.Save(stream, exclusiveUidList.Count);
			for (int i = 0; i < exclusiveUidList.Count; ++i)
			{
				StreamHelper.Save(stream, exclusiveUidList[i]);
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			// Even the reduced layout writes the nested info with its full Save, which matches
			// LoadWithoutOptional calling the nested full Load.
			if (!slotJackpotPrizeInfo.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, exclusiveUidList.Count);
			for (int i = 0; i < exclusiveUidList.Count; ++i)
			{
				StreamHelper.Save(stream, exclusiveUidList[i]);
			}

			return true;
		}
		
		public bool Load(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			int exclusiveUidList_Len; int i;
			byte optional_count;
			UInt32 j;
			UInt16 optional_key;
			UInt16 wireType;
			Int32 skipLength; //only for backward compatible

			// The nested message consumes its own fields and optional entries before the list
			// count is read.
			ret = slotJackpotPrizeInfo.Load(stream, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			exclusiveUidList_Len = 0;
			ret = StreamHelper.Load(stream, out exclusiveUidList_Len, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			// A zero or negative length read from the stream leaves the loop body unrun, so no ids
			// are added.
			for (i = 0; i < exclusiveUidList_Len; ++i)
			{
				Int64 exclusiveUidList_Name = 0;
				ret = StreamHelper.Load(stream, out exclusiveUidList_Name, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				// Adds to whatever the list already holds; call Clear before reusing an instance,
				// or the ids from earlier loads remain.
				exclusiveUidList.Add(exclusiveUidList_Name);
			}
			optional_count = 0;
			ret = StreamHelper.Load(stream, out optional_count, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			// Uses a separate unsigned counter j because i already serves as the list index above.
			for (j = 0; j < optional_count; ++j)
			{
				ret = StreamHelper.Load(stream, out optional_key, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				wireType = (UInt16)(optional_key & 0x0007);
				if (0 == wireType)// byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if (1 == wireType)// uint16
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if (2 == wireType)// uint32
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if (3 == wireType)// long
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if (4 == wireType)// class
				{
					ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (!ret)
					{
						return false;
					}
					StreamHelper.Skip(stream, skipLength);
					continue;
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			int exclusiveUidList_Len; int i;
			
			ret = slotJackpotPrizeInfo.Load(stream, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			exclusiveUidList_Len = 0;
			ret = StreamHelper.Load(stream, out exclusiveUidList_Len, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			// Appends ids the same way as Load, so the same Clear-before-reuse rule applies.
			for (i = 0; i < exclusiveUidList_Len; ++i)
			{
				Int64 exclusiveUidList_Name = 0;
				ret = StreamHelper.Load(stream, out exclusiveUidList_Name, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				exclusiveUidList.Add(exclusiveUidList_Name);
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if (!SaveJSON(json))
			{
				return "{}";
			}
			return json.ToString();
		}

		/// <summary>
		/// Builds a nested object for the prize info and an unnamed-element array of ids; a failure
		/// in the nested SaveJSON returns false before either is added.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			
			JsonObjectCollection arrayslotJackpotPrizeInfo = new JsonObjectCollection("slotJackpotPrizeInfo");
			if (!slotJackpotPrizeInfo.SaveJSON(arrayslotJackpotPrizeInfo))
			{
				return false;
			}
			Json_root.Add(arrayslotJackpotPrizeInfo);
			JsonArrayCollection arrayexclusiveUidList = new JsonArrayCollection("exclusiveUidList");
			for (int i = 0; i < exclusiveUidList.Count; ++i)
			{
				// Each id goes into the array as a decimal string, matching how other 64-bit
				// values in these messages are emitted.
				arrayexclusiveUidList.Add(new JsonStringValue(exclusiveUidList[i].ToString()));
			}
			Json_root.Add(arrayexclusiveUidList);

			return true;
		}
	}

	/// <summary>
	/// Three fields in wire order: a string, a 32-bit type and a 64-bit amount.
	/// </summary>
	public class SlotJackpotSubInfo : IDarMsg
	{
		public static uint msgid_ = 79137489;
		public static string msgname_ = "CALVOBEX::CasinoStar::SlotJackpotSubInfo";

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}
		
		public String subGameId;
		public Int32 jackpotType;
		public Int64 reserveMoney;

		public SlotJackpotSubInfo()
		{
			Init();
		}

		public void Init()
		{
			subGameId = "";
			jackpotType = 0;
			reserveMoney = 0;

		}


		public void Clear()
		{
			subGameId = "";
			jackpotType = 0;
			reserveMoney = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new SlotJackpotSubInfo();
		}

		/// <summary>
		/// For example, with a subGameId of 6 encoded bytes the total is 4 + 6 + 4 + 8 + 1 = 23.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(UInt32);//subGameId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(subGameId);//subGameId
			nLength += 4;//jackpotType
			nLength += 8;//reserveMoney
			
			nLength += sizeof(Byte);
			return nLength;
		}
		
		/// <summary>
		/// Returns true unconditionally; the zero count byte at the end is what Load expects after
		/// reserveMoney.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, jackpotType);
			StreamHelper.Save(stream, reserveMoney);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, jackpotType);
			StreamHelper.Save(stream, reserveMoney);

			return true;
		}
		
		/// <summary>
		/// Reads the three fields and then the optional count, skipping each entry by wire type; a
		/// failed read returns false with earlier fields already set.
		/// </summary>
		public bool Load(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			byte optional_count;
			UInt32 i;
			UInt16 optional_key;
			UInt16 wireType;
			Int32 skipLength; //only for backward compatible

			ret = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out jackpotType, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out reserveMoney, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			optional_count = 0;
			ret = StreamHelper.Load(stream, out optional_count, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			for (i = 0; i < optional_count; ++i)
			{
				ret = StreamHelper.Load(stream, out optional_key, bRequareByteOrder);
				if (!ret)
				{
					return false;
				}
				wireType = (UInt16)(optional_key & 0x0007);
				if (0 == wireType)// byte
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if (1 == wireType)// uint16
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if (2 == wireType)// uint32
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if (3 == wireType)// long
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if (4 == wireType)// class
				{
					ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (!ret)
					{
						return false;
					}
					StreamHelper.Skip(stream, skipLength);
					continue;
				}
			}
			return true;
		}

		/// <summary>
		/// Stops right after reserveMoney, so it reads only streams written by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
		{
			bool ret;
			
			ret = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out jackpotType, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out reserveMoney, bRequareByteOrder);
			if (!ret)
			{
				return false;
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if (!SaveJSON(json))
			{
				return "{}";
			}
			return json.ToString();
		}

		/// <summary>
		/// reserveMoney is emitted as a string and jackpotType as a number.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonNumericValue("jackpotType", jackpotType));
			Json_root.Add(new JsonStringValue("reserveMoney", reserveMoney.ToString()));

			return true;
		}
	}

}
