/*
 * Four slot tournament message types each save their fields to a binary stream, load them back and
 * render them as JSON: two counts, a prize amount, a list filter, and a result that nests a state
 * object and a game info list. Save writes the required fields in order, then a one-byte count of
 * optional fields and each optional field behind a two-byte tag. Load reads the same order and
 * skips any optional field it does not know, using the size class in the tag's low three bits.
 * Only the filter has an optional field, useDisplayLimitFilter, and the WithoutOptional methods
 * neither write nor read it.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament
{
	//参照可能な報酬額情報 型
	public class AcceptableMoneyInfo : IDarMsg
	{
		/// <summary>
		/// Two int counts, four bytes each on the stream, with the prize count first.
		/// </summary>
		public static uint msgid_ = 3218340206;
		public static string msgname_ = "Odin::SlotTournament::AcceptableMoneyInfo";
		public int acceptablePrizeCnt;
		public int acceptableRefundCnt;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public AcceptableMoneyInfo()
		{
			Init();
		}
		public void Init()
		{
			acceptablePrizeCnt = 0;
			acceptableRefundCnt = 0;
		}
		public void Clear()
		{
			acceptablePrizeCnt = 0;
			acceptableRefundCnt = 0;
		}
		public IDarMsg NewInstance()
		{
			return new AcceptableMoneyInfo();
		}
		public int GetLength()
		{
			int len = 0;
			// 4 + 4 + 1 = 9 bytes: two ints plus the optional count.
			len += 4;
			len += 4;
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			// This order must match Load: prize count, then refund count.
			StreamHelper.Save(stream, acceptablePrizeCnt);
			StreamHelper.Save(stream, acceptableRefundCnt);
			byte optional_num = 0;
			StreamHelper.Save(stream, optional_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, acceptablePrizeCnt);
			StreamHelper.Save(stream, acceptableRefundCnt);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out acceptablePrizeCnt, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out acceptableRefundCnt, bRequareByteOrder))
			{
				return false;
			}
			byte optional_num = 0;
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				// As in the other types, classes 0 to 3 skip 1, 2, 4 or 8 bytes, and class 4 reads
				// an int length and skips that many bytes.
				ushort position_type = (ushort)(id_positiontype & 7);
				if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the two ints with no count byte after them, so it pairs only with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out acceptablePrizeCnt, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out acceptableRefundCnt, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The ints go into JSON as numbers, while the long fields in this file go in as
			// strings.
			Json_root.Add(new JsonNumericValue("acceptablePrizeCnt",acceptablePrizeCnt));
			Json_root.Add(new JsonNumericValue("acceptableRefundCnt",acceptableRefundCnt));
			return true;
		}
	}//class
}//namespace


namespace Telsavex.Quatano.Odin.SlotTournament
{
	//賞金受け取り結果 型
	public class AcceptPrizeResult : IDarMsg
	{
		public static uint msgid_ = 1544715802;
		public static string msgname_ = "Odin::SlotTournament::AcceptPrizeResult";
		/// <summary>
		/// A long, eight bytes on the stream; GetLength gives 8 + 1 = 9.
		/// </summary>
		public long prizeMoney;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public AcceptPrizeResult()
		{
			Init();
		}
		public void Init()
		{
			prizeMoney = 0;
		}
		public void Clear()
		{
			prizeMoney = 0;
		}
		public IDarMsg NewInstance()
		{
			return new AcceptPrizeResult();
		}
		public int GetLength()
		{
			int len = 0;
			len += 8;
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, prizeMoney);
			byte optional_num = 0;
			StreamHelper.Save(stream, optional_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, prizeMoney);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder))
			{
				return false;
			}
			byte optional_num = 0;
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				ushort position_type = (ushort)(id_positiontype & 7);
				if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Written to JSON as a decimal string, as with the other long fields.
			Json_root.Add(new JsonStringValue("prizeMoney",prizeMoney   .ToString()));
			return true;
		}
	}//class
}//namespace


namespace Telsavex.Quatano.Odin.SlotTournament
{
	//進行中トーナメント情報リスト参照フィルター 型
	public class CurrentProgressGameInfoListFilter : IDarMsg
	{
		public static uint msgid_ = 348340198;
		public static string msgname_ = "Odin::SlotTournament::CurrentProgressGameInfoListFilter";
		/// <summary>
		/// Each filter value has its own use flag stored beside it, so a value is kept and sent
		/// even when its flag is false.
		/// </summary>
		public bool useModeNameFilter;
		public string modeNameFilter;
		public bool useEntryCostFilter;
		public long entryCostFilter;
		/// <summary>
		/// The one optional field: it goes after the optional count, behind a tag, so a reader that
		/// knows only the required fields can skip it.
		/// </summary>
		public bool useDisplayLimitFilter;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public CurrentProgressGameInfoListFilter()
		{
			Init();
		}
		public void Init()
		{
			useModeNameFilter = false;
			modeNameFilter = "";
			useEntryCostFilter = false;
			entryCostFilter = 0;
			useDisplayLimitFilter = false;
		}
		public void Clear()
		{
			useModeNameFilter = false;
			modeNameFilter = "";
			useEntryCostFilter = false;
			entryCostFilter = 0;
			useDisplayLimitFilter = false;
		}
		public IDarMsg NewInstance()
		{
			return new CurrentProgressGameInfoListFilter();
		}
		public int GetLength()
		{
			// Sizes in Save order: 1 for the first bool, 4 plus the bytes of modeNameFilter under
			// StreamHelper.defaultEncoder_, 1 for the second bool, 8 for the long, 1 for the
			// optional bool, 2 for its tag, and 1 for the optional count. With an empty
			// modeNameFilter the total is 1+4+0+1+8+1+2+1 = 18.
			int len = 0;
			++len;
			len += 4;len += StreamHelper.defaultEncoder_.GetByteCount(modeNameFilter);
			++len;
			len += 8;
			++len;
			len += 2;
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, useModeNameFilter);
			StreamHelper.Save(stream, modeNameFilter);
			StreamHelper.Save(stream, useEntryCostFilter);
			StreamHelper.Save(stream, entryCostFilter);
			// The count is 1 and exactly one tagged value follows it.
			byte optional_num = 1;
			StreamHelper.Save(stream, optional_num);
			// The tag packs an id and a size class. 5064 >> 3 = 633, the id that Load matches, and
			// 5064 & 7 = 0, the one-byte class, so a reader that does not know id 633 skips
			// exactly the one byte of the bool.
			ushort id_positiontype = 5064;
			StreamHelper.Save(stream, id_positiontype);
			StreamHelper.Save(stream, useDisplayLimitFilter);
			return true;
		}
		/// <summary>
		/// Writes only the four required fields and no count byte, so useDisplayLimitFilter is not
		/// sent; LoadWithoutOptional leaves it at whatever value the object already holds.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, useModeNameFilter);
			StreamHelper.Save(stream, modeNameFilter);
			StreamHelper.Save(stream, useEntryCostFilter);
			StreamHelper.Save(stream, entryCostFilter);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out useModeNameFilter, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out modeNameFilter, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out useEntryCostFilter, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out entryCostFilter, bRequareByteOrder))
			{
				return false;
			}
			// From here the stream must hold what Save writes; given output from
			// SaveWithoutOptional, Load would take whatever follows as the count.
			byte optional_num = 0;
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				// The high thirteen bits hold the field id and the low three the size class. The
				// id is checked first, so a known field is read by its own type whatever class its
				// tag names.
				ushort position_id = (ushort)(id_positiontype >> 3);
				ushort position_type = (ushort)(id_positiontype & 7);
				// A match reads the bool and moves on to the next tag. If no tag with id 633
				// comes, useDisplayLimitFilter keeps its earlier value, which is false for a new
				// object.
				if(633/*useDisplayLimitFilter*/ == position_id)
				{
					if(!StreamHelper.Load(stream, out useDisplayLimitFilter, bRequareByteOrder))
					{
						return false;
					}
					continue;
				}
				else if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out useModeNameFilter, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out modeNameFilter, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out useEntryCostFilter, bRequareByteOrder))
			{
				return false;
			}
			if(!StreamHelper.Load(stream, out entryCostFilter, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonBooleanValue("useModeNameFilter",useModeNameFilter));
			Json_root.Add(new JsonStringValue("modeNameFilter",modeNameFilter));
			Json_root.Add(new JsonBooleanValue("useEntryCostFilter",useEntryCostFilter));
			// entryCostFilter is a long and goes out as a decimal string; the flags go out as JSON
			// booleans.
			Json_root.Add(new JsonStringValue("entryCostFilter",entryCostFilter   .ToString()));
			Json_root.Add(new JsonBooleanValue("useDisplayLimitFilter",useDisplayLimitFilter));
			return true;
		}
	}//class
}//namespace


