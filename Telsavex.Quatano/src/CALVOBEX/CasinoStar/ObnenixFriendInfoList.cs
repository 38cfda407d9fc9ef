using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
  ///<summary>
  ///카카오 연동 친구 목록
  ///</summary>
  public class ObnenixFriendInfoList : IDarMsg
  {

    // IDarMsg member method
    public uint GetMessageId()   // Required
    {
      return msgid_;
    }

    public string GetMessageName()    // Required
    {
      return msgname_;
    }

    ///<summary>카운트</summary>
      public int count;
    ///<summary>전체 친구</summary>
      public List<ObnenixFriendInfoEx> infos = new List<ObnenixFriendInfoEx>();


    /// <summary>
    /// Init resets only count. infos is already empty from its initializer.
    /// </summary>
    public ObnenixFriendInfoList()
    {
      Init();
    }

    // IMarshal Members
    public void Init()
    {
      // Initialize
      count = 0;
    }

    /// <summary>
    /// Unlike Init, Clear also empties infos.
    /// </summary>
    public void Clear() // Required
    {
      count = 0;
      infos.Clear();
    }

    public IDarMsg NewInstance() // Required
    {
      return new ObnenixFriendInfoList();
    }

    /// <summary>
    /// The length is 4 bytes for count, 4 for the element count, each item's own length, and 1 for
    /// the optional count. Two items of 53 bytes each give 4 + 4 + 106 + 1 = 115.
    /// </summary>
    public int GetLength()
    {
      int length = 0;
      length += 4;   // count

      length += 4;   // collection size
      for (int i = 0; i < infos.Count; i++)
        length += infos[i].GetLength();
      length += 1;   // optional count
      return length;
    }

    public bool Save(BinaryWriter stream) // Required
    {

      // count is written as stored and is not taken from infos. The element count is written
      // separately below.
      StreamHelper.Save(stream, count);

      // collection
      int infosCount = infos.Count;
      StreamHelper.Save(stream, infosCount);
      for (int i = 0; i < infosCount; ++i)
      {
        // Items are written with their optional block, which matches Load reading each item with
        // Load.
        if (false == infos[i].Save(stream))
        {
          return false;
        }
      }

      // The optional count is zero. Load reads it as optionalSize and so expects no
      // optional entries.
      byte optionalCount = 0;    // optional count
      StreamHelper.Save(stream, optionalCount);
      return true;
    }

    /// <summary>
    /// This leaves out only the optional count, and the items still carry their own optional blocks.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream) // Required
    {

      StreamHelper.Save(stream, count);

      // collection
      int infosCount = infos.Count;
      StreamHelper.Save(stream, infosCount);
      for (int i = 0; i < infosCount; ++i)
      {
        if (false == infos[i].Save(stream))
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Load appends to infos without clearing it, so call Clear before reusing an instance. A
    /// negative element count reads no items.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      if (false == StreamHelper.Load(stream, out this.count, bRequareByteOrder))
        return false;

      int infosCount = 0;
      if (false == StreamHelper.Load(stream, out infosCount, bRequareByteOrder))
        return false;
      for (int i = 0; i < infosCount; i++)
      {
        ObnenixFriendInfoEx parsedData = new ObnenixFriendInfoEx();

        if (false == parsedData.Load(stream, bRequareByteOrder))
          return false;

        infos.Add(parsedData);
      }

      byte optionalSize = 0;
      if (false == StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
      {
        return false;
      }

      for (uint i = 0; i < optionalSize; i++)
      {

        ushort rawOptionalHead = 0;
        if (false == StreamHelper.Load(stream, out rawOptionalHead, bRequareByteOrder))
        {
          return false;
        }

        // This type has no optional fields, so every entry is skipped by its type.
        ushort fieldType = (ushort)(rawOptionalHead & 7);

        //Unknown typed skip
        if (0 == (fieldType))   // int8
        {
          StreamHelper.Skip(stream, 1);
        }
        else if (1 == (fieldType))   // int16
        {
          StreamHelper.Skip(stream, 2);
        }
        else if (2 == (fieldType))   // int32
        {
          StreamHelper.Skip(stream, 4);
        }
        else if (3 == (fieldType))   // int64
        {
          StreamHelper.Skip(stream, 8);
        }
        else if (4 == (fieldType))   // string
        {
          int strLen = 0;
          if (false == StreamHelper.Load(stream, out strLen, bRequareByteOrder))
            return false;

          StreamHelper.Skip(stream, strLen);
        }
      }

      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      if (false == StreamHelper.Load(stream, out this.count, bRequareByteOrder))
        return false;

      int infosCount = 0;
      if (false == StreamHelper.Load(stream, out infosCount, bRequareByteOrder))
        return false;
      for (int i = 0; i < infosCount; i++)
      {
        ObnenixFriendInfoEx parsedData = new ObnenixFriendInfoEx();

        if (false == parsedData.Load(stream, bRequareByteOrder))
          return false;

        infos.Add(parsedData);
      }
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection jsonRoot = new JsonObjectCollection();
      if (false == this.SaveJSON(jsonRoot))
        return "{}";
      return jsonRoot.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) // Optional
    {
      Json_root.Add(new JsonNumericValue("count", this.count));
      JsonArrayCollection jsonInfos = new JsonArrayCollection("infos");
      for (int i = 0; i < infos.Count; i++)
      {
        JsonObjectCollection jsonInfos_obj = new JsonObjectCollection();
        if (false == infos[i].SaveJSON(jsonInfos_obj))
          return false;
        jsonInfos.Add(jsonInfos_obj);
      }
      Json_root.Add(jsonInfos);
      return true;
    }

    public static uint msgid_ = 2883736133;
    public static string msgname_ = "CALVOBEX::CasinoStar::ObnenixFriendInfoList";
  } // End of ObnenixFriendInfoList

}
