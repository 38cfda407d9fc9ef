/*
 * Defines two binary wire messages for a game lobby: a player record and a room record that
 * carries a list of player records. Each type implements IDarMsg. GetLength predicts the encoded
 * size, Save and Load write and read the fields through StreamHelper in one fixed order, and
 * SaveJSON/ToString render the same fields as a JSON object. Save ends with a zero count of
 * optional values, and Load reads such a count and steps over each tagged value by its size class.
 * The field order in GetLength, Save, Load and SaveJSON must stay identical, so adding a field
 * means changing all four together.
 */
#pragma warning disable 1591

namespace Telsavex.Quatano.PatiDualGostop.Lobby {
using System;
using System.Net.Sockets;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

using Telsavex.Quatano;



/// <summary>
/// One player's lobby data, used on its own and nested inside _RoomInfo.Players; its id and name
/// are the static msgid_ and msgname_ at the end of the class.
/// </summary>
public class _PlayerInfo : IDarMsg {

	public uint GetMessageId(){ 
		return msgid_; 
	}
	public string GetMessageName(){ 
		return msgname_; 
	}

	// Variable Declaration
	public string strPlayerId;
	public string strNickName;
	/// <summary>
	/// Written and counted as 8 bytes; in JSON it is emitted as a decimal string rather than a
	/// number.
	/// </summary>
	public long llTotalMoney;	//보유금액
	public int nLevel;
	public uint nChannelId;
	public uint nRoomId;
	public string strGender;
	public string strAvatarCode;

	// Constructor
	public _PlayerInfo()
	{
		// Every string starts as "" rather than null, so GetLength and Save have a value to
		// measure and write for each one.
		Init();
	}

	// Member Functions

	public void Init()
	{
		// Variable Initialization
		strPlayerId = "";
		strNickName = "";
		llTotalMoney = 0;
		nLevel = 0;
		nChannelId = 0;
		nRoomId = 0;
		strGender = "";
		strAvatarCode = "";
	}

	/// <summary>
	/// Resets exactly the same fields to the same values as Init; the class has no collections, so
	/// the two are interchangeable here.
	/// </summary>
	public void Clear()
	{
		// Variable Initialization
		strPlayerId = "";
		strNickName = "";
		llTotalMoney = 0;
		nLevel = 0;
		nChannelId = 0;
		nRoomId = 0;
		strGender = "";
		strAvatarCode = "";
	}

	// Clone
	public IDarMsg NewInstance()
	{
		// Despite the Clone label, this returns a fresh default instance and copies none of this
		// object's field values.
		return new _PlayerInfo();
	}

	// Returns message length
	public int GetLength()
	{
		// Message Size
		int nLen_ = 0;

		// Each string is counted as a 4-byte int prefix plus its encoded byte count, which matches
		// Save only if StreamHelper writes strings that way; a player with all four strings empty
		// totals 16 + 8 + 12 + 1 = 37 bytes.
		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);

		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strNickName);

		nLen_ += sizeof(long) * 1;	//보유금액

