/*
 * Holds a key string, a list of strings and a list of ints, and moves them between a binary stream
 * and a JSON object. Save writes the key, then the names count and each name, then the values
 * count and each int, and closes with a zero optional-field count. Load reads the same order,
 * appends to both lists, and skips any optional fields the count announces. The two lists are
 * written with separate counts, so nothing here requires them to be the same length. The
 * WithoutOptional methods omit the final byte and pair only with each other.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
  public class GameDetailInfoEx : IDarMsg
  {
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public static uint msgid_ = 333825706;
    public static string msgname_ = "CALVOBEX::Selbelor::GameDetailInfoEx";

    public string key;
    /// <summary>
    /// Load and LoadWithoutOptional append to these lists. Clear the instance before reuse, or the
    /// old entries stay in front of the new ones.
    /// </summary>
    public List<string> names = new List<string>();
    public List<int> values = new List<int>();

    public GameDetailInfoEx()
    {
      Init();
    }

    public void Init()
    {
      // The lists already exist from their field initializers by the time the constructor calls
      // Init, so clearing them here is valid.
      key = "";
      names.Clear();
      values.Clear();
    }

    public void Clear()
    {
      key = "";
      names.Clear();
      values.Clear();
    }

    public IDarMsg NewInstance() { return new GameDetailInfoEx(); }

    // PODの合計から計算する
    public int GetLength()
    {
      // Example: a 3-byte key, two names of 5 bytes each and three values give 4 + 3 + 4 + (4 + 5)
      // + (4 + 5) + 4 + 3 * 4 + 1 = 46 bytes.
      int c = 0;
      // string<4>
      c += 4;
      // string<array:number:2048>
      c += StreamHelper.defaultEncoder_.GetByteCount(key);

      // uint<4>
      c += 4;

      // string[4]
      for (int i = 0; i < names.Count; ++i)
      {
        // Each name adds its own 4-byte length prefix on top of its encoded bytes.
        c += 4;
        c += StreamHelper.defaultEncoder_.GetByteCount(names[i]);
      }

      // int32_t<array:number:1024>
      c += 4;
      // Ints have a fixed width, so the values list adds 4 bytes per element after its 4-byte
      // count.
      c += values.Count * 4;

      // ---- Packflag<1>
      ++c;

      return c;
    }

    // BinaryWriterから保存
    public bool Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream, key);

      {
        int count = names.Count;
        // The names count comes first, so Load knows how many strings to read before the values
        // section begins.
        StreamHelper.Save(stream, count);
        for (int i = 0; i < count; ++i)
        {
          StreamHelper.Save(stream, names[i]);
        }
      }
      {
        int count = values.Count;
        StreamHelper.Save(stream, (int)count);
        for (int i = 0; i < count; ++i)
        {
          StreamHelper.Save(stream, values[i]);
        }
      }


      // ---- Packflag<1>
      byte optionalCount = 0;
      StreamHelper.Save(stream, optionalCount);

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream, key);

      {
        int count = names.Count;
        StreamHelper.Save(stream, count);
        for (int i = 0; i < count; ++i)
        {
          StreamHelper.Save(stream, names[i]);
        }
      }

      {
        int count = values.Count;
        StreamHelper.Save(stream, (int)count);
        for (int i = 0; i < count; ++i)
        {
          StreamHelper.Save(stream, values[i]);
        }
      }

      return true;
    }

    // BinaryReader__から読み込み
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;

      {
        int count = 0;
        // A count of zero or less reads no strings. A failure partway leaves the strings read so
        // far in names.
        if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
        for (int i = 0; i < count; ++i)
        {
          string data = "";

          if (!StreamHelper.Load(stream, out data, bRequareByteOrder)) return false;

          names.Add(data);
        }
      }

      {
        int count = 0;
        if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
        for (int i = 0; i < count; ++i)
        {
          int data = 0;

          if (!StreamHelper.Load(stream, out data, bRequareByteOrder)) return false;

          values.Add(data);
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
            // The low three bits of the tag decide the skip: 0 to 3 skip 1, 2, 4 or 8 bytes, and 4
            // reads an int length and skips that many.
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
      // Makes the same reads as Load through the values list, with no optional-count byte
      // afterwards.
      if (!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;

      {
        int count = 0;
        if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
        for (int i = 0; i < count; ++i)
        {
          string data = "";

          if (!StreamHelper.Load(stream, out data, bRequareByteOrder)) return false;

          names.Add(data);
        }
      }

      {
        int count = 0;
        if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
        for (int i = 0; i < count; ++i)
        {
          int data = 0;

          if (!StreamHelper.Load(stream, out data, bRequareByteOrder)) return false;

          values.Add(data);
        }
      }

      return true;
    }

    override public string ToString()
    {
      var json = new JsonObjectCollection();
      if (!SaveJSON(json)) { return "{}"; }
      return json.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      {
        var Json_field_key = new JsonStringValue("key", key);
        Json_root.Add(Json_field_key);
      }

      {
        var Json_field_names = new JsonArrayCollection("names");
        for (int i = 0; i < names.Count; ++i) {
          // Each name is wrapped as a string value carrying the name "names", while the values
          // below are added as unnamed numbers.
          Json_field_names.Add(new JsonStringValue("names", names[i]));
        }
        Json_root.Add(Json_field_names);
      }
      {
        var Json_field_values = new JsonArrayCollection("values");
        for (int i = 0; i < values.Count; ++i) {
          Json_field_values.Add(new JsonNumericValue(values[i]));
        }
        Json_root.Add(Json_field_values);
      }

      return true;
    }
  }
}
