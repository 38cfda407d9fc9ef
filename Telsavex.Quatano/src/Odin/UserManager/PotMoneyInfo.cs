/*
 * Reads and writes a pot-money record to a binary stream and renders it as JSON for debug text.
 * The record holds three 64-bit amounts, a sub-pot list and an int key. Save writes the fixed
 * fields, hands the list to SubPotList, then writes an optional-field section: a count byte, then
 * per field a ushort header followed by the value. Load reads in the same order and walks that
 * section, filling assetKey when its field number matches and skipping any other field by its wire
 * type. The WithoutOptional pair leaves that section out entirely, so the writer and the reader
 * must use matching variants.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
  using System;
  using System.IO;
  using System.Net.Json;

  public class PotMoneyInfo : IDarMsg
  {
    /* パケットに関する情報の取得 */

    public uint GetMessageId()
    {
      // The id is a static value, so every instance reports the same one.
      return msgid_;
    }

    public string GetMessageName()
    {
      return msgname_;
    }

    /* フィールドの宣言 */

    public long uid;
    public long totPotMoney;
    public long mainPotMoney;
    public SubPotList subPotList = new SubPotList();
    public int assetKey;

    /* 初期化、クリア、メッセージの長さ取得命令 */

    public PotMoneyInfo()
    {
      Init();
    }

    /// <summary>
    /// Resets only the scalar fields and leaves subPotList alone, unlike Clear; a new object gets
    /// its empty list from the field initializer.
    /// </summary>
    public void Init()
    {
      uid             = (long) 0;
      totPotMoney     = (long) 0;
      mainPotMoney    = (long) 0;
      assetKey        = (int)  0;
    }

    public void Clear()
    {
      uid             = (long) 0;
      totPotMoney     = (long) 0;
      mainPotMoney    = (long) 0;
      subPotList.Clear();
      assetKey        = (int)  0;
    }

    public IDarMsg NewInstance()
    {
      return (IDarMsg) new PotMoneyInfo();
    }

    /// <summary>
    /// Matches what Save writes, not SaveWithoutOptional: 3 × 8 = 24 bytes for the longs, plus the
    /// list's own length, plus 1 count byte, 2 header bytes and 4 bytes for assetKey, so the total
    /// is 31 plus the list's length.
    /// </summary>
    public int GetLength()
    {
      int ret = 0;
      ret += sizeof(long); // uid
      ret += sizeof(long); // totPotMoney
      ret += sizeof(long); // mainPotMoney
      ret += subPotList.GetLength();
      ret += 1; // optional field option count
      ret += 2; // optional field header
      ret += sizeof(int);
      return ret;
    }


    /* 保存命令 */
    /*
       保存が正常に行われた場合は"true"を
       正常に保存できなかった場合"false"を返す
    */

    public bool Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream, (long) uid);
      StreamHelper.Save(stream, (long) totPotMoney);
      StreamHelper.Save(stream, (long) mainPotMoney);
      // If the list fails to save, the three longs have already been written, so the stream is
      // left holding a partial record.
      if (!subPotList.Save(stream))
      {
        return false;
      }

      byte SAVE_OPTIONAL_FIELD_COUNT = 1;
      StreamHelper.Save(stream, SAVE_OPTIONAL_FIELD_COUNT);

      // The field number goes in the upper bits and the wire type in the low 3 bits: 0x1F9E << 3 =
      // 0xFCF0, plus 2 gives 0xFCF2, and Load treats wire type 2 as a 4-byte value.
      ushort assetKeyHeader = (0x1F9E << 3) + 2;
      StreamHelper.Save(stream, assetKeyHeader);
      StreamHelper.Save(stream, (int) assetKey);

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream, (long) uid);
      StreamHelper.Save(stream, (long) totPotMoney);
      StreamHelper.Save(stream, (long) mainPotMoney);
      if (!subPotList.Save(stream))
      {
        return false;
      }

      return true;
    }


    /* 読み込みコマンド */
    /*
       保存が正常に行われた場合は"true"を
       正常に保存できなかった場合"false"を返す
    */

    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      // A failed read returns at once, and any fields read before it keep their newly loaded
      // values.
      if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
      {
        return false;
      }
      if (!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
      {
        return false;
      }
      if (!StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder))
      {
        return false;
      }
      if (!subPotList.Load(stream, bRequareByteOrder))
      {
        return false;
      }

      byte LoadOptionalGroupCount = 0;
      if (!StreamHelper.Load(stream, out LoadOptionalGroupCount, bRequareByteOrder)) {
        return false;
      }
      for (uint i = 0; i < LoadOptionalGroupCount; ++i) {
	ushort wireTypeAndFieldNumber  = 0;
	if (!StreamHelper.Load(stream, out wireTypeAndFieldNumber, bRequareByteOrder)) { return false; }
	// For example, the header 0xFCF2 gives 0xFCF2 >> 3 = 8094 as the field number and 0xFCF2 & 7 =
	// 2 as the wire type.
	ushort fieldhandle       = (ushort)(wireTypeAndFieldNumber >> 3);
	ushort wireType          = (ushort)(wireTypeAndFieldNumber & 7);
	switch (fieldhandle) {
	// The matched field is read as an int whatever its wire type, and continue skips the wire-type
	// switch below.
	case 8094: // key : 1F9E
	  if (!StreamHelper.Load(stream, out assetKey, bRequareByteOrder)) { return false; }
	  continue;
	}
	switch (wireType) {
	// Wire types 0 to 3 skip 1, 2, 4 and 8 bytes; types 5 to 7 consume only the header that was
	// already read.
	case 0:
	  StreamHelper.Skip(stream, 1);
	  break;
	case 1: 
	  StreamHelper.Skip(stream, 2);
	  break;
	case 2: 
	  StreamHelper.Skip(stream, 4);
	  break;
	case 3: 
	  StreamHelper.Skip(stream, 8);
	  break;
	case 4: 
	  // Type 4 is length-prefixed: an int byte count comes first, followed by that many bytes to
	  // skip.
	  int dataSize = 0;
	  if (!StreamHelper.Load(stream, out dataSize, bRequareByteOrder)) { return false; }
	  StreamHelper.Skip(stream, dataSize);
	  break;
	default:
	  break;
	}
      }
      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
      {
        return false;
      }
      if (!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
      {
        return false;
      }
      if (!StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder))
      {
        return false;
      }
      if (!subPotList.Load(stream, bRequareByteOrder))
      {
        return false;
      }

      return true;
    }

    /* パケットの内容をデバッグ出力用の文字列に変換する命令 */

    override public string ToString()
    {
      JsonObjectCollection objJson = new JsonObjectCollection();
      // On failure the partly filled collection is discarded and "{}" is returned.
      if (!SaveJSON(objJson))
        return "{}";
      return objJson.ToString();
    }

    /*  
        パケットの内容を JSON の一部へ保存する命令
        保存が正常に行われた場合は"true"を
        正常に保存できなかった場合"false"を返す
     */
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      // The three longs are written as JSON strings, while assetKey below is written as a number.
      Json_root.Add(new JsonStringValue ("uid", ((long) uid).ToString()));
      Json_root.Add(new JsonStringValue ("totPotMoney", ((long) totPotMoney).ToString()));
      Json_root.Add(new JsonStringValue ("mainPotMoney", ((long) mainPotMoney).ToString()));

      JsonObjectCollection arrayOf_SubPot = new JsonObjectCollection("subPotList");
      if (!subPotList.SaveJSON(arrayOf_SubPot)) { return false; }
      Json_root.Add(arrayOf_SubPot);

      Json_root.Add(new JsonNumericValue ("assetKey", assetKey));

      return true;
    }

    /* パケット情報 */
    static public uint msgid_ = (uint) 0x8A859A15;
    static public String msgname_ = "Odin::UserManager::PotMoneyInfo";
  }
}
