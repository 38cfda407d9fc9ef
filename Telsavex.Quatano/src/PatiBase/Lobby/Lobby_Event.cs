/*
 * Defines four messages for a comeback event: per-entry progress counters, a player record holding
 * a list of those entries, and a prize request with its answer. Each class has the same shape.
 * Save writes the fields in a fixed order through StreamHelper and finishes with a zero
 * option-count byte. Load reads them back in that order, then skips optional entries by a
 * three-bit type code. The player record nests entries by writing an int count and calling each
 * entry's own Save and Load, so every nested entry carries its own trailing option byte. GetLength
 * adds up the sizes Save writes, and ToString goes through SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    /**
     *
     * 컴백이벤트 정보
     *
     `* @date 2018-10-16 
     */
    public class Comeback_Event_Data : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Fixed id that GetMessageId returns; it is static, so it is shared by every instance of
        /// this class.
        /// </summary>
        public static uint msgid_ = (uint)2463519233;
        public static string msgname_ = "PatiBase::Lobby::Comeback_Event_Data";

        // 방문카운트
        public int VisitCount;

        // 컴백이벤트중 플레이한 게임수
        public int TotalPlayCount;

        // 목표게임당 플레이수
        public int GoalPlayCount;

        // 총승리수
        public int TotalWinCount;

        // 목표게임당 승리수
        public int GoalWinCount;

        // 목표게임 보상걸린우편 받았음?
        public bool bReceivedMoney;

        // 목표게임 보상유-보 적용됨??
        public bool bAppliedGoods;

        public Comeback_Event_Data()
        {
            Init();
        }

        /// <summary>
        /// Zeroes all five counters and clears both flags; Clear does the same, so a reused
        /// instance looks new.
        /// </summary>
        public void Init()
        {      
			VisitCount = 0;

			TotalPlayCount = 0;

			GoalPlayCount = 0;

			TotalWinCount = 0;

			GoalWinCount = 0;

			bReceivedMoney = false;

			bAppliedGoods = false;

		}

		public void Clear()
		{
			VisitCount = 0;

			TotalPlayCount = 0;

			GoalPlayCount = 0;

			TotalWinCount = 0;

			GoalWinCount = 0;

			bReceivedMoney = false;

			bAppliedGoods = false;

		}

		public IDarMsg NewInstance()
		{ 
			return new Comeback_Event_Data();
		}


		/// <summary>
		/// Five ints at 4 bytes each, two bools at 1 byte each and the option-count byte give 20 +
		/// 2 + 1 = 23, whatever the field values are.
		/// </summary>
		public int GetLength()
        {
			int iLength = 0;
			
			iLength += sizeof(int);
			
			iLength += sizeof(int);
			
			iLength += sizeof(int);
			
			iLength += sizeof(int);
			
			iLength += sizeof(int);
			
			// These two increments are the two bool fields, counted as one byte each.
			++iLength;
			
			++iLength;

			// The trailing option-count byte written by Save.
			++iLength;

			return iLength;
		}


        /// <summary>
        /// Field order here is the wire order, and Load and LoadWithoutOptional must read in
        /// exactly this order.
        /// </summary>
        public bool Save( BinaryWriter stream)
        {

            StreamHelper.Save(stream, VisitCount);

            StreamHelper.Save(stream, TotalPlayCount);

            StreamHelper.Save(stream, GoalPlayCount);

            StreamHelper.Save(stream, TotalWinCount);

            StreamHelper.Save(stream, GoalWinCount);

            StreamHelper.Save(stream, bReceivedMoney);

            StreamHelper.Save(stream, bAppliedGoods);

            // No optional entries are written, so readers always see a count of zero from this
            // class.
            byte OptParam_Cnt = 0;
            StreamHelper.Save(stream, OptParam_Cnt);

            return true;
        }

        /// <summary>
        /// Omits the option-count byte, so the output is one byte shorter than GetLength's value.
        /// </summary>
        public  bool SaveWithoutOptional( BinaryWriter stream)
        {

            StreamHelper.Save(stream, VisitCount);

            StreamHelper.Save(stream, TotalPlayCount);

            StreamHelper.Save(stream, GoalPlayCount);

            StreamHelper.Save(stream, TotalWinCount);

            StreamHelper.Save(stream, GoalWinCount);

            StreamHelper.Save(stream, bReceivedMoney);

            StreamHelper.Save(stream, bAppliedGoods);

            return true;
        }

        /// <summary>
        /// Stops at the first failed read and returns false; the fields read before the failure
        /// keep their new values.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte OptParam_Cnt = 0;
            bool rt;

            rt = StreamHelper.Load(stream, out VisitCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out TotalPlayCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out GoalPlayCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out TotalWinCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out GoalWinCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bReceivedMoney, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bAppliedGoods, bRequareByteOrder);
            if (false == rt) return false;

            // After the fixed fields, a byte count of optional entries follows, with at most 255
            // entries.
            rt = StreamHelper.Load(stream, out OptParam_Cnt, bRequareByteOrder);
            if (false == rt) return false;

            UInt32 iex;
            for (iex=0; iex<OptParam_Cnt; ++iex)
            {
                UInt16 OptData;
                rt = StreamHelper.Load(stream, out OptData, bRequareByteOrder);
                if (false == rt) return false;
                
                // Only the low three bits decide the skip size: types 0 to 3 skip 1, 2, 4 or 8
                // bytes, and types 5 to 7 skip nothing.
                UInt16 OptType = (UInt16)(OptData&0x0007);
                if (0 == OptType) {
				    StreamHelper.Skip(stream, 1);
				} else if (1 == OptType) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == OptType) {
					StreamHelper.Skip(stream, 4);
                } else if (3 == OptType) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == OptType) {
					// Type 4 carries its own length as an int, which is read first and then
					// skipped; for example, a length of 10 consumes 4 + 10 bytes.
					int iSkip;
					rt = StreamHelper.Load(stream, out iSkip, bRequareByteOrder);
					if (false == rt) return false;
					StreamHelper.Skip(stream, iSkip);
				}
			}

            return true;
        }

        /// <summary>
        /// Must be paired with SaveWithoutOptional, because it reads no option-count byte.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            bool rt;

            rt = StreamHelper.Load(stream, out VisitCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out TotalPlayCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out GoalPlayCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out TotalWinCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out GoalWinCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bReceivedMoney, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bAppliedGoods, bRequareByteOrder);
            if (false == rt) return false;

            
            return true;
        }
        /// <summary>
        /// Returns "{}" only if SaveJSON reports failure, and this class's SaveJSON always returns
        /// true.
        /// </summary>
        public override string ToString()
        {
			JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";
            return Json_root.ToString();
		}
		/// <summary>
		/// Adds each field under its own name; the booleans become JSON booleans and the counters
		/// become JSON numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("VisitCount", VisitCount));

            Json_root.Add(new JsonNumericValue("TotalPlayCount", TotalPlayCount));

            Json_root.Add(new JsonNumericValue("GoalPlayCount", GoalPlayCount));

            Json_root.Add(new JsonNumericValue("TotalWinCount", TotalWinCount));

            Json_root.Add(new JsonNumericValue("GoalWinCount", GoalWinCount));

            Json_root.Add(new JsonBooleanValue("bReceivedMoney", bReceivedMoney));

            Json_root.Add(new JsonBooleanValue("bAppliedGoods", bAppliedGoods));

            return true;
        }

	}

    /**
     *
     * 컴백이벤트 유저정보
     *
     `* @date 2018-10-16 
     */
    public class Comeback_PlayerInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Fixed id for the player record, returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = (uint)4118279144;
        public static string msgname_ = "PatiBase::Lobby::Comeback_PlayerInfo";

        // 컴백이벤트의 대상이되는 방문카운트(합연산으로 조회됨)
        public List<Comeback_Event_Data> data = new List<Comeback_Event_Data>();

        // 로그인 유저 PID
        public string strPlayerID;

        // 방문카운트
        public int CurVisitCount;

        public Comeback_PlayerInfo()
        {
            Init();
        }

        /// <summary>
        /// Init leaves the list alone; only Clear empties it as well, so use Clear before reusing
        /// an instance.
        /// </summary>
        public void Init()
        {      
			strPlayerID = "";

			CurVisitCount = 0;

		}

		public void Clear()
		{
			strPlayerID = "";

			CurVisitCount = 0;

			data.Clear();
		}

		public IDarMsg NewInstance()
		{ 
			return new Comeback_PlayerInfo();
		}


		/// <summary>
		/// Adds the string, the visit count, the list count and then each entry's full length. For
		/// example, a 6-byte ID and 2 entries give 4 + 6 + 4 + 4 + 2 × 23 + 1 = 65.
		/// </summary>
		public int GetLength()
        {
			int iLength = 0;
			
			iLength += sizeof(int);
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerID);
			
			iLength += sizeof(int);
			
			// The 4-byte list count that Save writes before the entries.
			iLength += sizeof(int);
			// Each entry's GetLength already includes that entry's own option-count byte.
			for ( int i=0; i<data.Count; ++ i )
			{
				iLength += data[i].GetLength();
			}
			// The record's own trailing option-count byte, separate from the ones inside the
			// entries.
			++iLength;

			return iLength;
		}


        /// <summary>
        /// Writes the ID, the visit count, the entry count and each entry in list order, then a
        /// zero option count.
        /// </summary>
        public bool Save( BinaryWriter stream)
        {

            StreamHelper.Save(stream, strPlayerID);

            StreamHelper.Save(stream, CurVisitCount);

            Int32 int_list_cnt = data.Count;
            StreamHelper.Save(stream, int_list_cnt);
            Int32 iex;
            for (iex=0; iex<int_list_cnt; ++iex)
            {
				// Entries are written with their full Save, and the first entry that fails stops
				// the write with false. Bytes already written stay in the stream.
				bool rt = data[iex].Save(stream);
				if (!rt) return false;
			}

            // Zero optional entries for the record itself.
            byte OptParam_Cnt = 0;
            StreamHelper.Save(stream, OptParam_Cnt);

            return true;
        }

        /// <summary>
        /// Still writes each entry with its full Save, so every entry keeps its option byte; only
        /// the record's own option byte is left out.
        /// </summary>
        public  bool SaveWithoutOptional( BinaryWriter stream)
        {

            StreamHelper.Save(stream, strPlayerID);

            StreamHelper.Save(stream, CurVisitCount);

            Int32 int_list_cnt = data.Count;
            StreamHelper.Save(stream, int_list_cnt);
            Int32 iex;
            for (iex=0; iex<int_list_cnt; ++iex)
            {
				// The nested format matches LoadWithoutOptional, which reads each entry with the
				// full Load.
				bool rt = data[iex].Save(stream);
				if (!rt) return false;
			}

            return true;
        }

        /// <summary>
        /// Load appends to data without clearing it, so loading into a used instance adds to the
        /// entries already there.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte OptParam_Cnt = 0;
            bool rt;

            rt = StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out CurVisitCount, bRequareByteOrder);
            if (false == rt) return false;

            // The entry count is read as an int; a zero or negative count reads no entries.
            int data_cnt;
            rt = StreamHelper.Load(stream, out data_cnt, bRequareByteOrder);
            if (false == rt) return false;
            for ( int i=0; i<data_cnt; ++ i )
            {
				Comeback_Event_Data tempdata = new Comeback_Event_Data();
				// Each entry reads its own fields and skips its own optional entries before the
				// next entry starts.
				rt = tempdata.Load(stream, bRequareByteOrder);
				if (false == rt) return false;
				// An entry is added only after it loads in full, and a failure returns false with
				// the earlier entries kept.
				data.Add(tempdata);
            }

            // The record's own option count comes after all the entries.
            rt = StreamHelper.Load(stream, out OptParam_Cnt, bRequareByteOrder);
            if (false == rt) return false;

            UInt32 iex;
            for (iex=0; iex<OptParam_Cnt; ++iex)
            {
                UInt16 OptData;
                rt = StreamHelper.Load(stream, out OptData, bRequareByteOrder);
                if (false == rt) return false;
                
                UInt16 OptType = (UInt16)(OptData&0x0007);
                // Same three-bit skip rule as in the entry class.
                if (0 == OptType) {
				    StreamHelper.Skip(stream, 1);
				} else if (1 == OptType) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == OptType) {
					StreamHelper.Skip(stream, 4);
                } else if (3 == OptType) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == OptType) {
					int iSkip;
					rt = StreamHelper.Load(stream, out iSkip, bRequareByteOrder);
					if (false == rt) return false;
					StreamHelper.Skip(stream, iSkip);
				}
			}

            return true;
        }

        /// <summary>
        /// Reads no trailing option byte for the record, but reads each entry with the full Load,
        /// matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            bool rt;

            rt = StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out CurVisitCount, bRequareByteOrder);
            if (false == rt) return false;

            int data_cnt;
            rt = StreamHelper.Load(stream, out data_cnt, bRequareByteOrder);
            if (false == rt) return false;
            for ( int i=0; i<data_cnt; ++ i )
            {
				Comeback_Event_Data tempdata = new Comeback_Event_Data();
				rt = tempdata.Load(stream, bRequareByteOrder);
				if (false == rt) return false;
				data.Add(tempdata);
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
		/// Writes the entries as a JSON array named "data", one object per entry in list order.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("strPlayerID", strPlayerID));

            Json_root.Add(new JsonNumericValue("CurVisitCount", CurVisitCount));

			JsonArrayCollection Json_data_array = new JsonArrayCollection("data");
			for ( int i=0;i<data.Count; ++ i )
			{
				JsonObjectCollection Json_data = new JsonObjectCollection();
				// A failed entry makes the whole method return false before the array is added,
				// and ToString then gives "{}".
				bool rt = data[i].SaveJSON(Json_data);
				if (rt == false)
					return false;

				Json_data_array.Add(Json_data);
			}
			Json_root.Add(Json_data_array);
            return true;
        }

	}

    /**
     *
     * 컴백이벤트 유저 보상지급 요청
     *
     `* @date 2018-10-16 
     */
    public class Comeback_Player_ReceivePrize_Req : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Fixed id for the prize request, returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = (uint)3865515167;
        public static string msgname_ = "PatiBase::Lobby::Comeback_Player_ReceivePrize_Req";

        // 플레이어 ID
        public string strPlayerId;

        // 게임 ID
        public string strGameId;

        // 보상의 유효기간을 적용할지 여부
        public bool bGoodsApply;

        public Comeback_Player_ReceivePrize_Req()
        {
            Init();
        }

        public void Init()
        {      
			strPlayerId = "";

			strGameId = "";

			bGoodsApply = false;

		}

		public void Clear()
		{
			strPlayerId = "";

			strGameId = "";

			bGoodsApply = false;

		}

		public IDarMsg NewInstance()
		{ 
			return new Comeback_Player_ReceivePrize_Req();
		}


		/// <summary>
		/// Two strings, each as a 4-byte int plus its encoded bytes, then the flag and the option
		/// byte. For example, IDs of 3 and 4 encoded bytes give 4 + 3 + 4 + 4 + 1 + 1 = 17.
		/// </summary>
		public int GetLength()
        {
			int iLength = 0;
			
			iLength += sizeof(int);
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			
			iLength += sizeof(int);
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			
			// The one-byte bGoodsApply flag.
			++iLength;
			
			// The trailing option-count byte.
			++iLength;

			return iLength;
		}


        /// <summary>
        /// Writes the player ID, the game ID and the flag in that order, and Load reads them back
        /// in that order.
        /// </summary>
        public bool Save( BinaryWriter stream)
        {

            StreamHelper.Save(stream, strPlayerId);

            StreamHelper.Save(stream, strGameId);

            StreamHelper.Save(stream, bGoodsApply);

            byte OptParam_Cnt = 0;
            StreamHelper.Save(stream, OptParam_Cnt);

            return true;
        }

        public  bool SaveWithoutOptional( BinaryWriter stream)
        {

            StreamHelper.Save(stream, strPlayerId);

            StreamHelper.Save(stream, strGameId);

            StreamHelper.Save(stream, bGoodsApply);

            return true;
        }

        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte OptParam_Cnt = 0;
            bool rt;

            rt = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (false == rt) return false;

            // The flag is read last among the fields, just before the option count.
            rt = StreamHelper.Load(stream, out bGoodsApply, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out OptParam_Cnt, bRequareByteOrder);
            if (false == rt) return false;

            UInt32 iex;
            for (iex=0; iex<OptParam_Cnt; ++iex)
            {
                UInt16 OptData;
                rt = StreamHelper.Load(stream, out OptData, bRequareByteOrder);
                if (false == rt) return false;
                
                // Same three-bit skip rule: types 0 to 3 skip a fixed 1, 2, 4 or 8 bytes, and type
                // 4 reads an int length first.
                UInt16 OptType = (UInt16)(OptData&0x0007);
                if (0 == OptType) {
				    StreamHelper.Skip(stream, 1);
				} else if (1 == OptType) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == OptType) {
					StreamHelper.Skip(stream, 4);
                } else if (3 == OptType) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == OptType) {
					int iSkip;
					rt = StreamHelper.Load(stream, out iSkip, bRequareByteOrder);
					if (false == rt) return false;
					StreamHelper.Skip(stream, iSkip);
				}
			}

            return true;
        }

        /// <summary>
        /// Only for data written by SaveWithoutOptional, because no option-count byte is read here.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            bool rt;

            rt = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bGoodsApply, bRequareByteOrder);
            if (false == rt) return false;

            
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
		/// All three fields go out under their own names; the flag becomes a JSON boolean.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));

            Json_root.Add(new JsonStringValue("strGameId", strGameId));

            Json_root.Add(new JsonBooleanValue("bGoodsApply", bGoodsApply));

            return true;
        }

	}

    /**
     *
     * 컴백이벤트 유저 보상지급 응답
     *
     `* @date 2018-10-16 
     */
    public class Comeback_Player_ReceivePrize_Ans : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Fixed id for the prize answer, returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = (uint)3848549706;
        public static string msgname_ = "PatiBase::Lobby::Comeback_Player_ReceivePrize_Ans";

        public int eResult;

        // 플레이어 ID
        public string strPlayerId;

        // 보상받은 현재 방문카운트
        public int CurVisitCount;

        // 보상의 유효기간을 적용할지 여부
        public bool bGoodsApply;

        // 골드
        public long PlayerMoney;

        public Comeback_Player_ReceivePrize_Ans()
        {
            Init();
        }

        public void Init()
        {      
			eResult = 0;

			strPlayerId = "";

			CurVisitCount = 0;

			bGoodsApply = false;

			PlayerMoney = 0;

		}

		public void Clear()
		{
			eResult = 0;

			strPlayerId = "";

			CurVisitCount = 0;

			bGoodsApply = false;

			PlayerMoney = 0;

		}

		public IDarMsg NewInstance()
		{ 
			return new Comeback_Player_ReceivePrize_Ans();
		}


		/// <summary>
		/// Counts, in Save's order: the result int, the ID as a 4-byte int plus its bytes, the
		/// visit count, the flag, the 8-byte money and the option byte. For example, a 5-byte ID
		/// gives 4 + 4 + 5 + 4 + 1 + 8 + 1 = 27.
		/// </summary>
		public int GetLength()
        {
			int iLength = 0;
			
			iLength += sizeof(int);
			
			iLength += sizeof(int);
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			
			iLength += sizeof(int);
			
			// The one-byte bGoodsApply flag.
			++iLength;
			
			// PlayerMoney is a long, so it takes 8 bytes.
			iLength += sizeof(long);
			
			// The trailing option-count byte written by Save.
			++iLength;

			return iLength;
		}


        /// <summary>
        /// Order is result, ID, visit count, flag and money, and both Load variants expect this
        /// order.
        /// </summary>
        public bool Save( BinaryWriter stream)
        {

            StreamHelper.Save(stream, eResult);

            StreamHelper.Save(stream, strPlayerId);

            StreamHelper.Save(stream, CurVisitCount);

            StreamHelper.Save(stream, bGoodsApply);

            StreamHelper.Save(stream, PlayerMoney);

            byte OptParam_Cnt = 0;
            StreamHelper.Save(stream, OptParam_Cnt);

            return true;
        }

        public  bool SaveWithoutOptional( BinaryWriter stream)
        {

            StreamHelper.Save(stream, eResult);

            StreamHelper.Save(stream, strPlayerId);

            StreamHelper.Save(stream, CurVisitCount);

            StreamHelper.Save(stream, bGoodsApply);

            StreamHelper.Save(stream, PlayerMoney);

            return true;
        }

        /// <summary>
        /// A failed read stops loading at once and returns false; fields that were already read
        /// keep their new values.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte OptParam_Cnt = 0;
            bool rt;

            rt = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out CurVisitCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bGoodsApply, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out PlayerMoney, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out OptParam_Cnt, bRequareByteOrder);
            if (false == rt) return false;

            UInt32 iex;
            for (iex=0; iex<OptParam_Cnt; ++iex)
            {
                UInt16 OptData;
                rt = StreamHelper.Load(stream, out OptData, bRequareByteOrder);
                if (false == rt) return false;
                
                // Types 0 to 3 skip 1, 2, 4 or 8 bytes, type 4 reads an int length and skips it,
                // and types 5 to 7 skip nothing.
                UInt16 OptType = (UInt16)(OptData&0x0007);
                if (0 == OptType) {
				    StreamHelper.Skip(stream, 1);
				} else if (1 == OptType) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == OptType) {
					StreamHelper.Skip(stream, 4);
                } else if (3 == OptType) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == OptType) {
					int iSkip;
					rt = StreamHelper.Load(stream, out iSkip, bRequareByteOrder);
					if (false == rt) return false;
					StreamHelper.Skip(stream, iSkip);
				}
			}

            return true;
        }

        /// <summary>
        /// Pairs with SaveWithoutOptional; it reads the five fields and no option count.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            bool rt;

            rt = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out CurVisitCount, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out bGoodsApply, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out PlayerMoney, bRequareByteOrder);
            if (false == rt) return false;

            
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
		/// Each field is added under its own name, and only PlayerMoney is emitted as text rather
		/// than a number.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", eResult));

            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));

            Json_root.Add(new JsonNumericValue("CurVisitCount", CurVisitCount));

            Json_root.Add(new JsonBooleanValue("bGoodsApply", bGoodsApply));

            // The money is written as a decimal string from long.ToString, so JSON readers get
            // text instead of a numeric value.
            Json_root.Add(new JsonStringValue("PlayerMoney", PlayerMoney.ToString()));

            return true;
        }

	}

}
