/*
 * Defines four room messages that share one binary layout and a JSON dump, built with StreamHelper
 * and the Json library. Each message writes its required fields in a fixed order, then a byte that
 * counts the optional fields. Each optional field is a 16-bit tag followed by its payload. Load
 * reads the same order back and skips any optional field it does not recognize, using the type
 * code in the tag's low three bits. GetLength predicts the byte size of what Save writes, while
 * the WithoutOptional pair reads and writes the required fields alone. Only _DualGostopRoomInfo
 * carries an optional field; the other three write a zero count.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.PatiDualGostop.Room
{
/// <summary>
/// Carries three strings and two 64-bit amounts, with no optional fields of its own. GetMessageId
/// and GetMessageName return the static values below, which every instance shares.
/// </summary>
public class WantedPlayerMatch_Noti : IDarMsg
{
	public uint GetMessageId()
	{ return msgid_;}
	public string GetMessageName()
	{ return msgname_;}
	/// <summary>
	/// These are static and writable, so assigning either one changes the id or name returned by
	/// all instances of this class.
	/// </summary>
	public static uint msgid_ = 3388065015u;
	public static string msgname_ = "PatiDualGostop::Room::WantedPlayerMatch_Noti";
	public string strWantedPlayerId;
	public string strLosedKaUserId;
	public string strLosedKaNickname;
	public long llLosedMoney;
	public long llRewardFriendMoney;
	public WantedPlayerMatch_Noti()
	{
		Init();
	}
	/// <summary>
	/// Init and Clear set the same defaults, and the constructor runs Init. A fresh instance
	/// therefore has empty strings rather than nulls, which matters because GetLength passes each
	/// string to the encoder's GetByteCount.
	/// </summary>
	public void Init()
	{
		strWantedPlayerId = "";
		strLosedKaUserId = "";
		strLosedKaNickname = "";
		llLosedMoney = 0;
		llRewardFriendMoney = 0;
	}
	public void Clear()
	{
		strWantedPlayerId = "";
		strLosedKaUserId = "";
		strLosedKaNickname = "";
		llLosedMoney = 0;
		llRewardFriendMoney = 0;
	}
	public IDarMsg NewInstance()
	{
		return new WantedPlayerMatch_Noti();
	}
	/// <summary>
	/// Each string counts as 4 bytes plus its encoded bytes, each long as 8, and 1 more for the
	/// optional count byte that Save writes. With all strings empty the result is 3*4 + 8 + 8 + 1 =
	/// 29; a nickname that encodes to 5 bytes makes it 34. The total matches Save, not
	/// SaveWithoutOptional, which writes one byte less.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(strWantedPlayerId);
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(strLosedKaUserId);
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(strLosedKaNickname);
		length += 8;
		length += 8;
		++length; //optional skip
		return length;
	}

	/// <summary>
	/// The field order here must match Load. The trailing zero byte tells the reader that no
	/// optional entries follow.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strWantedPlayerId);
		StreamHelper.Save(stream, strLosedKaUserId);
		StreamHelper.Save(stream, strLosedKaNickname);
		StreamHelper.Save(stream, llLosedMoney);
		StreamHelper.Save(stream, llRewardFriendMoney);		
		{ // optional skip
		byte temp = 0;
		StreamHelper.Save(stream, temp);
		} // optional skip
		return true;
	}

	/// <summary>
	/// Omits the optional count byte, so this output must be read with LoadWithoutOptional; Load
	/// would try to read one more byte at the end.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strWantedPlayerId);
		StreamHelper.Save(stream, strLosedKaUserId);
		StreamHelper.Save(stream, strLosedKaNickname);
		StreamHelper.Save(stream, llLosedMoney);
		StreamHelper.Save(stream, llRewardFriendMoney);		
		return true;
	}

	/// <summary>
	/// Reads the required fields in Save order and stops at the first failed read, returning false
	/// with the earlier fields already overwritten.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out strWantedPlayerId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out strLosedKaUserId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out strLosedKaNickname, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out llLosedMoney, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out llRewardFriendMoney, bRequareByteOrder))
		{ return false; }
		{
 //optional skip
			byte optional_count = 0;
			// The count is a single byte, so at most 255 optional entries can follow.
			if(false == StreamHelper.Load(stream, out optional_count, bRequareByteOrder))
			{ return false; }
			// This message knows no optional fields, so every entry is skipped by the size its
			// type code implies. That is 1, 2, 4 or 8 bytes, or for strings an int length read
			// first and then that many bytes.
			UInt32 optional_loop = 0;
			while(optional_loop < optional_count)
			{
				UInt16 optionalTag;
				if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{ return false; }
				// The low three bits of the tag are the type code. The upper bits identify the
				// field and are not needed for skipping.
				UInt16 type = (UInt16)(optionalTag & 0x07);
				if(StreamHelper.eIDarMsgFieldType.eType_bool == type)
				{ StreamHelper.Skip(stream, 1); }
				else if(StreamHelper.eIDarMsgFieldType.eType_byte == type)
				{ StreamHelper.Skip(stream, 2); }
				else if(StreamHelper.eIDarMsgFieldType.eType_uint == type)
				{ StreamHelper.Skip(stream, 4); }
				else if(StreamHelper.eIDarMsgFieldType.eType_ulong == type)
				{ StreamHelper.Skip(stream, 8); }
				else if(StreamHelper.eIDarMsgFieldType.eType_string == type)
				{ int size; if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, size); }
				++optional_loop;
			}
		}
		return true;
	}

	/// <summary>
	/// Pairs with SaveWithoutOptional: reads only the required fields and leaves any optional count
	/// byte unread in the stream.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out strWantedPlayerId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out strLosedKaUserId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out strLosedKaNickname, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out llLosedMoney, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out llRewardFriendMoney, bRequareByteOrder))
		{ return false; }
		return true;
	}
	/// <summary>
	/// SaveJSON always returns true in this class, so the "{}" fallback is never taken here.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{ return "{}"; }
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("strWantedPlayerId", strWantedPlayerId));
		Json_root.Add(new JsonStringValue("strLosedKaUserId", strLosedKaUserId));
		Json_root.Add(new JsonStringValue("strLosedKaNickname", strLosedKaNickname));
		// The two longs are written as JSON strings, so a consumer reads them back as text rather
		// than as numbers.
		Json_root.Add(new JsonStringValue("llLosedMoney", llLosedMoney.ToString()));
		Json_root.Add(new JsonStringValue("llRewardFriendMoney", llRewardFriendMoney.ToString()));
		return true;
	}

}

/// <summary>
/// Carries two required flags plus nChannelCode, which travels as an optional field. A reader that
/// only skips optional entries still parses the two flags.
/// </summary>
public class _DualGostopRoomInfo : IDarMsg
{
	public uint GetMessageId()
	{ return msgid_;}
	public string GetMessageName()
	{ return msgname_;}
	public static uint msgid_ = 3334809774u;
	public static string msgname_ = "PatiDualGostop::Room::_DualGostopRoomInfo";
	public bool bAppliedLimitedMoney;
	public bool bAppliedSavingMoney;
	public int nChannelCode;
	public _DualGostopRoomInfo()
	{
		Init();
	}
	public void Init()
	{
		bAppliedLimitedMoney = false;
		bAppliedSavingMoney = false;
		nChannelCode = 0;
	}
	public void Clear()
	{
		bAppliedLimitedMoney = false;
		bAppliedSavingMoney = false;
		nChannelCode = 0;
	}
	public IDarMsg NewInstance()
	{
		return new _DualGostopRoomInfo();
	}
	/// <summary>
	/// Adds one byte per bool, one for the optional count, two for the tag and four for
	/// nChannelCode: 1 + 1 + 1 + 2 + 4 = 9, the exact size Save writes.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		++length;
		++length;
		++length; //optional skip
		length += 2; //optional field tag
		length += 4; //field : nChannelCode
		return length;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, bAppliedLimitedMoney);
		StreamHelper.Save(stream, bAppliedSavingMoney);		
		{ // optional save int
			// The count is 1 because one optional field follows. Adding another optional field
			// means changing this count, GetLength and the Load switch together.
			byte temp = 1;
			StreamHelper.Save(stream, temp);
			// Shifting 43706 right by 3 gives 5463, the case Load matches for nChannelCode. Its
			// low three bits give 2, the type code that a reader without that case uses to skip
			// the payload.
			UInt16 optionalTag = 43706;
			StreamHelper.Save(stream, optionalTag);
			StreamHelper.Save(stream, nChannelCode);
		} // optional save int
		return true;
	}

	/// <summary>
	/// Drops nChannelCode entirely, since it is carried only as an optional field.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, bAppliedLimitedMoney);
		StreamHelper.Save(stream, bAppliedSavingMoney);		
		return true;
	}

	/// <summary>
	/// When the stream holds a zero optional count, nChannelCode keeps whatever value it had before
	/// Load, which is 0 on a fresh instance.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out bAppliedLimitedMoney, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out bAppliedSavingMoney, bRequareByteOrder))
		{ return false; }
		{
 //optional load
			byte optional_count = 0;
			if(false == StreamHelper.Load(stream, out optional_count, bRequareByteOrder))
			{ return false; }
			UInt32 optional_loop = 0;
			while(optional_loop < optional_count)
			{
				UInt16 optionalTag;
				if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{ return false; }
				// Splits the tag into a field index (upper 13 bits) and a type code (low 3 bits).
				// For 43706 this gives index 5463 and type 2.
				UInt16 index_shift = (UInt16)(optionalTag >>3);
				UInt16 type = (UInt16)(optionalTag & 0x07);
				switch(index_shift)
				{
				case 5463: //nChannelCode
					// On a failed read the whole Load returns false, with both flags already
					// loaded.
					if(false == StreamHelper.Load(stream, out nChannelCode, bRequareByteOrder)) { return false; }
					break; //nChannelCode
				// Unknown indexes are skipped by type code, so optional fields this class does not
				// know still leave the stream at the next tag.
				default:
				if(StreamHelper.eIDarMsgFieldType.eType_bool == type)
				{ StreamHelper.Skip(stream, 1); }
				else if(StreamHelper.eIDarMsgFieldType.eType_byte == type)
				{ StreamHelper.Skip(stream, 2); }
				else if(StreamHelper.eIDarMsgFieldType.eType_uint == type)
				{ StreamHelper.Skip(stream, 4); }
				else if(StreamHelper.eIDarMsgFieldType.eType_ulong == type)
				{ StreamHelper.Skip(stream, 8); }
				else if(StreamHelper.eIDarMsgFieldType.eType_string == type)
				{ int size; if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, size); }
				break;
				} // end switch(index)
				++optional_loop;
			}
		}
		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out bAppliedLimitedMoney, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out bAppliedSavingMoney, bRequareByteOrder))
		{ return false; }
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{ return "{}"; }
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonBooleanValue("bAppliedLimitedMoney", bAppliedLimitedMoney));
		Json_root.Add(new JsonBooleanValue("bAppliedSavingMoney", bAppliedSavingMoney));
		// nChannelCode is always present in the JSON, showing 0 on a fresh instance if no optional
		// field was loaded.
		Json_root.Add(new JsonNumericValue("nChannelCode", nChannelCode));
		return true;
	}

}

/// <summary>
/// Holds two ints, four int lists and a final int, with no optional fields of its own.
/// </summary>
public class _DualGostopRoomPlayerInfo : IDarMsg
{
	public uint GetMessageId()
	{ return msgid_;}
	public string GetMessageName()
	{ return msgname_;}
	public static uint msgid_ = 763694740u;
	public static string msgname_ = "PatiDualGostop::Room::_DualGostopRoomPlayerInfo";
	public int HandCardNum;
	public int BombCardNum;
	/// <summary>
	/// Each list is created once with its instance and is only cleared afterwards, so references
	/// held to it stay valid across Init, Clear and Load.
	/// </summary>
	public List<int> GetGwangCard = new List<int>();
	public List<int> GetYulCard = new List<int>();
	public List<int> GetTeaCard = new List<int>();
	public List<int> GetPeaCard = new List<int>();
	public int GoNum;
	public _DualGostopRoomPlayerInfo()
	{
		Init();
	}
	public void Init()
	{
		HandCardNum = 0;
		BombCardNum = 0;
		GetGwangCard.Clear();
		GetYulCard.Clear();
		GetTeaCard.Clear();
		GetPeaCard.Clear();
		GoNum = 0;
	}
	public void Clear()
	{
		HandCardNum = 0;
		BombCardNum = 0;
		GetGwangCard.Clear();
		GetYulCard.Clear();
		GetTeaCard.Clear();
		GetPeaCard.Clear();
		GoNum = 0;
	}
	public IDarMsg NewInstance()
	{
		return new _DualGostopRoomPlayerInfo();
	}
	/// <summary>
	/// Each list costs a 4-byte count plus 4 bytes per element, so the total is 29 + 4 * (sum of
	/// all list counts). With 2 entries in GetGwangCard and 3 in GetPeaCard that is 29 + 20 = 49.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		length += 4;
		length += 4;
		length += GetGwangCard.Count * 4;
		length += 4;
		length += GetYulCard.Count * 4;
		length += 4;
		length += GetTeaCard.Count * 4;
		length += 4;
		length += GetPeaCard.Count * 4;
		length += 4;
		++length; //optional skip
		return length;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, HandCardNum);
		StreamHelper.Save(stream, BombCardNum);
		// Each list is written as its count followed by its elements, the layout that Load's count
		// loops expect.
		StreamHelper.Save(stream, GetGwangCard.Count);
		for(int i = 0; i < GetGwangCard.Count; ++i)
		{
		StreamHelper.Save(stream, GetGwangCard[i]);
		}
		StreamHelper.Save(stream, GetYulCard.Count);
		for(int i = 0; i < GetYulCard.Count; ++i)
		{
		StreamHelper.Save(stream, GetYulCard[i]);
		}
		StreamHelper.Save(stream, GetTeaCard.Count);
		for(int i = 0; i < GetTeaCard.Count; ++i)
		{
		StreamHelper.Save(stream, GetTeaCard[i]);
		}
		StreamHelper.Save(stream, GetPeaCard.Count);
		for(int i = 0; i < GetPeaCard.Count; ++i)
		{
		StreamHelper.Save(stream, GetPeaCard[i]);
		}
		StreamHelper.Save(stream, GoNum);
		{ // optional skip
		byte temp = 0;
		StreamHelper.Save(stream, temp);
		} // optional skip
		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, HandCardNum);
		StreamHelper.Save(stream, BombCardNum);
		StreamHelper.Save(stream, GetGwangCard.Count);
		for(int i = 0; i < GetGwangCard.Count; ++i)
		{
			StreamHelper.Save(stream, GetGwangCard[i]);
		}
		StreamHelper.Save(stream, GetYulCard.Count);
		for(int i = 0; i < GetYulCard.Count; ++i)
		{
			StreamHelper.Save(stream, GetYulCard[i]);
		}
		StreamHelper.Save(stream, GetTeaCard.Count);
		for(int i = 0; i < GetTeaCard.Count; ++i)
		{
			StreamHelper.Save(stream, GetTeaCard[i]);
		}
		StreamHelper.Save(stream, GetPeaCard.Count);
		for(int i = 0; i < GetPeaCard.Count; ++i)
		{
			StreamHelper.Save(stream, GetPeaCard[i]);
		}
		StreamHelper.Save(stream, GoNum);		
		return true;
	}

	/// <summary>
	/// Load appends to the lists without clearing them first. A reused instance must be cleared
	/// beforehand, or its earlier elements stay in front of the new ones.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out HandCardNum, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out BombCardNum, bRequareByteOrder))
		{ return false; }
		{
			int count = 0;
			// A count of zero or below leaves the list unchanged. A read failure inside the loop
			// returns false with the elements read so far already added.
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetGwangCard.Add(elem);
				++loop;
			}
		}
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetYulCard.Add(elem);
				++loop;
			}
		}
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetTeaCard.Add(elem);
				++loop;
			}
		}
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetPeaCard.Add(elem);
				++loop;
			}
		}
		// GoNum is read only after all four lists, matching its position in Save.
		if(false == StreamHelper.Load(stream, out GoNum, bRequareByteOrder))
		{ return false; }
		{
 //optional skip
			byte optional_count = 0;
			if(false == StreamHelper.Load(stream, out optional_count, bRequareByteOrder))
			{ return false; }
			UInt32 optional_loop = 0;
			while(optional_loop < optional_count)
			{
				UInt16 optionalTag;
				if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{ return false; }
				UInt16 type = (UInt16)(optionalTag & 0x07);
				if(StreamHelper.eIDarMsgFieldType.eType_bool == type)
				{ StreamHelper.Skip(stream, 1); }
				else if(StreamHelper.eIDarMsgFieldType.eType_byte == type)
				{ StreamHelper.Skip(stream, 2); }
				else if(StreamHelper.eIDarMsgFieldType.eType_uint == type)
				{ StreamHelper.Skip(stream, 4); }
				else if(StreamHelper.eIDarMsgFieldType.eType_ulong == type)
				{ StreamHelper.Skip(stream, 8); }
				else if(StreamHelper.eIDarMsgFieldType.eType_string == type)
				{ int size; if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, size); }
				++optional_loop;
			}
		}
		return true;
	}

	/// <summary>
	/// Appends to the lists just as Load does, but stops after GoNum without consuming the optional
	/// count byte.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out HandCardNum, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out BombCardNum, bRequareByteOrder))
		{ return false; }
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetGwangCard.Add(elem);
				++loop;
			}
		}
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetYulCard.Add(elem);
				++loop;
			}
		}
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetTeaCard.Add(elem);
				++loop;
			}
		}
		{
			int count = 0;
			if(false == StreamHelper.Load(stream, out count, bRequareByteOrder))
			{ return false; }
			int loop = 0;
			while(loop < count)
			{
				int elem = 0;
				if(false == StreamHelper.Load(stream, out elem, bRequareByteOrder)) { return false; }
				GetPeaCard.Add(elem);
				++loop;
			}
		}
		if(false == StreamHelper.Load(stream, out GoNum, bRequareByteOrder))
		{ return false; }
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{ return "{}"; }
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("HandCardNum", HandCardNum));
		Json_root.Add(new JsonNumericValue("BombCardNum", BombCardNum));
		// Each list becomes a JSON array named after its field, holding the elements in list
		// order.
		JsonArrayCollection GetGwangCardArr = new JsonArrayCollection("GetGwangCard");
		for(int i = 0; i < GetGwangCard.Count; ++i)
		{
			GetGwangCardArr.Add(new JsonNumericValue(GetGwangCard[i]));
		}
		Json_root.Add(GetGwangCardArr);
		JsonArrayCollection GetYulCardArr = new JsonArrayCollection("GetYulCard");
		for(int i = 0; i < GetYulCard.Count; ++i)
		{
			GetYulCardArr.Add(new JsonNumericValue(GetYulCard[i]));
		}
		Json_root.Add(GetYulCardArr);
		JsonArrayCollection GetTeaCardArr = new JsonArrayCollection("GetTeaCard");
		for(int i = 0; i < GetTeaCard.Count; ++i)
		{
			GetTeaCardArr.Add(new JsonNumericValue(GetTeaCard[i]));
		}
		Json_root.Add(GetTeaCardArr);
		JsonArrayCollection GetPeaCardArr = new JsonArrayCollection("GetPeaCard");
		for(int i = 0; i < GetPeaCard.Count; ++i)
		{
			GetPeaCardArr.Add(new JsonNumericValue(GetPeaCard[i]));
		}
		Json_root.Add(GetPeaCardArr);
		Json_root.Add(new JsonNumericValue("GoNum", GoNum));
		return true;
	}

}

/// <summary>
/// Holds two strings and two int counters, with no optional fields of its own.
/// </summary>
public class _GamePlayerInfo : IDarMsg
{
	public uint GetMessageId()
	{ return msgid_;}
	public string GetMessageName()
	{ return msgname_;}
	public static uint msgid_ = 1778100127u;
	public static string msgname_ = "PatiDualGostop::Room::_GamePlayerInfo";
	public string strPlayerId;
	public string strAvatarItemId;
	public int nGameCount;
	public int nWinCount;
	public _GamePlayerInfo()
	{
		Init();
	}
	public void Init()
	{
		strPlayerId = "";
		strAvatarItemId = "";
		nGameCount = 0;
		nWinCount = 0;
	}
	public void Clear()
	{
		strPlayerId = "";
		strAvatarItemId = "";
		nGameCount = 0;
		nWinCount = 0;
	}
	public IDarMsg NewInstance()
	{
		return new _GamePlayerInfo();
	}
	/// <summary>
	/// Counts 4 bytes plus the encoded length per string, 4 per int and 1 for the optional count.
	/// With both strings empty this is 4 + 4 + 4 + 4 + 1 = 17.
	/// </summary>
	public int GetLength()
	{
		int length = 0;
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		length += 4;
		length += StreamHelper.defaultEncoder_.GetByteCount(strAvatarItemId);
		length += 4;
		length += 4;
		++length; //optional skip
		return length;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strAvatarItemId);
		StreamHelper.Save(stream, nGameCount);
		StreamHelper.Save(stream, nWinCount);		
		{ // optional skip
		byte temp = 0;
		StreamHelper.Save(stream, temp);
		} // optional skip
		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strAvatarItemId);
		StreamHelper.Save(stream, nGameCount);
		StreamHelper.Save(stream, nWinCount);		
		return true;
	}

	/// <summary>
	/// Handles optional entries the same way as the other messages without optional fields,
	/// skipping each by type. A failed read at any step returns false.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out strAvatarItemId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out nGameCount, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out nWinCount, bRequareByteOrder))
		{ return false; }
		{
 //optional skip
			byte optional_count = 0;
			if(false == StreamHelper.Load(stream, out optional_count, bRequareByteOrder))
			{ return false; }
			UInt32 optional_loop = 0;
			while(optional_loop < optional_count)
			{
				UInt16 optionalTag;
				if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{ return false; }
				UInt16 type = (UInt16)(optionalTag & 0x07);
				if(StreamHelper.eIDarMsgFieldType.eType_bool == type)
				{ StreamHelper.Skip(stream, 1); }
				else if(StreamHelper.eIDarMsgFieldType.eType_byte == type)
				{ StreamHelper.Skip(stream, 2); }
				else if(StreamHelper.eIDarMsgFieldType.eType_uint == type)
				{ StreamHelper.Skip(stream, 4); }
				else if(StreamHelper.eIDarMsgFieldType.eType_ulong == type)
				{ StreamHelper.Skip(stream, 8); }
				else if(StreamHelper.eIDarMsgFieldType.eType_string == type)
				{ int size; if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, size); }
				++optional_loop;
			}
		}
		return true;
	}

	/// <summary>
	/// Reads the same four fields as Load but leaves the optional count byte in the stream, pairing
	/// with SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out strAvatarItemId, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out nGameCount, bRequareByteOrder))
		{ return false; }
		if(false == StreamHelper.Load(stream, out nWinCount, bRequareByteOrder))
		{ return false; }
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{ return "{}"; }
		return root.ToString();
	}

	/// <summary>
	/// Counters are written as JSON numbers and strings as JSON strings, in the same order Save
	/// uses.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add(new JsonStringValue("strAvatarItemId", strAvatarItemId));
		Json_root.Add(new JsonNumericValue("nGameCount", nGameCount));
		Json_root.Add(new JsonNumericValue("nWinCount", nWinCount));
		return true;
	}

}
} //end namespace
