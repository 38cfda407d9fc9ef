/*
 * Carries a daily charge count, its maximum and the three money amounts of a charge, and moves
 * them between a binary stream and a JSON object. Save writes the two ints, then the three longs
 * in declaration order, and finishes with a zero optional-field count. Load reads that order and
 * skips any optional fields the count announces. The WithoutOptional methods drop that final byte
 * and must be paired with each other. In JSON the counts are numbers while the money values are
 * strings.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
  public class DailyChargeInfo : IDarMsg
  {
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public static uint msgid_ = 2758324556;
    public static string msgname_ = "CALVOBEX::Selbelor::DailyChargeInfo";

    // 日次課金済み回数
    public int dailyChargeCnt;
    // 最大日次課金可能回数
    public int maxDailyChargeCnt;
    // 課金前のお金
    public long beforeMoney;
    // 課金額
    public long chargeMoney;
    // 課金後のお金
    public long afterMoney;

    public DailyChargeInfo()
    {
      Init();
    }

    /// <summary>
    /// The constructor and Clear both zero every field, giving the same starting state.
    /// </summary>
    public void Init()
    {
      dailyChargeCnt = 0;
      maxDailyChargeCnt = 0;
      beforeMoney = 0L;
      chargeMoney = 0L;
      afterMoney = 0L;
    }

    public void Clear()
    {
      dailyChargeCnt = 0;
      maxDailyChargeCnt = 0;
      beforeMoney = 0L;
      chargeMoney = 0L;
      afterMoney = 0L;
    }

    public IDarMsg NewInstance() { return new DailyChargeInfo(); }

    // PODの合計から計算する
    public int GetLength()
    {
      // Fixed size for any values: 4 + 4 + 8 + 8 + 8 + 1 = 33 bytes.
      int c = 0;
      // int32_t<4>
      c += 4;

      // int32_t<4>
      c += 4;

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
      // The write order here must match the read order in Load and LoadWithoutOptional. Swapping
      // two writes would shift every value after them.
      StreamHelper.Save(stream, dailyChargeCnt);

      StreamHelper.Save(stream, maxDailyChargeCnt);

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
      StreamHelper.Save(stream, dailyChargeCnt);

      StreamHelper.Save(stream, maxDailyChargeCnt);

      StreamHelper.Save(stream, beforeMoney);

      StreamHelper.Save(stream, chargeMoney);

      StreamHelper.Save(stream, afterMoney);

      return true;
    }

    // BinaryReader__から読み込み
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      // Any failed read returns false at once. Fields already read keep their loaded values, and
      // the rest keep whatever they held before.
      if (!StreamHelper.Load(stream, out dailyChargeCnt, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out maxDailyChargeCnt, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out afterMoney, bRequareByteOrder)) return false;

      // ---- Packflag<1>
      {
        byte packCount = 0;
        // A packCount of 0, which Save writes, skips the loop and ends the read right after
        // afterMoney.
        if (!StreamHelper.Load(stream, out packCount, bRequareByteOrder)) return false;
        for (uint i = 0; i < packCount; ++i)
        {
          ushort optionalTag = 0;
          if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false;
          unchecked
          {
            // Masking with 0x0007 keeps the low three bits. For example, tag 0x000A gives 2 and
            // skips 4 bytes, while 4 reads an int length first.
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
      // Stops after afterMoney without reading the optional-count byte, so it suits data written
      // by SaveWithoutOptional.
      if (!StreamHelper.Load(stream, out dailyChargeCnt, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out maxDailyChargeCnt, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out afterMoney, bRequareByteOrder)) return false;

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
        // The counts go out as JSON numbers, while the longs below are written as decimal strings.
        var Json_field_dailyChargeCnt = new JsonNumericValue("dailyChargeCnt", dailyChargeCnt);
        Json_root.Add(Json_field_dailyChargeCnt);
      }

      {
        var Json_field_maxDailyChargeCnt = new JsonNumericValue("maxDailyChargeCnt", maxDailyChargeCnt);
        Json_root.Add(Json_field_maxDailyChargeCnt);
      }

      {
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
