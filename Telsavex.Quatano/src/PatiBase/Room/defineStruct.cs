/*
 * Defines four network messages: one room game-result record and three dual-game channel messages.
 * Each one turns its public fields into a binary stream, reads them back, and renders them as JSON
 * text. Every class writes its fixed fields in declaration order through StreamHelper, then a
 * one-byte count of tagged optional fields. Each optional field starts with a two-byte header: the
 * upper bits hold the tag and the low three bits a wire type, which tells a reader how many bytes
 * to skip for a tag it does not know. GetLength must match what Save writes, and Load must read
 * fields in the order Save wrote them. The WithoutOptional pair drops the count byte and
 * everything after it, so a stream must be read back with the pair that wrote it.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.PatiBase.Room
{
/// <summary>
/// Carries one player's money totals and level. It is the only class here that sends an optional
/// field: nBiggestLevelId under tag 2829.
/// </summary>
public class _GameResult : IDarMsg
{
	public string strPlayerId;
	public long llTotalMoney;
	public long llBuyinMoney;
	public int nLevel;
	public long llInsuranceMoney;
	public long llAddedSavingMoney;
	public long llTodayNetProfitMoney;
	public long tTodayNetProfitMoneyUpdateTime;
	/// <summary>
	/// Written only inside the optional block, never among the fixed fields, so SaveWithoutOptional
	/// omits it and LoadWithoutOptional leaves it unchanged.
	/// </summary>
	public int nBiggestLevelId;
	public static uint msgid_ = 1957475476;
	public static string msgname_ = "PatiBase::Room::_GameResult";

	public uint GetMessageId()
	{
		return msgid_;
	}
	public string GetMessageName()
	{
		return msgname_;
	}
	/// <summary>
	/// Init runs here so strPlayerId starts as an empty string rather than null before GetLength
	/// counts its bytes or Save writes it.
	/// </summary>
	public _GameResult()
	{
		this.Init();
	}
	public void Init()
	{
		this.strPlayerId = "";
		this.llTotalMoney = 0;
		this.llBuyinMoney = 0;
		this.nLevel = 0;
		this.llInsuranceMoney = 0;
		this.llAddedSavingMoney = 0;
		this.llTodayNetProfitMoney = 0;
		this.tTodayNetProfitMoneyUpdateTime = 0;
		this.nBiggestLevelId = 0;
	}
	/// <summary>
	/// Same resets as Init, so a reused instance can be returned to its starting state before
	/// another Load.
	/// </summary>
	public void Clear()
	{
		this.strPlayerId = "";
		this.llTotalMoney = 0;
		this.llBuyinMoney = 0;
		this.nLevel = 0;
		this.llInsuranceMoney = 0;
		this.llAddedSavingMoney = 0;
		this.llTodayNetProfitMoney = 0;
		this.tTodayNetProfitMoneyUpdateTime = 0;
		this.nBiggestLevelId = 0;
	}
	/// <summary>
	/// Lets code that holds only an IDarMsg create an empty, initialised message of the same type
	/// to Load into.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new _GameResult();
	}
	/// <summary>
	/// Sums the fixed sizes in Save's order and adds the encoded byte count of the string. With an
	/// empty strPlayerId this gives 4+0+8+8+4+8+8+8+8 = 56 for the fixed part, plus 7 for the
	/// optional block, so 63.
	/// </summary>
	public int GetLength()
	{
		int size = 0;

		size += 4;
		size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		size += 8;
		size += 8;
		size += 4;
		size += 8;
		size += 8;
		size += 8;
		size += 8;
		// The last three terms cover the optional block that Save appends: 1 count byte, 2 header
		// bytes and 4 bytes for nBiggestLevelId.
		size += 1;
		size += 2;
		size += 4;
		return size;
	}
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, llTotalMoney);
		StreamHelper.Save(stream, llBuyinMoney);
		StreamHelper.Save(stream, nLevel);
		StreamHelper.Save(stream, llInsuranceMoney);
		StreamHelper.Save(stream, llAddedSavingMoney);
		StreamHelper.Save(stream, llTodayNetProfitMoney);
		StreamHelper.Save(stream, tTodayNetProfitMoneyUpdateTime);

		// The count is 1 because exactly one optional field follows. Adding another optional field
		// means changing this count, writing its header and value, and adding its bytes in
		// GetLength together.
		byte Optional_Length = 1;
		StreamHelper.Save(stream, Optional_Length);
		//OPT nBiggestLevelId@tag 2829
		{
			// The header packs tag and wire type: 22634 >> 3 = 2829, the tag Load matches, and
			// 22634 & 7 = 2, a wire type that a reader without this tag skips as 4 bytes, the size
			// of the int value.
			ushort Optional_Header = 22634;
			StreamHelper.Save(stream, Optional_Header);
			StreamHelper.Save(stream, nBiggestLevelId);
		}
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, llTotalMoney);
		StreamHelper.Save(stream, llBuyinMoney);
		StreamHelper.Save(stream, nLevel);
		StreamHelper.Save(stream, llInsuranceMoney);
		StreamHelper.Save(stream, llAddedSavingMoney);
		StreamHelper.Save(stream, llTodayNetProfitMoney);
		StreamHelper.Save(stream, tTodayNetProfitMoneyUpdateTime);
		return true;
	}
	/// <summary>
	/// Returns false at the first read that fails. Fields read before the failure keep their new
	/// values. Load does not clear the object first, so nBiggestLevelId keeps its earlier value
	/// when tag 2829 is absent from the stream.
	/// </summary>
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream,out strPlayerId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llTotalMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llBuyinMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out nLevel,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llInsuranceMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llAddedSavingMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llTodayNetProfitMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out tTodayNetProfitMoneyUpdateTime,bRequareByteOrder))
			return false;
		byte Optional_Length = 0;
		if(false == StreamHelper.Load(stream,out Optional_Length,bRequareByteOrder))
			return false;
		// Runs once per optional field the writer counted. A count of 0, as written by most
		// classes here, skips the loop.
		for(uint i=0;i<Optional_Length;i++)
		{
			ushort Optional_Header = 0;
			if(false == StreamHelper.Load(stream,out Optional_Header,bRequareByteOrder))
				return false;
			// Splits the header into the tag in the upper 13 bits and the wire type in the low 3
			// bits.
			ushort Optional_Tag = (ushort)(Optional_Header >> 3);
			ushort Optional_WireType = (ushort)(Optional_Header & 7);
			switch(Optional_Tag)
			{
				case 2829:
					if(false == StreamHelper.Load(stream,out nBiggestLevelId,bRequareByteOrder))
						return false;
					break;
				default:
					// Skips an unknown field by its wire type: 0, 1, 2 and 3 skip 1, 2, 4 and 8
					// bytes. Type 4 reads an int length, then skips that many bytes. Any other
					// type skips nothing, so the next header is read from where that field's value
					// begins.
					switch(Optional_WireType)
					{
					case 0:StreamHelper.Skip(stream,1);break;
					case 1:StreamHelper.Skip(stream,2);break;
					case 2:StreamHelper.Skip(stream,4);break;
					case 3:StreamHelper.Skip(stream,8);break;
					case 4: {int size = 0;
					if(false == StreamHelper.Load(stream,out size,bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream,size);
					break;}
					default: break;
					}
					break;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads only the fixed fields and stops before any count byte, matching a stream written by
	/// SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream,out strPlayerId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llTotalMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llBuyinMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out nLevel,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llInsuranceMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llAddedSavingMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llTodayNetProfitMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out tTodayNetProfitMoneyUpdateTime,bRequareByteOrder))
			return false;
		return true;
	}
	/// <summary>
	/// Falls back to "{}" only when SaveJSON returns false, which this class's SaveJSON never does.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == SaveJSON(Json_root)) { return "{}"; }
		return Json_root.ToString();
	}
	/// <summary>
	/// Adds long fields as decimal strings and int fields as numbers. For example, llTotalMoney
	/// 1500 becomes the string "1500", while nLevel 3 becomes the number 3.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
		Json_root.Add(new JsonStringValue("llTotalMoney",llTotalMoney.ToString()));
		Json_root.Add(new JsonStringValue("llBuyinMoney",llBuyinMoney.ToString()));
		Json_root.Add(new JsonNumericValue("nLevel",nLevel));
		Json_root.Add(new JsonStringValue("llInsuranceMoney",llInsuranceMoney.ToString()));
		Json_root.Add(new JsonStringValue("llAddedSavingMoney",llAddedSavingMoney.ToString()));
		Json_root.Add(new JsonStringValue("llTodayNetProfitMoney",llTodayNetProfitMoney.ToString()));
		Json_root.Add(new JsonStringValue("tTodayNetProfitMoneyUpdateTime",tTodayNetProfitMoneyUpdateTime.ToString()));
		Json_root.Add(new JsonNumericValue("nBiggestLevelId",nBiggestLevelId));
		return true;
	}
}
}
namespace Telsavex.Quatano.PatiDualGostop.Channel
{
/// <summary>
/// Wraps a single _RoomInfo and defines no optional fields of its own, yet still writes and reads
/// the optional count.
/// </summary>
public class ChangeRoomInfo_Noti : IDarMsg
{
	/// <summary>
	/// Created by the field initializer, so Init has nothing to set and Clear resets the nested
	/// object in place instead of replacing it.
	/// </summary>
	public _RoomInfo clRoomInfo = new _RoomInfo();
	public static uint msgid_ = 1337421977;
	public static string msgname_ = "PatiDualGostop::Channel::ChangeRoomInfo_Noti";

	public uint GetMessageId()
	{
		return msgid_;
	}
	public string GetMessageName()
	{
		return msgname_;
	}
	public ChangeRoomInfo_Noti()
	{
		this.Init();
	}
	public void Init()
	{
	}
	public void Clear()
	{
		clRoomInfo.Clear();
	}
	public IDarMsg NewInstance()
	{
		return new ChangeRoomInfo_Noti();
	}
	/// <summary>
	/// The nested object's own length plus 1 byte for this message's zero optional count.
	/// </summary>
	public int GetLength()
	{
		int size = 0;

		size += clRoomInfo.GetLength();
		size += 1;
		return size;
	}
	public bool Save(BinaryWriter stream)
	{
		// A false result from the nested Save stops here, before the count byte is written,
		// leaving only part of the message in the stream.
		if(false == clRoomInfo.Save(stream))
			return false;

		byte Optional_Length = 0;
		StreamHelper.Save(stream, Optional_Length);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		if(false == clRoomInfo.Save(stream))
			return false;
		return true;
	}
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == clRoomInfo.Load(stream,bRequareByteOrder))
			return false;
		byte Optional_Length = 0;
		if(false == StreamHelper.Load(stream,out Optional_Length,bRequareByteOrder))
			return false;
		// This class knows no tags, so every optional field another writer sends falls to the
		// default branch and is skipped.
		for(uint i=0;i<Optional_Length;i++)
		{
			ushort Optional_Header = 0;
			if(false == StreamHelper.Load(stream,out Optional_Header,bRequareByteOrder))
				return false;
			ushort Optional_Tag = (ushort)(Optional_Header >> 3);
			ushort Optional_WireType = (ushort)(Optional_Header & 7);
			switch(Optional_Tag)
			{
				default:
					switch(Optional_WireType)
					{
					case 0:StreamHelper.Skip(stream,1);break;
					case 1:StreamHelper.Skip(stream,2);break;
					case 2:StreamHelper.Skip(stream,4);break;
					case 3:StreamHelper.Skip(stream,8);break;
					case 4: {int size = 0;
					if(false == StreamHelper.Load(stream,out size,bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream,size);
					break;}
					default: break;
					}
					break;
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		// Calls the nested full Load, not a WithoutOptional variant, which matches
		// SaveWithoutOptional calling the nested full Save. Only this message's own count byte is
		// omitted.
		if(false == clRoomInfo.Load(stream,bRequareByteOrder))
			return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == SaveJSON(Json_root)) { return "{}"; }
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// The nested fields go into a child object named "clRoomInfo". A false result from the
		// nested SaveJSON propagates, making ToString return "{}".
		JsonObjectCollection __temp__clRoomInfo = new JsonObjectCollection("clRoomInfo");
		if(false == clRoomInfo.SaveJSON(__temp__clRoomInfo)) { return false; }
		Json_root.Add(__temp__clRoomInfo);
		return true;
	}
}
}
namespace Telsavex.Quatano.PatiDualGostop.Channel
{
/// <summary>
/// Answers a room-creation request with a result code, the player id and a room id. It has no
/// optional fields.
/// </summary>
public class DualGoCreateRoom_Ans : IDarMsg
{
	public int eResult;
	public string strPlayerId;
	public uint nRoomId;
	public static uint msgid_ = 3700611787;
	public static string msgname_ = "PatiDualGostop::Channel::DualGoCreateRoom_Ans";

	public uint GetMessageId()
	{
		return msgid_;
	}
	public string GetMessageName()
	{
		return msgname_;
	}
	public DualGoCreateRoom_Ans()
	{
		this.Init();
	}
	public void Init()
	{
		this.eResult = 0;
		this.strPlayerId = "";
		this.nRoomId = 0;
	}
	public void Clear()
	{
		this.eResult = 0;
		this.strPlayerId = "";
		this.nRoomId = 0;
	}
	public IDarMsg NewInstance()
	{
		return new DualGoCreateRoom_Ans();
	}
	/// <summary>
	/// Empty strPlayerId gives 4+4+0+4+1 = 13 bytes: eResult, the string term, its encoded bytes,
	/// nRoomId and the zero count byte.
	/// </summary>
	public int GetLength()
	{
		int size = 0;

		size += 4;
		size += 4;
		size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		size += 4;
		size += 1;
		return size;
	}
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, eResult);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, nRoomId);

		byte Optional_Length = 0;
		StreamHelper.Save(stream, Optional_Length);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, eResult);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, nRoomId);
		return true;
	}
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream,out eResult,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strPlayerId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out nRoomId,bRequareByteOrder))
			return false;
		byte Optional_Length = 0;
		if(false == StreamHelper.Load(stream,out Optional_Length,bRequareByteOrder))
			return false;
		for(uint i=0;i<Optional_Length;i++)
		{
			ushort Optional_Header = 0;
			if(false == StreamHelper.Load(stream,out Optional_Header,bRequareByteOrder))
				return false;
			ushort Optional_Tag = (ushort)(Optional_Header >> 3);
			ushort Optional_WireType = (ushort)(Optional_Header & 7);
			switch(Optional_Tag)
			{
				default:
					switch(Optional_WireType)
					{
					case 0:StreamHelper.Skip(stream,1);break;
					case 1:StreamHelper.Skip(stream,2);break;
					case 2:StreamHelper.Skip(stream,4);break;
					case 3:StreamHelper.Skip(stream,8);break;
					case 4: {int size = 0;
					if(false == StreamHelper.Load(stream,out size,bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream,size);
					break;}
					default: break;
					}
					break;
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream,out eResult,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strPlayerId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out nRoomId,bRequareByteOrder))
			return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == SaveJSON(Json_root)) { return "{}"; }
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("eResult",eResult));
		Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
		// nRoomId is widened to long so values above int.MaxValue appear as positive numbers in
		// the JSON.
		Json_root.Add(new JsonNumericValue("nRoomId",(long)nRoomId));
		return true;
	}
}
}
namespace Telsavex.Quatano.PatiDualGostop.Channel
{
/// <summary>
/// Asks to create a room with a player id, game id, room id, password, game mode, money amounts,
/// player limit and title. It has no optional fields.
/// </summary>
public class DualGoCreateRoom_Req : IDarMsg
{
	public string strPlayerId;
	public string strGameId;
	public uint nRoomId;
	public string strPwd;
	public _DualGostopGameMode eGameMode;
	public long llSeedMoney;
	public long llWinnerBetMoney;
	public int MaxPlayNum;
	public string strTitle;
	public static uint msgid_ = 3736991478;
	public static string msgname_ = "PatiDualGostop::Channel::DualGoCreateRoom_Req";

	public uint GetMessageId()
	{
		return msgid_;
	}
	public string GetMessageName()
	{
		return msgname_;
	}
	public DualGoCreateRoom_Req()
	{
		this.Init();
	}
	public void Init()
	{
		this.strPlayerId = "";
		this.strGameId = "";
		this.nRoomId = 0;
		this.strPwd = "";
		this.eGameMode = _DualGostopGameMode.Normal;
		this.llSeedMoney = 0;
		this.llWinnerBetMoney = 0;
		this.MaxPlayNum = 0;
		this.strTitle = "";
	}
	public void Clear()
	{
		this.strPlayerId = "";
		this.strGameId = "";
		this.nRoomId = 0;
		this.strPwd = "";
		this.eGameMode = _DualGostopGameMode.Normal;
		this.llSeedMoney = 0;
		this.llWinnerBetMoney = 0;
		this.MaxPlayNum = 0;
		this.strTitle = "";
	}
	public IDarMsg NewInstance()
	{
		return new DualGoCreateRoom_Req();
	}
	/// <summary>
	/// Each of the four strings adds 4 plus its encoded byte count. With all strings empty the
	/// total is 4+4+4+4+4+4+8+8+4+4+1 = 49.
	/// </summary>
	public int GetLength()
	{
		int size = 0;

		size += 4;
		size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		size += 4;
		size += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
		// This term is nRoomId, and the next 4 belongs to strPwd. The terms follow Save's field
		// order, so a new field needs its size added at the matching place.
		size += 4;
		size += 4;
		size += StreamHelper.defaultEncoder_.GetByteCount(strPwd);
		size += 4;
		size += 8;
		size += 8;
		size += 4;
		size += 4;
		size += StreamHelper.defaultEncoder_.GetByteCount(strTitle);
		size += 1;
		return size;
	}
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strGameId);
		StreamHelper.Save(stream, nRoomId);
		StreamHelper.Save(stream, strPwd);
		// The enum is written as its underlying int, 4 bytes, which Load casts back to the enum.
		int eGameMode_enum2int = (int)eGameMode;
		StreamHelper.Save(stream, eGameMode_enum2int);
		StreamHelper.Save(stream, llSeedMoney);
		StreamHelper.Save(stream, llWinnerBetMoney);
		StreamHelper.Save(stream, MaxPlayNum);
		StreamHelper.Save(stream, strTitle);

		byte Optional_Length = 0;
		StreamHelper.Save(stream, Optional_Length);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strGameId);
		StreamHelper.Save(stream, nRoomId);
		StreamHelper.Save(stream, strPwd);
		int eGameMode_enum2int = (int)eGameMode;
		StreamHelper.Save(stream, eGameMode_enum2int);
		StreamHelper.Save(stream, llSeedMoney);
		StreamHelper.Save(stream, llWinnerBetMoney);
		StreamHelper.Save(stream, MaxPlayNum);
		StreamHelper.Save(stream, strTitle);
		return true;
	}
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream,out strPlayerId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strGameId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out nRoomId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strPwd,bRequareByteOrder))
			return false;
		int eGameMode_enum2int = 0;
		if(false == StreamHelper.Load(stream,out eGameMode_enum2int,bRequareByteOrder))
			return false;
		// The cast keeps whatever int was read, including a value with no named member of
		// _DualGostopGameMode.
		eGameMode = (_DualGostopGameMode)eGameMode_enum2int;
		if(false == StreamHelper.Load(stream,out llSeedMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llWinnerBetMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out MaxPlayNum,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strTitle,bRequareByteOrder))
			return false;
		byte Optional_Length = 0;
		if(false == StreamHelper.Load(stream,out Optional_Length,bRequareByteOrder))
			return false;
		for(uint i=0;i<Optional_Length;i++)
		{
			ushort Optional_Header = 0;
			if(false == StreamHelper.Load(stream,out Optional_Header,bRequareByteOrder))
				return false;
			ushort Optional_Tag = (ushort)(Optional_Header >> 3);
			ushort Optional_WireType = (ushort)(Optional_Header & 7);
			switch(Optional_Tag)
			{
				default:
					switch(Optional_WireType)
					{
					case 0:StreamHelper.Skip(stream,1);break;
					case 1:StreamHelper.Skip(stream,2);break;
					case 2:StreamHelper.Skip(stream,4);break;
					case 3:StreamHelper.Skip(stream,8);break;
					case 4: {int size = 0;
					if(false == StreamHelper.Load(stream,out size,bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream,size);
					break;}
					default: break;
					}
					break;
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if(false == StreamHelper.Load(stream,out strPlayerId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strGameId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out nRoomId,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strPwd,bRequareByteOrder))
			return false;
		int eGameMode_enum2int = 0;
		if(false == StreamHelper.Load(stream,out eGameMode_enum2int,bRequareByteOrder))
			return false;
		eGameMode = (_DualGostopGameMode)eGameMode_enum2int;
		if(false == StreamHelper.Load(stream,out llSeedMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out llWinnerBetMoney,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out MaxPlayNum,bRequareByteOrder))
			return false;
		if(false == StreamHelper.Load(stream,out strTitle,bRequareByteOrder))
			return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(false == SaveJSON(Json_root)) { return "{}"; }
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
		Json_root.Add(new JsonStringValue("strGameId",strGameId));
		Json_root.Add(new JsonNumericValue("nRoomId",(long)nRoomId));
		Json_root.Add(new JsonStringValue("strPwd",strPwd));
		// Written as the numeric value of the enum, not its member name.
		Json_root.Add(new JsonNumericValue("eGameMode",(int)eGameMode));
		// Money amounts are written as decimal strings, like the long fields of the other
		// messages.
		Json_root.Add(new JsonStringValue("llSeedMoney",llSeedMoney.ToString()));
		Json_root.Add(new JsonStringValue("llWinnerBetMoney",llWinnerBetMoney.ToString()));
		Json_root.Add(new JsonNumericValue("MaxPlayNum",MaxPlayNum));
		Json_root.Add(new JsonStringValue("strTitle",strTitle));
		return true;
	}
}
}
