/*
 * Pairs a string key with a 32-bit integer and moves the pair through a binary stream, key first.
 * Save adds a zero optional-count byte, which Load reads back and uses to skip tagged extras.
 * SaveWithoutOptional and LoadWithoutOptional handle the same two fields without that byte.
 * SaveJSON emits the key as a JSON string and the value as a number, and ToString prints the
 * result.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class MobileNotiConfigInfo : IDarMsg
{
  public static uint msgid_ = 2647517389u;
  public static string msgname_ = "CALVOBEX::CasinoStar::MobileNotiConfigInfo";
  public uint GetMessageId () { return msgid_; }
  public string GetMessageName () { return msgname_; }

  public string notiKey;
  public int value;

  public MobileNotiConfigInfo ()
  {
    Init();
  }

  public void Init ()
  {
        notiKey = "";
        value = 0;
  }
  public void Clear ()
  {
    notiKey = "";
    value = 0;
  }
  public IDarMsg NewInstance ()
  {
    return new MobileNotiConfigInfo();
  }

  /// <summary>
  /// If notiKey encodes to 3 bytes, the size is 4 + 3 + 4 + 1 = 12; an empty key gives 9.
  /// </summary>
  public int GetLength ()
  {
    int result = 0;
    result += 4;              //notiKey
    result += StreamHelper.defaultEncoder_.GetByteCount(notiKey);
    result += 4;              //value
    result += 1;
    return result;
  }
  /// <summary>
  /// The key must be written before the value, because every reader here takes the key first.
  /// </summary>
  public bool Save (BinaryWriter stream) {
    StreamHelper.Save(stream, notiKey);
    StreamHelper.Save(stream, value);
    byte optcnt = 0;
    StreamHelper.Save(stream, optcnt);
    return true;
  }
  public bool SaveWithoutOptional (BinaryWriter stream)
  {
    StreamHelper.Save(stream, notiKey);
    StreamHelper.Save(stream, value);
    return true;
  }
  /// <summary>
  /// Stops and returns false at the first read that fails. The key is read before the value, so the
  /// writing side must keep that order.
  /// </summary>
  public bool Load (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out notiKey, bRequareByteOrder);    //notiKey
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out value, bRequareByteOrder);    //value
    if(!loadResult)
    {
            return false;
    }
    byte optcnt = 0;
    loadResult = StreamHelper.Load(stream, out optcnt, bRequareByteOrder);
    if(!loadResult) return false;

    for(uint cur =0; cur < optcnt; cur++)
    {
      ushort optionalTag;
      loadResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
      if(!loadResult)
      {
        return false;
      }

      // The low three bits decide the skip: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads a 32-bit
      // length first, and 5 to 7 skip nothing.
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
        int tagLength;
        loadResult = StreamHelper.Load(stream, out tagLength, bRequareByteOrder);
        if(!loadResult)
        {
          return false;
        }
        // A length of 6 skips the next 6 bytes before the next tag is read.
        StreamHelper.Skip(stream, tagLength);    // skip any
      }
    }
    return true;
  }
  public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out notiKey, bRequareByteOrder);    //notiKey
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out value, bRequareByteOrder);    //value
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

  public bool SaveJSON (JsonObjectCollection Json_root) {
        Json_root.Add( new JsonStringValue("notiKey", notiKey) );
        Json_root.Add( new JsonNumericValue("value", value) );
    return true;
  }
}

}
