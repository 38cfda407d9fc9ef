/*
 * Bundles watcher ids, a full main-pot notification and a PotMoneyInfo into one message, in binary
 * and as JSON. The binary layout is an int count, one long per watcher, notiInfo through its full
 * Save (including its tagged assetKey), currentPotInfo, and this message's one-byte optional
 * count. Load and LoadWithoutOptional read the same sequence, differing only in that trailing
 * block. SaveJSON nests notiInfo and currentPotInfo as objects.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.UserManager {
/// <named>
/// <name lang="en">MainPot change noti message with watcherList</name>
/// <name lang="ko">메인팟 Noti + Watcher 리스트 전달</name>
/// <descript lang="en">MainPot change notification message with watcherList</descript>
/// <descript lang="ko">메인팟 Noti + Watcher 리스트 전달</descript>
/// </named>
public class UpdateMainPotNotiInfoWithWatcherInfo : IDarMsg {

	#region Static Fields (2)
	 public static uint msgid_ = 253890440u;
	 public static string msgname_ = "Odin::UserManager::UpdateMainPotNotiInfoWithWatcherInfo";
	#endregion Static Fields

	#region Public Fields (3)
	/// <summary>
	/// Serialized after an int count. Load appends to this list, so clear a reused instance first
	/// or earlier ids remain.
	/// </summary>
	public List<long> watcherList = new List<long>();
	/// <summary>
	/// Always written with its full Save, so its optional count and assetKey entry appear even in
	/// SaveWithoutOptional output.
	/// </summary>
	public UpdateMainPotNotiInfo notiInfo = new UpdateMainPotNotiInfo();
	/// <summary>
	/// Written after notiInfo, and read in the same position by both Load methods.
	/// </summary>
	public PotMoneyInfo currentPotInfo = new PotMoneyInfo();
	#endregion Public Fields

	#region Public Methods (11)
	public UpdateMainPotNotiInfoWithWatcherInfo()
	{
		Init();
	}

	/// <summary>
	/// Empties watcherList only. notiInfo and currentPotInfo are reset by Clear.
	/// </summary>
	public void Init()
	{
		watcherList.Clear();

	}

	public void Clear()
	{
		watcherList.Clear();
		notiInfo.Clear();
		currentPotInfo.Clear();

	}

	public IDarMsg NewInstance() 
	{
		return new UpdateMainPotNotiInfoWithWatcherInfo();
	}

	/// <summary>
	/// Adds 4 for the count, 8 per watcher, 39 from notiInfo, currentPotInfo's length P, and 1 for
	/// the count byte. With 1 watcher this is 4 + 8 + 39 + P + 1 = 52 + P.
	/// </summary>
	public int GetLength()
	{
		int size = 0;


		size += sizeof(int);
		size += watcherList.Count * sizeof(long);
				
				
		size += notiInfo.GetLength();		// notiInfo
				
				
		size += currentPotInfo.GetLength();		// currentPotInfo
				

		// Reference
		size += 1; // optdata


		return size;
	}

	/// <summary>
	/// Each nested write must succeed before the next one. A failure returns false with the earlier
	/// bytes already written.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, watcherList.Count);
		for(int i = 0; i < watcherList.Count; ++i)
		{
			StreamHelper.Save(stream, watcherList[i]); 
		}
				
				
		if(!notiInfo.Save(stream))
		{
			return false;
		}
		
				
		if(!currentPotInfo.Save(stream))
		{
			return false;
		}
		
				

		byte cnt = 0;

		StreamHelper.Save(stream, cnt);

		return true;
	}

	/// <summary>
	/// Drops only the outer count byte. The nested optional block in notiInfo is still written, so
	/// the output is GetLength minus 1.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, watcherList.Count);
		for(int i = 0; i < watcherList.Count; ++i)
		{
			StreamHelper.Save(stream, watcherList[i]); 
		}
				
				
		if(!notiInfo.Save(stream))
		{
			return false;
		}
		
				
		if(!currentPotInfo.Save(stream))
		{
			return false;
		}
		
				

		return true;
	}

	/// <summary>
	/// Reads watchers, notiInfo (including its assetKey entry) and currentPotInfo in that order,
	/// then this message's optional block. It returns false at the first failed read.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{

		int count_watcherList = 0;
		int j;
		long tmp_watcherList;
		byte optCnt = 0;
		uint i;

		if(!StreamHelper.Load(stream, out count_watcherList, bRequareByteOrder)) 
		{
			return false;
		}

		for(j = 0; j < count_watcherList; ++j)
		{
			tmp_watcherList = 0;
			if(!StreamHelper.Load(stream, out tmp_watcherList, bRequareByteOrder))
			{
				return false;
			}
			watcherList.Add(tmp_watcherList);
		}
				
				
		if(!notiInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				
		if(!currentPotInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				

		// No optional fields are declared at this level, so every entry here is skipped.
		if(!StreamHelper.Load(stream, out optCnt, bRequareByteOrder)) 		
		{
			return false;
		}

		for(i=0; i<optCnt; ++i)
		{
			//read TVL
			ushort tag;
			if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
			{
				return false;
			}

			// tag의 하위 3비트 읽기 to Length
			ushort wireType = (ushort)(tag & 0x07);

			// The low 3 bits of the tag choose 1, 2, 4 or 8 bytes, or an int length plus that many
			// bytes. Types 5 to 7 skip nothing.
			if(wireType == 0)		// uint8
			{
				StreamHelper.Skip(stream, sizeof(byte));
			}
			else if(wireType == 1)		// uint16
			{
				StreamHelper.Skip(stream, sizeof(ushort));
			}
			else if(wireType == 2)		// uint32
			{
				StreamHelper.Skip(stream, sizeof(uint));
			}
			else if(wireType == 3)		// uint64
			{
				StreamHelper.Skip(stream, sizeof(long));
			}
			else if(wireType == 4)		// utf8
			{
				int cBytes = 0;

				if(!StreamHelper.Load(stream, out cBytes, bRequareByteOrder))
				{
					return false;
				}

				StreamHelper.Skip(stream, cBytes);
			}
			else
			{
				// not exist option field
				continue;
			}
		}

		return true;
	}

	/// <summary>
	/// Reads exactly what SaveWithoutOptional writes, with notiInfo still consuming its own
	/// optional block.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{

		int count_watcherList = 0;
		int j;
		long tmp_watcherList;

		if(!StreamHelper.Load(stream, out count_watcherList, bRequareByteOrder)) 
		{
			return false;
		}

		for(j = 0; j < count_watcherList; ++j)
		{
			tmp_watcherList = 0;
			if(!StreamHelper.Load(stream, out tmp_watcherList, bRequareByteOrder))
			{
				return false;
			}
			watcherList.Add(tmp_watcherList);
		}
				
				
		if(!notiInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				
		if(!currentPotInfo.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				
		return true;
	}

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	#endregion Public Methods

	#region Public Override Methods (1)
	/// <summary>
	/// A failure in either nested SaveJSON makes this return "{}".
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection() ;

		if(false == SaveJSON(Json_root))
		{
			return "{}";
		}

		return Json_root.ToString() ;
	}
	#endregion Public Override Methods

	#region Public Method (2)



	/// <summary>
	/// Watcher ids are added as strings, then notiInfo and currentPotInfo as nested objects. A
	/// failure returns false before the failing object is added.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		JsonArrayCollection Json_watcherList = new JsonArrayCollection("watcherList");
		for(int i = 0; i < watcherList.Count; ++i)
		{
			Json_watcherList.Add(new JsonStringValue(watcherList[i].ToString()));
		}
		Json_root.Add(Json_watcherList);
				

		JsonObjectCollection Json_notiInfo = new JsonObjectCollection("notiInfo");
		if(!notiInfo.SaveJSON(Json_notiInfo))
		{
			return false;
		}

		Json_root.Add(Json_notiInfo) ;
				

		JsonObjectCollection Json_currentPotInfo = new JsonObjectCollection("currentPotInfo");
		if(!currentPotInfo.SaveJSON(Json_currentPotInfo))
		{
			return false;
		}

		Json_root.Add(Json_currentPotInfo) ;

		return true ;
	}
	#endregion Public Method
}
} // namespace