namespace Telsavex.Quatano.Odin.SlotTournament
{
	//進行中トーナメント情報リスト参照結果 型
	public class CurrentProgressGameInfoListResult : IDarMsg
	{
		public static uint msgid_ = 2086459062;
		public static string msgname_ = "Odin::SlotTournament::CurrentProgressGameInfoListResult";
		/// <summary>
		/// Both parts are nested messages created with the object; Init leaves them alone and Clear
		/// clears each in place.
		/// </summary>
		public TournamentState stateInfo = new TournamentState();
		public GameInfoList infoList = new GameInfoList();
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public CurrentProgressGameInfoListResult()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			stateInfo.Clear();
			infoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new CurrentProgressGameInfoListResult();
		}
		public int GetLength()
		{
			int len = 0;
			// The two nested lengths, each counting its own trailer byte, plus one byte for this
			// message's optional count.
			len += stateInfo.GetLength();
			len += infoList.GetLength();
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			// stateInfo is written before infoList and read in the same order; a failing part
			// stops the write and returns false.
			if(!stateInfo.Save(stream))
			{
				return false;
			}
			if(!infoList.Save(stream))
			{
				return false;
			}
			byte optional_num = 0;
			StreamHelper.Save(stream, optional_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if(!stateInfo.Save(stream))
			{
				return false;
			}
			if(!infoList.Save(stream))
			{
				return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!stateInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!infoList.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			// This type defines no optional fields, so any that arrive are skipped by size class.
			byte optional_num = 0;
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				ushort position_type = (ushort)(id_positiontype & 7);
				if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!stateInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if(!infoList.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Each part becomes a named JSON object; if either one fails, the call returns false
			// and ToString returns an empty object.
			JsonObjectCollection stateInfo_object = new JsonObjectCollection("stateInfo");
			if(!stateInfo.SaveJSON(stateInfo_object))
			{
				return false;
			}
			Json_root.Add(stateInfo_object);
			JsonObjectCollection infoList_object = new JsonObjectCollection("infoList");
			if(!infoList.SaveJSON(infoList_object))
			{
				return false;
			}
			Json_root.Add(infoList_object);
			return true;
		}
	}//class
}//namespace
