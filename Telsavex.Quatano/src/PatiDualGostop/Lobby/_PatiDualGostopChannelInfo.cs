/*
 * Holds one game channel's endpoint, version numbers, money limits, player counts, state and
 * betting amounts, and moves them between memory, a binary stream and JSON. Save and Load walk the
 * fields in one fixed order. Save ends with a zero option-count byte, which Load reads and then
 * uses to skip any tagged optional values. The WithoutOptional pair uses the same order without
 * that trailing byte, so a writer and a reader must come from the same pair. GetLength predicts
 * the size of Save's output. Init, which the constructor runs, and Clear both reset every field
 * and empty the two lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.PatiBase.Common;
using Telsavex.Quatano.PatiDualGostop.Lobby;


namespace Telsavex.Quatano.PatiDualGostop.Lobby
{

	/// <summary>
	/// As an IDarMsg it exposes a message id and name, a factory for fresh instances, and the
	/// binary and JSON save and load methods below.
	/// </summary>
	public class _PatiDualGostopChannelInfo : Telsavex.Quatano.IDarMsg 

	{
		/// <summary>
		/// Both values are static, so every instance reports the same id and name through
		/// GetMessageId and GetMessageName.
		/// </summary>
		public static uint msgid_ = 432886439;
		public static string msgname_ = "PatiDualGostop::Lobby::_PatiDualGostopChannelInfo";
		
		public string ip;
		public int port;
		public int ServerId;
		public int MajorVer;
		public int MinorVer;
		public string ChaneName;
		public int ArenaId;
		public int ChannelIndex;	// 채널 인덱스
		public int Local_ChanIndex;	// 서버 내 채널 인덱스
		public Int64 MinMoney;	// 채널 최소 금액 - 입장가능 최소 금액
		public Int64 MaxMoney;	// 채널 최대 금액 - 입장가능 최대 금액
		public int MaxPlayerNum;	// 최대 인원수
		public int CurPlayerNum;	// 현재 인원수
		/// <summary>
		/// Sent as its int value; Load casts whatever int it reads, so an int that names no
		/// PatiChannelState member can still end up here.
		/// </summary>
		public PatiChannelState ChanState;	// 채널 최대 인원 & 현재인원에 따른 상태
		/// <summary>
		/// Both lists start empty at construction and Load appends to them without clearing, so a
		/// reused instance needs Clear or Init before loading, or the new amounts follow the old
		/// ones.
		/// </summary>
		public List<Int64> SeedMoney = new List<Int64>();	// 시드머니
		/// <summary>
		/// Stored and sent as given; nothing in this class checks it against SeedMoney's Count, and
		/// the same holds for DefaultMatchPointBetIndex and MatchPointBetMoney.
		/// </summary>
		public int DefaultSeedMoneyIndex;	// 디폴트시드머니
		public List<Int64> MatchPointBetMoney = new List<Int64>();	// 매치포인트 베팅머니
		public int DefaultMatchPointBetIndex;	// 디폴트 매치포인트 베팅머니

		public uint GetMessageId() {
			return msgid_;
		}
		
		public string GetMessageName() {
			return msgname_;
		}
		/// <summary>
		/// Running Init here means ip and ChaneName start as empty strings rather than null before
		/// GetLength passes them to GetByteCount.
		/// </summary>
		public _PatiDualGostopChannelInfo() 
		{ 
			Init();
		}

		/// <summary>
		/// Empties the two lists in place, so the same List objects are kept rather than replaced.
		/// </summary>
		public void Init() 
		{

			ip = "";
			port = 0;
			ServerId = 0;
			MajorVer = 0;
			MinorVer = 0;
			ChaneName = "";
			ArenaId = 0;
			ChannelIndex = 0;	// 채널 인덱스
			Local_ChanIndex = 0;	// 서버 내 채널 인덱스
			MinMoney = 0;	// 채널 최소 금액 - 입장가능 최소 금액
			MaxMoney = 0;	// 채널 최대 금액 - 입장가능 최대 금액
			MaxPlayerNum = 0;	// 최대 인원수
			CurPlayerNum = 0;	// 현재 인원수
			ChanState = PatiChannelState.Pati_Chan_Normal_State;	// 채널 최대 인원 & 현재인원에 따른 상태
			SeedMoney.Clear();	// 시드머니
			DefaultSeedMoneyIndex = 0;	// 디폴트시드머니
			MatchPointBetMoney.Clear();	// 매치포인트 베팅머니
			DefaultMatchPointBetIndex = 0;	// 디폴트 매치포인트 베팅머니
		}
		
		/// <summary>
		/// Resets exactly the same fields to exactly the same values as Init.
		/// </summary>
		public void Clear()
		{
			ip = "";
			port = 0;
			ServerId = 0;
			MajorVer = 0;
			MinorVer = 0;
			ChaneName = "";
			ArenaId = 0;
			ChannelIndex = 0;	// 채널 인덱스
			Local_ChanIndex = 0;	// 서버 내 채널 인덱스
			MinMoney = 0;	// 채널 최소 금액 - 입장가능 최소 금액
			MaxMoney = 0;	// 채널 최대 금액 - 입장가능 최대 금액
			MaxPlayerNum = 0;	// 최대 인원수
			CurPlayerNum = 0;	// 현재 인원수
			ChanState = PatiChannelState.Pati_Chan_Normal_State;	// 채널 최대 인원 & 현재인원에 따른 상태
			SeedMoney.Clear();	// 시드머니
			DefaultSeedMoneyIndex = 0;	// 디폴트시드머니
			MatchPointBetMoney.Clear();	// 매치포인트 베팅머니
			DefaultMatchPointBetIndex = 0;	// 디폴트 매치포인트 베팅머니
		}
		
		
		/// <summary>
		/// Returns a new default instance; none of this object's field values are carried over.
		/// </summary>
		public IDarMsg NewInstance() 
		{

			return new _PatiDualGostopChannelInfo();
			
		}

		/// <summary>
		/// Computes the expected size of Save's output by counting each string as a 4-byte length
		/// plus its encoded byte count, each int as 4 bytes, each Int64 as 8, and each list as a
		/// 4-byte count plus 8 bytes per item. The fixed part totals 81 bytes. With ip and
		/// ChaneName encoding to 9 and 6 bytes, two seed amounts and three bet amounts, the result
		/// is 81 + 15 + 16 + 24 = 136.
		/// </summary>
		public int GetLength() 
		{
			int tLength = 0;
			tLength += sizeof(Int32);
			tLength += StreamHelper.defaultEncoder_.GetByteCount(ip);	//pati::_ChannelInfo::ip
			tLength += sizeof(Int32);	//pati::_ChannelInfo::port
			tLength += sizeof(Int32);	//pati::_ChannelInfo::ServerId
			tLength += sizeof(Int32);	//pati::_ChannelInfo::MajorVer
			tLength += sizeof(Int32);	//pati::_ChannelInfo::MinorVer
			tLength += sizeof(Int32);
			tLength += StreamHelper.defaultEncoder_.GetByteCount(ChaneName);	//pati::_ChannelInfo::ChaneName
			tLength += sizeof(Int32);	//pati::_ChannelInfo::ArenaId
			tLength += sizeof(Int32);	//pati::_ChannelInfo::ChannelIndex
			tLength += sizeof(Int32);	//pati::_ChannelInfo::Local_ChanIndex
			tLength += sizeof(Int64);	//pati::_ChannelInfo::MinMoney
			tLength += sizeof(Int64);	//pati::_ChannelInfo::MaxMoney
			tLength += sizeof(Int32);	//pati::_ChannelInfo::MaxPlayerNum
			tLength += sizeof(Int32);	//pati::_ChannelInfo::CurPlayerNum
			// The enum counts as 4 bytes because Save and Load handle it through an int.
			tLength += sizeof(Int32);	//pati::_ChannelInfo::ChanState 
			tLength += sizeof(Int32);
			tLength += SeedMoney.Count * (sizeof(Int64));	//SeedMoney
			tLength += sizeof(Int32);	//pati::_ChannelInfo::DefaultSeedMoneyIndex
			tLength += sizeof(Int32);
			tLength += MatchPointBetMoney.Count * (sizeof(Int64));	//MatchPointBetMoney
			tLength += sizeof(Int32);	//pati::_ChannelInfo::DefaultMatchPointBetIndex
			// Includes the option-count byte that Save writes, so SaveWithoutOptional's output is
			// one byte shorter than this total.
			tLength += sizeof(byte);
			return tLength;
		}		 

		/// <summary>
		/// Writes the fields in exactly the order Load reads them, so reordering either method
		/// alone breaks the other; it returns true unconditionally.
		/// </summary>
		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, ip);	//pati::_ChannelInfo::ip
			StreamHelper.Save(stream, port);	//pati::_ChannelInfo::port
			StreamHelper.Save(stream, ServerId);	//pati::_ChannelInfo::ServerId
			StreamHelper.Save(stream, MajorVer);	//pati::_ChannelInfo::MajorVer
			StreamHelper.Save(stream, MinorVer);	//pati::_ChannelInfo::MinorVer
			StreamHelper.Save(stream, ChaneName);	//pati::_ChannelInfo::ChaneName
			StreamHelper.Save(stream, ArenaId);	//pati::_ChannelInfo::ArenaId
			StreamHelper.Save(stream, ChannelIndex);	//pati::_ChannelInfo::ChannelIndex
			StreamHelper.Save(stream, Local_ChanIndex);	//pati::_ChannelInfo::Local_ChanIndex
			StreamHelper.Save(stream, MinMoney);	//pati::_ChannelInfo::MinMoney
			StreamHelper.Save(stream, MaxMoney);	//pati::_ChannelInfo::MaxMoney
			StreamHelper.Save(stream, MaxPlayerNum);	//pati::_ChannelInfo::MaxPlayerNum
			StreamHelper.Save(stream, CurPlayerNum);	//pati::_ChannelInfo::CurPlayerNum
			// The enum is copied into an int local so it is written as its underlying int value.
			int a_ChanState = (int)ChanState;
			StreamHelper.Save(stream, a_ChanState);
			// Each list is written as its Count followed by its items in list order, which is the
			// form Load's count-driven loops read back.
			StreamHelper.Save(stream, SeedMoney.Count);	//pati::_ChannelInfo::SeedMoney
			for (int i = 0; i < SeedMoney.Count; ++i) {
				StreamHelper.Save(stream, SeedMoney[i]);	//pati::_ChannelInfo::SeedMoney
			}
			StreamHelper.Save(stream, DefaultSeedMoneyIndex);	//pati::_ChannelInfo::DefaultSeedMoneyIndex
			StreamHelper.Save(stream, MatchPointBetMoney.Count);	//pati::_ChannelInfo::MatchPointBetMoney
			for (int i = 0; i < MatchPointBetMoney.Count; ++i) {
				StreamHelper.Save(stream, MatchPointBetMoney[i]);	//pati::_ChannelInfo::MatchPointBetMoney
			}
			StreamHelper.Save(stream, DefaultMatchPointBetIndex);	//pati::_ChannelInfo::DefaultMatchPointBetIndex
			// A zero option count tells Load that no tagged optional values follow.
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		/// <summary>
		/// Same sequence as Save but without the option-count byte; its output must be read with
		/// LoadWithoutOptional, because Load would try to read one more byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, ip);	//pati::_ChannelInfo::ip
			StreamHelper.Save(stream, port);	//pati::_ChannelInfo::port
			StreamHelper.Save(stream, ServerId);	//pati::_ChannelInfo::ServerId
			StreamHelper.Save(stream, MajorVer);	//pati::_ChannelInfo::MajorVer
			StreamHelper.Save(stream, MinorVer);	//pati::_ChannelInfo::MinorVer
			StreamHelper.Save(stream, ChaneName);	//pati::_ChannelInfo::ChaneName
			StreamHelper.Save(stream, ArenaId);	//pati::_ChannelInfo::ArenaId
			StreamHelper.Save(stream, ChannelIndex);	//pati::_ChannelInfo::ChannelIndex
			StreamHelper.Save(stream, Local_ChanIndex);	//pati::_ChannelInfo::Local_ChanIndex
			StreamHelper.Save(stream, MinMoney);	//pati::_ChannelInfo::MinMoney
			StreamHelper.Save(stream, MaxMoney);	//pati::_ChannelInfo::MaxMoney
			StreamHelper.Save(stream, MaxPlayerNum);	//pati::_ChannelInfo::MaxPlayerNum
			StreamHelper.Save(stream, CurPlayerNum);	//pati::_ChannelInfo::CurPlayerNum
			int a_ChanState = (int)ChanState;
			StreamHelper.Save(stream, a_ChanState);
			StreamHelper.Save(stream, SeedMoney.Count);	//pati::_ChannelInfo::SeedMoney
			for (int i = 0; i < SeedMoney.Count; ++i) {
				StreamHelper.Save(stream, SeedMoney[i]);	//pati::_ChannelInfo::SeedMoney
			}
			StreamHelper.Save(stream, DefaultSeedMoneyIndex);	//pati::_ChannelInfo::DefaultSeedMoneyIndex
			StreamHelper.Save(stream, MatchPointBetMoney.Count);	//pati::_ChannelInfo::MatchPointBetMoney
			for (int i = 0; i < MatchPointBetMoney.Count; ++i) {
				StreamHelper.Save(stream, MatchPointBetMoney[i]);	//pati::_ChannelInfo::MatchPointBetMoney
			}
			StreamHelper.Save(stream, DefaultMatchPointBetIndex);	//pati::_ChannelInfo::DefaultMatchPointBetIndex
			return true;
		}


		/// <summary>
		/// Reads in Save's order and passes bRequareByteOrder to every StreamHelper.Load call. At
		/// the first failed read it returns false; fields read before that point keep their new
		/// values and the rest stay as they were.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			if(!StreamHelper.Load(stream, out ip, bRequareByteOrder)) {	//pati::_ChannelInfo::ip
				return false;
			}
			if(!StreamHelper.Load(stream, out port, bRequareByteOrder)) {	//pati::_ChannelInfo::port
				return false;
			}
			if(!StreamHelper.Load(stream, out ServerId, bRequareByteOrder)) {	//pati::_ChannelInfo::ServerId
				return false;
			}
			if(!StreamHelper.Load(stream, out MajorVer, bRequareByteOrder)) {	//pati::_ChannelInfo::MajorVer
				return false;
			}
			if(!StreamHelper.Load(stream, out MinorVer, bRequareByteOrder)) {	//pati::_ChannelInfo::MinorVer
				return false;
			}
			if(!StreamHelper.Load(stream, out ChaneName, bRequareByteOrder)) {	//pati::_ChannelInfo::ChaneName
				return false;
			}
			if(!StreamHelper.Load(stream, out ArenaId, bRequareByteOrder)) {	//pati::_ChannelInfo::ArenaId
				return false;
			}
			if(!StreamHelper.Load(stream, out ChannelIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::ChannelIndex
				return false;
			}
			if(!StreamHelper.Load(stream, out Local_ChanIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::Local_ChanIndex
				return false;
			}
			if(!StreamHelper.Load(stream, out MinMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::MinMoney
				return false;
			}
			if(!StreamHelper.Load(stream, out MaxMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::MaxMoney
				return false;
			}
			if(!StreamHelper.Load(stream, out MaxPlayerNum, bRequareByteOrder)) {	//pati::_ChannelInfo::MaxPlayerNum
				return false;
			}
			if(!StreamHelper.Load(stream, out CurPlayerNum, bRequareByteOrder)) {	//pati::_ChannelInfo::CurPlayerNum
				return false;
			}
			// The int is read first and cast only when the read succeeds; the cast accepts any
			// value, whether or not it falls in the enum's range.
			int a_ChanState=0;
			if(!StreamHelper.Load(stream, out a_ChanState, bRequareByteOrder)) {
				return false;
			}
			else {
				ChanState = (PatiChannelState)a_ChanState;
			}
			// A count of zero or below runs the loop no times, leaving the list unchanged.
			int a_SeedMoney_Count = 0;
			if(!StreamHelper.Load(stream, out a_SeedMoney_Count, bRequareByteOrder)) {	//pati::_ChannelInfo::SeedMoney
				return false;
			}
			for (int i = 0; i < a_SeedMoney_Count; ++i) {
				Int64 _key_SeedMoney = 0;
				if(!StreamHelper.Load(stream, out _key_SeedMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::SeedMoney
					return false;
				}
				// Adds after any items already in the list, in stream order.
				SeedMoney.Add(_key_SeedMoney);
			}
			if(!StreamHelper.Load(stream, out DefaultSeedMoneyIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::DefaultSeedMoneyIndex
				return false;
			}
			int a_MatchPointBetMoney_Count = 0;
			if(!StreamHelper.Load(stream, out a_MatchPointBetMoney_Count, bRequareByteOrder)) {	//pati::_ChannelInfo::MatchPointBetMoney
				return false;
			}
			for (int i = 0; i < a_MatchPointBetMoney_Count; ++i) {
				Int64 _key_MatchPointBetMoney = 0;
				if(!StreamHelper.Load(stream, out _key_MatchPointBetMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::MatchPointBetMoney
					return false;
				}
				MatchPointBetMoney.Add(_key_MatchPointBetMoney);
			}
			if(!StreamHelper.Load(stream, out DefaultMatchPointBetIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::DefaultMatchPointBetIndex
				return false;
			}
			// After the fixed fields comes a byte giving the number of optional entries. Each
			// entry is a UInt16 key followed by a value whose size the key decides, and the value
			// is read past rather than stored.
			byte optionCount = 0;
			if(!StreamHelper.Load(stream, out optionCount, bRequareByteOrder)) {
				return false;
			}
			for (UInt32 i = 0; i < optionCount; ++i) {
				UInt16 _key = 0;
				if(!StreamHelper.Load(stream, out _key, bRequareByteOrder)) {
				return false;
			}

				// The low three bits select the size; for example, a key of 0x0013 masks to 3, so
				// 8 bytes are skipped. Type 4 reads an Int32 length and skips that many bytes,
				// while types 5 to 7 skip nothing beyond the key.
				UInt16 _valueType = (UInt16)(_key & 7);
				if( 0 == _valueType ) {
					StreamHelper.Skip(stream, 1);
				} else if( 1 == _valueType) {
					StreamHelper.Skip(stream, 2);
				} else if( 2 == _valueType) {
					StreamHelper.Skip(stream, 4);
				} else if( 3 == _valueType) {
					StreamHelper.Skip(stream, 8);
				} else if( 4 == _valueType) {
					int s = 0;
					if(!StreamHelper.Load(stream, out s, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, s);
				}
			}
			return true;
		}

		/// <summary>
		/// Performs the same reads as Load but stops after DefaultMatchPointBetIndex without
		/// reading the option-count byte, so any such byte is left unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			if(!StreamHelper.Load(stream, out ip, bRequareByteOrder)) {	//pati::_ChannelInfo::ip
				return false;
			}
			if(!StreamHelper.Load(stream, out port, bRequareByteOrder)) {	//pati::_ChannelInfo::port
				return false;
			}
			if(!StreamHelper.Load(stream, out ServerId, bRequareByteOrder)) {	//pati::_ChannelInfo::ServerId
				return false;
			}
			if(!StreamHelper.Load(stream, out MajorVer, bRequareByteOrder)) {	//pati::_ChannelInfo::MajorVer
				return false;
			}
			if(!StreamHelper.Load(stream, out MinorVer, bRequareByteOrder)) {	//pati::_ChannelInfo::MinorVer
				return false;
			}
			if(!StreamHelper.Load(stream, out ChaneName, bRequareByteOrder)) {	//pati::_ChannelInfo::ChaneName
				return false;
			}
			if(!StreamHelper.Load(stream, out ArenaId, bRequareByteOrder)) {	//pati::_ChannelInfo::ArenaId
				return false;
			}
			if(!StreamHelper.Load(stream, out ChannelIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::ChannelIndex
				return false;
			}
			if(!StreamHelper.Load(stream, out Local_ChanIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::Local_ChanIndex
				return false;
			}
			if(!StreamHelper.Load(stream, out MinMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::MinMoney
				return false;
			}
			if(!StreamHelper.Load(stream, out MaxMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::MaxMoney
				return false;
			}
			if(!StreamHelper.Load(stream, out MaxPlayerNum, bRequareByteOrder)) {	//pati::_ChannelInfo::MaxPlayerNum
				return false;
			}
			if(!StreamHelper.Load(stream, out CurPlayerNum, bRequareByteOrder)) {	//pati::_ChannelInfo::CurPlayerNum
				return false;
			}
			int a_ChanState=0;
			if(!StreamHelper.Load(stream, out a_ChanState, bRequareByteOrder)) {
				return false;
			}
			else {
				ChanState = (PatiChannelState)a_ChanState;
			}
			int a_SeedMoney_Count = 0;
			if(!StreamHelper.Load(stream, out a_SeedMoney_Count, bRequareByteOrder)) {	//pati::_ChannelInfo::SeedMoney
				return false;
			}
			for (int i = 0; i < a_SeedMoney_Count; ++i) {
				Int64 _key_SeedMoney = 0;
				if(!StreamHelper.Load(stream, out _key_SeedMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::SeedMoney
					return false;
				}
				SeedMoney.Add(_key_SeedMoney);
			}
			if(!StreamHelper.Load(stream, out DefaultSeedMoneyIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::DefaultSeedMoneyIndex
				return false;
			}
			int a_MatchPointBetMoney_Count = 0;
			if(!StreamHelper.Load(stream, out a_MatchPointBetMoney_Count, bRequareByteOrder)) {	//pati::_ChannelInfo::MatchPointBetMoney
				return false;
			}
			for (int i = 0; i < a_MatchPointBetMoney_Count; ++i) {
				Int64 _key_MatchPointBetMoney = 0;
				if(!StreamHelper.Load(stream, out _key_MatchPointBetMoney, bRequareByteOrder)) {	//pati::_ChannelInfo::MatchPointBetMoney
					return false;
				}
				MatchPointBetMoney.Add(_key_MatchPointBetMoney);
			}
			if(!StreamHelper.Load(stream, out DefaultMatchPointBetIndex, bRequareByteOrder)) {	//pati::_ChannelInfo::DefaultMatchPointBetIndex
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds a fresh JSON object through SaveJSON and returns its text, or "{}" if SaveJSON
		/// returns false.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds every field under its own name to the caller's collection, in declaration order,
		/// and writes ChanState as its int value.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			Json_root.Add(new JsonStringValue("ip", ip));
			Json_root.Add(new JsonNumericValue("port", port));
			Json_root.Add(new JsonNumericValue("ServerId", ServerId));
			Json_root.Add(new JsonNumericValue("MajorVer", MajorVer));
			Json_root.Add(new JsonNumericValue("MinorVer", MinorVer));
			Json_root.Add(new JsonStringValue("ChaneName", ChaneName));
			Json_root.Add(new JsonNumericValue("ArenaId", ArenaId));
			Json_root.Add(new JsonNumericValue("ChannelIndex", ChannelIndex));
			Json_root.Add(new JsonNumericValue("Local_ChanIndex", Local_ChanIndex));
			// The Int64 amounts are written as decimal strings, not numbers; a MinMoney of
			// 5000000000 appears as the string "5000000000".
			Json_root.Add(new JsonStringValue("MinMoney", MinMoney.ToString()));
			Json_root.Add(new JsonStringValue("MaxMoney", MaxMoney.ToString()));
			Json_root.Add(new JsonNumericValue("MaxPlayerNum", MaxPlayerNum));
			Json_root.Add(new JsonNumericValue("CurPlayerNum", CurPlayerNum));
			Json_root.Add(new JsonNumericValue("ChanState", (int) ChanState));

			// Each money list becomes a JSON array of decimal strings, one per item in list order;
			// an empty list gives an empty array.
			JsonArrayCollection ja_SeedMoney = new JsonArrayCollection("SeedMoney");
			for(int i=0;i<SeedMoney.Count;++i) {
				ja_SeedMoney.Add(new JsonStringValue(SeedMoney[i].ToString()));
			}
			Json_root.Add(ja_SeedMoney);
			Json_root.Add(new JsonNumericValue("DefaultSeedMoneyIndex", DefaultSeedMoneyIndex));

			JsonArrayCollection ja_MatchPointBetMoney = new JsonArrayCollection("MatchPointBetMoney");
			for(int i=0;i<MatchPointBetMoney.Count;++i) {
				ja_MatchPointBetMoney.Add(new JsonStringValue(MatchPointBetMoney[i].ToString()));
			}
			Json_root.Add(ja_MatchPointBetMoney);
			Json_root.Add(new JsonNumericValue("DefaultMatchPointBetIndex", DefaultMatchPointBetIndex));
			return true;
		}


	};

}
