/*
 * Holds a list of friend balance records and converts it to and from a binary stream and a JSON
 * array named infos. The stream starts with a 4-byte element count, followed by each item in its
 * own full layout and then a one-byte optional count. Save sets that count to zero, and Load reads
 * it and skips any entries by their type bits. The WithoutOptional pair drops only that last byte
 * and still reads and writes each item with its full Load and Save. Both loads append to infos
 * rather than replacing it, so entries already present stay in front of the loaded ones.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
  ///<summary>
  ///카카오 연동 친구 목록
  ///</summary>
  public class ObnenixFriendMoneyInfoList : IDarMsg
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

    ///<summary>전체 친구</summary>
      public List<ObnenixFriendMoneyInfo> infos = new List<ObnenixFriendMoneyInfo>();


    public ObnenixFriendMoneyInfoList()
    {
      // Init has nothing to set, because infos is created empty by its field initializer.
      Init();
    }

    // IMarshal Members
    public void Init()
    {
    }

    public void Clear() // Required
    {
      infos.Clear();
    }

    public IDarMsg NewInstance() // Required
    {
      // Returns an empty list object, ready for Load.
      return new ObnenixFriendMoneyInfoList();
    }

    /// <summary>
    /// The length is 4 bytes for the element count, each item's length, and 1 for the optional count.
    /// Three items with 10-byte service ids give 4 + 3 × 31 + 1 = 98.
    /// </summary>
    public int GetLength()
    {
      int length = 0;

      length += 4;   // collection size
      for (int i = 0; i < infos.Count; i++)
        length += infos[i].GetLength();
      length += 1;   // optional count
      return length;
    }

    public bool Save(BinaryWriter stream) // Required
    {

      // collection
      int infosCount = infos.Count;
      // The count is taken from infos once and written first, so Load knows how many items to read
      // before the trailing optional byte.
      StreamHelper.Save(stream, infosCount);
      for (int i = 0; i < infosCount; ++i)
      {
        // Stops at the first item whose Save returns false, and bytes already written stay in the
        // stream.
        if (false == infos[i].Save(stream))
        {
          return false;
        }
      }

      // The optional count is zero, which Load reads as optionalSize.
      byte optionalCount = 0;    // optional count
      StreamHelper.Save(stream, optionalCount);
      return true;
    }

    /// <summary>
    /// This leaves out only the optional count, and each item still ends with its own optional count.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream) // Required
    {

      // collection
      int infosCount = infos.Count;
      StreamHelper.Save(stream, infosCount);
      for (int i = 0; i < infosCount; ++i)
      {
        // Each item is written with its full Save, so LoadWithoutOptional must read items with the
        // full Load as well.
        if (false == infos[i].Save(stream))
        {
          return false;
        }
      }

      return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      int infosCount = 0;
      // A count of zero or less runs no iterations, leaving infos as it was before the trailing
      // optional byte is read.
      if (false == StreamHelper.Load(stream, out infosCount, bRequareByteOrder))
        return false;
      for (int i = 0; i < infosCount; i++)
      {
        ObnenixFriendMoneyInfo parsedData = new ObnenixFriendMoneyInfo();

        // When an item fails to load, Load returns false at once. Items parsed before it stay in
        // infos, and the failing item is not added.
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

        // No optional field is known here, so only the type bits matter: type 3 skips 8 bytes, and
        // type 4 reads a 4-byte length and skips that many bytes.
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
      int infosCount = 0;
      if (false == StreamHelper.Load(stream, out infosCount, bRequareByteOrder))
        return false;
      for (int i = 0; i < infosCount; i++)
      {
        ObnenixFriendMoneyInfo parsedData = new ObnenixFriendMoneyInfo();

        // Reading each item with its full Load matches SaveWithoutOptional, which writes each item
        // with its full Save.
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
      JsonArrayCollection jsonInfos = new JsonArrayCollection("infos");
      for (int i = 0; i < infos.Count; i++)
      {
        JsonObjectCollection jsonInfos_obj = new JsonObjectCollection();
        // An item failing SaveJSON makes the whole call return false, and ToString then yields
        // "{}", though the item SaveJSON always returns true.
        if (false == infos[i].SaveJSON(jsonInfos_obj))
          return false;
        jsonInfos.Add(jsonInfos_obj);
      }
      // The array is added under infos only after every item has been converted.
      Json_root.Add(jsonInfos);
      return true;
    }

    public static uint msgid_ = 317750377;
    public static string msgname_ = "CALVOBEX::CasinoStar::ObnenixFriendMoneyInfoList";
  } // End of ObnenixFriendMoneyInfoList

}
