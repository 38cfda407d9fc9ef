/*
 * Defines five message types, each implementing IDarMsg with the same pattern: a static message id
 * and name, public fields reset by Init and Clear, and paired binary and JSON writers. Save writes
 * the fields in declaration order through StreamHelper and ends with a one-byte optional-parameter
 * count of zero. Load reads the same fields in the same order, then reads that count and skips
 * each optional parameter's payload using a 3-bit length code. GetLength adds up the bytes Save
 * writes, and ToString renders the SaveJSON output. Nested members such as SBKeyInfoList and
 * GameUserStarPointInfo supply their own length, binary and JSON forms.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    using EventArgs = System.EventArgs;


/// <summary>
/// Carries two counts and a key list. The list is created by its field initializer, so it is not
/// null after construction, and Clear empties it in place rather than replacing it.
/// </summary>
public class AddSBKeyInfoListResult : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	/// <summary>
	/// Message id returned by GetMessageId. Each type here has a distinct value, and the instance
	/// getters read these static fields, so assigning one changes it for every instance of that
	/// type.
	/// </summary>
	public static uint   msgid_   = 3376204249;
	public static string msgname_ = "Odin::UserManager::AddSBKeyInfoListResult";
	public int			addCnt;
	public int			currentCnt;
	public SBKeyInfoList	addKeyList = new SBKeyInfoList();
	public       AddSBKeyInfoListResult()
	{
		Init();
	}
	/// <summary>
	/// Resets only the two counts and leaves the list alone. On a fresh object the list is the
	/// empty one from the initializer; Clear is what also empties a reused list.
	/// </summary>
	public void Init()
	{
		addCnt=0;
		currentCnt=0;
	}
	public void Clear()
	{
		addCnt=0;
		currentCnt=0;
		addKeyList.Clear();
	}
	public IDarMsg NewInstance()
	{
		return new AddSBKeyInfoListResult();
	}
	/// <summary>
	/// Worked example: if addKeyList.GetLength() returns L, the total is 4 + 4 + L + 1 = L + 9
	/// bytes. The last byte is the optional-parameter count that Save writes, so
	/// SaveWithoutOptional produces one byte fewer.
	/// </summary>
	public int GetLength()
	{
		int len=0;
		len+=4;	// addCnt
		len+=4;	// currentCnt
		len+=addKeyList.GetLength();
		len+=1;	// flags
		return len;
	}
	/// <summary>
	/// Returns false only when the nested list fails to save; the integer writes report no result
	/// here. The fields must stay in the order Load reads them.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream,addCnt);
		StreamHelper.Save(stream,currentCnt);
		if( !addKeyList.Save(stream) )
		{
			return false;
		}
		// Optional parameter
		byte Optional_Param_Count=0;							StreamHelper.Save(stream,Optional_Param_Count);
		return true;
	}
	/// <summary>
	/// Writes the same bytes as Save minus the trailing count byte. Its output must be read with
	/// LoadWithoutOptional, because Load would take the next byte in the stream as the count.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream,addCnt);
		StreamHelper.Save(stream,currentCnt);
		if( !addKeyList.Save(stream) )
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Reads the fields in Save's order and stops at the first failed read. On false, the fields
	/// read so far are already overwritten and the rest keep their old values.
	/// </summary>
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out addCnt,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out currentCnt,bRequareByteOrder)) return false;
		if( !addKeyList.Load(stream,bRequareByteOrder) )
		{
			return false;
		}
		// The count is a single byte, so the loop runs at most 255 times.
		byte Optional_Param_Count = 0;							if( !StreamHelper.Load(stream,out Optional_Param_Count,bRequareByteOrder)) return false;
		for(uint i=0;i<Optional_Param_Count;++i)
		{
			ushort Optional_Param_Info = 0;						if( !StreamHelper.Load(stream,out Optional_Param_Info,bRequareByteOrder)) return false;
			// The low three bits of the info word give the payload size: codes 0 to 3 map to 1, 2,
			// 4 and 8 bytes, and code 4 means a 4-byte length follows. Example: info 0x0012 masks
			// to 2, so 4 bytes are skipped; the upper bits are not examined.
			ushort Optional_Param_Length_Code = (ushort)((Optional_Param_Info) & 7);
			if     (Optional_Param_Length_Code == 0) StreamHelper.Skip(stream,1);
			else if(Optional_Param_Length_Code == 1) StreamHelper.Skip(stream,2);
			else if(Optional_Param_Length_Code == 2) StreamHelper.Skip(stream,4);
			else if(Optional_Param_Length_Code == 3) StreamHelper.Skip(stream,8);
			else if(Optional_Param_Length_Code == 4)
			{
				// Code 4 has a variable payload: the int read here is the number of bytes skipped
				// next.
				int Optional_Param_Length=0;
				if( !StreamHelper.Load(stream,out Optional_Param_Length,bRequareByteOrder)) return false;
				StreamHelper.Skip(stream,Optional_Param_Length);
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out addCnt,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out currentCnt,bRequareByteOrder)) return false;
		if( !addKeyList.Load(stream,bRequareByteOrder) )
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Produces a JSON object string from SaveJSON, falling back to "{}" when a nested SaveJSON
	/// reports failure.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root=new JsonObjectCollection();
		if( !SaveJSON(Json_root) )
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	/// <summary>
	/// Writes into the caller's collection. On a false return the two count entries are already
	/// added but addKeyList is not, since the nested object is attached only after its SaveJSON
	/// succeeds.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("addCnt",addCnt));
		Json_root.Add(new JsonNumericValue("currentCnt",currentCnt));
		JsonObjectCollection Json_Item_addKeyList=new JsonObjectCollection("addKeyList");
		if( !addKeyList.SaveJSON(Json_Item_addKeyList) )
		{
			return false;
		}
		Json_root.Add(Json_Item_addKeyList);
		return true;
	}
}

/// <summary>
/// Three integers and no nested members, so every length here is fixed and SaveJSON cannot fail.
/// </summary>
public class AddSBSafeStoneResult : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint   msgid_   = 296988426;
	public static string msgname_ = "Odin::UserManager::AddSBSafeStoneResult";
	public int			type;
	public int			addCnt;
	public int			currentCnt;
	public       AddSBSafeStoneResult()
	{
		Init();
	}
	public void Init()
	{
		type=0;
		addCnt=0;
		currentCnt=0;
	}
	public void Clear()
	{
		type=0;
		addCnt=0;
		currentCnt=0;
	}
	public IDarMsg NewInstance()
	{
		return new AddSBSafeStoneResult();
	}
	/// <summary>
	/// Fixed length: 4 + 4 + 4 + 1 = 13 bytes with the count byte, or 12 for SaveWithoutOptional.
	/// </summary>
	public int GetLength()
	{
		int len=0;
		len+=4;	// type
		len+=4;	// addCnt
		len+=4;	// currentCnt
		len+=1;	// flags
		return len;
	}
	/// <summary>
	/// Always returns true, since none of the writes here report a result.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream,type);
		StreamHelper.Save(stream,addCnt);
		StreamHelper.Save(stream,currentCnt);
		// Optional parameter
		byte Optional_Param_Count=0;							StreamHelper.Save(stream,Optional_Param_Count);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream,type);
		StreamHelper.Save(stream,addCnt);
		StreamHelper.Save(stream,currentCnt);
		return true;
	}
	/// <summary>
	/// Uses the same skip loop as the other types here. A false from any read leaves type, addCnt
	/// and currentCnt partly updated.
	/// </summary>
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out type,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out addCnt,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out currentCnt,bRequareByteOrder)) return false;
		byte Optional_Param_Count = 0;							if( !StreamHelper.Load(stream,out Optional_Param_Count,bRequareByteOrder)) return false;
		for(uint i=0;i<Optional_Param_Count;++i)
		{
			ushort Optional_Param_Info = 0;						if( !StreamHelper.Load(stream,out Optional_Param_Info,bRequareByteOrder)) return false;
			ushort Optional_Param_Length_Code = (ushort)((Optional_Param_Info) & 7);
			if     (Optional_Param_Length_Code == 0) StreamHelper.Skip(stream,1);
			else if(Optional_Param_Length_Code == 1) StreamHelper.Skip(stream,2);
			else if(Optional_Param_Length_Code == 2) StreamHelper.Skip(stream,4);
			else if(Optional_Param_Length_Code == 3) StreamHelper.Skip(stream,8);
			else if(Optional_Param_Length_Code == 4)
			{
				int Optional_Param_Length=0;
				if( !StreamHelper.Load(stream,out Optional_Param_Length,bRequareByteOrder)) return false;
				StreamHelper.Skip(stream,Optional_Param_Length);
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out type,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out addCnt,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out currentCnt,bRequareByteOrder)) return false;
		return true;
	}
	/// <summary>
	/// SaveJSON here always returns true, so the "{}" fallback is not taken for this type.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root=new JsonObjectCollection();
		if( !SaveJSON(Json_root) )
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonNumericValue("type",type));
		Json_root.Add(new JsonNumericValue("addCnt",addCnt));
		Json_root.Add(new JsonNumericValue("currentCnt",currentCnt));
		return true;
	}
}

/// <summary>
/// Holds two GameUserStarPointInfo objects built by field initializers. All serialization is
/// delegated to them, always prevInfo first, then currInfo.
/// </summary>
public class AddUserStarPointResult : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint   msgid_   = 882553203;
	public static string msgname_ = "Odin::UserManager::AddUserStarPointResult";
	public GameUserStarPointInfo	prevInfo = new GameUserStarPointInfo();
	public GameUserStarPointInfo	currInfo = new GameUserStarPointInfo();
	public       AddUserStarPointResult()
	{
		Init();
	}
	/// <summary>
	/// Empty because both members are already created by their initializers; Clear resets them
	/// through their own Clear for reuse.
	/// </summary>
	public void Init()
	{
	}
	public void Clear()
	{
		prevInfo.Clear();
		currInfo.Clear();
	}
	public IDarMsg NewInstance()
	{
		return new AddUserStarPointResult();
	}
	/// <summary>
	/// The length is prevInfo's length plus currInfo's plus 1 for the count byte. For example, if
	/// each reports 20, the total is 41.
	/// </summary>
	public int GetLength()
	{
		int len=0;
		len+=prevInfo.GetLength();
		len+=currInfo.GetLength();
		len+=1;	// flags
		return len;
	}
	/// <summary>
	/// Stops at the first nested failure, so a false from currInfo means prevInfo's bytes are
	/// already in the stream.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		if( !prevInfo.Save(stream) )
		{
			return false;
		}
		if( !currInfo.Save(stream) )
		{
			return false;
		}
		// Optional parameter
		byte Optional_Param_Count=0;							StreamHelper.Save(stream,Optional_Param_Count);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		if( !prevInfo.Save(stream) )
		{
			return false;
		}
		if( !currInfo.Save(stream) )
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// prevInfo must be read before currInfo to match Save; swapping them would give each object
	/// the other's bytes.
	/// </summary>
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !prevInfo.Load(stream,bRequareByteOrder) )
		{
			return false;
		}
		if( !currInfo.Load(stream,bRequareByteOrder) )
		{
			return false;
		}
		byte Optional_Param_Count = 0;							if( !StreamHelper.Load(stream,out Optional_Param_Count,bRequareByteOrder)) return false;
		for(uint i=0;i<Optional_Param_Count;++i)
		{
			ushort Optional_Param_Info = 0;						if( !StreamHelper.Load(stream,out Optional_Param_Info,bRequareByteOrder)) return false;
			ushort Optional_Param_Length_Code = (ushort)((Optional_Param_Info) & 7);
			if     (Optional_Param_Length_Code == 0) StreamHelper.Skip(stream,1);
			else if(Optional_Param_Length_Code == 1) StreamHelper.Skip(stream,2);
			else if(Optional_Param_Length_Code == 2) StreamHelper.Skip(stream,4);
			else if(Optional_Param_Length_Code == 3) StreamHelper.Skip(stream,8);
			else if(Optional_Param_Length_Code == 4)
			{
				int Optional_Param_Length=0;
				if( !StreamHelper.Load(stream,out Optional_Param_Length,bRequareByteOrder)) return false;
				StreamHelper.Skip(stream,Optional_Param_Length);
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !prevInfo.Load(stream,bRequareByteOrder) )
		{
			return false;
		}
		if( !currInfo.Load(stream,bRequareByteOrder) )
		{
			return false;
		}
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root=new JsonObjectCollection();
		if( !SaveJSON(Json_root) )
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	/// <summary>
	/// Each nested object goes into its own named collection, which is attached to the root only
	/// after its SaveJSON succeeds.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		JsonObjectCollection Json_Item_prevInfo=new JsonObjectCollection("prevInfo");
		if( !prevInfo.SaveJSON(Json_Item_prevInfo) )
		{
			return false;
		}
		Json_root.Add(Json_Item_prevInfo);
		JsonObjectCollection Json_Item_currInfo=new JsonObjectCollection("currInfo");
		if( !currInfo.SaveJSON(Json_Item_currInfo) )
		{
			return false;
		}
		Json_root.Add(Json_Item_currInfo);
		return true;
	}
}

/// <summary>
/// Holds a string and an int; the string makes the encoded length depend on its content.
/// </summary>
public class AreaInfo : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint   msgid_   = 947554087;
	public static string msgname_ = "Odin::UserManager::AreaInfo";
	public string		area;
	public int			updateDate;
	public       AreaInfo()
	{
		Init();
	}
	public void Init()
	{
		// Set to an empty string rather than null, so GetLength and Save get a string value on a
		// fresh or cleared object.
		area="";
		updateDate=0;
	}
	public void Clear()
	{
		area="";
		updateDate=0;
	}
	public IDarMsg NewInstance()
	{
		return new AreaInfo();
	}
	/// <summary>
	/// Each string counts a 4-byte prefix plus the byte count from StreamHelper.defaultEncoder_. If
	/// area encodes to N bytes, the total is 4 + N + 4 + 1 = N + 9, so an empty area gives 9.
	/// </summary>
	public int GetLength()
	{
		int len=0;
		len+=4;	// area

		len+=StreamHelper.defaultEncoder_.GetByteCount(area);
		len+=4;	// updateDate
		len+=1;	// flags
		return len;
	}
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream,area);
		StreamHelper.Save(stream,updateDate);
		// Optional parameter
		byte Optional_Param_Count=0;							StreamHelper.Save(stream,Optional_Param_Count);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream,area);
		StreamHelper.Save(stream,updateDate);
		return true;
	}
	/// <summary>
	/// Reads area and then updateDate, matching Save, then steps over any optional parameters with
	/// the shared length-code loop.
	/// </summary>
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out area,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out updateDate,bRequareByteOrder)) return false;
		byte Optional_Param_Count = 0;							if( !StreamHelper.Load(stream,out Optional_Param_Count,bRequareByteOrder)) return false;
		for(uint i=0;i<Optional_Param_Count;++i)
		{
			ushort Optional_Param_Info = 0;						if( !StreamHelper.Load(stream,out Optional_Param_Info,bRequareByteOrder)) return false;
			ushort Optional_Param_Length_Code = (ushort)((Optional_Param_Info) & 7);
			if     (Optional_Param_Length_Code == 0) StreamHelper.Skip(stream,1);
			else if(Optional_Param_Length_Code == 1) StreamHelper.Skip(stream,2);
			else if(Optional_Param_Length_Code == 2) StreamHelper.Skip(stream,4);
			else if(Optional_Param_Length_Code == 3) StreamHelper.Skip(stream,8);
			else if(Optional_Param_Length_Code == 4)
			{
				int Optional_Param_Length=0;
				if( !StreamHelper.Load(stream,out Optional_Param_Length,bRequareByteOrder)) return false;
				StreamHelper.Skip(stream,Optional_Param_Length);
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out area,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out updateDate,bRequareByteOrder)) return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root=new JsonObjectCollection();
		if( !SaveJSON(Json_root) )
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// area is written as a JSON string and updateDate as a number.
		Json_root.Add(new JsonStringValue("area",area));
		Json_root.Add(new JsonNumericValue("updateDate",updateDate));
		return true;
	}
}

/// <summary>
/// Holds one string field. Its binary form is that string, followed in Save by the zero count byte.
/// </summary>
public class AvatarInfo : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint   msgid_   = 4143218531;
	public static string msgname_ = "Odin::UserManager::AvatarInfo";
	public string		itemId;
	public       AvatarInfo()
	{
		Init();
	}
	public void Init()
	{
		itemId="";
	}
	public void Clear()
	{
		itemId="";
	}
	public IDarMsg NewInstance()
	{
		return new AvatarInfo();
	}
	/// <summary>
	/// For an itemId that encodes to N bytes, the total is 4 + N + 1 = N + 5.
	/// </summary>
	public int GetLength()
	{
		int len=0;
		len+=4;	// itemId

		len+=StreamHelper.defaultEncoder_.GetByteCount(itemId);
		len+=1;	// flags
		return len;
	}
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream,itemId);
		// Optional parameter
		byte Optional_Param_Count=0;							StreamHelper.Save(stream,Optional_Param_Count);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream,itemId);
		return true;
	}
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out itemId,bRequareByteOrder)) return false;
		byte Optional_Param_Count = 0;							if( !StreamHelper.Load(stream,out Optional_Param_Count,bRequareByteOrder)) return false;
		for(uint i=0;i<Optional_Param_Count;++i)
		{
			ushort Optional_Param_Info = 0;						if( !StreamHelper.Load(stream,out Optional_Param_Info,bRequareByteOrder)) return false;
			ushort Optional_Param_Length_Code = (ushort)((Optional_Param_Info) & 7);
			if     (Optional_Param_Length_Code == 0) StreamHelper.Skip(stream,1);
			else if(Optional_Param_Length_Code == 1) StreamHelper.Skip(stream,2);
			else if(Optional_Param_Length_Code == 2) StreamHelper.Skip(stream,4);
			else if(Optional_Param_Length_Code == 3) StreamHelper.Skip(stream,8);
			else if(Optional_Param_Length_Code == 4)
			{
				int Optional_Param_Length=0;
				if( !StreamHelper.Load(stream,out Optional_Param_Length,bRequareByteOrder)) return false;
				StreamHelper.Skip(stream,Optional_Param_Length);
			}
		}
		return true;
	}
	/// <summary>
	/// Reads only itemId, so the stream must come from SaveWithoutOptional, which writes no count
	/// byte.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out itemId,bRequareByteOrder)) return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root=new JsonObjectCollection();
		if( !SaveJSON(Json_root) )
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("itemId",itemId));
		return true;
	}
}

/// <summary>
/// Five fields mixing a long, an int, a uint and two strings. Save, Load and GetLength all use this
/// same order.
/// </summary>
public class BanishUserInfo : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint   msgid_   = 3825171426;
	public static string msgname_ = "Odin::UserManager::BanishUserInfo";
	public long		banishUid;
	public int			banishType;
	public uint		sessionKey;
	public string		mrsGroupKey;
	public string		mrsGroupSubKey;
	public       BanishUserInfo()
	{
		Init();
	}
	public void Init()
	{
		banishUid=0;
		banishType=0;
		sessionKey=0;
		mrsGroupKey="";
		mrsGroupSubKey="";
	}
	public void Clear()
	{
		banishUid=0;
		banishType=0;
		sessionKey=0;
		mrsGroupKey="";
		mrsGroupSubKey="";
	}
	public IDarMsg NewInstance()
	{
		return new BanishUserInfo();
	}
	/// <summary>
	/// Counts 8 + 4 + 4 for the fixed fields, then 4 plus the encoded bytes for each string, plus
	/// 1. With group keys of K1 and K2 bytes, the total is 25 + K1 + K2.
	/// </summary>
	public int GetLength()
	{
		int len=0;
		len+=8;	// banishUid
		len+=4;	// banishType
		len+=4;	// sessionKey
		len+=4;	// mrsGroupKey

		len+=StreamHelper.defaultEncoder_.GetByteCount(mrsGroupKey);
		len+=4;	// mrsGroupSubKey

		len+=StreamHelper.defaultEncoder_.GetByteCount(mrsGroupSubKey);
		len+=1;	// flags
		return len;
	}
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream,banishUid);
		StreamHelper.Save(stream,banishType);
		StreamHelper.Save(stream,sessionKey);
		StreamHelper.Save(stream,mrsGroupKey);
		StreamHelper.Save(stream,mrsGroupSubKey);
		// Optional parameter
		byte Optional_Param_Count=0;							StreamHelper.Save(stream,Optional_Param_Count);
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream,banishUid);
		StreamHelper.Save(stream,banishType);
		StreamHelper.Save(stream,sessionKey);
		StreamHelper.Save(stream,mrsGroupKey);
		StreamHelper.Save(stream,mrsGroupSubKey);
		return true;
	}
	/// <summary>
	/// A failure reading either string stops the load with the earlier numeric fields already set.
	/// </summary>
	public bool Load(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out banishUid,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out banishType,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out sessionKey,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out mrsGroupKey,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out mrsGroupSubKey,bRequareByteOrder)) return false;
		byte Optional_Param_Count = 0;							if( !StreamHelper.Load(stream,out Optional_Param_Count,bRequareByteOrder)) return false;
		for(uint i=0;i<Optional_Param_Count;++i)
		{
			ushort Optional_Param_Info = 0;						if( !StreamHelper.Load(stream,out Optional_Param_Info,bRequareByteOrder)) return false;
			ushort Optional_Param_Length_Code = (ushort)((Optional_Param_Info) & 7);
			if     (Optional_Param_Length_Code == 0) StreamHelper.Skip(stream,1);
			else if(Optional_Param_Length_Code == 1) StreamHelper.Skip(stream,2);
			else if(Optional_Param_Length_Code == 2) StreamHelper.Skip(stream,4);
			else if(Optional_Param_Length_Code == 3) StreamHelper.Skip(stream,8);
			else if(Optional_Param_Length_Code == 4)
			{
				int Optional_Param_Length=0;
				if( !StreamHelper.Load(stream,out Optional_Param_Length,bRequareByteOrder)) return false;
				StreamHelper.Skip(stream,Optional_Param_Length);
			}
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
	{
		if( !StreamHelper.Load(stream,out banishUid,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out banishType,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out sessionKey,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out mrsGroupKey,bRequareByteOrder)) return false;
		if( !StreamHelper.Load(stream,out mrsGroupSubKey,bRequareByteOrder)) return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root=new JsonObjectCollection();
		if( !SaveJSON(Json_root) )
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// banishUid is written as a JSON string, so its full 64-bit value is kept even by readers
		// that hold JSON numbers as doubles.
		Json_root.Add(new JsonStringValue("banishUid",banishUid.ToString()));
		Json_root.Add(new JsonNumericValue("banishType",banishType));
		// sessionKey is widened to long so the whole uint range, up to 4294967295, is passed as a
		// non-negative number.
		Json_root.Add(new JsonNumericValue("sessionKey",(long)sessionKey));
		Json_root.Add(new JsonStringValue("mrsGroupKey",mrsGroupKey));
		Json_root.Add(new JsonStringValue("mrsGroupSubKey",mrsGroupSubKey));
		return true;
	}
}
}// namespace Telsavex.Quatano.Odin.UserManager
