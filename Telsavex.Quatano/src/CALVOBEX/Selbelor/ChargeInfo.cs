/*
 * Carries three long money amounts (before, charged and after) and moves them between a binary
 * stream, through Save and Load, and a JSON object. The binary layout is the three values in
 * declaration order, then one byte counting optional fields. Save always writes that byte as zero,
 * and Load uses it to skip any optional fields present. SaveWithoutOptional and
 * LoadWithoutOptional handle the same three values without that byte, so each side must use the
 * matching pair. The values are stored as given, and the code does not relate them to each other.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
  public class ChargeInfo : IDarMsg
  {
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public static uint msgid_ = 675249143;
    public static string msgname_ = "CALVOBEX::Selbelor::ChargeInfo";

    // 課金前のお金
    public long beforeMoney;
    // 課金額
    public long chargeMoney;
    // 課金後のお金
    public long afterMoney;

    public ChargeInfo()
    {
      Init();
    }

    /// <summary>
    /// Clear sets the same zero values, so either one resets an instance for reuse.
    /// </summary>
    public void Init()
    {
      beforeMoney = 0L;
      chargeMoney = 0L;
      afterMoney = 0L;
    }

    public void Clear()
    {
      beforeMoney = 0L;
      chargeMoney = 0L;
      afterMoney = 0L;
    }

    public IDarMsg NewInstance() { return new ChargeInfo(); }

    // PODの合計から計算する
    public int GetLength()
    {
      // Three 8-byte values plus the flag byte: 8 + 8 + 8 + 1 = 25, the same for every instance.
      int c = 0;
      // int64_t<8>
      c += 8;

      // int64_t<8>
      c += 8;

      // int64_t<8>
      c += 8;

      // ---- Packflag<1>
      ++c;

      return c;
    }

    // BinaryWriterから保存
    public bool Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream, beforeMoney);

      StreamHelper.Save(stream, chargeMoney);

      StreamHelper.Save(stream, afterMoney);


      // ---- Packflag<1>
      byte optionalCount = 0;
      StreamHelper.Save(stream, optionalCount);

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream, beforeMoney);

      StreamHelper.Save(stream, chargeMoney);

      StreamHelper.Save(stream, afterMoney);

      return true;
    }

    // BinaryReader__から読み込み
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      // Reads in the order Save wrote. Returns false at the first failed read, leaving earlier
      // fields already assigned.
      if (!StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out afterMoney, bRequareByteOrder)) return false;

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
            // The low three bits of the tag pick a skip of 1, 2, 4 or 8 bytes, or for 4 a block
            // whose int length is read first.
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
      if (!StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out afterMoney, bRequareByteOrder)) return false;

      return true;
    }

    override public string ToString()
    {
      var json = new JsonObjectCollection();
      // SaveJSON here always returns true, so this branch is not taken and ToString returns the
      // JSON text.
      if (!SaveJSON(json)) { return "{}"; }
      return json.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      {
        // Each long goes out as its decimal text in a JSON string, not as a JSON number; for
        // example, 1500 becomes "1500".
        var Json_field_beforeMoney = new JsonStringValue("beforeMoney", beforeMoney.ToString());
        Json_root.Add(Json_field_beforeMoney);
      }

      {
        var Json_field_chargeMoney = new JsonStringValue("chargeMoney", chargeMoney.ToString());
        Json_root.Add(Json_field_chargeMoney);
      }

      {
        var Json_field_afterMoney = new JsonStringValue("afterMoney", afterMoney.ToString());
        Json_root.Add(Json_field_afterMoney);
      }

      return true;
    }
  }
}