		nLen_ += sizeof(int);
		nLen_ += sizeof(uint);
		nLen_ += sizeof(uint);

		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strGender);

		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strAvatarCode);

		// One byte for the optional-value count that Save appends; SaveWithoutOptional does not
		// write it, so its output is one byte shorter than this result.
		nLen_ += 1;
		return nLen_;
	}

	// Saving Function
	public bool Save( BinaryWriter stream )
	{
		StreamHelper.Save(stream, strPlayerId );
		StreamHelper.Save(stream, strNickName );
		StreamHelper.Save(stream, llTotalMoney );
		StreamHelper.Save(stream, nLevel );
		StreamHelper.Save(stream, nChannelId );
		StreamHelper.Save(stream, nRoomId );
		StreamHelper.Save(stream, strGender );
		StreamHelper.Save(stream, strAvatarCode );

		// No optional values are ever written, so readers see a count of zero and go straight to
		// the end.
		byte nOptionalValues = (byte)0;
		StreamHelper.Save(stream, nOptionalValues );

		return true;
	}
	/// <summary>
	/// Same layout as Save minus the trailing count byte; its output must be read with
	/// LoadWithoutOptional, because Load would read the next byte in the stream as the count.
	/// </summary>
	public bool SaveWithoutOptional( BinaryWriter stream )
	{
		StreamHelper.Save(stream, strPlayerId );
		StreamHelper.Save(stream, strNickName );
		StreamHelper.Save(stream, llTotalMoney );
		StreamHelper.Save(stream, nLevel );
		StreamHelper.Save(stream, nChannelId );
		StreamHelper.Save(stream, nRoomId );
		StreamHelper.Save(stream, strGender );
		StreamHelper.Save(stream, strAvatarCode );

		return true;
	}

	// Loading Function
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		// Optional Elements
		byte nOptionalValues;
		// Load reads the fields in Save's order and returns false at the first failed read; fields
		// read before the failure keep their new values.
		uint nOptionalValueIndex;
		ushort nOptionalDataType, optionalTag;
		int nDataLength;

		// Elements
		if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strNickName, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nLevel, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nChannelId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nRoomId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strGender, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strAvatarCode, bRequareByteOrder ) )
			return false;

		// Optional Elements
		nOptionalValues = 0;
		if( !StreamHelper.Load(stream, out nOptionalValues, bRequareByteOrder ) )
			return false;

		// Each optional entry is a 2-byte tag followed by a payload whose size the tag decides;
		// the entry is skipped, not stored.
		for( nOptionalValueIndex = 0; nOptionalValueIndex < nOptionalValues; nOptionalValueIndex++ )
		{
			if( !StreamHelper.Load(stream, out optionalTag, bRequareByteOrder ) )
				return false;
			// The low three bits give the payload size. The remaining bits of the tag are not
			// used here.
			nOptionalDataType = (ushort)( optionalTag & 7 );

			// For example, a tag of 0x0012 gives 0x12 & 7 = 2, so the 32-bit branch skips 4 bytes.
			if( nOptionalDataType == 0 )	// 8 bit
			{
				StreamHelper.Skip(stream, sizeof(byte));
			}
			else if( nOptionalDataType == 1 )	// 16 bit
			{
				StreamHelper.Skip(stream, sizeof(ushort));
			}
			else if( nOptionalDataType == 2 )	// 32 bit
			{
				StreamHelper.Skip(stream, sizeof(uint));
			}
			else if( nOptionalDataType == 3 )	// 64 bit
			{
				StreamHelper.Skip(stream, sizeof(ulong));
			}
			else if( nOptionalDataType == 4 )	// length + data
			{
				// Type 4 carries its own int length first; a length of 10 consumes 4 bytes for the
				// length and then 10 bytes of skipped data.
				if( !StreamHelper.Load(stream, out nDataLength, bRequareByteOrder ) )
					return false;
				StreamHelper.Skip(stream, nDataLength);
			}

		}						

		return true;
	}
	/// <summary>
	/// Counterpart of SaveWithoutOptional: it stops after strAvatarCode and expects no optional
	/// count byte.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		// Elements
		if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strNickName, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nLevel, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nChannelId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nRoomId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strGender, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strAvatarCode, bRequareByteOrder ) )
			return false;

		return true;
	}


	/// <summary>
	/// 메시지의 내용을 JSON 포멧으로 표현하여 리턴.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection jsonObject = new JsonObjectCollection();
		if( !this.SaveJSON( jsonObject ) )
			return "{}";

		return jsonObject.ToString();
	}

	/// <summary>
	/// 메시지를 JSON 문서로 변환.
	/// </summary>
	public bool SaveJSON( JsonObjectCollection Json_root )
	{
		Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add(new JsonStringValue("strNickName", strNickName));
		// Unlike the other integer fields, the 64-bit amount is added as a JSON string value.
		Json_root.Add(new JsonStringValue("llTotalMoney", llTotalMoney.ToString()));
		Json_root.Add(new JsonNumericValue("nLevel", nLevel));
		Json_root.Add(new JsonNumericValue("nChannelId", (long)nChannelId));
		Json_root.Add(new JsonNumericValue("nRoomId", (long)nRoomId));
		Json_root.Add(new JsonStringValue("strGender", strGender));
		Json_root.Add(new JsonStringValue("strAvatarCode", strAvatarCode));

		return true;
	}

	/// <summary>
	/// Public static and not readonly; GetMessageId returns whatever this holds at the time of the
	/// call.
	/// </summary>
	public static uint msgid_ = 1387778777;
	public static String msgname_ = "PatiDualGostop::Lobby::_PlayerInfo";
};
















/// <summary>
/// A room listing holding settings, counters and the embedded players, with the same save, load and
/// JSON contract as _PlayerInfo.
/// </summary>
public class _RoomInfo : IDarMsg {

	public uint GetMessageId(){ 
		return msgid_; 
	}
	public string GetMessageName(){ 
		return msgname_; 
	}

