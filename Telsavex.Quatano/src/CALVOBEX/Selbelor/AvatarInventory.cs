/*
 * Holds a list of AvatarInfo entries and moves it between a binary stream and a JSON object. Save
 * writes an int element count, then each entry through its own Save, then one zero byte counting
 * optional fields. Load reads the same layout, hands each element to AvatarInfo.Load and skips any
 * optional fields the count announces. The WithoutOptional pair leaves out that trailing byte, so
 * writer and reader must use matching pairs or the stream goes out of step. GetLength sums the
 * widths of that layout.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
  public class AvatarInventory : IDarMsg
  {
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public static uint msgid_ = 4111949829;
    public static string msgname_ = "CALVOBEX::Selbelor::AvatarInventory";

    /// <summary>
    /// Starts empty. Load appends to it, so call Clear first when reloading into an existing
    /// instance.
    /// </summary>
    public List<AvatarInfo> avatarInfos = new List<AvatarInfo>();

    public AvatarInventory()
    {
      Init();
    }

    public void Init()
    {
    }

    public void Clear()
    {
      avatarInfos.Clear();
    }

    public IDarMsg NewInstance() { return new AvatarInventory(); }

    // PODの合計から計算する
    public int GetLength()
    {
      // Example: two entries whose GetLength values are 10 and 12 give 4 + 10 + 12 + 1 = 27 bytes.
      int c = 0;
      // uint<4>
      c += 4;

      // AvatarInfo<array:number:avatarInfos.Count>
      for (int i = 0; i < avatarInfos.Count; ++i)
      {
        c += avatarInfos[i].GetLength();
      }

      // ---- Packflag<1>
      ++c;

      return c;
    }

    // BinaryWriterから保存
    public bool Save(BinaryWriter stream)
    {
      {
        int count = avatarInfos.Count;
        // A zero count writes no entries, leaving only the count and, in Save, the trailing flag
        // byte.
        StreamHelper.Save(stream, (int)count);
        for (int i = 0; i < count; ++i)
        {
          if (!avatarInfos[i].Save(stream)) return false;
        }
      }


      // ---- Packflag<1>
      byte optionalCount = 0;
      // Always zero here, but Load on the reading side still expects this byte after the list.
      StreamHelper.Save(stream, optionalCount);

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      {
        int count = avatarInfos.Count;
        StreamHelper.Save(stream, (int)count);
        for (int i = 0; i < count; ++i)
        {
          if (!avatarInfos[i].Save(stream)) return false;
        }
      }

      return true;
    }

    // BinaryReader__から読み込み
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      {
        int count = 0;
        // A count of zero or below runs the loop zero times. On any failure the method returns
        // false, and the entries read so far stay added.
        if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
        for (int i = 0; i < count; ++i)
        {
          AvatarInfo data = new AvatarInfo();

          if (!data.Load(stream, bRequareByteOrder)) return false;

          avatarInfos.Add(data);
        }
      }

      // ---- Packflag<1>
      {
        byte packCount = 0;
        if (!StreamHelper.Load(stream, out packCount, bRequareByteOrder)) return false;
        for (uint i = 0; i < packCount; ++i)
        {
          ushort optionalTag = 0;
          if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false;
          unchecked
          {
            // The low three bits of the tag give the payload width: 0, 1, 2 and 3 skip 1, 2, 4 and
            // 8 bytes, and 4 reads an int length and skips that many. For example, tag 0x0013
            // masks to 3 and skips 8 bytes. Other values skip nothing beyond the tag.
            ushort opType = unchecked((ushort)(optionalTag & 0x0007));
            if (0 == opType) { StreamHelper.Skip(stream, 1); }
            if (1 == opType) { StreamHelper.Skip(stream, 2); }
            if (2 == opType) { StreamHelper.Skip(stream, 4); }
            if (3 == opType) { StreamHelper.Skip(stream, 8); }
            if (4 == opType) 
            {
               int skipLen = 0;
               if (!StreamHelper.Load(stream, out skipLen, bRequareByteOrder)) return false;
               StreamHelper.Skip(stream, skipLen);
            }
          }
        }
      }

      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      {
        int count = 0;
        if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
        for (int i = 0; i < count; ++i)
        {
          AvatarInfo data = new AvatarInfo();

          if (!data.Load(stream, bRequareByteOrder)) return false;

          avatarInfos.Add(data);
        }
      }

      return true;
    }

    override public string ToString()
    {
      var json = new JsonObjectCollection();
      // Returns "{}" when any AvatarInfo fails to write its JSON, and the partly filled array is
      // then never added to the root.
      if (!SaveJSON(json)) { return "{}"; }
      return json.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      {
        var Json_field_avatarInfos = new JsonArrayCollection("avatarInfos");
        for (int i = 0; i < avatarInfos.Count; ++i) {
          var Json_entry = new JsonObjectCollection();
          if (!avatarInfos[i].SaveJSON(Json_entry)) return false;
          Json_field_avatarInfos.Add(Json_entry);
        }
        Json_root.Add(Json_field_avatarInfos);
      }

      return true;
    }
  }
}
