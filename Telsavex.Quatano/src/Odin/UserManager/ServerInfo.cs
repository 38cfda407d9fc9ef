/*
 * Describes a server entry: a key, an IP string, a port, a server number, two MRS keys and a list
 * of integer shard keys. Save writes them in that order, with the shard list as a 4-byte count
 * followed by 4-byte items, and then a zero optional-field count byte. Load reads the same layout
 * and skips optional fields it does not recognise. The WithoutOptional pair omits the trailing
 * byte, and ToString renders the fields as JSON with the shard keys as an array of numbers.
 */
using System.Net.Json;
using System.IO;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
  public class ServerInfo : IDarMsg
  {
    public static uint msgid_ = 3905871218U;
    public static string msgname_ = "Odin::UserManager::ServerInfo";
    public uint GetMessageId()
    {
      return msgid_;
    }
    public string GetMessageName()
    {
      return msgname_;
    }
    public string key;
    public string ip;
    public int port;
    public int serverNo;
    public string MRSGroupKey;
    public string MRSSubKey;
    /// <summary>
    /// Created once with the instance; Init, Clear and both Load methods work on this same list
    /// rather than replacing it.
    /// </summary>
    public List<int> shardKeyList = new List<int>();
    public ServerInfo()
    {
      Init();
    }
     /// <summary>
     /// Init and Clear are identical, and the shard list is emptied in place.
     /// </summary>
     public void Init()
     {
      this.key = "";
      this.ip = "";
      this.port = 0;
      this.serverNo = 0;
      this.MRSGroupKey = "";
      this.MRSSubKey = "";
      this.shardKeyList.Clear();
    }
    public void Clear()
    {
      this.key = "";
      this.ip = "";
      this.port = 0;
      this.serverNo = 0;
      this.MRSGroupKey = "";
      this.MRSSubKey = "";
      this.shardKeyList.Clear();
    }
    public IDarMsg NewInstance()
    {
      return new ServerInfo();
    }
    public int  GetLength()
    {
      int lenSum = 0;
      // Each string costs 4 bytes plus its encoded size, port and serverNo 4 each, the shard list
      // 4 for the count plus 4 per key, and the optional count 1. Example: all strings empty and
      // three shard keys give 6 × 4 + 4 + 12 + 1 = 41.
      lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(key); lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(ip); lenSum += 4; lenSum += 4; lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(MRSGroupKey); lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(MRSSubKey); lenSum += 4; lenSum += this.shardKeyList.Count * 4; lenSum += 1;
      return lenSum;
    }
    public bool	Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream , key);
      StreamHelper.Save(stream , ip);
      StreamHelper.Save(stream , port);
      StreamHelper.Save(stream , serverNo);
      StreamHelper.Save(stream , MRSGroupKey);
      StreamHelper.Save(stream , MRSSubKey); int shardKeyListCount = this.shardKeyList.Count;
      // The count goes before the items so Load knows how many ints to read.
      StreamHelper.Save(stream , shardKeyListCount);
  for (int  _n = 0 ; _n < shardKeyListCount ; _n++)
  {
		StreamHelper.Save(stream , shardKeyList[_n]);
  }
    // The zero byte tells a reader that no optional fields follow.
    byte optionalCountCheck  = 0;
    StreamHelper.Save(stream , optionalCountCheck);

      return true;
    }
    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream , key);
      StreamHelper.Save(stream , ip);
      StreamHelper.Save(stream , port);
      StreamHelper.Save(stream , serverNo);
      StreamHelper.Save(stream , MRSGroupKey);
      StreamHelper.Save(stream , MRSSubKey); int shardKeyListCount = this.shardKeyList.Count;
      StreamHelper.Save(stream , shardKeyListCount);
  for (int  _n = 0 ; _n < shardKeyListCount ; _n++)
  {
		StreamHelper.Save(stream , shardKeyList[_n]);
  }
      return true;
    }
    public bool	Load(BinaryReader stream , bool bRequareByteOrder)
    {
      // Fields are read in the same order Save writes them; a failure returns false with the
      // fields read so far already set.
      if (!StreamHelper.Load(stream , out key , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out ip , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out port , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out serverNo , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out MRSGroupKey , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out MRSSubKey , bRequareByteOrder)) { return false; } int shardKeyListCount = 0;
      // Keys are appended to whatever shardKeyList already holds, so an instance that already has
      // keys ends up with old and new keys together; a zero or negative count reads none.
      if (!StreamHelper.Load(stream , out shardKeyListCount , bRequareByteOrder)) { return false; }
  for (int  _n = 0 ; _n < shardKeyListCount ; _n++)
  {
	int shardKeyListItem =	0;
    if (!StreamHelper.Load(stream , out shardKeyListItem , bRequareByteOrder)) { return false; }
    this.shardKeyList.Add(shardKeyListItem);
  }

    byte optionalCount = 0;
    if (!StreamHelper.Load(stream , out optionalCount , bRequareByteOrder)) { return false; }
    // Unknown optional fields are skipped by the size class in the low three bits of their tag,
    // which keeps old readers working with newer writers.
    for (uint _i = 0 ; _i < optionalCount; ++_i)
    {
      ushort optionalTag = 0;
      if (!StreamHelper.Load(stream , out optionalTag , bRequareByteOrder)) { return false; }
      
      // Example: tag 0x0013 has low bits 3, so an 8-byte body is skipped.
      ushort wireType = (ushort)(optionalTag & 0x0007);
      if (0 == wireType) { StreamHelper.Skip(stream , 1);	continue; }
      if (1 == wireType) { StreamHelper.Skip(stream , 2);	continue; }
      if (2 == wireType) { StreamHelper.Skip(stream , 4);	continue; }
      if (3 == wireType) { StreamHelper.Skip(stream , 8);	continue; }
      if (4 == wireType) 
      {
	        int size = 0;
	        if (!StreamHelper.Load(stream , out size , bRequareByteOrder)) { return false; }
	        StreamHelper.Skip(stream , size);
	        continue;
      }
    }
      return true;
    }
    public bool LoadWithoutOptional(BinaryReader stream , bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream , out key , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out ip , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out port , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out serverNo , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out MRSGroupKey , bRequareByteOrder)) { return false; } 
      if (!StreamHelper.Load(stream , out MRSSubKey , bRequareByteOrder)) { return false; } int shardKeyListCount = 0;
      // Same layout as Load up to the shard keys, matching SaveWithoutOptional; keys are appended
      // here too.
      if (!StreamHelper.Load(stream , out shardKeyListCount , bRequareByteOrder)) { return false; }
  for (int  _n = 0 ; _n < shardKeyListCount ; _n++)
  {
	int shardKeyListItem =	0;
    if (!StreamHelper.Load(stream , out shardKeyListItem , bRequareByteOrder)) { return false; }
    this.shardKeyList.Add(shardKeyListItem);
  }
      return true;
    }
    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
		 if( !SaveJSON(Json_root) )
		 	return "{}";
		    return Json_root.ToString();
    }
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
  // key, ip and the two MRS keys become JSON strings, and port and serverNo become numbers.
  Json_root.Add(new JsonStringValue("key", this.key)); 
  Json_root.Add(new JsonStringValue("ip", this.ip)); 
  Json_root.Add(new JsonNumericValue("port", this.port)); 
  Json_root.Add(new JsonNumericValue("serverNo", this.serverNo)); 
  Json_root.Add(new JsonStringValue("MRSGroupKey", this.MRSGroupKey)); 
  Json_root.Add(new JsonStringValue("MRSSubKey", this.MRSSubKey)); JsonArrayCollection shardKeyList 	= new JsonArrayCollection("shardKeyList");
  for (int  _n = 0 ; _n < this.shardKeyList.Count ; _n++)
  {
	// Shard keys become unnamed numbers in list order inside the shardKeyList array.
	shardKeyList.Add(new JsonNumericValue((this.shardKeyList[_n])));
  }
  Json_root.Add(shardKeyList);
      return true;
    }
  } // class
} // namespace
