/*
 * Promotion records are encoded to and from a binary stream and also rendered as JSON text. Every
 * type writes its fields in a fixed order through StreamHelper, followed by one byte that counts
 * the optional tagged entries after it. Load reads in the same order, then walks those entries. A
 * tag's high bits give the entry id, and its low three bits give a wiretype that tells how many
 * bytes to skip when the id is not handled. GetLength predicts the byte size from the same layout,
 * list types nest each element's full encoding after an int count, and ToString goes through
 * SaveJSON. Of all the types here, only PromotionInfo writes an optional entry; the others write a
 * zero count.
 */
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano {
  namespace CALVOBEX.CasinoStar {
    /// <summary>
    /// Encodes key, val1, val2 and bonusMoney as fixed fields, and carries strVal only as optional
    /// entry 5560, so the WithoutOptional pair drops strVal entirely.
    /// </summary>
    public class PromotionInfo : IDarMsg {
      public string key;
      public int val1;
      public int val2;
      public long bonusMoney;
      public string strVal;
      /// <summary>
      /// Returns the static msgid_, which is shared by every instance, as msgname_ is for
      /// GetMessageName.
      /// </summary>
      public uint GetMessageId() {
        return msgid_;
      }
      public string GetMessageName() {
        return msgname_;
      }
      public PromotionInfo() {
        Init();
      }
      /// <summary>
      /// Init and Clear set the same defaults, and the constructor calls Init, so a new instance
      /// starts with empty strings rather than null.
      /// </summary>
      public void Init()
      {
        key = "";
        val1 = 0;
        val2 = 0;
        bonusMoney = 0L;
        strVal = "";
      }
      public void Clear()
      {
        key = "";
        val1 = 0;
        val2 = 0;
        bonusMoney = 0L;
        strVal = "";
      }

      /// <summary>
      /// Gives a fresh default instance of the same type through the IDarMsg interface.
      /// </summary>
      public IDarMsg NewInstance() {
        return new PromotionInfo();
      }

      /// <summary>
      /// Mirrors Save byte for byte. For example, if key encodes to 2 bytes and strVal to 3, the
      /// total is 4+2+4+4+8+1+2+4+4+3 = 36.
      /// </summary>
      public int GetLength()
      {
        int length = 0;
        // Four bytes are counted ahead of the key's encoded bytes; every string in these types is
        // sized this way.
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(key);
        length += 4;
        length += 4;
        length += 8;
        // The 1, 2 and 4 cover the optional-entry count byte, the ushort tag and the uint entry
        // length. The last 4 plus the byte count cover strVal itself.
        length += 1;
        length += 2;
        length += 4;
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(strVal);
        return length;
      }

      /// <summary>
      /// The write order here must match the read order in Load, or every later field is misread.
      /// </summary>
      public bool Save(BinaryWriter stream)
      {
        StreamHelper.Save(stream, key);
        StreamHelper.Save(stream, val1);
        StreamHelper.Save(stream, val2);
        StreamHelper.Save(stream, bonusMoney);
        // The count is 1 because exactly one optional entry, strVal, follows.
        byte numberOfOptionalData = 1;
        StreamHelper.Save(stream, numberOfOptionalData);
        // 44484 is 5560 shifted left by three (44480) plus 4. Load splits it back into id 5560 and
        // wiretype 4 with >> 3 and & 7.
        ushort tag = 44484;
        StreamHelper.Save(stream, tag);
        // The length covers strVal's bytes plus the 4 that GetLength counts ahead of every string,
        // so a 3-byte strVal gives 7. A reader that does not handle id 5560 skips exactly this
        // many bytes under wiretype 4.
        uint optionalDataLength = (uint) (StreamHelper.defaultEncoder_.GetByteCount(strVal) + 4);
        StreamHelper.Save(stream, optionalDataLength);
        StreamHelper.Save(stream, strVal);
        return true;
      }

      /// <summary>
      /// Writes only the four fixed fields, with no count byte and no strVal, so only
      /// LoadWithoutOptional can read it back.
      /// </summary>
      public bool SaveWithoutOptional(BinaryWriter stream)
      {
        StreamHelper.Save(stream, key);
        StreamHelper.Save(stream, val1);
        StreamHelper.Save(stream, val2);
        StreamHelper.Save(stream, bonusMoney);
        return true;
      }

      /// <summary>
      /// Returns false at the first failed read. Fields read before that point stay assigned, so a
      /// failed Load can leave the object partly overwritten.
      /// </summary>
      public bool Load(BinaryReader stream, bool bRequareByteOrder)
      {
        bool ret = StreamHelper.Load(stream, out key, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out val1, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out val2, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out bonusMoney, bRequareByteOrder);
        if (!ret) return false;
        byte numberOfOptionalData = 0;
        ret = StreamHelper.Load(stream, out numberOfOptionalData, bRequareByteOrder);
        if (!ret) return false;
        // Each entry starts with a ushort tag; a count of 0 skips the loop, leaving strVal at its
        // current value.
        for (uint i = 0; i < (uint) numberOfOptionalData; i++) {
          ushort tag = 0;
          ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
          if (!ret) return false;
          // The high 13 bits select the entry, and the low 3 bits say how an unhandled entry is
          // laid out.
          ushort optionalDataId = (ushort) (tag >> 3);
          ushort wiretype = (ushort) (tag & 7);
          switch (optionalDataId) {
          // For the known id, the length word is read only to move past it, and strVal is then
          // read directly from the stream.
          case 5560:
            {
              uint optionalDataLength = 0;
              ret = StreamHelper.Load(stream, out optionalDataLength, bRequareByteOrder);
              if (!ret) return false;
              ret = StreamHelper.Load(stream, out strVal, bRequareByteOrder);
              if (!ret) return false;
            }
            break;
          // Unknown ids are stepped over by wiretype so that later entries and later messages stay
          // aligned: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes.
          default:
            if (0 == wiretype) {
              StreamHelper.Skip(stream, 1);
            }
            else if (1 == wiretype) {
              StreamHelper.Skip(stream, 2);
            }
            else if (2 == wiretype) {
              StreamHelper.Skip(stream, 4);
            }
            else if (3 == wiretype) {
              StreamHelper.Skip(stream, 8);
            }
            else if (4 == wiretype) {
              // Wiretype 4 is length-prefixed: a 4-byte size is read, then that many bytes are
              // skipped, for example 7 for the strVal entry written by Save.
              int size = 0;
              ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
              if (!ret) return false;
              StreamHelper.Skip(stream, size);
            }
            break;
          }
        }
        return true;
      }

      /// <summary>
      /// Expects the four fixed fields with no count byte after them. strVal is not touched and
      /// keeps whatever it held.
      /// </summary>
      public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
      {
        bool ret = StreamHelper.Load(stream, out key, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out val1, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out val2, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out bonusMoney, bRequareByteOrder);
        if (!ret) return false;
        return true;
      }

      /// <summary>
      /// Builds a JSON object through SaveJSON; the "{}" fallback applies only when SaveJSON
      /// returns false, which this class's SaveJSON never does.
      /// </summary>
      public override string ToString() {
        JsonObjectCollection json_root = new JsonObjectCollection();
        if (!SaveJSON(json_root))
          return "{}";
        return json_root.ToString();
      }

      public bool SaveJSON(JsonObjectCollection Json_root)
      {
        Json_root.Add(new JsonStringValue("key", key));
        Json_root.Add(new JsonNumericValue("val1", val1));
        Json_root.Add(new JsonNumericValue("val2", val2));
        // bonusMoney goes out as a JSON string of its decimal digits, unlike val1 and val2, which
        // are numeric values.
        Json_root.Add(new JsonStringValue("bonusMoney", bonusMoney.ToString()));
        Json_root.Add(new JsonStringValue("strVal", strVal));
        return true;
      }

      /// <summary>
      /// The id and name are static, so changing either one affects every instance and whatever
      /// matches messages by them.
      /// </summary>
      public static uint msgid_ = 1722403114U;
      public static string msgname_ = "CALVOBEX::CasinoStar::PromotionInfo";
    }

    /// <summary>
    /// Writes an int element count, then each PromotionInfo's full encoding, then a zero
    /// optional-entry count.
    /// </summary>
    public class PromotionInfoList : IDarMsg {
      public uint GetMessageId() {
        return msgid_;
      }
      public string GetMessageName() {
        return msgname_;
      }
      /// <summary>
      /// Created with the object and never replaced by this class; Load and LoadWithoutOptional
      /// append to it.
      /// </summary>
      public List<PromotionInfo> infoList = new List<PromotionInfo>();
      public PromotionInfoList() {
        Init();
      }
      public void Init() {
      }
      public void Clear()
      {
        infoList.Clear();
      }

      public IDarMsg NewInstance() {
        return new PromotionInfoList();
      }

      /// <summary>
      /// An int count, each element's own size, and one count byte. Two 36-byte elements give
      /// 4+72+1 = 77; an empty list gives 5.
      /// </summary>
      public int GetLength()
      {
        int length = 0;
        length += 4;
        for (int j = 0; j < infoList.Count; j++) {
          length += infoList[j].GetLength();
        }
        length += 1;
        return length;
      }

      /// <summary>
      /// Stops at the first element whose Save returns false, leaving a partial write;
      /// PromotionInfo.Save always returns true.
      /// </summary>
      public bool Save(BinaryWriter stream)
      {
        int infoListCount = infoList.Count;
        StreamHelper.Save(stream, infoListCount);
        for (int j = 0; j < infoListCount; j++) {
          bool ret = infoList[j].Save(stream);
          if (!ret) return false;
        }
        // This list defines no optional entries, so it writes a zero count.
        byte numberOfOptionalData = 0;
        StreamHelper.Save(stream, numberOfOptionalData);
        return true;
      }

      /// <summary>
      /// Drops only this list's trailing count byte. Elements are still written with their full
      /// Save, including strVal, which matches LoadWithoutOptional's use of full element Load.
      /// </summary>
      public bool SaveWithoutOptional(BinaryWriter stream)
      {
        int infoListCount = infoList.Count;
        StreamHelper.Save(stream, infoListCount);
        for (int j = 0; j < infoListCount; j++) {
          bool ret = infoList[j].Save(stream);
          if (!ret) return false;
        }
        return true;
      }

      /// <summary>
      /// Appends the decoded elements to whatever infoList already holds, so call Clear first to
      /// replace its contents. A zero or negative count adds nothing.
      /// </summary>
      public bool Load(BinaryReader stream, bool bRequareByteOrder)
      {
        int infoListCount = 0;
        bool ret = StreamHelper.Load(stream, out infoListCount, bRequareByteOrder);
        if (!ret) return false;
        for (int i = 0; i < infoListCount; i++) {
          PromotionInfo v = new PromotionInfo();
          ret = v.Load(stream, bRequareByteOrder);
          if (!ret) return false;
          infoList.Add(v);
        }
        byte numberOfOptionalData = 0;
        ret = StreamHelper.Load(stream, out numberOfOptionalData, bRequareByteOrder);
        if (!ret) return false;
        // No entry id is handled here; every optional entry is skipped by its wiretype alone.
        for (uint i = 0; i < (uint) numberOfOptionalData; i++) {
          ushort tag = 0;
          ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
          if (!ret) return false;
          ushort wiretype = (ushort)(tag & 7);
          if (0 == wiretype) {
            StreamHelper.Skip(stream, 1);
          }
          else if (1 == wiretype) {
            StreamHelper.Skip(stream, 2);
          }
          else if (2 == wiretype) {
            StreamHelper.Skip(stream, 4);
          }
          else if (3 == wiretype) {
            StreamHelper.Skip(stream, 8);
          }
          else if (4 == wiretype) {
            int size = 0;
            ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
            if (!ret) return false;
            StreamHelper.Skip(stream, size);
          }
        }
        return true;
      }

      /// <summary>
      /// Reads the count and full element encodings but no trailing count byte, matching
      /// SaveWithoutOptional.
      /// </summary>
      public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
      {
        int infoListCount = 0;
        bool ret = StreamHelper.Load(stream, out infoListCount, bRequareByteOrder);
        if (!ret) return false;
        for (int i = 0; i < infoListCount; i++) {
          PromotionInfo v = new PromotionInfo();
          ret = v.Load(stream, bRequareByteOrder);
          if (!ret) return false;
          infoList.Add(v);
        }
        return true;
      }

      public override string ToString() {
        JsonObjectCollection json_root = new JsonObjectCollection();
        if (!SaveJSON(json_root))
          return "{}";
        return json_root.ToString();
      }

      /// <summary>
      /// Adds an array named "infoList" with one object per element. If an element fails, it
      /// returns false before the array is added to the root.
      /// </summary>
      public bool SaveJSON(JsonObjectCollection Json_root)
      {
        JsonArrayCollection infoList_array = new JsonArrayCollection("infoList");
        for (int i = 0; i < infoList.Count; i++) {
          JsonObjectCollection infoList_item = new JsonObjectCollection();
          bool ret = infoList[i].SaveJSON(infoList_item);
          if (!ret) return false;
          infoList_array.Add(infoList_item);
        }
        Json_root.Add(infoList_array);
          return true;
      }

      public static uint msgid_ = 1271939801U;
      public static string msgname_ = "CALVOBEX::CasinoStar::PromotionInfoList";
    }

    /// <summary>
    /// Encodes promotionKey, startDate and endDate with a zero optional count. Load still skips any
    /// optional entries it meets.
    /// </summary>
    public class PromotionMasterInfo : IDarMsg {
      public string promotionKey;
      public int startDate;
      public int endDate;
      public uint GetMessageId() {
        return msgid_;
      }
      public string GetMessageName() {
        return msgname_;
      }
      public PromotionMasterInfo() {
        Init();
      }
      public void Init()
      {
        promotionKey = "";
        startDate = 0;
        endDate = 0;
      }
      public void Clear()
      {
        promotionKey = "";
        startDate = 0;
        endDate = 0;
      }

      public IDarMsg NewInstance() {
        return new PromotionMasterInfo();
      }

      /// <summary>
      /// If promotionKey encodes to 5 bytes, the size is 4+5+4+4+1 = 18.
      /// </summary>
      public int GetLength()
      {
        int length = 0;
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(promotionKey);
        length += 4;
        length += 4;
        length += 1;
        return length;
      }

      public bool Save(BinaryWriter stream)
      {
        StreamHelper.Save(stream, promotionKey);
        StreamHelper.Save(stream, startDate);
        StreamHelper.Save(stream, endDate);
        // No optional entries are defined for this type.
        byte numberOfOptionalData = 0;
        StreamHelper.Save(stream, numberOfOptionalData);
        return true;
      }

      /// <summary>
      /// Writes the three fields without the count byte and pairs only with LoadWithoutOptional.
      /// </summary>
      public bool SaveWithoutOptional(BinaryWriter stream)
      {
        StreamHelper.Save(stream, promotionKey);
        StreamHelper.Save(stream, startDate);
        StreamHelper.Save(stream, endDate);
        return true;
      }

      /// <summary>
      /// Returns false on the first failed read, with earlier fields already overwritten.
      /// </summary>
      public bool Load(BinaryReader stream, bool bRequareByteOrder)
      {
        bool ret = StreamHelper.Load(stream, out promotionKey, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out startDate, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out endDate, bRequareByteOrder);
        if (!ret) return false;
        byte numberOfOptionalData = 0;
        ret = StreamHelper.Load(stream, out numberOfOptionalData, bRequareByteOrder);
        if (!ret) return false;
        // Every entry is skipped by wiretype, since this type handles no ids.
        for (uint i = 0; i < (uint) numberOfOptionalData; i++) {
          ushort tag = 0;
          ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
          if (!ret) return false;
          ushort wiretype = (ushort)(tag & 7);
          if (0 == wiretype) {
            StreamHelper.Skip(stream, 1);
          }
          else if (1 == wiretype) {
            StreamHelper.Skip(stream, 2);
          }
          else if (2 == wiretype) {
            StreamHelper.Skip(stream, 4);
          }
          else if (3 == wiretype) {
            StreamHelper.Skip(stream, 8);
          }
          else if (4 == wiretype) {
            int size = 0;
            ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
            if (!ret) return false;
            StreamHelper.Skip(stream, size);
          }
        }
        return true;
      }

      /// <summary>
      /// Reads the three fields with no trailing count byte expected.
      /// </summary>
      public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
      {
        bool ret = StreamHelper.Load(stream, out promotionKey, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out startDate, bRequareByteOrder);
        if (!ret) return false;
        ret = StreamHelper.Load(stream, out endDate, bRequareByteOrder);
        if (!ret) return false;
        return true;
      }

      public override string ToString() {
        JsonObjectCollection json_root = new JsonObjectCollection();
        if (!SaveJSON(json_root))
          return "{}";
        return json_root.ToString();
      }

      /// <summary>
      /// The two dates are written as numeric values and the key as a string.
      /// </summary>
      public bool SaveJSON(JsonObjectCollection Json_root)
      {
        Json_root.Add(new JsonStringValue("promotionKey", promotionKey));
        Json_root.Add(new JsonNumericValue("startDate", startDate));
        Json_root.Add(new JsonNumericValue("endDate", endDate));
        return true;
      }

      public static uint msgid_ = 1672179829U;
      public static string msgname_ = "CALVOBEX::CasinoStar::PromotionMasterInfo";
    }

    /// <summary>
    /// Writes an int count, each PromotionMasterInfo's full encoding, then a zero optional count.
    /// </summary>
    public class PromotionMasterInfoList : IDarMsg {
      public uint GetMessageId() {
        return msgid_;
      }
      public string GetMessageName() {
        return msgname_;
      }
      /// <summary>
      /// Filled by appending in Load and LoadWithoutOptional; only Clear empties it.
      /// </summary>
      public List<PromotionMasterInfo> infos = new List<PromotionMasterInfo>();
      public PromotionMasterInfoList() {
        Init();
      }
      public void Init() {
      }
      public void Clear()
      {
        infos.Clear();
      }

      public IDarMsg NewInstance() {
        return new PromotionMasterInfoList();
      }

      /// <summary>
      /// An empty list gives 4+1 = 5 bytes. With one 18-byte element, it gives 4+18+1 = 23.
      /// </summary>
      public int GetLength()
      {
        int length = 0;
        length += 4;
        for (int j = 0; j < infos.Count; j++) {
          length += infos[j].GetLength();
        }
        length += 1;
        return length;
      }

      /// <summary>
      /// Elements go in list order; Load rebuilds them in the same order.
      /// </summary>
      public bool Save(BinaryWriter stream)
      {
        int infosCount = infos.Count;
        StreamHelper.Save(stream, infosCount);
        for (int j = 0; j < infosCount; j++) {
          bool ret = infos[j].Save(stream);
          if (!ret) return false;
        }
        byte numberOfOptionalData = 0;
        StreamHelper.Save(stream, numberOfOptionalData);
        return true;
      }

      /// <summary>
      /// Omits only the list's own trailing byte; each element keeps its full encoding with its
      /// zero count byte.
      /// </summary>
      public bool SaveWithoutOptional(BinaryWriter stream)
      {
        int infosCount = infos.Count;
        StreamHelper.Save(stream, infosCount);
        for (int j = 0; j < infosCount; j++) {
          bool ret = infos[j].Save(stream);
          if (!ret) return false;
        }
        return true;
      }

      /// <summary>
      /// Appends to infos without clearing it first; a zero or negative count adds no elements.
      /// </summary>
      public bool Load(BinaryReader stream, bool bRequareByteOrder)
      {
        int infosCount = 0;
        bool ret = StreamHelper.Load(stream, out infosCount, bRequareByteOrder);
        if (!ret) return false;
        for (int i = 0; i < infosCount; i++) {
          PromotionMasterInfo v = new PromotionMasterInfo();
          ret = v.Load(stream, bRequareByteOrder);
          if (!ret) return false;
          infos.Add(v);
        }
        byte numberOfOptionalData = 0;
        ret = StreamHelper.Load(stream, out numberOfOptionalData, bRequareByteOrder);
        if (!ret) return false;
        for (uint i = 0; i < (uint) numberOfOptionalData; i++) {
          ushort tag = 0;
          ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
          if (!ret) return false;
          ushort wiretype = (ushort)(tag & 7);
          if (0 == wiretype) {
            StreamHelper.Skip(stream, 1);
          }
          else if (1 == wiretype) {
            StreamHelper.Skip(stream, 2);
          }
          else if (2 == wiretype) {
            StreamHelper.Skip(stream, 4);
          }
          else if (3 == wiretype) {
            StreamHelper.Skip(stream, 8);
          }
          else if (4 == wiretype) {
            int size = 0;
            ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
            if (!ret) return false;
            StreamHelper.Skip(stream, size);
          }
        }
        return true;
      }

      /// <summary>
      /// Pairs with SaveWithoutOptional: full element encodings, no trailing count byte.
      /// </summary>
      public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
      {
        int infosCount = 0;
        bool ret = StreamHelper.Load(stream, out infosCount, bRequareByteOrder);
        if (!ret) return false;
        for (int i = 0; i < infosCount; i++) {
          PromotionMasterInfo v = new PromotionMasterInfo();
          ret = v.Load(stream, bRequareByteOrder);
          if (!ret) return false;
          infos.Add(v);
        }
        return true;
      }

      public override string ToString() {
        JsonObjectCollection json_root = new JsonObjectCollection();
        if (!SaveJSON(json_root))
          return "{}";
        return json_root.ToString();
      }

      /// <summary>
      /// Produces an array named "infos". A failing element stops it before the array reaches the
      /// root.
      /// </summary>
      public bool SaveJSON(JsonObjectCollection Json_root)
      {
        JsonArrayCollection infos_array = new JsonArrayCollection("infos");
        for (int i = 0; i < infos.Count; i++) {
          JsonObjectCollection infos_item = new JsonObjectCollection();
          bool ret = infos[i].SaveJSON(infos_item);
          if (!ret) return false;
          infos_array.Add(infos_item);
        }
        Json_root.Add(infos_array);
          return true;
      }

      public static uint msgid_ = 216604851U;
      public static string msgname_ = "CALVOBEX::CasinoStar::PromotionMasterInfoList";
    }

    /// <summary>
    /// Joins one PromotionMasterInfo and one PromotionUserMasterInfoList. It writes them back to
    /// back with no count of its own, then a zero optional count.
    /// </summary>
    public class PromotionMasterUserInfo : IDarMsg {
      public uint GetMessageId() {
        return msgid_;
      }
      public string GetMessageName() {
        return msgname_;
      }
      /// <summary>
      /// Both parts are created with the object, and Clear empties them in place instead of
      /// replacing them.
      /// </summary>
      public PromotionMasterInfo masterInfo = new PromotionMasterInfo();
      public PromotionUserMasterInfoList userInfos = new PromotionUserMasterInfoList();
      public PromotionMasterUserInfo() {
        Init();
      }
      public void Init() {
      }
      public void Clear()
      {
        masterInfo.Clear();
        userInfos.Clear();
      }

      public IDarMsg NewInstance() {
        return new PromotionMasterUserInfo();
      }

      /// <summary>
      /// The two parts' sizes plus one count byte. A 5-byte promotionKey gives masterInfo 18 bytes,
      /// to which userInfos' own size and 1 are added.
      /// </summary>
      public int GetLength()
      {
        int length = 0;
        length += masterInfo.GetLength();
        length += userInfos.GetLength();
        length += 1;
        return length;
      }

      /// <summary>
      /// masterInfo must be written before userInfos, since Load reads them in that order.
      /// </summary>
      public bool Save(BinaryWriter stream)
      {
        bool ret = masterInfo.Save(stream);
        if (!ret) return false;
        ret = userInfos.Save(stream);
        if (!ret) return false;
        byte numberOfOptionalData = 0;
        StreamHelper.Save(stream, numberOfOptionalData);
        return true;
      }

      /// <summary>
      /// Leaves out only this object's trailing byte; both parts are still written with their full
      /// Save.
      /// </summary>
      public bool SaveWithoutOptional(BinaryWriter stream)
      {
        bool ret = masterInfo.Save(stream);
        if (!ret) return false;
        ret = userInfos.Save(stream);
        if (!ret) return false;
        return true;
      }

      /// <summary>
      /// Decodes into the existing masterInfo and userInfos objects rather than new ones, so their
      /// prior state affects the result as far as their Load keeps it.
      /// </summary>
      public bool Load(BinaryReader stream, bool bRequareByteOrder)
      {
        bool ret = masterInfo.Load(stream, bRequareByteOrder);
        if (!ret) return false;
        ret = userInfos.Load(stream, bRequareByteOrder);
        if (!ret) return false;
        byte numberOfOptionalData = 0;
        ret = StreamHelper.Load(stream, out numberOfOptionalData, bRequareByteOrder);
        if (!ret) return false;
        for (uint i = 0; i < (uint) numberOfOptionalData; i++) {
          ushort tag = 0;
          ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
          if (!ret) return false;
          ushort wiretype = (ushort)(tag & 7);
          if (0 == wiretype) {
            StreamHelper.Skip(stream, 1);
          }
          else if (1 == wiretype) {
            StreamHelper.Skip(stream, 2);
          }
          else if (2 == wiretype) {
            StreamHelper.Skip(stream, 4);
          }
          else if (3 == wiretype) {
            StreamHelper.Skip(stream, 8);
          }
          else if (4 == wiretype) {
            int size = 0;
            ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
            if (!ret) return false;
            StreamHelper.Skip(stream, size);
          }
        }
        return true;
      }

      /// <summary>
      /// Reads both parts with their full Load, matching SaveWithoutOptional, and expects no
      /// trailing byte.
      /// </summary>
      public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
      {
        bool ret = masterInfo.Load(stream, bRequareByteOrder);
        if (!ret) return false;
        ret = userInfos.Load(stream, bRequareByteOrder);
        if (!ret) return false;
        return true;
      }

      public override string ToString() {
        JsonObjectCollection json_root = new JsonObjectCollection();
        if (!SaveJSON(json_root))
          return "{}";
        return json_root.ToString();
      }

      /// <summary>
      /// Nests the parts as objects named "masterInfo" and "userInfos". If masterInfo fails,
      /// nothing is added to the root.
      /// </summary>
      public bool SaveJSON(JsonObjectCollection Json_root)
      {
        JsonObjectCollection masterInfo_json = new JsonObjectCollection("masterInfo");
        bool ret = masterInfo.SaveJSON(masterInfo_json);
          if (!ret) return false;
          Json_root.Add(masterInfo_json);
        JsonObjectCollection userInfos_json = new JsonObjectCollection("userInfos");
        ret = userInfos.SaveJSON(userInfos_json);
          if (!ret) return false;
          Json_root.Add(userInfos_json);
          return true;
      }

      public static uint msgid_ = 3007811270U;
      public static string msgname_ = "CALVOBEX::CasinoStar::PromotionMasterUserInfo";
    }

    /// <summary>
    /// Writes an int count, each PromotionMasterUserInfo's full encoding, then a zero optional
    /// count.
    /// </summary>
    public class PromotionMasterUserInfoList : IDarMsg {
      public uint GetMessageId() {
        return msgid_;
      }
      public string GetMessageName() {
        return msgname_;
      }
      /// <summary>
      /// Appended to by both load methods; only Clear empties it.
      /// </summary>
      public List<PromotionMasterUserInfo> promotionMasterUserInfos = new List<PromotionMasterUserInfo>();
      public PromotionMasterUserInfoList() {
        Init();
      }
      public void Init() {
      }
      public void Clear()
      {
        promotionMasterUserInfos.Clear();
      }

      public IDarMsg NewInstance() {
        return new PromotionMasterUserInfoList();
      }

      /// <summary>
      /// Sums each element's own size between a 4-byte count and a 1-byte count, so an empty list
      /// gives 5 bytes.
      /// </summary>
      public int GetLength()
      {
        int length = 0;
        length += 4;
        for (int j = 0; j < promotionMasterUserInfos.Count; j++) {
          length += promotionMasterUserInfos[j].GetLength();
        }
        length += 1;
        return length;
      }

      /// <summary>
      /// Returns false at the first failing element, with the earlier elements already written.
      /// </summary>
      public bool Save(BinaryWriter stream)
      {
        int promotionMasterUserInfosCount = promotionMasterUserInfos.Count;
        StreamHelper.Save(stream, promotionMasterUserInfosCount);
        for (int j = 0; j < promotionMasterUserInfosCount; j++) {
          bool ret = promotionMasterUserInfos[j].Save(stream);
          if (!ret) return false;
        }
        byte numberOfOptionalData = 0;
        StreamHelper.Save(stream, numberOfOptionalData);
        return true;
      }

      /// <summary>
      /// Omits only the trailing byte; elements keep their full encodings.
      /// </summary>
      public bool SaveWithoutOptional(BinaryWriter stream)
      {
        int promotionMasterUserInfosCount = promotionMasterUserInfos.Count;
        StreamHelper.Save(stream, promotionMasterUserInfosCount);
        for (int j = 0; j < promotionMasterUserInfosCount; j++) {
          bool ret = promotionMasterUserInfos[j].Save(stream);
          if (!ret) return false;
        }
        return true;
      }

      /// <summary>
      /// Appends without clearing. A new element is built per entry, so Clear beforehand is needed
      /// to replace the contents.
      /// </summary>
      public bool Load(BinaryReader stream, bool bRequareByteOrder)
      {
        int promotionMasterUserInfosCount = 0;
        bool ret = StreamHelper.Load(stream, out promotionMasterUserInfosCount, bRequareByteOrder);
        if (!ret) return false;
        for (int i = 0; i < promotionMasterUserInfosCount; i++) {
          PromotionMasterUserInfo v = new PromotionMasterUserInfo();
          ret = v.Load(stream, bRequareByteOrder);
          if (!ret) return false;
          promotionMasterUserInfos.Add(v);
        }
        byte numberOfOptionalData = 0;
        ret = StreamHelper.Load(stream, out numberOfOptionalData, bRequareByteOrder);
        if (!ret) return false;
        // Skips every optional entry by wiretype, since none are handled here.
        for (uint i = 0; i < (uint) numberOfOptionalData; i++) {
          ushort tag = 0;
          ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
          if (!ret) return false;
          ushort wiretype = (ushort)(tag & 7);
          if (0 == wiretype) {
            StreamHelper.Skip(stream, 1);
          }
          else if (1 == wiretype) {
            StreamHelper.Skip(stream, 2);
          }
          else if (2 == wiretype) {
            StreamHelper.Skip(stream, 4);
          }
          else if (3 == wiretype) {
            StreamHelper.Skip(stream, 8);
          }
          else if (4 == wiretype) {
            int size = 0;
            ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
            if (!ret) return false;
            StreamHelper.Skip(stream, size);
          }
        }
        return true;
      }

      /// <summary>
      /// Reads full element encodings after the count, with no trailing byte.
      /// </summary>
      public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
      {
        int promotionMasterUserInfosCount = 0;
        bool ret = StreamHelper.Load(stream, out promotionMasterUserInfosCount, bRequareByteOrder);
        if (!ret) return false;
        for (int i = 0; i < promotionMasterUserInfosCount; i++) {
          PromotionMasterUserInfo v = new PromotionMasterUserInfo();
          ret = v.Load(stream, bRequareByteOrder);
          if (!ret) return false;
          promotionMasterUserInfos.Add(v);
        }
        return true;
      }

      public override string ToString() {
        JsonObjectCollection json_root = new JsonObjectCollection();
        if (!SaveJSON(json_root))
          return "{}";
        return json_root.ToString();
      }

      /// <summary>
      /// Emits an array named "promotionMasterUserInfos" with one nested object per element.
      /// </summary>
      public bool SaveJSON(JsonObjectCollection Json_root)
      {
        JsonArrayCollection promotionMasterUserInfos_array = new JsonArrayCollection("promotionMasterUserInfos");
        for (int i = 0; i < promotionMasterUserInfos.Count; i++) {
          JsonObjectCollection promotionMasterUserInfos_item = new JsonObjectCollection();
          bool ret = promotionMasterUserInfos[i].SaveJSON(promotionMasterUserInfos_item);
          if (!ret) return false;
          promotionMasterUserInfos_array.Add(promotionMasterUserInfos_item);
        }
        Json_root.Add(promotionMasterUserInfos_array);
          return true;
      }

      public static uint msgid_ = 1520472980U;
      public static string msgname_ = "CALVOBEX::CasinoStar::PromotionMasterUserInfoList";
    }
  }
}
