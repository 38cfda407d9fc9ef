/*
 * Carries an integer return code and four strings, and converts them to and from a binary stream
 * and to JSON. Save writes the code and the strings in declared order and ends with a zero
 * optional-count byte. Load reads the same order, then skips as many optional fields as that byte
 * announces, keeping none. The WithoutOptional pair drops the count byte on both sides, and
 * GetLength gives the size of the full Save output for the current values.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  public class JallezaPurchaseWbItemResult : IDarMsg 
  {
    /// <summary>
    /// Static and public, these two values are the same for every instance and are what
    /// GetMessageId and GetMessageName return.
    /// </summary>
    public static uint msgid_ = 2960202813;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JallezaPurchaseWbItemResult";
    public uint GetMessageId()
    {
      return msgid_;
    }

    public string GetMessageName()
    {
      return msgname_;
    }

    public int retcode;
    public string cashreal;
    public string cashbonus;
    /// <summary>
    /// In both binary layouts this is the fourth field, written and read between cashbonus and
    /// retmsg.
    /// </summary>
    public string chargeno;
    public string retmsg;

    public JallezaPurchaseWbItemResult()
    {
      Init();
    }

    /// <summary>
    /// Empty strings rather than null give GetLength a zero byte count for each string not yet
    /// assigned; Clear performs the same resets.
    /// </summary>
    public void Init()
    {
      retcode = 0;
      cashreal = "";
      cashbonus = "";
      chargeno = "";
      retmsg = "";
    }

    public void Clear()
    {
      retcode = 0;
      cashreal = "";
      cashbonus = "";
      chargeno = "";
      retmsg = "";
    }

    public IDarMsg NewInstance()
    {
      return new JallezaPurchaseWbItemResult();
    }

    /// <summary>
    /// With all four strings empty, the size is 4 for retcode, 4 for each string's prefix, and 1
    /// for the count byte: 4 + 16 + 1 = 21. Each non-empty string adds its encoded byte count.
    /// </summary>
    public int GetLength()
    {
      int _Length = 0;
      _Length += 4;
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(cashreal);
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(cashbonus);
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(chargeno);
      _Length += 4;
      _Length += StreamHelper.defaultEncoder_.GetByteCount(retmsg);
      _Length += 1;
      return _Length;
    }

    public bool Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, retcode);
      StreamHelper.Save(stream, cashreal);
      StreamHelper.Save(stream, cashbonus);
      StreamHelper.Save(stream, chargeno);
      StreamHelper.Save(stream, retmsg);
      byte optionalCount = (byte)0;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    /// <summary>
    /// Its output is exactly one byte shorter than Save's, the missing count byte, so its size is
    /// GetLength() - 1 and it must be read back with LoadWithoutOptional.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, retcode);
      StreamHelper.Save(stream, cashreal);
      StreamHelper.Save(stream, cashbonus);
      StreamHelper.Save(stream, chargeno);
      StreamHelper.Save(stream, retmsg);
      return true;
    }
    /// <summary>
    /// Stops at the first failing read and returns false. After the five fields, it reads the
    /// optional-field count and walks that many entries: wire types 0 to 3 skip 1, 2, 4 or 8 bytes,
    /// and type 4 skips a length-prefixed block.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      bool ret;
      ret = StreamHelper.Load(stream, out retcode, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out cashreal, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out cashbonus, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out chargeno, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out retmsg, bRequareByteOrder);
      if (!ret)
        return false;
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
        // A property of 0x0104 has low bits 4, so a 32-bit length is read and that many bytes are
        // then skipped.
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
    /// Expects exactly the five fields with no count byte after them, as written by
    /// SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      bool ret;
      ret = StreamHelper.Load(stream, out retcode, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out cashreal, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out cashbonus, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out chargeno, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out retmsg, bRequareByteOrder);
      if (!ret)
        return false;
      return true;
    }
		
    /// <summary>
    /// Returns the SaveJSON object as text, with retcode as a JSON number and the four strings as
    /// JSON strings.
    /// </summary>
    public override String ToString() 
    {
      JsonObjectCollection Json_root = new JsonObjectCollection(); 
      if (!SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {

      Json_root.Add(new JsonNumericValue("retcode", 
        retcode));
      Json_root.Add(new JsonStringValue("cashreal", 
        cashreal));
      Json_root.Add(new JsonStringValue("cashbonus", 
        cashbonus));
      Json_root.Add(new JsonStringValue("chargeno", 
        chargeno));
      Json_root.Add(new JsonStringValue("retmsg", 
	      retmsg));

      return true;
    }

  }
};
