/*
 * Holds a list of mission records and serialises it as a 32-bit count, then each record's own Save
 * output, then a trailing optional-count byte that Save always writes as zero. Load reads the
 * count, then builds and loads one new record per slot and appends it to infoList. It then skips
 * any tagged extras the trailing byte announces. Init does nothing and Clear empties the list, so
 * Load into a reused instance adds to what is already there. SaveJSON nests each record's JSON
 * under an infoList array.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class MissionInfoList : IDarMsg
{
  public static uint msgid_ = 2059025719u;
  public static string msgname_ = "CALVOBEX::CasinoStar::MissionInfoList";
  public uint GetMessageId () { return msgid_; }
  public string GetMessageName () { return msgname_; }

  public List<Telsavex.Quatano.CALVOBEX.CasinoStar.MissionInfo> infoList =
                  new List<Telsavex.Quatano.CALVOBEX.CasinoStar.MissionInfo>();

  public MissionInfoList ()
  {
    Init();
  }

  /// <summary>
  /// Empty because the only field is the list, which its initializer already creates.
  /// </summary>
  public void Init ()
  {
  }
  public void Clear ()
  {
    infoList.Clear();
  }
  public IDarMsg NewInstance ()
  {
    return new MissionInfoList();
  }

  /// <summary>
  /// An empty list gives 4 + 1 = 5; two records of 33 bytes each give 4 + 33 + 33 + 1 = 71.
  /// </summary>
  public int GetLength ()
  {
    int result = 0;
    result += 4;                    //length of infoList
    for(int i=0;i<infoList.Count; i++)      //infoList
    {
      result += infoList[i].GetLength();
    }
    result += 1;
    return result;
  }
  /// <summary>
  /// The count is written before any record, so a record that fails midway leaves a count larger
  /// than what follows.
  /// </summary>
  public bool Save (BinaryWriter stream) {
    int infoListCount = infoList.Count;
    StreamHelper.Save(stream, infoListCount);           //save length of infoList
    for(int i = 0; i < infoListCount; i++)
    {
      bool saveResult = infoList[i].Save(stream);
      if(!saveResult){
        return false;
      }
    }
    byte optcnt = 0;
    StreamHelper.Save(stream, optcnt);
    return true;
  }
  /// <summary>
  /// Records still go through Save and carry their own count byte; only this list's trailing byte
  /// is left out.
  /// </summary>
  public bool SaveWithoutOptional (BinaryWriter stream)
  {
    int infoListCount = infoList.Count;
    StreamHelper.Save(stream, infoListCount);           //save length of infoList
    for(int i = 0; i < infoListCount; i++)
    {
      bool saveResult = infoList[i].Save(stream);
      if(!saveResult){
        return false;
      }
    }
    return true;
  }
  public bool Load (BinaryReader stream, bool bRequareByteOrder)
  {
    int infoListLength = 0;
    bool loadResult = StreamHelper.Load(stream, out infoListLength, bRequareByteOrder);	//length of infoList
    if(!loadResult)
    {
            return false;
    }

    // Each record is created new, so none shares state with another; a count of zero or less skips
    // straight to the trailing byte.
    for(int i = 0; i < infoListLength; i++)
    {
      Telsavex.Quatano.CALVOBEX.CasinoStar.MissionInfo infoList_new =
                     new Telsavex.Quatano.CALVOBEX.CasinoStar.MissionInfo();
      loadResult = infoList_new.Load(stream, bRequareByteOrder);     //infoList
      if(!loadResult)
      {
        return false;
      }
      infoList.Add(infoList_new);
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

      // The low three bits choose how many bytes to skip; the rest of optionalTag is ignored.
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
  /// Reads records with Load, which matches SaveWithoutOptional writing each record with Save.
  /// </summary>
  public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
  {
    int infoListLength = 0;
    bool loadResult = StreamHelper.Load(stream, out infoListLength, bRequareByteOrder);	//length of infoList
    if(!loadResult)
    {
            return false;
    }

    for(int i = 0; i < infoListLength; i++)
    {
      Telsavex.Quatano.CALVOBEX.CasinoStar.MissionInfo infoList_new =
                     new Telsavex.Quatano.CALVOBEX.CasinoStar.MissionInfo();
      loadResult = infoList_new.Load(stream, bRequareByteOrder);     //infoList
      if(!loadResult)
      {
        return false;
      }
      infoList.Add(infoList_new);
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
  /// Returns false without attaching the array when any record fails, and ToString then returns {}.
  /// </summary>
  public bool SaveJSON (JsonObjectCollection Json_root) {
    JsonArrayCollection jsonInfoListArray = new JsonArrayCollection("infoList");
    for(int i = 0; i < infoList.Count; i++)
    {
      JsonObjectCollection json_infoList = new JsonObjectCollection();
      bool saveResult = infoList[i].SaveJSON(json_infoList);
      if(!saveResult){
        return false;
      }
      jsonInfoListArray.Add(json_infoList);
    }
    Json_root.Add(jsonInfoListArray);
    return true;
  }
}

}
