/*
 * Defines five binary messages for user login, logout, rank and VIP point notices, each
 * implementing IDarMsg with a static id and name. Each Save writes its fields in a fixed order
 * through StreamHelper and ends with a one-byte optional-field count, which is always zero. Load
 * reads that count and skips any optional entries that follow, while the WithoutOptional pair
 * neither writes nor reads the count. The two WithWatcherInfo messages write a count-prefixed list
 * of long watcher ids and then the wrapped notice's own Save form. GetLength predicts the size of
 * the Save form, and SaveJSON builds the JSON that ToString returns.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Quatano;

namespace Telsavex.Quatano.Odin.UserManager
{
/// <summary>
/// Login notice holding a numeric uid, a nested UserId and a first-login flag; the bytes are in the
/// order uid, userId, isFirstLogin, set by Save and Load rather than by the order the fields are
/// declared.
/// </summary>
public  class  UserLoginNotiInfo :   IDarMsg 
{
	    /// <summary>
	    /// The id and name come from static fields, so every instance reports the same pair.
	    /// </summary>
	    public  uint GetMessageId(){return msgid_;}
        public  string GetMessageName(){return msgname_;}

	  /// <summary>
	  /// Created by its field initializer, so Init does not touch it; Clear resets it in place
	  /// through UserId.Clear.
	  /// </summary>
	  public UserId userId = new UserId();
	
	public long uid;
	public bool isFirstLogin;
		
	public static uint msgid_ = (uint)1210857584; 
	public static string msgname_ = "Odin::UserManager::UserLoginNotiInfo";
		
		
	public UserLoginNotiInfo()
	{
		Init(); 
	}
	
	
	/// <summary>
	/// Resets only the scalar fields; the constructor calls it after the field initializers have
	/// already built a fresh userId.
	/// </summary>
	public void Init()
	{
		
		uid = 0;
		isFirstLogin = false;
			
	}
	
	/// <summary>
	/// Call before reusing an instance for another Load, because Load overwrites fields but does
	/// not reset the nested userId first.
	/// </summary>
	public void Clear()
	{
		
		uid = 0;
		userId.Clear();
		isFirstLogin = false;
			
	}
	
	/// <summary>
	/// Lets a caller that holds any IDarMsg create an empty message of the same concrete type.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new UserLoginNotiInfo();
	}
	
	/// <summary>
	/// Sums fixed widths plus the nested length, e.g. 8 for uid + userId.GetLength() + 1 for the
	/// flag + 1 for the optional count; if userId reports 12 the result is 22.
	/// </summary>
	public int GetLength()
	{
		int count = 0;
		
			
		count += 8; // uid;
		count += userId.GetLength(); // userId;
		count += 1; // isFirstLogin;
		// The trailing byte is the optional-field count that Save writes, so this length matches
		// Save, not SaveWithoutOptional, which is one byte shorter.
		count += 1;
				
		return count;
	}
	
	/// <summary>
	/// Returns false only when the nested userId fails to save; by then uid has already been
	/// written, so the stream holds a partial message.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, uid);
		if( false == userId.Save(stream) ) 
		{
			return false;		
		}

		StreamHelper.Save(stream, isFirstLogin);
		 
		// Always zero here, so a reader of this Save output runs its optional loop zero times.
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
			

		return true;
	}
	
	
	/// <summary>
	/// Same field bytes as Save but without the trailing count byte; it must be paired with
	/// LoadWithoutOptional, since Load would read the next byte as the count.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, uid);
		if( false == userId.Save(stream) ) 
		{
			return false;		
		}

		StreamHelper.Save(stream, isFirstLogin);
			

		return true;
	}
	
	
	/// <summary>
	/// Reads fields in Save order and stops at the first failed read, leaving earlier fields filled
	/// and the stream advanced; bRequareByteOrder is passed unchanged to every read, including the
	/// nested one.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out uid, bRequareByteOrder))
		{
			return false;
		}
		if(false == userId.Load(stream, bRequareByteOrder))
		{
		    return false;
		}
		if(false == StreamHelper.Load(stream, out isFirstLogin, bRequareByteOrder))
		{
			return false;
		}

		// The count lets this reader accept messages that carry extra optional entries; each entry
		// is read only to skip past it and is never stored.
		byte optionalCount = 0;
		if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
		{
			return false;
		}
		for(uint opt_map_index = 0; opt_map_index < optionalCount; opt_map_index++)
		{
			ushort opt_header = 0;
			if(false == StreamHelper.Load(stream, out opt_header, bRequareByteOrder))
			{
				return false;
			}
			// The low three bits of each two-byte header select the value width, e.g. header
			// 0x0012 gives 0x12 & 7 = 2 and 4 bytes are skipped; types 5 to 7 skip nothing.
			ushort opt_type = (ushort)(opt_header & 7);
			if(0 == opt_type)
			{
				StreamHelper.Skip (stream, 1);
			}
			else if(1 == opt_type)
			{
				StreamHelper.Skip (stream, 2);
			}
			else if(2 == opt_type)
			{
				StreamHelper.Skip (stream, 4);
			}
			else if(3 == opt_type)
			{
				StreamHelper.Skip (stream, 8);
			}
			else if(4 == opt_type)
			{
				// Type 4 carries its own int length before the data, e.g. a length of 10 skips the
				// next 10 bytes.
				int opt_skip_size = 0;
				if(false == StreamHelper.Load(stream, out opt_skip_size, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip (stream, opt_skip_size);
			}
		}
		return true;
	}
	
	/// <summary>
	/// Reads exactly what SaveWithoutOptional writes, with no trailing count byte.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out uid, bRequareByteOrder))
		{
			return false;
		}
		if(false == userId.Load(stream, bRequareByteOrder))
		{
		    return false;
		}
		if(false == StreamHelper.Load(stream, out isFirstLogin, bRequareByteOrder))
		{
			return false;
		}

		return true;
	}
	
	/// <summary>
	/// Returns "{}" when SaveJSON fails, which here can only happen through the nested userId.
	/// </summary>
	public override string ToString() 
	{

		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		// The long uid is written as a JSON string, not as a number.
		Json_root.Add( new JsonStringValue ( "uid", uid.ToString() ) );

		JsonObjectCollection userId_JsonObject = new JsonObjectCollection("userId");
		if(!userId.SaveJSON(userId_JsonObject)) 
		{
			return false;		
		}
		Json_root.Add(userId_JsonObject);

		Json_root.Add( new JsonBooleanValue ( "isFirstLogin",  isFirstLogin ) );
		return true;
	}


		
}

/// <summary>
/// Wraps a login notice with the ids of the watchers it goes to; on the wire the watcher list comes
/// first, then the whole inner notice.
/// </summary>
public  class  UserLoginNotiInfoWithWatcherInfo :   IDarMsg 
{
	    public  uint GetMessageId(){return msgid_;}
        public  string GetMessageName(){return msgname_;}

	
	/// <summary>
	/// Starts empty, and Load appends to it, so loading into a used instance adds to the ids
	/// already present unless Clear is called first.
	/// </summary>
	public List<long> watcherList = new List<long>();
	public UserLoginNotiInfo notiInfo = new UserLoginNotiInfo();
	public static uint msgid_ = (uint)3612783526; 
	public static string msgname_ = "Odin::UserManager::UserLoginNotiInfoWithWatcherInfo";
		
		
	public UserLoginNotiInfoWithWatcherInfo()
	{
		Init(); 
	}
	
	
	public void Init()
	{
		
		watcherList.Clear();
			
	}
	
	public void Clear()
	{
		
		watcherList.Clear();
		notiInfo.Clear();
			
	}
	
	public IDarMsg NewInstance()
	{
		return new UserLoginNotiInfoWithWatcherInfo();
	}
	
	/// <summary>
	/// A 4-byte count, 8 bytes per id, the inner notice's length and 1 count byte; with 3 watchers
	/// and an inner length of 22 that is 4 + 24 + 22 + 1 = 51.
	/// </summary>
	public int GetLength()
	{
		int count = 0;
		
			
		count += 4;
		count += 8 * watcherList.Count;
		
		count += notiInfo.GetLength(); // notiInfo;
		count += 1;
				
		return count;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		// The int list count goes first so Load knows how many longs to read.
		StreamHelper.Save(stream, watcherList.Count);
		for(int watcherList_index = 0; watcherList_index < watcherList.Count; watcherList_index++)
		{
			StreamHelper.Save(stream, watcherList[watcherList_index]);
		}
		if( false == notiInfo.Save(stream) ) 
		{
			return false;		
		}

		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
			

		return true;
	}
	
	
	/// <summary>
	/// Only the outer count byte is left out; the inner notice is still written by its Save, with
	/// its own count byte.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, watcherList.Count);
		for(int watcherList_index = 0; watcherList_index < watcherList.Count; watcherList_index++)
		{
			StreamHelper.Save(stream, watcherList[watcherList_index]);
		}
		if( false == notiInfo.Save(stream) ) 
		{
			return false;		
		}

		return true;
	}
	
	
	/// <summary>
	/// Reads the int count and then that many longs; a count of zero or less reads no ids.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		int watcherListCnt = 0;
		if(false == StreamHelper.Load(stream, out watcherListCnt, bRequareByteOrder))
		{
		    return false;
		}
		for(int watcherList_index = 0; watcherList_index < watcherListCnt; watcherList_index++)
		{
		  long watcherList_var = 0;
		    	if(false == StreamHelper.Load(stream, out watcherList_var, bRequareByteOrder))
		    	{
		    		return false;
		    	}
		    	watcherList.Add(watcherList_var);
		}
		
		// Delegates to the inner Load, so the inner notice's optional entries are consumed before
		// the outer count is read.
		if(false == notiInfo.Load(stream, bRequareByteOrder))
		{
		    return false;
		}

		byte optionalCount = 0;
		if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
		{
			return false;
		}
		for(uint opt_map_index = 0; opt_map_index < optionalCount; opt_map_index++)
		{
			ushort opt_header = 0;
			if(false == StreamHelper.Load(stream, out opt_header, bRequareByteOrder))
			{
				return false;
			}
			ushort opt_type = (ushort)(opt_header & 7);
			if(0 == opt_type)
			{
				StreamHelper.Skip (stream, 1);
			}
			else if(1 == opt_type)
			{
				StreamHelper.Skip (stream, 2);
			}
			else if(2 == opt_type)
			{
				StreamHelper.Skip (stream, 4);
			}
			else if(3 == opt_type)
			{
				StreamHelper.Skip (stream, 8);
			}
			else if(4 == opt_type)
			{
				int opt_skip_size = 0;
				if(false == StreamHelper.Load(stream, out opt_skip_size, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip (stream, opt_skip_size);
			}
		}
		return true;
	}
	
	/// <summary>
	/// Mirrors SaveWithoutOptional: the inner part goes through notiInfo.Load, which expects the
	/// inner count byte that notiInfo.Save wrote.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		int watcherListCnt = 0;
		if(false == StreamHelper.Load(stream, out watcherListCnt, bRequareByteOrder))
		{
		    return false;
		}
		for(int watcherList_index = 0; watcherList_index < watcherListCnt; watcherList_index++)
		{
		  long watcherList_var = 0;
		    	if(false == StreamHelper.Load(stream, out watcherList_var, bRequareByteOrder))
		    	{
		    		return false;
		    	}
		    	watcherList.Add(watcherList_var);
		}
		
		if(false == notiInfo.Load(stream, bRequareByteOrder))
		{
		    return false;
		}

		return true;
	}
	
	public override string ToString() 
	{

		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	
	/// <summary>
	/// Watcher ids go into a JSON array as strings, and the inner notice becomes a nested object
	/// under "notiInfo".
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		JsonArrayCollection watcherList_JsonArray = new JsonArrayCollection("watcherList");
		for(int watcherList_index = 0; watcherList_index < watcherList.Count; watcherList_index++)
		{
		    watcherList_JsonArray.Add( new JsonStringValue( watcherList[watcherList_index].ToString() ) );
		}

		Json_root.Add(watcherList_JsonArray);

		JsonObjectCollection notiInfo_JsonObject = new JsonObjectCollection("notiInfo");
		if(!notiInfo.SaveJSON(notiInfo_JsonObject)) 
		{
			return false;		
		}
		Json_root.Add(notiInfo_JsonObject);
		return true;
	}


		
}

/// <summary>
/// Logout notice with the same fields and byte layout as the login notice, including isFirstLogin;
/// only the id and name differ.
/// </summary>
public  class  UserLogoutNotiInfo :   IDarMsg 
{
	    public  uint GetMessageId(){return msgid_;}
        public  string GetMessageName(){return msgname_;}

	  public UserId userId = new UserId();
	
	public long uid;
	public bool isFirstLogin;
		
	public static uint msgid_ = (uint)3164388273; 
	public static string msgname_ = "Odin::UserManager::UserLogoutNotiInfo";
		
		
	public UserLogoutNotiInfo()
	{
		Init(); 
	}
	
	
	public void Init()
	{
		
		uid = 0;
		isFirstLogin = false;
			
	}
	
	public void Clear()
	{
		
		uid = 0;
		userId.Clear();
		isFirstLogin = false;
			
	}
	
	public IDarMsg NewInstance()
	{
		return new UserLogoutNotiInfo();
	}
	
	/// <summary>
	/// Gives 8 + userId.GetLength() + 1 + 1, the same sum as for the login notice.
	/// </summary>
	public int GetLength()
	{
		int count = 0;
		
			
		count += 8; // uid;
		count += userId.GetLength(); // userId;
		count += 1; // isFirstLogin;
		count += 1;
				
		return count;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, uid);
		if( false == userId.Save(stream) ) 
		{
			return false;		
		}

		StreamHelper.Save(stream, isFirstLogin);
		 
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
			

		return true;
	}
	
	
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, uid);
		if( false == userId.Save(stream) ) 
		{
			return false;		
		}

		StreamHelper.Save(stream, isFirstLogin);
			

		return true;
	}
	
	
	/// <summary>
	/// Same read order and optional skipping as the login notice; a failed read returns false with
	/// the fields read so far kept.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out uid, bRequareByteOrder))
		{
			return false;
		}
		if(false == userId.Load(stream, bRequareByteOrder))
		{
		    return false;
		}
		if(false == StreamHelper.Load(stream, out isFirstLogin, bRequareByteOrder))
		{
			return false;
		}

		byte optionalCount = 0;
		if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
		{
			return false;
		}
		for(uint opt_map_index = 0; opt_map_index < optionalCount; opt_map_index++)
		{
			ushort opt_header = 0;
			if(false == StreamHelper.Load(stream, out opt_header, bRequareByteOrder))
			{
				return false;
			}
			ushort opt_type = (ushort)(opt_header & 7);
			if(0 == opt_type)
			{
				StreamHelper.Skip (stream, 1);
			}
			else if(1 == opt_type)
			{
				StreamHelper.Skip (stream, 2);
			}
			else if(2 == opt_type)
			{
				StreamHelper.Skip (stream, 4);
			}
			else if(3 == opt_type)
			{
				StreamHelper.Skip (stream, 8);
			}
			else if(4 == opt_type)
			{
				int opt_skip_size = 0;
				if(false == StreamHelper.Load(stream, out opt_skip_size, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip (stream, opt_skip_size);
			}
		}
		return true;
	}
	
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out uid, bRequareByteOrder))
		{
			return false;
		}
		if(false == userId.Load(stream, bRequareByteOrder))
		{
		    return false;
		}
		if(false == StreamHelper.Load(stream, out isFirstLogin, bRequareByteOrder))
		{
			return false;
		}

		return true;
	}
	
	public override string ToString() 
	{

		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		Json_root.Add( new JsonStringValue ( "uid", uid.ToString() ) );

		JsonObjectCollection userId_JsonObject = new JsonObjectCollection("userId");
		if(!userId.SaveJSON(userId_JsonObject)) 
		{
			return false;		
		}
		Json_root.Add(userId_JsonObject);

		Json_root.Add( new JsonBooleanValue ( "isFirstLogin",  isFirstLogin ) );
		return true;
	}


		
}

/// <summary>
/// Wraps a logout notice after a count-prefixed list of watcher ids, laid out the same way as the
/// login wrapper.
/// </summary>
public  class  UserLogoutNotiInfoWithWatcherInfo :   IDarMsg 
{
	    public  uint GetMessageId(){return msgid_;}
        public  string GetMessageName(){return msgname_;}

	
	public List<long> watcherList = new List<long>();
	public UserLogoutNotiInfo notiInfo = new UserLogoutNotiInfo();
	public static uint msgid_ = (uint)689621705; 
	public static string msgname_ = "Odin::UserManager::UserLogoutNotiInfoWithWatcherInfo";
		
		
	public UserLogoutNotiInfoWithWatcherInfo()
	{
		Init(); 
	}
	
	
	public void Init()
	{
		
		watcherList.Clear();
			
	}
	
	public void Clear()
	{
		
		watcherList.Clear();
		notiInfo.Clear();
			
	}
	
	public IDarMsg NewInstance()
	{
		return new UserLogoutNotiInfoWithWatcherInfo();
	}
	
	/// <summary>
	/// Equals 4 + 8 per watcher + the inner length + 1, e.g. 2 watchers with an inner length of 22
	/// give 4 + 16 + 22 + 1 = 43.
	/// </summary>
	public int GetLength()
	{
		int count = 0;
		
			
		count += 4;
		count += 8 * watcherList.Count;
		
		count += notiInfo.GetLength(); // notiInfo;
		count += 1;
				
		return count;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, watcherList.Count);
		for(int watcherList_index = 0; watcherList_index < watcherList.Count; watcherList_index++)
		{
			StreamHelper.Save(stream, watcherList[watcherList_index]);
		}
		if( false == notiInfo.Save(stream) ) 
		{
			return false;		
		}

		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
			

		return true;
	}
	
	
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, watcherList.Count);
		for(int watcherList_index = 0; watcherList_index < watcherList.Count; watcherList_index++)
		{
			StreamHelper.Save(stream, watcherList[watcherList_index]);
		}
		if( false == notiInfo.Save(stream) ) 
		{
			return false;		
		}

		return true;
	}
	
	
	/// <summary>
	/// Appends ids to watcherList before reading the inner notice and then skips the outer optional
	/// entries.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		int watcherListCnt = 0;
		if(false == StreamHelper.Load(stream, out watcherListCnt, bRequareByteOrder))
		{
		    return false;
		}
		for(int watcherList_index = 0; watcherList_index < watcherListCnt; watcherList_index++)
		{
		  long watcherList_var = 0;
		    	if(false == StreamHelper.Load(stream, out watcherList_var, bRequareByteOrder))
		    	{
		    		return false;
		    	}
		    	watcherList.Add(watcherList_var);
		}
		
		if(false == notiInfo.Load(stream, bRequareByteOrder))
		{
		    return false;
		}

		byte optionalCount = 0;
		if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
		{
			return false;
		}
		for(uint opt_map_index = 0; opt_map_index < optionalCount; opt_map_index++)
		{
			ushort opt_header = 0;
			if(false == StreamHelper.Load(stream, out opt_header, bRequareByteOrder))
			{
				return false;
			}
			ushort opt_type = (ushort)(opt_header & 7);
			if(0 == opt_type)
			{
				StreamHelper.Skip (stream, 1);
			}
			else if(1 == opt_type)
			{
				StreamHelper.Skip (stream, 2);
			}
			else if(2 == opt_type)
			{
				StreamHelper.Skip (stream, 4);
			}
			else if(3 == opt_type)
			{
				StreamHelper.Skip (stream, 8);
			}
			else if(4 == opt_type)
			{
				int opt_skip_size = 0;
				if(false == StreamHelper.Load(stream, out opt_skip_size, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip (stream, opt_skip_size);
			}
		}
		return true;
	}
	
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		int watcherListCnt = 0;
		if(false == StreamHelper.Load(stream, out watcherListCnt, bRequareByteOrder))
		{
		    return false;
		}
		for(int watcherList_index = 0; watcherList_index < watcherListCnt; watcherList_index++)
		{
		  long watcherList_var = 0;
		    	if(false == StreamHelper.Load(stream, out watcherList_var, bRequareByteOrder))
		    	{
		    		return false;
		    	}
		    	watcherList.Add(watcherList_var);
		}
		
		if(false == notiInfo.Load(stream, bRequareByteOrder))
		{
		    return false;
		}

		return true;
	}
	
	public override string ToString() 
	{

		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		JsonArrayCollection watcherList_JsonArray = new JsonArrayCollection("watcherList");
		for(int watcherList_index = 0; watcherList_index < watcherList.Count; watcherList_index++)
		{
		    watcherList_JsonArray.Add( new JsonStringValue( watcherList[watcherList_index].ToString() ) );
		}

		Json_root.Add(watcherList_JsonArray);

		JsonObjectCollection notiInfo_JsonObject = new JsonObjectCollection("notiInfo");
		if(!notiInfo.SaveJSON(notiInfo_JsonObject)) 
		{
			return false;		
		}
		Json_root.Add(notiInfo_JsonObject);
		return true;
	}


		
}

/// <summary>
/// Carries a single int rank followed by the optional count byte.
/// </summary>
public  class  UserRankInfo :   IDarMsg 
{
	    public  uint GetMessageId(){return msgid_;}
        public  string GetMessageName(){return msgname_;}

	public int totalCoinRank;
		
	public static uint msgid_ = (uint)1807110629; 
	public static string msgname_ = "Odin::UserManager::UserRankInfo";
		
		
	public UserRankInfo()
	{
		Init(); 
	}
	
	
	public void Init()
	{
		
		totalCoinRank = 0;
			
	}
	
	public void Clear()
	{
		
		totalCoinRank = 0;
			
	}
	
	public IDarMsg NewInstance()
	{
		return new UserRankInfo();
	}
	
	/// <summary>
	/// 4 bytes for the int plus 1 count byte gives a fixed 5.
	/// </summary>
	public int GetLength()
	{
		int count = 0;
		
			
		count += 4; // totalCoinRank;
		count += 1;
				
		return count;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, totalCoinRank);
		 
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
			

		return true;
	}
	
	
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, totalCoinRank);
			

		return true;
	}
	
	
	/// <summary>
	/// Reads the int, then skips any optional entries in the same way as the other messages.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out totalCoinRank, bRequareByteOrder))
		{
			return false;
		}

		byte optionalCount = 0;
		if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
		{
			return false;
		}
		for(uint opt_map_index = 0; opt_map_index < optionalCount; opt_map_index++)
		{
			ushort opt_header = 0;
			if(false == StreamHelper.Load(stream, out opt_header, bRequareByteOrder))
			{
				return false;
			}
			ushort opt_type = (ushort)(opt_header & 7);
			if(0 == opt_type)
			{
				StreamHelper.Skip (stream, 1);
			}
			else if(1 == opt_type)
			{
				StreamHelper.Skip (stream, 2);
			}
			else if(2 == opt_type)
			{
				StreamHelper.Skip (stream, 4);
			}
			else if(3 == opt_type)
			{
				StreamHelper.Skip (stream, 8);
			}
			else if(4 == opt_type)
			{
				int opt_skip_size = 0;
				if(false == StreamHelper.Load(stream, out opt_skip_size, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip (stream, opt_skip_size);
			}
		}
		return true;
	}
	
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out totalCoinRank, bRequareByteOrder))
		{
			return false;
		}

		return true;
	}
	
	public override string ToString() 
	{

		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		// Written as a JSON number, unlike the long uid fields, which are written as strings.
		Json_root.Add( new JsonNumericValue ( "totalCoinRank",  totalCoinRank ) );
		return true;
	}


		
}

/// <summary>
/// Carries a single int point value with the same layout as the rank message.
/// </summary>
public  class  UserVIPPointInfo :   IDarMsg 
{
	    public  uint GetMessageId(){return msgid_;}
        public  string GetMessageName(){return msgname_;}

	public int vipPoint;
		
	public static uint msgid_ = (uint)1102083954; 
	public static string msgname_ = "Odin::UserManager::UserVIPPointInfo";
		
		
	public UserVIPPointInfo()
	{
		Init(); 
	}
	
	
	public void Init()
	{
		
		vipPoint = 0;
			
	}
	
	public void Clear()
	{
		
		vipPoint = 0;
			
	}
	
	public IDarMsg NewInstance()
	{
		return new UserVIPPointInfo();
	}
	
	/// <summary>
	/// Always 5: 4 for the int and 1 for the optional count.
	/// </summary>
	public int GetLength()
	{
		int count = 0;
		
			
		count += 4; // vipPoint;
		count += 1;
				
		return count;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, vipPoint);
		 
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
			

		return true;
	}
	
	
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		StreamHelper.Save(stream, vipPoint);
			

		return true;
	}
	
	
	/// <summary>
	/// The only read that can fail before the optional section is the int itself; a missing count
	/// byte also returns false.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out vipPoint, bRequareByteOrder))
		{
			return false;
		}

		byte optionalCount = 0;
		if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
		{
			return false;
		}
		for(uint opt_map_index = 0; opt_map_index < optionalCount; opt_map_index++)
		{
			ushort opt_header = 0;
			if(false == StreamHelper.Load(stream, out opt_header, bRequareByteOrder))
			{
				return false;
			}
			ushort opt_type = (ushort)(opt_header & 7);
			if(0 == opt_type)
			{
				StreamHelper.Skip (stream, 1);
			}
			else if(1 == opt_type)
			{
				StreamHelper.Skip (stream, 2);
			}
			else if(2 == opt_type)
			{
				StreamHelper.Skip (stream, 4);
			}
			else if(3 == opt_type)
			{
				StreamHelper.Skip (stream, 8);
			}
			else if(4 == opt_type)
			{
				int opt_skip_size = 0;
				if(false == StreamHelper.Load(stream, out opt_skip_size, bRequareByteOrder))
				{
					return false;
				}
				StreamHelper.Skip (stream, opt_skip_size);
			}
		}
		return true;
	}
	
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(false == StreamHelper.Load(stream, out vipPoint, bRequareByteOrder))
		{
			return false;
		}

		return true;
	}
	
	public override string ToString() 
	{

		JsonObjectCollection Json_root = new JsonObjectCollection();
		if(!SaveJSON(Json_root))
		{
			return "{}";
		}
		return Json_root.ToString();
	}
	
	/// <summary>
	/// Cannot fail, so ToString never falls back to "{}" for this message.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		Json_root.Add( new JsonNumericValue ( "vipPoint",  vipPoint ) );
		return true;
	}


		
}

}
