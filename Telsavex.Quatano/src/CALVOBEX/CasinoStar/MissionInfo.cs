/*
 * Carries one mission record of seven values: a grade, a 64-bit key, a value, a count, a reward
 * string, a description string and a completed count. Save and Load move them through a binary
 * stream in that declared order. Save appends a zero optional-count byte, and Load reads that byte
 * and skips any tagged extras it lists. The WithoutOptional pair reads and writes exactly the
 * seven fields with no trailing byte. GetLength predicts the size of the Save form, and SaveJSON
 * gives ToString one JSON member per field.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class MissionInfo : IDarMsg
{
  public static uint msgid_ = 3891046002u;
  public static string msgname_ = "CALVOBEX::CasinoStar::MissionInfo";
  public uint GetMessageId () { return msgid_; }
  public string GetMessageName () { return msgname_; }

  public int missionGrade;
  /// <summary>
  /// Stored as 8 bytes on the wire, but SaveJSON emits it as a JSON string.
  /// </summary>
  public long missionBitKey;
  public int missionValue;
  public int missionCount;
  public string missionReward;
  public string missionDesc;
  public int completeCount;

  public MissionInfo ()
  {
    Init();
  }

  /// <summary>
  /// Sets the same defaults as Clear; because the constructor calls it, a new instance never holds
  /// null strings.
  /// </summary>
  public void Init ()
  {
        missionGrade = 0;
        missionBitKey = 0;
        missionValue = 0;
        missionCount = 0;
        missionReward = "";
        missionDesc = "";
        completeCount = 0;
  }
  public void Clear ()
  {
    missionGrade = 0;
    missionBitKey = 0;
    missionValue = 0;
    missionCount = 0;
    missionReward = "";
    missionDesc = "";
    completeCount = 0;
  }
  public IDarMsg NewInstance ()
  {
    return new MissionInfo();
  }

  /// <summary>
  /// The fixed widths, the two 4-byte string prefixes and the count byte total 33. A reward that
  /// encodes to 5 bytes with an empty description gives 38.
  /// </summary>
  public int GetLength ()
  {
    int result = 0;
    result += 4;              //missionGrade
    result += 8;              //missionBitKey
    result += 4;              //missionValue
    result += 4;              //missionCount
    result += 4;              //missionReward
    result += StreamHelper.defaultEncoder_.GetByteCount(missionReward);
    result += 4;              //missionDesc
    result += StreamHelper.defaultEncoder_.GetByteCount(missionDesc);
    result += 4;              //completeCount
    result += 1;
    return result;
  }
  /// <summary>
  /// This field order must stay the same as in Load, LoadWithoutOptional and SaveWithoutOptional,
  /// since the stream carries no field names.
  /// </summary>
  public bool Save (BinaryWriter stream) {
    StreamHelper.Save(stream, missionGrade);
    StreamHelper.Save(stream, missionBitKey);
    StreamHelper.Save(stream, missionValue);
    StreamHelper.Save(stream, missionCount);
    StreamHelper.Save(stream, missionReward);
    StreamHelper.Save(stream, missionDesc);
    StreamHelper.Save(stream, completeCount);
    byte optcnt = 0;
    StreamHelper.Save(stream, optcnt);
    return true;
  }
  public bool SaveWithoutOptional (BinaryWriter stream)
  {
    StreamHelper.Save(stream, missionGrade);
    StreamHelper.Save(stream, missionBitKey);
    StreamHelper.Save(stream, missionValue);
    StreamHelper.Save(stream, missionCount);
    StreamHelper.Save(stream, missionReward);
    StreamHelper.Save(stream, missionDesc);
    StreamHelper.Save(stream, completeCount);
    return true;
  }
  /// <summary>
  /// Returns false at the first field or tag that fails to read; fields read before that point keep
  /// their new values.
  /// </summary>
  public bool Load (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out missionGrade, bRequareByteOrder);    //missionGrade
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionBitKey, bRequareByteOrder);    //missionBitKey
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionValue, bRequareByteOrder);    //missionValue
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionCount, bRequareByteOrder);    //missionCount
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionReward, bRequareByteOrder);    //missionReward
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionDesc, bRequareByteOrder);    //missionDesc
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out completeCount, bRequareByteOrder);    //completeCount
    if(!loadResult)
    {
            return false;
    }
    byte optcnt = 0;
    loadResult = StreamHelper.Load(stream, out optcnt, bRequareByteOrder);
    if(!loadResult) return false;

    // Each extra starts with a 16-bit tag. A count of 1 with a tag whose low bits are 3 skips 8
    // bytes, then the method returns true.
    for(uint cur =0; cur < optcnt; cur++)
    {
      ushort optionalTag;
      loadResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
      if(!loadResult)
      {
        return false;
      }

      // The low three bits give the payload width; the higher bits of optionalTag are ignored.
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
        // This is the only case that reads a length from the stream, and the length is passed to
        // Skip exactly as read.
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
  /// Use this only on data written by SaveWithoutOptional. On Save output, the trailing count byte
  /// stays unread, so the next read starts at that byte.
  /// </summary>
  public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
  {
    bool loadResult = StreamHelper.Load(stream, out missionGrade, bRequareByteOrder);    //missionGrade
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionBitKey, bRequareByteOrder);    //missionBitKey
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionValue, bRequareByteOrder);    //missionValue
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionCount, bRequareByteOrder);    //missionCount
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionReward, bRequareByteOrder);    //missionReward
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out missionDesc, bRequareByteOrder);    //missionDesc
    if(!loadResult)
    {
            return false;
    }
    loadResult = StreamHelper.Load(stream, out completeCount, bRequareByteOrder);    //completeCount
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
  /// Numeric fields go out as JSON numbers, except missionBitKey, whose 64-bit value is written as
  /// a decimal string.
  /// </summary>
  public bool SaveJSON (JsonObjectCollection Json_root) {
        Json_root.Add( new JsonNumericValue("missionGrade", missionGrade) );
        Json_root.Add( new JsonStringValue("missionBitKey", missionBitKey.ToString()) );
        Json_root.Add( new JsonNumericValue("missionValue", missionValue) );
        Json_root.Add( new JsonNumericValue("missionCount", missionCount) );
        Json_root.Add( new JsonStringValue("missionReward", missionReward) );
        Json_root.Add( new JsonStringValue("missionDesc", missionDesc) );
        Json_root.Add( new JsonNumericValue("completeCount", completeCount) );
    return true;
  }
}

}
