/*
 * Holds one reward entry, made of a type code, an item identifier string and a 64-bit amount, and
 * converts it to and from a binary stream and to JSON text. Save writes the three fields in order,
 * then a one-byte count of optional extras that it always sets to zero. Load reads the same order,
 * then reads that count and skips each tagged extra it announces. The WithoutOptional pair leaves
 * out the count byte, so a stream must be read by the method that matches the one that wrote it.
 * GetLength predicts the byte size of the Save form.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class LuckyPocketRewardInfo : IDarMsg
{
  public static uint msgid_ = 3609561211u;
  public static string msgname_ = "CALVOBEX::CasinoStar::LuckyPocketRewardInfo";
  public uint GetMessageId () { return msgid_; }
  public string GetMessageName () { return msgname_; }

  public int type;
  public string itemId;
  public long amount;

  public LuckyPocketRewardInfo ()
  {
    Init();
  }

  public void Init ()
  {
        type = 0;
        itemId = "";
        amount = 0;
  }
  public void Clear ()
  {
    type = 0;
    itemId = "";
    amount = 0;
  }
  public IDarMsg NewInstance ()
  {
    return new LuckyPocketRewardInfo();
  }

  /// <summary>
  /// Sums the fixed widths plus the encoded size of itemId; an itemId that encodes to 3 bytes gives
  /// 4 + 4 + 3 + 8 + 1 = 20. The final 1 is the optional-count byte, so the total matches Save, not
  /// SaveWithoutOptional.
  /// </summary>
  public int GetLength ()
  {
    int result = 0;
    result += 4;              //type
    result += 4;              //itemId
    result += StreamHelper.defaultEncoder_.GetByteCount(itemId);
    result += 8;              //amount
    result += 1;
    return result;
  }
  /// <summary>
  /// Writes the fields in the same order Load reads them; the zero count byte tells a reader there
  /// are no extras to skip.
  /// </summary>
  public bool Save (BinaryWriter stream) {
    StreamHelper.Save(stream, type);
    StreamHelper.Save(stream, itemId);
    StreamHelper.Save(stream, amount);
    byte optcnt = 0;
    StreamHelper.Save(stream, optcnt);
    return true;
  }
  public bool SaveWithoutOptional (BinaryWriter stream)
  {
    StreamHelper.Save(stream, type);
    StreamHelper.Save(stream, itemId);
    StreamHelper.Save(stream, amount);
    return true;
  }
  /// <summary>
  /// Returns false at the first read that fails, so fields read before it already hold new values.
  /// bRequareByteOrder is passed unchanged to every StreamHelper read, including the tag and length
  /// reads.
  /// </summary>
  public bool Load (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out type, bRequareByteOrder);    //type
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out itemId, bRequareByteOrder);    //itemId
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out amount, bRequareByteOrder);    //amount
    if(!loadResult)
    {
            return false;
    }
    byte optcnt = 0;
    loadResult = StreamHelper.Load(stream, out optcnt, bRequareByteOrder);
    if(!loadResult) return false;

    // Skipping lets this reader accept extras it has no fields for; wire types 5 to 7 match no
    // branch and skip no bytes.
    for(uint cur =0; cur < optcnt; cur++)
    {
      ushort optionalTag;
      loadResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
      if(!loadResult)
      {
        return false;
      }

      // Only the low three bits pick the payload width; the remaining bits of optionalTag are read
      // and ignored.
      ushort wireType = (ushort)(optionalTag & 0x7);
      if(0 == wireType)
      {
        StreamHelper.Skip(stream, 1);    // skip Int8
      }
      else if(1 == wireType)
      {
        StreamHelper.Skip(stream, 2);    // skip Int16
      }
      else if(2 == wireType)
      {
        StreamHelper.Skip(stream, 4);    // skip Int32
      }
      else if(3 == wireType)
      {
        StreamHelper.Skip(stream, 8);    // skip Int64
      }
      else if(4 == wireType)
      {
        // Type 4 carries its own 32-bit length ahead of the payload, so a length of 10 skips the
        // next 10 bytes before the next tag.
        int tagLength;
        loadResult = StreamHelper.Load(stream, out tagLength, bRequareByteOrder);
        if(!loadResult)
        {
          return false;
        }
        StreamHelper.Skip(stream, tagLength);    // skip any
      }
    }
    return true;
  }
  public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out type, bRequareByteOrder);    //type
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out itemId, bRequareByteOrder);    //itemId
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out amount, bRequareByteOrder);    //amount
    if(!loadResult)
    {
            return false;
    }
    return true;
  }

  public override string ToString ()
  {
    JsonObjectCollection jsonObj = new JsonObjectCollection ();
    if(!SaveJSON(jsonObj))
    {
            return "{}";
    }
    return jsonObj.ToString();
  }

  /// <summary>
  /// amount goes out as a JSON string built by ToString, while type is a JSON number.
  /// </summary>
  public bool SaveJSON (JsonObjectCollection Json_root) {
        Json_root.Add( new JsonNumericValue("type", type) );
        Json_root.Add( new JsonStringValue("itemId", itemId) );
        Json_root.Add( new JsonStringValue("amount", amount.ToString()) );
    return true;
  }
}

}
