/*
 * Holds one player's losing-side scores as a player id string and five integers, and moves them
 * between the object, a binary stream and a JSON object. Save writes the fields in a fixed order
 * and then a zero-count optional trailer. Load reads them back in the same order and skips any
 * optional entries present. GetLength predicts Save's byte count. The WithoutOptional pair drops
 * the trailer and must be used together.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;


namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
public class _PlayerInfo : IDarMsg
{
  public static uint msgid_ = 572120275;
  public static string msgname_ = "PatiDualGostop::Tournament::_PlayerInfo";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }

  public string strPlayerId;
  /// <summary>
  /// Initialised at declaration so Init and Clear can empty it in place instead of replacing it.
  /// </summary>
  public List<Int32> lstTotalPoint = new List<Int32>();
  public string strRankingArea;
  public int nBiggestWinStreak;
  public int nBiggestWinStreakCount;

  public _PlayerInfo() { Init(); }
  public void Init()
  {
    strPlayerId="";
    strRankingArea="";
    nBiggestWinStreak=0;
    nBiggestWinStreakCount=0;
    lstTotalPoint.Clear();
  }
  public void Clear()
  {
    strPlayerId="";
    strRankingArea="";
    nBiggestWinStreak=0;
    nBiggestWinStreakCount=0;
    lstTotalPoint.Clear();
  }
  public IDarMsg NewInstance() { return new _PlayerInfo(); }

  /// <summary>
  /// Adds 4 plus the encoded bytes for each of the two strings, 4 for each streak integer, 4 for
  /// the list count, the raw byte size of the list items, and 1 trailer byte. For example, with
  /// both strings encoding to 2 bytes and three points: 6 + 6 + 8 + 4 + 12 + 1 = 37. The terms are
  /// summed in a different order from Save, but the total is the same.
  /// </summary>
  public int GetLength()
  {
    int length = 0;
    length += sizeof(UInt32);
    length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
    length += sizeof(UInt32);
    length += StreamHelper.defaultEncoder_.GetByteCount(strRankingArea);
    length += sizeof(Int32);
    length += sizeof(Int32);
    length += sizeof(UInt32);
    // Buffer.ByteLength on an int array gives 4 bytes per element, so an empty list adds 0.
    length += System.Buffer.ByteLength(lstTotalPoint.ToArray());
    length++;
    return length;
  }
  /// <summary>
  /// Strings come first, then the streak integers, then the list. Load depends on this exact order.
  /// </summary>
  public Boolean Save(System.IO.BinaryWriter stream)
  {
    StreamHelper.Save(stream, strPlayerId);
    StreamHelper.Save(stream, strRankingArea);
    StreamHelper.Save(stream, nBiggestWinStreak);
    StreamHelper.Save(stream, nBiggestWinStreakCount);
    // The count is written as a 4-byte int before the items, so Load knows how many to read.
    StreamHelper.Save(stream, (int)lstTotalPoint.Count);
    for (UInt32 i = 0; i < lstTotalPoint.Count; i++) {
      StreamHelper.Save(stream, lstTotalPoint[(int)i]);
    }
    Byte szOptional = 0;
    StreamHelper.Save(stream, szOptional);
    return true;
  }
  public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
  {
    StreamHelper.Save(stream, strPlayerId);
    StreamHelper.Save(stream, strRankingArea);
    StreamHelper.Save(stream, nBiggestWinStreak);
    StreamHelper.Save(stream, nBiggestWinStreakCount);
    StreamHelper.Save(stream, (int)lstTotalPoint.Count);
    for (UInt32 i = 0; i < lstTotalPoint.Count; i++) {
      StreamHelper.Save(stream, lstTotalPoint[(int)i]);
    }
    return true;
  }
  /// <summary>
  /// Returns false at the first failed read, leaving any fields already read with their new values.
  /// </summary>
  public Boolean Load(System.IO.BinaryReader stream, Boolean bRequareByteOrder)
  {
    Boolean bResult = true;
    bResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out strRankingArea, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out nBiggestWinStreak, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out nBiggestWinStreakCount, bRequareByteOrder);
    if (bResult == false) { return false; }
    Int32 nlstTotalPointSize = 0;
    bResult = StreamHelper.Load(stream, out nlstTotalPointSize, bRequareByteOrder);
    if (bResult == false) { return false; }
    // The count is signed and the index is unsigned, so the comparison widens both to long. A
    // negative count therefore reads no items.
    for (UInt32 i2 = 0; i2 < nlstTotalPointSize; i2++)
    {
      Int32 items;
      bResult = StreamHelper.Load(stream, out items, bRequareByteOrder);
      if (bResult == false) { return false; }
      // Loaded values are appended to whatever lstTotalPoint already holds.
      lstTotalPoint.Add(items);
    }
    Byte szOptional = 0;
    bResult = StreamHelper.Load(stream, out szOptional, bRequareByteOrder);
    if (bResult == false) { return false; }
    // Each optional entry is skipped, not stored, so the reader ends up positioned after the whole
    // record.
    for (UInt32 i = 0; i < szOptional; i++)
    {
      UInt16 infoOptional;
      bResult = StreamHelper.Load(stream, out infoOptional, bRequareByteOrder);
      if (bResult == false) { return false; }
      // The low three bits of the entry header choose the skip size: types 0 to 3 skip 1, 2, 4 or
      // 8 bytes.
      UInt16 wireType = (UInt16)(infoOptional & (UInt16)0x0007);
      if (wireType == 0) { StreamHelper.Skip(stream, 1); }
      else if (wireType == 1) { StreamHelper.Skip(stream, 2); }
      else if (wireType == 2) { StreamHelper.Skip(stream, 4); }
      else if (wireType == 3) { StreamHelper.Skip(stream, 8); }
      else if (wireType == 4)
      {
        // Type 4 entries carry a 4-byte length followed by that many bytes, which are skipped.
        Int32 nLengthOfField = 0;
        bResult = StreamHelper.Load(stream, out nLengthOfField, bRequareByteOrder);
        if (bResult == false) { return false; }
        StreamHelper.Skip(stream, nLengthOfField);
      }
    }
    return true;
  }
  /// <summary>
  /// Uses the same layout as Load but reads no trailer byte, matching SaveWithoutOptional.
  /// </summary>
  public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, Boolean bRequareByteOrder)
  {
    Boolean bResult = true;
    bResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out strRankingArea, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out nBiggestWinStreak, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out nBiggestWinStreakCount, bRequareByteOrder);
    if (bResult == false) { return false; }
    Int32 nlstTotalPointSize = 0;
    bResult = StreamHelper.Load(stream, out nlstTotalPointSize, bRequareByteOrder);
    if (bResult == false) { return false; }
    for (UInt32 i2 = 0; i2 < nlstTotalPointSize; i2++)
    {
      Int32 items;
      bResult = StreamHelper.Load(stream, out items, bRequareByteOrder);
      if (bResult == false) { return false; }
      lstTotalPoint.Add(items);
    }
    return true;
  }

  public override string ToString()
  {
    JsonObjectCollection Json_root = new JsonObjectCollection();
    if (SaveJSON(Json_root) == false) { return "{}"; }
    return Json_root.ToString();
  }
  /// <summary>
  /// The list becomes a JSON array named lstTotalPoint with one numeric value per item, in list
  /// order. An empty list produces an empty array.
  /// </summary>
  public Boolean SaveJSON(JsonObjectCollection Json_root)
  {
    Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
    Json_root.Add(new JsonStringValue("strRankingArea", strRankingArea));
    Json_root.Add(new JsonNumericValue("nBiggestWinStreak", nBiggestWinStreak));
    Json_root.Add(new JsonNumericValue("nBiggestWinStreakCount", nBiggestWinStreakCount));
    JsonArrayCollection jsonArraylstTotalPoint = new JsonArrayCollection("lstTotalPoint");
    for (UInt32 i = 0; i < lstTotalPoint.Count; i++) {
      jsonArraylstTotalPoint.Add(new JsonNumericValue(lstTotalPoint[(int)i]));
    }
    Json_root.Add(jsonArraylstTotalPoint);
    return true;
  }
};

} // namespace Telsavex.Quatano.PatiDualGostop.Tournament
