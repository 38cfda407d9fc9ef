/*
 * Carries a record of three strings, three ints and two longs, and converts it to and from a
 * binary stream and to JSON. Save writes the eight fields in declared order, followed by a zero
 * optional-count byte. Load reads them back in that order, then skips whatever optional fields the
 * count announces. SaveWithoutOptional and LoadWithoutOptional use the same field order without
 * the count byte, so data written by one pair should be read by the same pair. GetLength sizes the
 * Save layout from current values, and SaveJSON feeds ToString.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  public class JallezaProductInfo : IDarMsg 
  {
    /// <summary>
    /// Static id and name shared by all instances and exposed through GetMessageId and
    /// GetMessageName.
    /// </summary>
    public static uint msgid_ = 1076107453;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JallezaProductInfo";
    public uint GetMessageId()
    {
      return msgid_;
    }

    public string GetMessageName()
    {
      return msgname_;
    }

    public string id;
    public string type;
    public int base_money;
    public int money;
    /// <summary>
    /// GetLength counts 8 bytes for each of these two longs, against 4 for each int field.
    /// </summary>
    public long base_coin;
    public long coin;
    public int bonus_rate;
    public string desc;

    public JallezaProductInfo()
    {
      Init();
    }

    /// <summary>
    /// Resets strings to empty, not null, and numbers to zero; Clear repeats the same assignments,
    /// so a change to either default must be made in both.
    /// </summary>
    public void Init()
    {
      id = "";
      type = "";
      base_money = 0;
      money = 0;
      base_coin = 0;
      coin = 0;
      bonus_rate = 0;
      desc = "";
    }

    public void Clear()
    {
      id = "";
      type = "";
      base_money = 0;
      money = 0;
      base_coin = 0;
      coin = 0;
      bonus_rate = 0;
      desc = "";
    }

    public IDarMsg NewInstance()
    {
      return new JallezaProductInfo();
    }

    /// <summary>
    /// Sums 4 plus the encoded byte count for each string, fixed sizes for the numbers (4 per int,
    /// 8 per long), and 1 for the optional-count byte. With empty strings: 4 + 4 + 4 + 4 + 8 + 8 +
    /// 4 + 4 + 1 = 41; a desc of 10 encoded bytes makes it 51.
    /// </summary>
    public int GetLength()
    {
      int _Length = 0;
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(id);
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(type);
      _Length += 4;
      _Length += 4;
      _Length += 8;
      _Length += 8;
      _Length += 4;
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(desc);
      _Length += 1;
      return _Length;
    }

    /// <summary>
    /// Adding, removing or reordering a field here must be matched in SaveWithoutOptional, Load and
    /// LoadWithoutOptional, and its size added to GetLength, or readers lose their place in the
    /// stream.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, id);
      StreamHelper.Save(stream, type);
      StreamHelper.Save(stream, base_money);
      StreamHelper.Save(stream, money);
      StreamHelper.Save(stream, base_coin);
      StreamHelper.Save(stream, coin);
      StreamHelper.Save(stream, bonus_rate);
      StreamHelper.Save(stream, desc);
      byte optionalCount = (byte)0;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, id);
      StreamHelper.Save(stream, type);
      StreamHelper.Save(stream, base_money);
      StreamHelper.Save(stream, money);
      StreamHelper.Save(stream, base_coin);
      StreamHelper.Save(stream, coin);
      StreamHelper.Save(stream, bonus_rate);
      StreamHelper.Save(stream, desc);
      return true;
    }
    /// <summary>
    /// Each read is checked and a failure returns false at once, so a short stream leaves the
    /// object partly overwritten.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      bool ret;
      ret = StreamHelper.Load(stream, out id, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out type, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out base_money, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out money, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out base_coin, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out coin, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out bonus_rate, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out desc, bRequareByteOrder);
      if (!ret)
        return false;
      // The count is a single byte, so at most 255 optional entries can follow; none of them is
      // stored in a field.
      byte ___loop_num = (byte) 0;
      ret = StreamHelper.Load(stream, out ___loop_num, bRequareByteOrder);
      if (!ret)
        return false;
      uint i;
      for (i = (uint) 0; i < ___loop_num; ++i)
      {
        ushort ___field_prop;
        ret = StreamHelper.Load(stream, out ___field_prop, bRequareByteOrder);
        if (!ret)
          return false;
        // Only the low three bits select the skip size; for a property of 0x0022 the low bits are
        // 2, so 4 bytes are skipped.
        ushort wireType = (ushort) (___field_prop & (ushort) 0x7);
        if (0 == wireType)
          StreamHelper.Skip(stream, 1);
        else if ( 1 == wireType)
          StreamHelper.Skip(stream, 2);
        else if ( 2 == wireType)
          StreamHelper.Skip(stream, 4);
        else if ( 3 == wireType)
          StreamHelper.Skip(stream, 8);
        else if ( 4 == wireType)
        {
          // Wire type 4 carries its own 32-bit length ahead of the data, so the length is read
          // first and then that many bytes are skipped.
          int ___field_len = 0;
          ret = StreamHelper.Load(stream, out ___field_len, bRequareByteOrder);
          if (!ret)
            return false;
          StreamHelper.Skip(stream, ___field_len); // field length
        }
      }
      return true;
    }

    /// <summary>
    /// Reads the eight fields only and stops before where Save would have put the count byte.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      bool ret;
      ret = StreamHelper.Load(stream, out id, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out type, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out base_money, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out money, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out base_coin, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out coin, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out bonus_rate, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out desc, bRequareByteOrder);
      if (!ret)
        return false;
      return true;
    }
		
    public override String ToString() 
    {
      JsonObjectCollection Json_root = new JsonObjectCollection(); 
      if (!SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }

    /// <summary>
    /// The long fields are added as JSON strings through ToString, so a coin of 5000000000 appears
    /// as "5000000000", while the int fields are added as numbers.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {

      Json_root.Add(new JsonStringValue("id", 
        id));
      Json_root.Add(new JsonStringValue("type", 
        type));
      Json_root.Add(new JsonNumericValue("base_money", 
        base_money));
      Json_root.Add(new JsonNumericValue("money", 
        money));
      Json_root.Add(new JsonStringValue("base_coin", 
        base_coin.ToString()));
      Json_root.Add(new JsonStringValue("coin", 
        coin.ToString()));
      Json_root.Add(new JsonNumericValue("bonus_rate", 
        bonus_rate));
      Json_root.Add(new JsonStringValue("desc", 
	      desc));

      return true;
    }

  }
};