	// Variable Declaration
	public uint nRoomId;
	public string strRoomTitle;
	public uint nMaxPlayerCount;
	public uint nCurPlayerCount;
	public long llSeedMoney;	//최초배팅금
	public long llMinBuyinMoney;	//최소입장금
	public string strRoomHost;
	public string strTitle;
	/// <summary>
	/// Travels on the wire as a 4-byte int; Load casts the read int back without a range check, so
	/// any value the stream holds ends up here.
	/// </summary>
	public _DualGostopGameMode eGameMode;
	public int MaxGameCount;
	public long llWinnerBetMoney;	//새우로그줄배팅금액
	/// <summary>
	/// Stored as a 2-byte short on the wire and shown as a number in JSON.
	/// </summary>
	public short bSecret;
	public int State;
	/// <summary>
	/// Created once with the object; Init leaves it alone and only Clear empties it.
	/// </summary>
	public List<_PlayerInfo> Players = new List<_PlayerInfo>();
	public int ViewerNum;
	public int MaxViewerNum;

	// Constructor
	public _RoomInfo()
	{
		Init();
	}

	// Member Functions

	public void Init()
	{
		// Variable Initialization
		nRoomId = 0;
		strRoomTitle = "";
		nMaxPlayerCount = 0;
		nCurPlayerCount = 0;
		llSeedMoney = 0;
		llMinBuyinMoney = 0;
		strRoomHost = "";
		strTitle = "";
		// Players is not touched here, so calling Init on a reused instance keeps its old player
		// list.
		eGameMode = _DualGostopGameMode.Normal;
		MaxGameCount = 0;
		llWinnerBetMoney = 0;
		bSecret = 0;
		State = 0;
		ViewerNum = 0;
		MaxViewerNum = 0;
	}

	public void Clear()
	{
		// Variable Initialization
		nRoomId = 0;
		strRoomTitle = "";
		nMaxPlayerCount = 0;
		nCurPlayerCount = 0;
		llSeedMoney = 0;
		llMinBuyinMoney = 0;
		strRoomHost = "";
		strTitle = "";
		eGameMode = _DualGostopGameMode.Normal;
		MaxGameCount = 0;
		llWinnerBetMoney = 0;
		bSecret = 0;
		State = 0;
		// Clear is the only member that empties the player list, which matters before reusing an
		// instance for Load.
		Players.Clear();
		ViewerNum = 0;
		MaxViewerNum = 0;
	}

	// Clone
	public IDarMsg NewInstance()
	{
		return new _RoomInfo();
	}

	// Returns message length
	public int GetLength()
	{
		// Message Size
		int nLen_ = 0;

		// With empty strings and no players the total is 75 bytes: 4+4+8+16+4+4+4+4+8+2+4+4+8
		// fixed bytes plus the optional count byte.
		nLen_ += sizeof(uint);
		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strRoomTitle);

		nLen_ += sizeof(uint);
		nLen_ += sizeof(uint);

