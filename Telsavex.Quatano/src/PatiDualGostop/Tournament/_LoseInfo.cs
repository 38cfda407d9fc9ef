/*
 * Holds a player's id, ranking area, two win-streak integers and a list of total points, and moves
 * them between the object, a binary stream and a JSON object. Save writes the fields in a fixed
 * order, writes the list as a count followed by its items, and ends with a zero-count optional
 * trailer. Load reads the same layout back and skips any optional entries it finds. GetLength
 * predicts the byte count Save produces. The WithoutOptional pair leaves out the trailer, so data
 * written by one must be read by the other.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
public class _LoseInfo : IDarMsg
{
  public static uint msgid_ = 2877928318;
  public static string msgname_ = "PatiDualGostop::Tournament::_LoseInfo";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }

  public string strPlayerId;
  public int CardPoint;
  public int TotalPoint;
  public int Gwangbak;
  public int Peabak;
  public int Gobak;

  public _LoseInfo() { Init(); }
  /// <summary>
  /// Sets every field to its empty default and is identical to Clear; the constructor relies on it
  /// so a new instance never holds a null string.
  /// </summary>
  public void Init()
  {
    strPlayerId="";
    CardPoint=0;
    TotalPoint=0;
    Gwangbak=0;
    Peabak=0;
    Gobak=0;
  }
  public void Clear()
  {
    strPlayerId="";
    CardPoint=0;
    TotalPoint=0;
    Gwangbak=0;
    Peabak=0;
    Gobak=0;
  }
  public IDarMsg NewInstance() { return new _LoseInfo(); }

  /// <summary>
  /// Sums the size of each encoded field: 4 bytes plus the encoded byte count for the string, five
  /// 4-byte integers, and one trailer byte. For example, an id that encodes to 3 bytes gives 4 + 3
  /// + 20 + 1 = 28.
  /// </summary>
  public int GetLength()
  {
    int length = 0;
    length += sizeof(UInt32);
    length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
    length += sizeof(Int32);
    length += sizeof(Int32);
    length += sizeof(Int32);
    length += sizeof(Int32);
    length += sizeof(Int32);
    // Counts the optional-count byte that Save writes, so this length matches Save and not
    // SaveWithoutOptional.
    length++;
    return length;
  }
  /// <summary>
  /// Field order here is the wire layout: Load and LoadWithoutOptional read in exactly this order,
  /// so reordering one side breaks the other.
  /// </summary>
  public Boolean Save(System.IO.BinaryWriter stream)
  {
    StreamHelper.Save(stream, strPlayerId);
    StreamHelper.Save(stream, CardPoint);
    StreamHelper.Save(stream, TotalPoint);
    StreamHelper.Save(stream, Gwangbak);
    StreamHelper.Save(stream, Peabak);
    StreamHelper.Save(stream, Gobak);
    // A count of zero tells Load that no optional entries follow.
    Byte szOptional = 0;
    StreamHelper.Save(stream, szOptional);
    return true;
  }
  public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
  {
    StreamHelper.Save(stream, strPlayerId);
    StreamHelper.Save(stream, CardPoint);
    StreamHelper.Save(stream, TotalPoint);
    StreamHelper.Save(stream, Gwangbak);
    StreamHelper.Save(stream, Peabak);
    StreamHelper.Save(stream, Gobak);
    return true;
  }
  /// <summary>
  /// Reads fields in Save's order and returns false at the first failed read; fields read before
  /// the failure keep their new values.
  /// </summary>
  public Boolean Load(System.IO.BinaryReader stream, Boolean bRequareByteOrder)
  {
    Boolean bResult = true;
    bResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out CardPoint, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out TotalPoint, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out Gwangbak, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out Peabak, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out Gobak, bRequareByteOrder);
    if (bResult == false) { return false; }
    Byte szOptional = 0;
    bResult = StreamHelper.Load(stream, out szOptional, bRequareByteOrder);
    if (bResult == false) { return false; }
    // Each optional entry is skipped rather than stored, so the stream ends up positioned after
    // the whole record.
    for (UInt32 i = 0; i < szOptional; i++)
    {
      UInt16 infoOptional;
      bResult = StreamHelper.Load(stream, out infoOptional, bRequareByteOrder);
      if (bResult == false) { return false; }
      // The low three bits of the 16-bit entry header select how many bytes to skip: type 0 skips
      // 1, type 1 skips 2, type 2 skips 4, and type 3 skips 8.
      UInt16 wireType = (UInt16)(infoOptional & (UInt16)0x0007);
      if (wireType == 0) { StreamHelper.Skip(stream, 1); }
      else if (wireType == 1) { StreamHelper.Skip(stream, 2); }
      else if (wireType == 2) { StreamHelper.Skip(stream, 4); }
      else if (wireType == 3) { StreamHelper.Skip(stream, 8); }
      else if (wireType == 4)
      {
        // For type 4 the payload is length-prefixed: a 4-byte length is read, then that many bytes
        // are skipped.
        Int32 nLengthOfField = 0;
        bResult = StreamHelper.Load(stream, out nLengthOfField, bRequareByteOrder);
        if (bResult == false) { return false; }
        StreamHelper.Skip(stream, nLengthOfField);
      }
    }
    return true;
  }
  /// <summary>
  /// Reads only the six fixed fields and no trailer byte, matching SaveWithoutOptional's layout.
  /// </summary>
  public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, Boolean bRequareByteOrder)
  {
    Boolean bResult = true;
    bResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out CardPoint, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out TotalPoint, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out Gwangbak, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out Peabak, bRequareByteOrder);
    if (bResult == false) { return false; }
    bResult = StreamHelper.Load(stream, out Gobak, bRequareByteOrder);
    if (bResult == false) { return false; }
    return true;
  }

  public override string ToString()
  {
    JsonObjectCollection Json_root = new JsonObjectCollection();
    if (SaveJSON(Json_root) == false) { return "{}"; }
    return Json_root.ToString();
  }
  /// <summary>
  /// Adds one JSON member per field, named after the field; ToString uses this to render the
  /// record.
  /// </summary>
  public Boolean SaveJSON(JsonObjectCollection Json_root)
  {
    Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
    Json_root.Add(new JsonNumericValue("CardPoint", CardPoint));
    Json_root.Add(new JsonNumericValue("TotalPoint", TotalPoint));
    Json_root.Add(new JsonNumericValue("Gwangbak", Gwangbak));
    Json_root.Add(new JsonNumericValue("Peabak", Peabak));
    Json_root.Add(new JsonNumericValue("Gobak", Gobak));
    return true;
  }
};

} // namespace Telsavex.Quatano.PatiDualGostop.Tournament
