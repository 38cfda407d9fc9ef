/*
 * Pairs a ChangeItemNotiInfo with a list of 64-bit watcher ids and serializes both to binary and
 * JSON. The binary layout is an int element count, that many longs, the nested notiInfo with its
 * own trailing byte, and then this message's optional-count byte. Load checks the count against
 * the bytes left in the stream before reading elements. It then skips optional entries by tag
 * size, as the nested message does.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
public class ChangeItemNotiInfoWithWatcherInfo : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }

	public List<long>	watcherList = new List<long>();
	public ChangeItemNotiInfo	notiInfo = new ChangeItemNotiInfo();

	public static uint msgid_ = 908465307;
	public static string msgname_ = "Odin::UserManager::ChangeItemNotiInfoWithWatcherInfo";

	public ChangeItemNotiInfoWithWatcherInfo()
	{
		Init();
	}
	
	/// <summary>
	/// Leaves notiInfo untouched; Clear resets it as well.
	/// </summary>
	public void	Init()
	{
		watcherList.Clear();
	}
	
	public void	Clear()
	{
		watcherList.Clear();
		notiInfo.Clear();
		
	}
	

	public IDarMsg NewInstance()
	{
		return new ChangeItemNotiInfoWithWatcherInfo();
	}

	public int GetLength()
	{
		int totalLength = 0;
		
		// A 4-byte count prefix plus 8 bytes per id. With 3 watchers that is 4+24, then notiInfo's
		// length, then 1 for the count byte.
		totalLength += 4;	// watcherList
		totalLength += watcherList.Count * 8;
		totalLength += notiInfo.GetLength();// notiInfo

		totalLength++;
		
		return totalLength;
	}

	


	public bool Save(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, watcherList.Count);
		for( int i = 0 ; i < watcherList.Count ; ++i ){
			StreamHelper.Save(stream, watcherList[i]);
		}
		// notiInfo.Save writes its own zero optional byte, which notiInfo.Load reads back. That is
		// why the nested trailer stays even in SaveWithoutOptional.
		if(!notiInfo.Save(stream))	{ return false; }
		
		byte no_more_optionalCount = 0;
		StreamHelper.Save(stream, no_more_optionalCount);

		return true;
	}

	/// <summary>
	/// Differs from Save only by leaving out this message's final count byte.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, watcherList.Count);
		for( int i = 0 ; i < watcherList.Count ; ++i ){
			StreamHelper.Save(stream, watcherList[i]);
		}
		if(!notiInfo.Save(stream))	{ return false; }
		

		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		
		int watcherList_count = 0;
		if(!StreamHelper.Load(stream, out watcherList_count, bRequareByteOrder)) return false;
		// Rejects a negative count, or one larger than the remaining stream can hold, before the
		// read loop runs.
		if(!IsValidElementCount(stream, watcherList_count, 8)) return false;
		for( int i = 0 ; i < watcherList_count ; ++i ){
			long watcherList_element = 0;
			if(!StreamHelper.Load(stream, out watcherList_element, bRequareByteOrder))	return false;
			// Elements are appended to whatever the list already holds, because Load does not
			// clear it first.
			watcherList.Add(watcherList_element);
		}
		if(!notiInfo.Load(stream, bRequareByteOrder))	{ return false; }
		
		byte optionalCount = 0;
		if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))return false;
		// Optional entries are skipped using the low three bits of each tag, with the same size
		// rules as in ChangeItemNotiInfo.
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
				if(count < 0)	return false;
				StreamHelper.Skip(stream, count);
			}
		}

		return true;
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		
		int watcherList_count = 0;
		if(!StreamHelper.Load(stream, out watcherList_count, bRequareByteOrder)) return false;
		if(!IsValidElementCount(stream, watcherList_count, 8)) return false;
		for( int i = 0 ; i < watcherList_count ; ++i ){
			long watcherList_element = 0;
			if(!StreamHelper.Load(stream, out watcherList_element, bRequareByteOrder))	return false;
			watcherList.Add(watcherList_element);
		}
		if(!notiInfo.Load(stream, bRequareByteOrder))	{ return false; }
		

		return true;
	}
	/// <summary>
	/// The long cast keeps count*elementSize from overflowing int. For example, 1000 elements of 8
	/// bytes need 8000 bytes and fail if only 100 remain. For non-seekable streams only the sign
	/// check applies.
	/// </summary>
	private static bool IsValidElementCount(BinaryReader stream, int count, int elementSize)
	{
		if(count < 0) return false;
		Stream baseStream = stream.BaseStream;
		if(baseStream.CanSeek && (long)count * elementSize > baseStream.Length - baseStream.Position) return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
			return "{}";
		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		JsonArrayCollection Json_root_watcherList = new JsonArrayCollection("watcherList");
		for(int index = 0; index < watcherList.Count; ++index)
		{
			// Each id becomes a JSON string element of the watcherList array, so 7 is written as
			// "7".
			Json_root_watcherList.Add(new JsonStringValue(watcherList[index].ToString()));
		}
		Json_root.Add(Json_root_watcherList);
		
		//OBJECTclass ChangeItemNotiInfo
		JsonObjectCollection Json_root_notiInfo = new JsonObjectCollection("notiInfo");
		if(!notiInfo.SaveJSON(Json_root_notiInfo))
			return false;
		Json_root.Add(Json_root_notiInfo);
		

		return true;
	}
	
}

}