		nLen_ += sizeof(long) * 2;	//최초배팅금-	최소입장금-

		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strRoomHost);

		nLen_ += sizeof(int);
		nLen_ += StreamHelper.defaultEncoder_.GetByteCount(strTitle);

		nLen_ += sizeof(int);
		nLen_ += sizeof(int);
		nLen_ += sizeof(long) * 1;	//새우로그줄배팅금액

		nLen_ += sizeof(short);

		nLen_ += sizeof(int);

		nLen_ += sizeof(int);
		// Each player adds its full GetLength, including its own optional count byte, because Save
		// writes players with their Save method; one empty player brings an empty room to 112
		// bytes.
		for( uint i=0; i<Players.Count; i++ )
			nLen_ += Players[(int)i].GetLength();

		nLen_ += sizeof(int);
		nLen_ += sizeof(int);


		nLen_ += 1;
		return nLen_;
	}

	// Saving Function
	public bool Save( BinaryWriter stream )
	{
		StreamHelper.Save(stream, nRoomId );
		StreamHelper.Save(stream, strRoomTitle );
		StreamHelper.Save(stream, nMaxPlayerCount );
		StreamHelper.Save(stream, nCurPlayerCount );
		StreamHelper.Save(stream, llSeedMoney );
		StreamHelper.Save(stream, llMinBuyinMoney );
		StreamHelper.Save(stream, strRoomHost );
		StreamHelper.Save(stream, strTitle );
		// The enum goes out as its int value, which is why GetLength counts sizeof(int) for it.
		int n_eGameMode = (int)eGameMode;
		StreamHelper.Save(stream, n_eGameMode );
		StreamHelper.Save(stream, MaxGameCount );
		StreamHelper.Save(stream, llWinnerBetMoney );
		StreamHelper.Save(stream, bSecret );
		StreamHelper.Save(stream, State );
		// The player count is written as an int before the players, so Load knows how many nested
		// records follow.
		int n_Players = Players.Count;
		StreamHelper.Save(stream, n_Players );
		for( int i=0; i<n_Players; i++ )
			if( !Players[(int)i].Save( stream ) )
				return false;
		StreamHelper.Save(stream, ViewerNum );
		StreamHelper.Save(stream, MaxViewerNum );

		byte nOptionalValues = (byte)0;
		StreamHelper.Save(stream, nOptionalValues );

		return true;
	}
	public bool SaveWithoutOptional( BinaryWriter stream )
	{
		StreamHelper.Save(stream, nRoomId );
		StreamHelper.Save(stream, strRoomTitle );
		StreamHelper.Save(stream, nMaxPlayerCount );
		StreamHelper.Save(stream, nCurPlayerCount );
		StreamHelper.Save(stream, llSeedMoney );
		StreamHelper.Save(stream, llMinBuyinMoney );
		StreamHelper.Save(stream, strRoomHost );
		StreamHelper.Save(stream, strTitle );
		int n_eGameMode = (int)eGameMode;
		StreamHelper.Save(stream, n_eGameMode );
		StreamHelper.Save(stream, MaxGameCount );
		StreamHelper.Save(stream, llWinnerBetMoney );
		StreamHelper.Save(stream, bSecret );
		StreamHelper.Save(stream, State );
		int n_Players = Players.Count;
		StreamHelper.Save(stream, n_Players );
		// Even in this variant each player is written with Save, which includes that player's
		// optional count; LoadWithoutOptional also reads players with Load, so the two stay in
		// step.
		for( int i=0; i<n_Players; i++ )
			if( !Players[(int)i].Save( stream ) )
				return false;
		StreamHelper.Save(stream, ViewerNum );
		StreamHelper.Save(stream, MaxViewerNum );

		return true;
	}

	// Loading Function
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		// Temporary Variables
		int nnGameMode;
		int Players_Count;

		// Optional Elements
		byte nOptionalValues;
		uint nOptionalValueIndex;
		ushort nOptionalDataType, optionalTag;
		int nDataLength;

		// Elements
		if( !StreamHelper.Load(stream, out nRoomId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nCurPlayerCount, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llMinBuyinMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strTitle, bRequareByteOrder ) )
			return false;
		nnGameMode = 0;
		if( !StreamHelper.Load(stream, out nnGameMode, bRequareByteOrder ) )
			return false;
		// The cast accepts any int, including values with no named member in _DualGostopGameMode.
		eGameMode = (_DualGostopGameMode)nnGameMode;
		if( !StreamHelper.Load(stream, out MaxGameCount, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llWinnerBetMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out bSecret, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out State, bRequareByteOrder ) )
			return false;
		Players_Count = 0;
		// A count of zero or a negative count reads no players.
		if( !StreamHelper.Load(stream, out Players_Count, bRequareByteOrder ) )
			return false;
		// New players are appended to the existing list, so a reused instance must be cleared
		// first or it will hold old and new players together.
		for( int i=0; i<Players_Count; i++ )
		{
			_PlayerInfo _PlayerInfo_ = new _PlayerInfo();
			// A failure inside a nested player stops the whole room load; players already added
			// stay in the list.
			if( !_PlayerInfo_.Load( stream,  bRequareByteOrder) )
				return false;
			Players.Add( _PlayerInfo_ );
		}
		if( !StreamHelper.Load(stream, out ViewerNum, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out MaxViewerNum, bRequareByteOrder ) )
			return false;

		// Optional Elements
		nOptionalValues = 0;
		if( !StreamHelper.Load(stream, out nOptionalValues, bRequareByteOrder ) )
			return false;

		for( nOptionalValueIndex = 0; nOptionalValueIndex < nOptionalValues; nOptionalValueIndex++ )
		{
			if( !StreamHelper.Load(stream, out optionalTag, bRequareByteOrder ) )
				return false;
			// Same tag scheme as in _PlayerInfo.Load: the low three bits choose how many bytes to
			// skip.
			nOptionalDataType = (ushort)( optionalTag & 7 );

			if( nOptionalDataType == 0 )	// 8 bit
			{
				StreamHelper.Skip(stream, sizeof(byte));
			}
			else if( nOptionalDataType == 1 )	// 16 bit
			{
				StreamHelper.Skip(stream, sizeof(ushort));
			}
			else if( nOptionalDataType == 2 )	// 32 bit
			{
				StreamHelper.Skip(stream, sizeof(uint));
			}
			else if( nOptionalDataType == 3 )	// 64 bit
			{
				StreamHelper.Skip(stream, sizeof(ulong));
			}
			else if( nOptionalDataType == 4 )	// length + data
			{
				if( !StreamHelper.Load(stream, out nDataLength, bRequareByteOrder ) )
					return false;
				StreamHelper.Skip(stream, nDataLength);
			}

		}						

		return true;
	}
	/// <summary>
	/// Reads the same fields as Load but expects no trailing optional count for the room itself;
	/// each nested player is still read with its optional count.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		// Temporary Variables
		int nnGameMode;
		int Players_Count;

		// Elements
		if( !StreamHelper.Load(stream, out nRoomId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out nCurPlayerCount, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llMinBuyinMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out strTitle, bRequareByteOrder ) )
			return false;
		nnGameMode = 0;
		if( !StreamHelper.Load(stream, out nnGameMode, bRequareByteOrder ) )
			return false;
		eGameMode = (_DualGostopGameMode)nnGameMode;
		if( !StreamHelper.Load(stream, out MaxGameCount, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out llWinnerBetMoney, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out bSecret, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out State, bRequareByteOrder ) )
			return false;
		Players_Count = 0;
		if( !StreamHelper.Load(stream, out Players_Count, bRequareByteOrder ) )
			return false;
		for( int i=0; i<Players_Count; i++ )
		{
			_PlayerInfo _PlayerInfo_ = new _PlayerInfo();
			if( !_PlayerInfo_.Load( stream,  bRequareByteOrder) )
				return false;
			Players.Add( _PlayerInfo_ );
		}
		if( !StreamHelper.Load(stream, out ViewerNum, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load(stream, out MaxViewerNum, bRequareByteOrder ) )
			return false;

		return true;
	}


	/// <summary>
	/// 메시지의 내용을 JSON 포멧으로 표현하여 리턴.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection jsonObject = new JsonObjectCollection();
		if( !this.SaveJSON( jsonObject ) )
			return "{}";

		return jsonObject.ToString();
	}

	/// <summary>
	/// 메시지를 JSON 문서로 변환.
	/// </summary>
	public bool SaveJSON( JsonObjectCollection Json_root )
	{
		Json_root.Add(new JsonNumericValue("nRoomId", (long)nRoomId));
		Json_root.Add(new JsonStringValue("strRoomTitle", strRoomTitle));
		Json_root.Add(new JsonNumericValue("nMaxPlayerCount", (long)nMaxPlayerCount));
		Json_root.Add(new JsonNumericValue("nCurPlayerCount", (long)nCurPlayerCount));
		Json_root.Add(new JsonStringValue("llSeedMoney", llSeedMoney.ToString()));
		Json_root.Add(new JsonStringValue("llMinBuyinMoney", llMinBuyinMoney.ToString()));
		Json_root.Add(new JsonStringValue("strRoomHost", strRoomHost));
		Json_root.Add(new JsonStringValue("strTitle", strTitle));
		Json_root.Add(new JsonNumericValue("eGameMode", (int)eGameMode));
		Json_root.Add(new JsonNumericValue("MaxGameCount", MaxGameCount));
		Json_root.Add(new JsonStringValue("llWinnerBetMoney", llWinnerBetMoney.ToString()));
		// The short is widened to int for the JSON number; the money fields above are emitted as
		// strings.
		Json_root.Add(new JsonNumericValue("bSecret", (int)bSecret));
		Json_root.Add(new JsonNumericValue("State", State));
		// Players become a JSON array under the key "Players", each entry built by that player's
		// own SaveJSON.
		JsonArrayCollection jsonPlayers = new JsonArrayCollection("Players");
		for( int i=0; i<Players.Count; i++ )
		{
			JsonObjectCollection jsonPlayerInfo = new JsonObjectCollection();
			// If a nested player fails, the whole conversion returns false and ToString falls back
			// to "{}".
			if( !Players[i].SaveJSON( jsonPlayerInfo ) )
				return false;
			jsonPlayers.Add(jsonPlayerInfo);
		}
		Json_root.Add(jsonPlayers);
		Json_root.Add(new JsonNumericValue("ViewerNum", ViewerNum));
		Json_root.Add(new JsonNumericValue("MaxViewerNum", MaxViewerNum));

		return true;
	}

	/// <summary>
	/// Paired with msgname_ and returned by GetMessageId and GetMessageName, like the ids in
	/// _PlayerInfo.
	/// </summary>
	public static uint msgid_ = 2030182843;
	public static String msgname_ = "PatiDualGostop::Lobby::_RoomInfo";
};


}	// End of namespace

#pragma warning restore 1591
