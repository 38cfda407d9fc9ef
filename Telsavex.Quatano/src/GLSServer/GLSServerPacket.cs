/*
 * Five message types share one binary layout: required fields in a fixed order, then a one-byte
 * count of optional tagged entries. Every Save here writes that count as zero. Every Load reads
 * the count and skips the tagged entries that follow, using the size each entry's tag encodes, so
 * extra trailing data from a sender does not break parsing. The WithoutOptional pairs drop the
 * count byte, and GetLength counts the full Save layout. The two list results nest ServerStatus or
 * ServerStatusEx items through those items' own Save, Load, GetLength and SaveJSON, and ToString
 * renders a message as JSON through SaveJSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.GLSServer;
namespace Telsavex.Quatano.GLSServer
{

using QueryResult = System.UInt32;
using GMS_UnRegisterServer_Req = GLSServer.GMS_UnRegister_Server;
using GLSPort = System.UInt16;
using QueryOptionList = List<QueryOption>;
using OpenDelegationServerStatus = ServerStatus;
using GLSQuery = QueryOption;
using ms_xtime = System.UInt32;


public partial class GMS_ServerList_Req : IDarMsg
{
    /// <summary>
    /// Identifier and qualified name returned by GetMessageId and GetMessageName; both are static,
    /// so every instance reports the same pair.
    /// </summary>
    public static uint msgid_ = 2930772582;
    public static string msgname_ = "GLSServer::GMS_ServerList_Req";
    public uint seqKey;
    public int nRequestServerCmdType;
    public int nSelectParam;
    public int nMaxServer;
    public System.UInt32 nProtocolVersion;
    /// <summary>
    /// Kept as the enum but carried on the wire and in JSON as its 32-bit integer value; Init and
    /// Clear reset it to PIGEON_SS.
    /// </summary>
    public PIGEON_SERVER_KIND nKind;
	 public uint GetMessageId() {return msgid_;}
    public string GetMessageName() {return msgname_;}

    public GMS_ServerList_Req()
    {
      Init();
    }

    /// <summary>
    /// Init and Clear assign identical defaults, so a cleared message matches a newly constructed
    /// one.
    /// </summary>
    public void Init()
    {
      this.seqKey = (uint) 0;
      this.nRequestServerCmdType = (int) 0;
      this.nSelectParam = (int) 0;
      this.nMaxServer = (int) 0;
      this.nProtocolVersion = (uint) 0;
      this.nKind = PIGEON_SERVER_KIND.PIGEON_SS;
    }

    public void Clear()
    {
      this.seqKey = (uint) 0;
      this.nRequestServerCmdType = (int) 0;
      this.nSelectParam = (int) 0;
      this.nMaxServer = (int) 0;
      this.nProtocolVersion = (uint) 0;
      this.nKind = PIGEON_SERVER_KIND.PIGEON_SS;
    }

    /// <summary>
    /// Returns a new default-initialised instance of the same type, so a caller holding only an
    /// IDarMsg can get a fresh message without naming the class.
    /// </summary>
    public IDarMsg NewInstance()
    {
      return new GMS_ServerList_Req();
    }

    /// <summary>
    /// Counts the bytes the full Save writes: five 4-byte integers, the enum as a 4-byte int and
    /// the trailing count byte, giving 6 × 4 + 1 = 25; SaveWithoutOptional writes only the first
    /// 24.
    /// </summary>
    public int GetLength()
    {
      int length = 0;
      length += 4; //seqKey
      length += 4; //nRequestServerCmdType
      length += 4; //nSelectParam
      length += 4; //nMaxServer
      length += 4; //nProtocolVersion
      length += 4; //nKind
      length += 1; // end
      return length;
    }

    /// <summary>
    /// Field order here is the wire format and must match Load and LoadWithoutOptional exactly;
    /// reordering any line shifts every later field for the reader.
    /// </summary>
    public bool Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, nRequestServerCmdType);
      StreamHelper.Save(stream, nSelectParam);
      StreamHelper.Save(stream, nMaxServer);
      StreamHelper.Save(stream, nProtocolVersion);
      // The enum is widened to int so exactly 4 bytes are written, matching the 4 counted in
      // GetLength and the int read back in Load.
      int tmp_nKind = (int) nKind;
      StreamHelper.Save(stream, tmp_nKind);
      // Zero optional entries follow, but the reader still expects this byte, so omitting it would
      // desynchronise the full Load.
      byte count = 0;
      StreamHelper.Save(stream, count);
      return true;
    }

    /// <summary>
    /// Same fields without the count byte; a buffer written this way must be read with
    /// LoadWithoutOptional, because Load would take the next byte as the count.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, nRequestServerCmdType);
      StreamHelper.Save(stream, nSelectParam);
      StreamHelper.Save(stream, nMaxServer);
      StreamHelper.Save(stream, nProtocolVersion);
      int tmp_nKind = (int) nKind;
      StreamHelper.Save(stream, tmp_nKind);
      return true;
    }

    /// <summary>
    /// Returns false as soon as any read fails; fields before the failing one already hold their
    /// new values and later ones stay as they were.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nRequestServerCmdType, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nSelectParam, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nMaxServer, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nProtocolVersion, bRequareByteOrder)) return false;
      int tmp_nKind = 0;
      if (!StreamHelper.Load(stream, out tmp_nKind, bRequareByteOrder)) return false;
      // The integer is cast without a range check, so an unknown value yields an enum value with
      // no named member.
      nKind = (PIGEON_SERVER_KIND) tmp_nKind;
      byte count = 0;
      // Each optional entry starts with a ushort key whose low three bits give its size; entries
      // are skipped rather than stored, so up to 255 unknown entries can be passed over.
      if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
      for (uint i = 0; i < count; i++)
      {
        ushort tmp_key;
        if (!StreamHelper.Load(stream, out tmp_key, bRequareByteOrder)) return false;
        // Example: key 0x0012 gives 0x12 & 7 = 2, so 4 bytes are skipped. Type 4 entries carry
        // their own int length, and types 5 to 7 skip no bytes, so the next key is read right
        // after.
        ushort tmp_type = (ushort)((tmp_key & 7));
        if (0  == tmp_type) StreamHelper.Skip(stream, 1);
        else if (1  == tmp_type) StreamHelper.Skip(stream, 2);
        else if (2  == tmp_type) StreamHelper.Skip(stream, 4);
        else if (3  == tmp_type) StreamHelper.Skip(stream, 8);
        else if (4  == tmp_type)
        {
          int skip_size = 0;
          if (!StreamHelper.Load(stream, out skip_size, bRequareByteOrder)) return false;
          // A negative length is rejected before skipping; a length of zero skips nothing.
          if (skip_size < 0) return false;
          StreamHelper.Skip(stream, skip_size);
        }
      }
      return true;
    }

    /// <summary>
    /// Counterpart of SaveWithoutOptional: stops after nKind and reads no count byte, leaving the
    /// stream positioned directly after the six fields.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nRequestServerCmdType, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nSelectParam, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nMaxServer, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out nProtocolVersion, bRequareByteOrder)) return false;
      int tmp_nKind = 0;
      if (!StreamHelper.Load(stream, out tmp_nKind, bRequareByteOrder)) return false;
      nKind = (PIGEON_SERVER_KIND) tmp_nKind;
      return true;
    }

    /// <summary>
    /// Builds a fresh JSON object through SaveJSON and falls back to "{}" when SaveJSON reports
    /// failure.
    /// </summary>
    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (!SaveJSON(Json_root)) return "{}";
      return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      // The uint fields are widened to long so that values above int's maximum, such as
      // 3000000000, stay positive; the int fields pass through unchanged.
      Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
      Json_root.Add(new JsonNumericValue("nRequestServerCmdType", (int)nRequestServerCmdType));
      Json_root.Add(new JsonNumericValue("nSelectParam", (int)nSelectParam));
      Json_root.Add(new JsonNumericValue("nMaxServer", (int)nMaxServer));
      Json_root.Add(new JsonNumericValue("nProtocolVersion", (long)nProtocolVersion));
      Json_root.Add(new JsonNumericValue("nKind", (int)nKind));
      return true;
    }
}

public partial class GMS_UnRegister_Server : IDarMsg
{
    /// <summary>
    /// This message has no fields; its full encoded form is the single optional-count byte.
    /// </summary>
    public static uint msgid_ = 2103761926;
    public static string msgname_ = "GLSServer::GMS_UnRegister_Server";
	 public uint GetMessageId() {return msgid_;}
    public string GetMessageName() {return msgname_;}

    public GMS_UnRegister_Server()
    {
      Init();
    }

    public void Init()
    {
    }

    public void Clear()
    {
    }

    public IDarMsg NewInstance()
    {
      return new GMS_UnRegister_Server();
    }

    /// <summary>
    /// Only the trailing count byte is counted, so the full form is 1 byte and the WithoutOptional
    /// form is empty.
    /// </summary>
    public int GetLength()
    {
      int length = 0;
      length += 1;
      return length;
    }

    public bool Save(BinaryWriter stream)
    {
      byte count = 0;
      StreamHelper.Save(stream, count);
      return true;
    }

    /// <summary>
    /// Writes nothing, and LoadWithoutOptional reads nothing, so this form of the message occupies
    /// zero bytes.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      return true;
    }

    /// <summary>
    /// Save never writes entries here, but incoming optional entries are still skipped with the
    /// same key-type rule as the other messages.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      byte count = 0;
      if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
      for (uint i = 0; i < count; i++)
      {
        ushort tmp_key;
        if (!StreamHelper.Load(stream, out tmp_key, bRequareByteOrder)) return false;
        ushort tmp_type = (ushort)((tmp_key & 7));
        if (0  == tmp_type) StreamHelper.Skip(stream, 1);
        else if (1  == tmp_type) StreamHelper.Skip(stream, 2);
        else if (2  == tmp_type) StreamHelper.Skip(stream, 4);
        else if (3  == tmp_type) StreamHelper.Skip(stream, 8);
        else if (4  == tmp_type)
        {
          int skip_size = 0;
          if (!StreamHelper.Load(stream, out skip_size, bRequareByteOrder)) return false;
          if (skip_size < 0) return false;
          StreamHelper.Skip(stream, skip_size);
        }
      }
      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (!SaveJSON(Json_root)) return "{}";
      return Json_root.ToString();
    }

    /// <summary>
    /// Adds no members, so ToString renders an empty JSON object collection.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      return true;
    }
}

public partial class QueryOption : IDarMsg
{
    public static uint msgid_ = 2913574823;
    public static string msgname_ = "GLSServer::QueryOption";
    /// <summary>
    /// Three comparison fields written in this order: two 4-byte ints and an 8-byte long.
    /// </summary>
    public int CompareFunc;
    public int CompareDataIndex;
    public long CompareData;
	 public uint GetMessageId() {return msgid_;}
    public string GetMessageName() {return msgname_;}

    public QueryOption()
    {
      Init();
    }

    public void Init()
    {
      this.CompareFunc = (int) 0;
      this.CompareDataIndex = (int) 0;
      this.CompareData = (long) 0;
    }

    public void Clear()
    {
      this.CompareFunc = (int) 0;
      this.CompareDataIndex = (int) 0;
      this.CompareData = (long) 0;
    }

    public IDarMsg NewInstance()
    {
      return new QueryOption();
    }

    /// <summary>
    /// 4 + 4 + 8 for the fields plus 1 for the count byte gives 17; SaveWithoutOptional writes 16.
    /// </summary>
    public int GetLength()
    {
      int length = 0;
      length += 4; //CompareFunc
      length += 4; //CompareDataIndex
      length += 8; //CompareData
      length += 1; // end
      return length;
    }

    public bool Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream, CompareFunc);
      StreamHelper.Save(stream, CompareDataIndex);
      StreamHelper.Save(stream, CompareData);
      byte count = 0;
      StreamHelper.Save(stream, count);
      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream, CompareFunc);
      StreamHelper.Save(stream, CompareDataIndex);
      StreamHelper.Save(stream, CompareData);
      return true;
    }

    /// <summary>
    /// Reads the three fields in Save order, then consumes and skips optional entries; a failed
    /// read returns false with earlier fields already overwritten.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out CompareFunc, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out CompareDataIndex, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out CompareData, bRequareByteOrder)) return false;
      byte count = 0;
      if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
      for (uint i = 0; i < count; i++)
      {
        ushort tmp_key;
        if (!StreamHelper.Load(stream, out tmp_key, bRequareByteOrder)) return false;
        ushort tmp_type = (ushort)((tmp_key & 7));
        if (0  == tmp_type) StreamHelper.Skip(stream, 1);
        else if (1  == tmp_type) StreamHelper.Skip(stream, 2);
        else if (2  == tmp_type) StreamHelper.Skip(stream, 4);
        else if (3  == tmp_type) StreamHelper.Skip(stream, 8);
        else if (4  == tmp_type)
        {
          int skip_size = 0;
          if (!StreamHelper.Load(stream, out skip_size, bRequareByteOrder)) return false;
          if (skip_size < 0) return false;
          StreamHelper.Skip(stream, skip_size);
        }
      }
      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out CompareFunc, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out CompareDataIndex, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out CompareData, bRequareByteOrder)) return false;
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (!SaveJSON(Json_root)) return "{}";
      return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      // CompareData is already a long, so its full 64-bit value is kept in the JSON output.
      Json_root.Add(new JsonNumericValue("CompareFunc", (int)CompareFunc));
      Json_root.Add(new JsonNumericValue("CompareDataIndex", (int)CompareDataIndex));
      Json_root.Add(new JsonNumericValue("CompareData", (long)CompareData));
      return true;
    }
}

public partial class ServerListResult : IDarMsg
{
    public static uint msgid_ = 3337662820;
    public static string msgname_ = "GLSServer::ServerListResult";
    /// <summary>
    /// Created by the field initializer, which is why Init has nothing to set; Clear empties this
    /// list instead of replacing it.
    /// </summary>
    public List<ServerStatus> ResultList = new List<ServerStatus>();
	 public uint GetMessageId() {return msgid_;}
    public string GetMessageName() {return msgname_;}

    public ServerListResult()
    {
      Init();
    }

    public void Init()
    {
    }

    public void Clear()
    {
      ResultList.Clear();
    }

    public IDarMsg NewInstance()
    {
      return new ServerListResult();
    }

    /// <summary>
    /// Adds a 4-byte item count, each item's own GetLength and the count byte. Two items reporting
    /// 30 bytes each give 4 + 60 + 1 = 65, and an empty list gives 5.
    /// </summary>
    public int GetLength()
    {
      int length = 0;
      length += 4;
      for (int i = 0; i < ResultList.Count; i++)
      {
        length += ResultList[i].GetLength();
      }
      length += 1; // end
      return length;
    }

    /// <summary>
    /// Writes the item count as an int, then each item through its full Save; it returns false at
    /// the first item that fails, leaving a partly written stream.
    /// </summary>
    public bool Save(BinaryWriter stream)
    {
      int struct_size = ResultList.Count;
      StreamHelper.Save(stream, struct_size);
      for (int i=0; i < struct_size; i++)
      {
        if (!ResultList[i].Save(stream)) return false; 
      }
      byte count = 0;
      StreamHelper.Save(stream, count);
      return true;
    }

    /// <summary>
    /// Omits only this message's count byte; items are still written with their full Save, which
    /// matches LoadWithoutOptional reading them with their full Load.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      int struct_size = ResultList.Count;
      StreamHelper.Save(stream, struct_size);
      for (int i=0; i < struct_size; i++)
      {
        if (!ResultList[i].Save(stream)) return false; 
      }
      return true;
    }

    /// <summary>
    /// Items are appended to ResultList without clearing it, so loading into a reused instance adds
    /// to its old entries; call Clear first.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      int struct_size = 0;
      if (!StreamHelper.Load(stream, out struct_size, bRequareByteOrder)) return false;
      // A zero or negative count read from the stream runs the loop zero times, leaving the list
      // as it was.
      for (int i=0; i < struct_size; i++)
      {
        ServerStatus tmp_item = new ServerStatus();
        if (!tmp_item.Load(stream, bRequareByteOrder)) return false;
        ResultList.Add(tmp_item);
      }
      // The message-level count byte comes after all items, so it is reached only once every item
      // has been read.
      byte count = 0;
      if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
      for (uint i = 0; i < count; i++)
      {
        ushort tmp_key;
        if (!StreamHelper.Load(stream, out tmp_key, bRequareByteOrder)) return false;
        ushort tmp_type = (ushort)((tmp_key & 7));
        if (0  == tmp_type) StreamHelper.Skip(stream, 1);
        else if (1  == tmp_type) StreamHelper.Skip(stream, 2);
        else if (2  == tmp_type) StreamHelper.Skip(stream, 4);
        else if (3  == tmp_type) StreamHelper.Skip(stream, 8);
        else if (4  == tmp_type)
        {
          int skip_size = 0;
          if (!StreamHelper.Load(stream, out skip_size, bRequareByteOrder)) return false;
          if (skip_size < 0) return false;
          StreamHelper.Skip(stream, skip_size);
        }
      }
      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      int struct_size = 0;
      if (!StreamHelper.Load(stream, out struct_size, bRequareByteOrder)) return false;
      for (int i=0; i < struct_size; i++)
      {
        ServerStatus tmp_item = new ServerStatus();
        if (!tmp_item.Load(stream, bRequareByteOrder)) return false;
        ResultList.Add(tmp_item);
      }
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (!SaveJSON(Json_root)) return "{}";
      return Json_root.ToString();
    }

    /// <summary>
    /// Each item is written into its own JSON object inside a "ResultList" array. If any item's
    /// SaveJSON fails, the call returns false before the array is added, and ToString then gives
    /// "{}".
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      JsonArrayCollection Json_ResultList_arr = new JsonArrayCollection("ResultList");
      for (int i = 0; i < ResultList.Count; i++)
      {
        JsonObjectCollection Json_ResultList_item = new JsonObjectCollection();
        if (!ResultList[i].SaveJSON(Json_ResultList_item)) return false;
        Json_ResultList_arr.Add(Json_ResultList_item);
      }
      Json_root.Add(Json_ResultList_arr);
      return true;
    }
}

public partial class ServerListResultEx : IDarMsg
{
    public static uint msgid_ = 998641495;
    public static string msgname_ = "GLSServer::ServerListResultEx";
    /// <summary>
    /// Same layout as ServerListResult, but each element is a ServerStatusEx read and written by
    /// that type's own methods.
    /// </summary>
    public List<ServerStatusEx> ResultList = new List<ServerStatusEx>();
	 public uint GetMessageId() {return msgid_;}
    public string GetMessageName() {return msgname_;}

    public ServerListResultEx()
    {
      Init();
    }

    public void Init()
    {
    }

    public void Clear()
    {
      ResultList.Clear();
    }

    public IDarMsg NewInstance()
    {
      return new ServerListResultEx();
    }

    /// <summary>
    /// Item sizes come from ServerStatusEx.GetLength, so the total depends on every element; an
    /// empty list gives 4 + 1 = 5.
    /// </summary>
    public int GetLength()
    {
      int length = 0;
      length += 4;
      for (int i = 0; i < ResultList.Count; i++)
      {
        length += ResultList[i].GetLength();
      }
      length += 1; // end
      return length;
    }

    public bool Save(BinaryWriter stream)
    {
      int struct_size = ResultList.Count;
      StreamHelper.Save(stream, struct_size);
      for (int i=0; i < struct_size; i++)
      {
        if (!ResultList[i].Save(stream)) return false; 
      }
      byte count = 0;
      StreamHelper.Save(stream, count);
      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      int struct_size = ResultList.Count;
      StreamHelper.Save(stream, struct_size);
      for (int i=0; i < struct_size; i++)
      {
        if (!ResultList[i].Save(stream)) return false; 
      }
      return true;
    }

    /// <summary>
    /// As in ServerListResult, items are appended to any existing entries, and a failed item load
    /// returns false with the earlier items already added.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      int struct_size = 0;
      if (!StreamHelper.Load(stream, out struct_size, bRequareByteOrder)) return false;
      for (int i=0; i < struct_size; i++)
      {
        ServerStatusEx tmp_item = new ServerStatusEx();
        if (!tmp_item.Load(stream, bRequareByteOrder)) return false;
        ResultList.Add(tmp_item);
      }
      byte count = 0;
      if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
      for (uint i = 0; i < count; i++)
      {
        ushort tmp_key;
        if (!StreamHelper.Load(stream, out tmp_key, bRequareByteOrder)) return false;
        ushort tmp_type = (ushort)((tmp_key & 7));
        if (0  == tmp_type) StreamHelper.Skip(stream, 1);
        else if (1  == tmp_type) StreamHelper.Skip(stream, 2);
        else if (2  == tmp_type) StreamHelper.Skip(stream, 4);
        else if (3  == tmp_type) StreamHelper.Skip(stream, 8);
        else if (4  == tmp_type)
        {
          int skip_size = 0;
          if (!StreamHelper.Load(stream, out skip_size, bRequareByteOrder)) return false;
          if (skip_size < 0) return false;
          StreamHelper.Skip(stream, skip_size);
        }
      }
      return true;
    }

    /// <summary>
    /// Reads the count and the items only; no trailing count byte is consumed.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      int struct_size = 0;
      if (!StreamHelper.Load(stream, out struct_size, bRequareByteOrder)) return false;
      for (int i=0; i < struct_size; i++)
      {
        ServerStatusEx tmp_item = new ServerStatusEx();
        if (!tmp_item.Load(stream, bRequareByteOrder)) return false;
        ResultList.Add(tmp_item);
      }
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (!SaveJSON(Json_root)) return "{}";
      return Json_root.ToString();
    }

    /// <summary>
    /// Builds the same "ResultList" array shape as ServerListResult, with each element filled by
    /// ServerStatusEx.SaveJSON.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      JsonArrayCollection Json_ResultList_arr = new JsonArrayCollection("ResultList");
      for (int i = 0; i < ResultList.Count; i++)
      {
        JsonObjectCollection Json_ResultList_item = new JsonObjectCollection();
        if (!ResultList[i].SaveJSON(Json_ResultList_item)) return false;
        Json_ResultList_arr.Add(Json_ResultList_item);
      }
      Json_root.Add(Json_ResultList_arr);
      return true;
    }
}
}
