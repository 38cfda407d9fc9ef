/*
 * Holds an ordered list of reward entries plus a 64-bit update value. It serialises them as a
 * 32-bit count, each entry in turn, the update value and a trailing optional-count byte. Each
 * entry writes and reads itself through its own Save and Load, so stream position depends on the
 * entry format. Load appends to infos rather than replacing it, so a reused instance keeps its
 * earlier entries unless Clear ran first. ToString and SaveJSON nest each entry's JSON object
 * inside an infos array.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class LuckyPocketRewardInfoList : IDarMsg
{
  public static uint msgid_ = 2759054975u;
  public static string msgname_ = "CALVOBEX::CasinoStar::LuckyPocketRewardInfoList";
  public uint GetMessageId () { return msgid_; }
  public string GetMessageName () { return msgname_; }

  /// <summary>
  /// Starts empty at construction and is emptied only by Clear; Init leaves it untouched.
  /// </summary>
  public List<Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfo> infos =
                  new List<Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfo>();
  /// <summary>
  /// Written as 8 bytes after all entries and shown in JSON as a decimal string.
  /// </summary>
  public long lastUpdateDate;

  public LuckyPocketRewardInfoList ()
  {
    Init();
  }

  public void Init ()
  {
        lastUpdateDate = 0;
  }
  public void Clear ()
  {
    infos.Clear();
    lastUpdateDate = 0;
  }
  public IDarMsg NewInstance ()
  {
    return new LuckyPocketRewardInfoList();
  }

  /// <summary>
  /// Adds each entry's own length, which already includes that entry's count byte. Two entries of
  /// 20 bytes give 4 + 20 + 20 + 8 + 1 = 53; an empty list gives 13.
  /// </summary>
  public int GetLength ()
  {
    int result = 0;
    result += 4;                    //length of infos
    for(int i=0;i<infos.Count; i++)      //infos
    {
      result += infos[i].GetLength();
    }
    result += 8;              //lastUpdateDate
    result += 1;
    return result;
  }
  /// <summary>
  /// Stops at the first entry whose Save returns false, leaving a partly written stream whose count
  /// already claims every entry.
  /// </summary>
  public bool Save (BinaryWriter stream) {
    int infosCount = infos.Count;
    StreamHelper.Save(stream, infosCount);           //save length of infos
    for(int i = 0; i < infosCount; i++)
    {
      bool saveResult = infos[i].Save(stream);
      if(!saveResult){
        return false;
      }
    }
    StreamHelper.Save(stream, lastUpdateDate);
    byte optcnt = 0;
    StreamHelper.Save(stream, optcnt);
    return true;
  }
  /// <summary>
  /// Entries are still written with Save, so each keeps its own trailing count byte; only this
  /// list's byte is left out. LoadWithoutOptional reads entries back with Load, which keeps the two
  /// aligned.
  /// </summary>
  public bool SaveWithoutOptional (BinaryWriter stream)
  {
    int infosCount = infos.Count;
    StreamHelper.Save(stream, infosCount);           //save length of infos
    for(int i = 0; i < infosCount; i++)
    {
      bool saveResult = infos[i].Save(stream);
      if(!saveResult){
        return false;
      }
    }
    StreamHelper.Save(stream, lastUpdateDate);
    return true;
  }
  public bool Load (BinaryReader stream, bool bRequareByteOrder)
  {
    int infosLength = 0;
    bool loadResult = StreamHelper.Load(stream, out infosLength, bRequareByteOrder);	//length of infos
    if(!loadResult)
    {
            return false;
    }

    // A count of zero or less reads no entries and goes straight to lastUpdateDate.
    for(int i = 0; i < infosLength; i++)
    {
      Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfo infos_new =
                     new Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfo();
      // An entry that fails to load is not added, but entries read before it stay in infos.
      loadResult = infos_new.Load(stream, bRequareByteOrder);     //infos
      if(!loadResult)
      {
        return false;
      }
      infos.Add(infos_new);
    }
    loadResult = StreamHelper.Load(stream, out lastUpdateDate, bRequareByteOrder);    //lastUpdateDate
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

      // Only the low three bits choose how many bytes follow; the other bits of the tag play no
      // part here.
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
  public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
  {
    int infosLength = 0;
    bool loadResult = StreamHelper.Load(stream, out infosLength, bRequareByteOrder);	//length of infos
    if(!loadResult)
    {
            return false;
    }

    for(int i = 0; i < infosLength; i++)
    {
      Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfo infos_new =
                     new Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfo();
      loadResult = infos_new.Load(stream, bRequareByteOrder);     //infos
      if(!loadResult)
      {
        return false;
      }
      infos.Add(infos_new);
    }
    loadResult = StreamHelper.Load(stream, out lastUpdateDate, bRequareByteOrder);    //lastUpdateDate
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
  /// If any entry's SaveJSON fails, the method returns before the array is attached, and ToString
  /// then returns {}.
  /// </summary>
  public bool SaveJSON (JsonObjectCollection Json_root) {
    JsonArrayCollection jsonInfosArray = new JsonArrayCollection("infos");
    for(int i = 0; i < infos.Count; i++)
    {
      JsonObjectCollection json_infos = new JsonObjectCollection();
      bool saveResult = infos[i].SaveJSON(json_infos);
      if(!saveResult){
        return false;
      }
      jsonInfosArray.Add(json_infos);
    }
    Json_root.Add(jsonInfosArray);
    Json_root.Add( new JsonStringValue("lastUpdateDate", lastUpdateDate.ToString()) );
    return true;
  }
}

}
