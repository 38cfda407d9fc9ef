/*
 * Holds the tournament game-start answer and converts it to and from a binary stream or JSON. Save
 * writes the fixed fields in a set order, then the player list as a count followed by each entry.
 * After that it writes an optional-parameter section that holds only nNagariCount, tagged as
 * parameter 574. Load reads the same order, and on reuse it needs Clear first, because it appends
 * to the list. GetLength predicts the size of Save's output, and the WithoutOptional pair stops
 * after the player list.
 */
using System;
using System.IO;
using System.Net.Json;

using Telsavex;
using Telsavex.Quatano;


namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
    /// <summary>
    /// 開始通知応答
    /// </summary>
    public class StartGame_Ans : IDarMsg
    {
		/// <summary>
		/// 結果コード
		/// </summary>
		public int eResult;
		/// <summary>
		/// プレイヤID
		/// </summary>
		public string strPlayerId;
		/// <summary>
		/// 全カード枚数
		/// </summary>
		public int nTotalCardNum;
		/// <summary>
		/// 役つきカード枚数
		/// </summary>
		public int nBonusCardNum;
		/// <summary>
		/// 手札カード枚数
		/// </summary>
		public int nPlayerHandCardNum;
		/// <summary>
		/// 場札カード枚数
		/// </summary>
		public int nBoardCardNum;
		/// <summary>
		/// 場での出来役フラグ
		/// </summary>
		public int bSunGame;
		/// <summary>
		/// 場での出来役プレイヤーID
		/// </summary>
		public string SunPlayerId;
		/// <summary>
		/// 昼夜フラグ
		/// </summary>
		public bool bDayAndNightFlag;
		/// <summary>
		/// ゲームのラウンド
		/// </summary>
		public int nCurRound;
		/// <summary>
		/// ゲームの開始プレイヤー情報
		/// </summary>
		public System.Collections.Generic.List<_StartGamePlayerInfo> lstStartGamePlayerInfo = new System.Collections.Generic.List<_StartGamePlayerInfo>();
		/// <summary>
		/// ゲームの流局ターン数
		/// </summary>
		public int nNagariCount;
		/// <summary>
		/// Fixed message identity, returned by GetMessageId and GetMessageName, so that a receiver
		/// can tell which message type a stream carries.
		/// </summary>
		public static uint msgid_ = 2410583185u;
		public static string msgname_ = "PatiDualGostop::Tournament::StartGame_Ans";
		public StartGame_Ans()
		{
			// Init resets the scalar fields and strings, while the list is already empty from its
			// field initializer.
			Init();
		}
		/// <summary>
		/// Unlike Clear, this leaves lstStartGamePlayerInfo untouched, so it only fully resets a
		/// fresh instance.
		/// </summary>
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			nTotalCardNum = 0;
			nBonusCardNum = 0;
			nPlayerHandCardNum = 0;
			nBoardCardNum = 0;
			bSunGame = 0;
			SunPlayerId = "";
			bDayAndNightFlag = false;
			nCurRound = 0;
			nNagariCount = 0;
		}
		/// <summary>
		/// Needed before reusing an instance for Load or LoadWithoutOptional, since both add player
		/// entries to whatever the list already holds.
		/// </summary>
		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			nTotalCardNum = 0;
			nBonusCardNum = 0;
			nPlayerHandCardNum = 0;
			nBoardCardNum = 0;
			bSunGame = 0;
			SunPlayerId = "";
			bDayAndNightFlag = false;
			nCurRound = 0;
			lstStartGamePlayerInfo.Clear();
			nNagariCount = 0;
		}
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Returns a blank instance of the same message type, so code holding only an IDarMsg can
		/// create an object to Load into.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new StartGame_Ans();
		}
		/// <summary>
		/// Sums the same fields Save writes, in the same order, so any field added to Save must be
		/// counted here too. Each string counts as one Int32 plus its encoded bytes, and the bool
		/// counts as one byte. With no players, the total is 48 bytes plus the encoded bytes of
		/// strPlayerId and SunPlayerId.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += sizeof(Int32);
			length += sizeof(Int32);
			length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);			
			length += sizeof(Int32);
			length += sizeof(Int32);
			length += sizeof(Int32);
			length += sizeof(Int32);
			length += sizeof(Int32);
			length += sizeof(Int32);
			length += StreamHelper.defaultEncoder_.GetByteCount(SunPlayerId);			
			length += sizeof(byte); // bDayAndNightFlag
			length += sizeof(Int32);
			length += sizeof(Int32);
			// Each player entry reports its own size, so the total grows with the list and its
			// contents.
			for(int i=0; i<lstStartGamePlayerInfo.Count; i++)
			{
				length += lstStartGamePlayerInfo[i].GetLength();
			}
			// The last three terms are the optional section Save always writes: a count byte, the
			// UInt16 tag for parameter 574, and the Int32 nNagariCount. SaveWithoutOptional writes
			// none of these, so this total is 7 bytes larger than its output.
			length += sizeof(byte);	// optionalParamNum
			length += sizeof(UInt16);
			length += sizeof(Int32);
			return length;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nTotalCardNum);
			StreamHelper.Save(stream, nBonusCardNum);
			StreamHelper.Save(stream, nPlayerHandCardNum);
			StreamHelper.Save(stream, nBoardCardNum);
			StreamHelper.Save(stream, bSunGame);
			StreamHelper.Save(stream, SunPlayerId);
			StreamHelper.Save(stream, bDayAndNightFlag);
			StreamHelper.Save(stream, nCurRound);
			int __lstStartGamePlayerInfo__size = lstStartGamePlayerInfo.Count;
			// The count goes out before the entries so that Load knows how many
			// _StartGamePlayerInfo records to read back.
			StreamHelper.Save(stream, __lstStartGamePlayerInfo__size);
			for(int i=0; i<__lstStartGamePlayerInfo__size; ++i)
			{
				// If an entry fails, the method returns at once, leaving the earlier bytes already
				// in the stream.
				if (lstStartGamePlayerInfo[i].Save(stream) == false) return false;
			}
			// OptionalParamNum.
			byte OptionalParamNum = 1;
			StreamHelper.Save(stream, OptionalParamNum);
			// param(574).
			UInt16 param_574 = (574<<3) | (2);
			StreamHelper.Save(stream, param_574);
			StreamHelper.Save(stream, nNagariCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nTotalCardNum);
			StreamHelper.Save(stream, nBonusCardNum);
			StreamHelper.Save(stream, nPlayerHandCardNum);
			StreamHelper.Save(stream, nBoardCardNum);
			StreamHelper.Save(stream, bSunGame);
			StreamHelper.Save(stream, SunPlayerId);
			StreamHelper.Save(stream, bDayAndNightFlag);
			StreamHelper.Save(stream, nCurRound);
			int __lstStartGamePlayerInfo__size = lstStartGamePlayerInfo.Count;
			StreamHelper.Save(stream, __lstStartGamePlayerInfo__size);
			for(int i=0; i<__lstStartGamePlayerInfo__size; ++i)
			{
				if (lstStartGamePlayerInfo[i].Save(stream) == false) return false;
			}
			return true;
		}
		/// <summary>
		/// Each read is checked in order, and a failure returns false with the fields read so far
		/// already overwritten. bRequareByteOrder is passed through to every StreamHelper.Load and
		/// to each player entry's Load.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
        	if (StreamHelper.Load(stream, out eResult, bRequareByteOrder) == false) return false;
        	if (StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out bSunGame, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out SunPlayerId, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out bDayAndNightFlag, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nCurRound, bRequareByteOrder) == false) return false;
			{
				int __lstStartGamePlayerInfo__size = 0;
				if (StreamHelper.Load(stream, out __lstStartGamePlayerInfo__size, bRequareByteOrder) == false) return false;
				// A count of zero or less reads no entries and leaves the list as it was.
				for(int lstStartGamePlayerInfoIndex=0; lstStartGamePlayerInfoIndex<__lstStartGamePlayerInfo__size; ++lstStartGamePlayerInfoIndex)
				{
					_StartGamePlayerInfo lstStartGamePlayerInfoValue = new _StartGamePlayerInfo();
					if (lstStartGamePlayerInfoValue.Load(stream, bRequareByteOrder) == false) return false;
					lstStartGamePlayerInfo.Add(lstStartGamePlayerInfoValue);
				}
			}
        	// OptionalParamNum.
        	byte OptionalParamNum = 0;
        	// The count byte limits how many tagged parameters follow, so a stream with a count of
        	// 0 leaves nNagariCount at its current value.
        	if (StreamHelper.Load(stream, out OptionalParamNum, bRequareByteOrder) == false) return false;
			for(uint OptionalParamCount=0; OptionalParamCount<OptionalParamNum; ++OptionalParamCount)
			{
				// param(Id、Type)  (13bit+3bit)
				UInt16 paramFlag = 0;
				if (StreamHelper.Load(stream, out paramFlag, bRequareByteOrder) == false) return false;
				// The top 13 bits hold the parameter id and the low 3 bits its type, matching how
				// Save builds param_574.
				UInt16 paramId = (UInt16)(paramFlag>>3); 
				UInt16 paramType = (UInt16)(paramFlag&0x0007);
				switch(paramId)
				{
				case 574:
					if (StreamHelper.Load(stream, out nNagariCount, bRequareByteOrder) == false) return false;
					break;
				// Unknown ids are skipped by the width their type implies. This lets a stream
				// carry parameters this class does not read, as long as their types are ones
				// handled below.
				default:
					if (0 == paramType)			// byte(1byte)
					{
						StreamHelper.Skip(stream, 1);
					}
					else if (1 == paramType)	// uint16(2byte)
					{
						StreamHelper.Skip(stream, 2);
					}
					else if (2 == paramType)	// uint32(4byte)
					{
						StreamHelper.Skip(stream, 4);
					}
					else if (3 == paramType)	// uint64(8byte)
					{
						StreamHelper.Skip(stream, 8);
					}
					else if (4 == paramType)	// dynamic(1byte-2byte-3byte-4byte~255byte)
					{
						// A dynamic parameter carries its own Int32 length before its data, and
						// that many bytes are then skipped.
						Int32 skipLen = 0;
						if (StreamHelper.Load(stream, out skipLen, bRequareByteOrder) == false) return false;
						StreamHelper.Skip(stream, skipLen);
					}
					break;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads only the fields that SaveWithoutOptional writes, so nNagariCount keeps whatever
		/// value it already had.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
        	if (StreamHelper.Load(stream, out eResult, bRequareByteOrder) == false) return false;
        	if (StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out bSunGame, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out SunPlayerId, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out bDayAndNightFlag, bRequareByteOrder) == false) return false;
			if (StreamHelper.Load(stream, out nCurRound, bRequareByteOrder) == false) return false;
			{
				int __lstStartGamePlayerInfo__size = 0;
				if (StreamHelper.Load(stream, out __lstStartGamePlayerInfo__size, bRequareByteOrder) == false) return false;
				for(int lstStartGamePlayerInfoIndex=0; lstStartGamePlayerInfoIndex<__lstStartGamePlayerInfo__size; ++lstStartGamePlayerInfoIndex)
				{
					_StartGamePlayerInfo lstStartGamePlayerInfoValue = new _StartGamePlayerInfo();
					if (lstStartGamePlayerInfoValue.Load(stream, bRequareByteOrder) == false) return false;
					lstStartGamePlayerInfo.Add(lstStartGamePlayerInfoValue);
				}
			}
        	return true;
		}
		public override string ToString()
        {
            JsonObjectCollection jsonRoot = new JsonObjectCollection();
			// If SaveJSON fails on a player entry, the text falls back to an empty object rather
			// than a partial one.
			if (false == SaveJSON(jsonRoot)) return "{}";
			return jsonRoot.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonNumericValue("nTotalCardNum", nTotalCardNum));
			Json_root.Add(new JsonNumericValue("nBonusCardNum", nBonusCardNum));
			Json_root.Add(new JsonNumericValue("nPlayerHandCardNum", nPlayerHandCardNum));
			Json_root.Add(new JsonNumericValue("nBoardCardNum", nBoardCardNum));
			Json_root.Add(new JsonNumericValue("bSunGame", bSunGame));
			Json_root.Add(new JsonStringValue("SunPlayerId", SunPlayerId));
			Json_root.Add(new JsonBooleanValue("bDayAndNightFlag", bDayAndNightFlag));
			Json_root.Add(new JsonNumericValue("nCurRound", nCurRound));
			{
				// The players become a named JSON array with one object per entry, built by each
				// entry's own SaveJSON.
				JsonArrayCollection lstStartGamePlayerInfoJson = new JsonArrayCollection("lstStartGamePlayerInfo");
				for(int i=0; i<lstStartGamePlayerInfo.Count; ++i)
				{
					JsonObjectCollection lstStartGamePlayerInfoValueJson = new JsonObjectCollection();
					if (lstStartGamePlayerInfo[i].SaveJSON(lstStartGamePlayerInfoValueJson) == false) return false;
					lstStartGamePlayerInfoJson.Add(lstStartGamePlayerInfoValueJson);
				}
				Json_root.Add(lstStartGamePlayerInfoJson);
			}
			// nNagariCount is always emitted here, even though the binary form treats it as
			// optional.
			Json_root.Add(new JsonNumericValue("nNagariCount", nNagariCount));
			return true;
		}
    };

}
