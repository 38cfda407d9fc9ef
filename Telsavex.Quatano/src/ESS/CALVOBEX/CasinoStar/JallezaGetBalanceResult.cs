/*
 * Carries an integer return code and three strings, and moves them between the object, a binary
 * stream and JSON. Save writes the four fields in declared order, then one optional-count byte set
 * to zero. Load reads the fields in that same order, then reads that count and skips any optional
 * fields it announces without keeping them. The WithoutOptional pair uses the same layout without
 * the count byte, so a writer and a reader must use matching pairs. GetLength predicts the byte
 * size of Save's output from the current values.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  public class JallezaGetBalanceResult : IDarMsg 
  {
    /// <summary>
    /// Identifier and name returned through the IDarMsg getters; both are static, so every instance
    /// reports the same values.
    /// </summary>
    public static uint msgid_ = 560004614;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JallezaGetBalanceResult";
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
    public string retmsg;

    public JallezaGetBalanceResult()
    {
      Init();
    }

    /// <summary>
    /// Sets zero and empty strings rather than null, so GetLength counts zero encoded bytes for any
    /// string not yet assigned; Clear repeats the same assignments.
    /// </summary>
    public void Init()
    {
      retcode = 0;
      cashreal = "";
      cashbonus = "";
      retmsg = "";
    }

    public void Clear()
    {
      retcode = 0;
      cashreal = "";
      cashbonus = "";
      retmsg = "";
    }

    /// <summary>
    /// Returns a fresh default instance, not a copy of this one's fields.
    /// </summary>
    public IDarMsg NewInstance()
    {
      return new JallezaGetBalanceResult();
    }

    /// <summary>
    /// Counts 4 bytes for the int and, for each string, 4 bytes plus its encoded byte count, then 1
    /// for the count byte Save appends. With all strings empty: 4 + 4 + 4 + 4 + 1 = 17.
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
      _Length += StreamHelper.defaultEncoder_.GetByteCount(retmsg);
      _Length += 1;
      return _Length;
    }

    /// <summary>
    /// The field order here is the wire order and must match Load; the trailing zero byte tells a
    /// reader that no optional fields follow.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, retcode);
      StreamHelper.Save(stream, cashreal);
      StreamHelper.Save(stream, cashbonus);
      StreamHelper.Save(stream, retmsg);
      byte optionalCount = (byte)0;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, retcode);
      StreamHelper.Save(stream, cashreal);
      StreamHelper.Save(stream, cashbonus);
      StreamHelper.Save(stream, retmsg);
      return true;
    }
    /// <summary>
    /// Reads fields in Save's order and returns false at the first failed read, so earlier fields
    /// hold loaded values and later ones keep what they had. After the fields, it reads the
    /// optional-field count and walks that many entries, skipping each one.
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
        // The low three bits of the property pick the skip size: 0 skips 1 byte, 1 skips 2, 2
        // skips 4, 3 skips 8, and 4 reads a 32-bit length and skips that many. For example, 0x0013
        // has low bits 3, so 8 bytes are skipped.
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
    /// Reads only the four fields and leaves any following bytes unread, so on a stream written by
    /// Save the count byte would remain unconsumed.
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
      ret = StreamHelper.Load(stream, out retmsg, bRequareByteOrder);
      if (!ret)
        return false;
      return true;
    }
		
    /// <summary>
    /// Builds a JSON object through SaveJSON and returns its text; retcode becomes a JSON number
    /// and the other fields become JSON strings.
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
      Json_root.Add(new JsonStringValue("retmsg", 
	      retmsg));

      return true;
    }

  }
};
