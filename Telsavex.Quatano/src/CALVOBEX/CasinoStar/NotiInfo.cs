/*
 * Wraps an unsigned 32-bit id and a text payload named as JSON, writes them to a binary stream id
 * first, and renders both as JSON members. Save appends a zero optional-count byte, and Load reads
 * it and skips each extra its tag describes. The WithoutOptional pair leaves out that byte on both
 * sides. notiJsonMsg is handled as an ordinary string throughout, and nothing here parses it.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class NotiInfo : IDarMsg
{
  public static uint msgid_ = 2929389213u;
  public static string msgname_ = "CALVOBEX::CasinoStar::NotiInfo";
  public uint GetMessageId () { return msgid_; }
  public string GetMessageName () { return msgname_; }

  public uint notiMsgId;
  public string notiJsonMsg;

  public NotiInfo ()
  {
    Init();
  }

  public void Init ()
  {
        notiMsgId = 0;
        notiJsonMsg = "";
  }
  public void Clear ()
  {
    notiMsgId = 0;
    notiJsonMsg = "";
  }
  public IDarMsg NewInstance ()
  {
    return new NotiInfo();
  }

  /// <summary>
  /// An empty notiJsonMsg gives 4 + 4 + 0 + 1 = 9, and each encoded byte of the text adds one.
  /// </summary>
  public int GetLength ()
  {
    int result = 0;
    result += 4;              //notiMsgId
    result += 4;              //notiJsonMsg
    result += StreamHelper.defaultEncoder_.GetByteCount(notiJsonMsg);
    result += 1;
    return result;
  }
  public bool Save (BinaryWriter stream) {
    StreamHelper.Save(stream, notiMsgId);
    StreamHelper.Save(stream, notiJsonMsg);
    byte optcnt = 0;
    StreamHelper.Save(stream, optcnt);
    return true;
  }
  public bool SaveWithoutOptional (BinaryWriter stream)
  {
    StreamHelper.Save(stream, notiMsgId);
    StreamHelper.Save(stream, notiJsonMsg);
    return true;
  }
  /// <summary>
  /// Reads the id as unsigned to match Save; bRequareByteOrder is forwarded to every read,
  /// including the tag and length reads.
  /// </summary>
  public bool Load (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out notiMsgId, bRequareByteOrder);    //notiMsgId
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out notiJsonMsg, bRequareByteOrder);    //notiJsonMsg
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

      // Only the low three bits matter; a tag of 0x000A has low bits 2 and skips 4 bytes.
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
        StreamHelper.Skip(stream, tagLength);    // skip any
      }
    }
    return true;
  }
  /// <summary>
  /// Reads only the two fields, so use it for streams written by SaveWithoutOptional; Save output
  /// has a trailing byte that this leaves unread.
  /// </summary>
  public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out notiMsgId, bRequareByteOrder);    //notiMsgId
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out notiJsonMsg, bRequareByteOrder);    //notiJsonMsg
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
  /// notiMsgId goes out as a JSON number and notiJsonMsg as a string member, not as a nested
  /// object.
  /// </summary>
  public bool SaveJSON (JsonObjectCollection Json_root) {
        Json_root.Add( new JsonNumericValue("notiMsgId", notiMsgId) );
        Json_root.Add( new JsonStringValue("notiJsonMsg", notiJsonMsg) );
    return true;
  }
}

}
