/*
 * Binary and JSON serialization for a notification holding three 64-bit values and a nested
 * ItemInfoResult. Save writes uid, addCnt, addTime, then the nested object, then one zero byte
 * meaning no optional entries. Load reads in the same order and skips any optional entries it
 * finds. GetLength has to match what Save writes, so adding a field means changing GetLength,
 * Save, Load, LoadWithoutOptional and SaveJSON together.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
public class ChangeItemNotiInfo : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }

	public long	uid;
	public long	addCnt;
	public long	addTime;
	public ItemInfoResult	changeItemInfo = new ItemInfoResult();

	public static uint msgid_ = 3841834763;
	public static string msgname_ = "Odin::UserManager::ChangeItemNotiInfo";

	public ChangeItemNotiInfo()
	{
		Init();
	}
	
	/// <summary>
	/// Resets only the scalar fields and leaves changeItemInfo as it is; Clear also clears the
	/// nested object.
	/// </summary>
	public void	Init()
	{
		uid = 0;
		addCnt = 0;
		addTime = 0;
		
	}
	
	public void	Clear()
	{
		uid = 0;
		addCnt = 0;
		addTime = 0;
		changeItemInfo.Clear();
		
	}
	

	public IDarMsg NewInstance()
	{
		return new ChangeItemNotiInfo();
	}

	public int GetLength()
	{
		int totalLength = 0;
		
		totalLength += 8;// uid
		totalLength += 8;// addCnt
		totalLength += 8;// addTime
		totalLength += changeItemInfo.GetLength();// changeItemInfo

		// Adds one byte for the optional-entry count that Save appends, so the total is
		// 8+8+8+nested length+1.
		totalLength++;
		
		return totalLength;
	}

	


	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);
		StreamHelper.Save(stream, addCnt);
		StreamHelper.Save(stream, addTime);
		if(!changeItemInfo.Save(stream))	{ return false; }
		
		// A zero count tells Load there are no optional entries to skip.
		byte no_more_optionalCount = 0;
		StreamHelper.Save(stream, no_more_optionalCount);

		return true;
	}

	/// <summary>
	/// Uses the same layout without the trailing count byte, so the output is one byte shorter than
	/// GetLength and must be read back with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);
		StreamHelper.Save(stream, addCnt);
		StreamHelper.Save(stream, addTime);
		if(!changeItemInfo.Save(stream))	{ return false; }
		

		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out uid, bRequareByteOrder)) 	return false;
		if(!StreamHelper.Load(stream, out addCnt, bRequareByteOrder)) 	return false;
		if(!StreamHelper.Load(stream, out addTime, bRequareByteOrder)) 	return false;
		if(!changeItemInfo.Load(stream, bRequareByteOrder))	{ return false; }
		
		byte optionalCount = 0;
		if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))return false;
		// Each optional entry starts with a ushort tag whose low three bits give its size, so
		// unknown entries can be skipped. Values 0 to 3 mean 1, 2, 4 or 8 bytes. Value 4 means an
		// int length follows; for example, tag 0x0C has low bits 4, so a length is read and that
		// many bytes are skipped.
		for(uint optionalIndex = 0; optionalIndex < optionalCount; optionalIndex++)
		{
			ushort optionalTag;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false;
			ushort option = (ushort)(optionalTag&0x7);
			if(0==option)
			{
				StreamHelper.Skip(stream, 1);
			}
			else if(1==option)
			{
				StreamHelper.Skip(stream, 2);
			}
			else if(2==option)
			{
				StreamHelper.Skip(stream, 4);
			}
			else if(3==option)
			{
				StreamHelper.Skip(stream, 8);
			}
			else if(4==option)
			{
				int count = 0;
				if(!StreamHelper.Load(stream, out count, bRequareByteOrder))	return false;
				// A negative length ends the load with failure.
				if(count < 0)	return false;
				StreamHelper.Skip(stream, count);
			}
		}

		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out uid, bRequareByteOrder)) 	return false;
		if(!StreamHelper.Load(stream, out addCnt, bRequareByteOrder)) 	return false;
		if(!StreamHelper.Load(stream, out addTime, bRequareByteOrder)) 	return false;
		if(!changeItemInfo.Load(stream, bRequareByteOrder))	{ return false; }
		

		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		// Falls back to an empty JSON object when the nested export reports failure.
		if(!SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// Numbers are written as JSON strings, so a uid of 42 becomes "42".
		Json_root.Add(new JsonStringValue("uid", uid.ToString()));
		Json_root.Add(new JsonStringValue("addCnt", addCnt.ToString()));
		Json_root.Add(new JsonStringValue("addTime", addTime.ToString()));
		
		//OBJECTclass ItemInfoResult
		JsonObjectCollection Json_root_changeItemInfo = new JsonObjectCollection("changeItemInfo");
		if(!changeItemInfo.SaveJSON(Json_root_changeItemInfo))
			return false;
		Json_root.Add(Json_root_changeItemInfo);
		

		return true;
	}
	
}

}
