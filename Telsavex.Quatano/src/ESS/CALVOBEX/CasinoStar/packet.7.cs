/*
 * Five fixed-layout binary messages that implement IDarMsg: a purchase request and response keyed
 * by productId, a request and response for joining a game by gameUid, and a record holding two
 * signed 64-bit amounts. Each Save writes the fields through StreamHelper in declaration order and
 * then a one-byte optional-field count, which is always zero here. Each Load reads the same order
 * back and then skips any optional entries a sender appended, using each entry's wire type. The
 * WithoutOptional pair reads and writes the body with no count byte, so writer and reader must use
 * matching variants. Nested keys and results serialize in place through their own Save, Load,
 * GetLength and SaveJSON, and ToString renders a message as JSON.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
  using System;
  using System.IO;
  using System.Net.Json;

  /// <summary>
  /// Request whose wire body is seqKey, userKey, productId, val1, val2 and stringVal in that order,
  /// then the optional count byte; Load and LoadWithoutOptional must read in exactly this order.
  /// </summary>
  public class Jewel_PurchaseItem_Req : IDarMsg {
    public uint seqKey;
    /// <summary>
    /// Created once by the field initializer and never replaced; Init leaves it untouched, while
    /// Clear and Load act on this same object.
    /// </summary>
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public string productId;
    public Int64 val1;
    public Int64 val2;
    public string stringVal;

    /// <summary>
    /// Static, so every instance returns the same id and name through GetMessageId and
    /// GetMessageName.
    /// </summary>
    public static UInt32 msgid_ = 0x1e14bbcf;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::Jewel_PurchaseItem_Req";

    public UInt32 GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    /// <summary>
    /// Calls Init so the strings start empty rather than null and the numbers start at zero.
    /// </summary>
    public Jewel_PurchaseItem_Req() {
      Init();
    }

    /// <summary>
    /// Resets only scalars and strings; userKey keeps its contents, and only Clear resets it as
    /// well.
    /// </summary>
    public void Init() {
      seqKey = 0;
      productId = "";
      val1 = 0;
      val2 = 0;
      stringVal = "";
    }

    public void Clear() {
      seqKey = 0;
      userKey.Clear();
      productId = "";
      val1 = 0;
      val2 = 0;
      stringVal = "";
    }

    /// <summary>
    /// Gives a caller that holds only an IDarMsg a new, Init-ed object of the same concrete type.
    /// </summary>
    public IDarMsg NewInstance() {
      return new Jewel_PurchaseItem_Req();
    }

    /// <summary>
    /// Adds 4 bytes before each string's encoded byte count, plus fixed sizes for the numbers.
    /// Example: if productId encodes to 3 bytes and stringVal to 0, the total is 4 + userKey +
    /// (4+3) + 8 + 8 + (4+0) + 1 = 32 plus userKey's length.
    /// </summary>
    public Int32 GetLength() {
      Int32 nSize = 0;
      nSize += 4;
      nSize += userKey.GetLength();
      nSize += 4;
      nSize += StreamHelper.defaultEncoder_.GetByteCount(productId);
      nSize += 8;
      nSize += 8;
      nSize += 4;
      nSize += StreamHelper.defaultEncoder_.GetByteCount(stringVal);
      // This byte is the optional count that Save appends, so the total matches Save;
      // SaveWithoutOptional writes one byte less.
      nSize += 1;
      return nSize;
    }
    /// <summary>
    /// If userKey.Save fails, seqKey is already on the stream and is not rewound, so the caller
    /// should discard the partial output.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, productId);
      StreamHelper.Save(stream, val1);
      StreamHelper.Save(stream, val2);
      StreamHelper.Save(stream, stringVal);

      // write optional header!
      byte optionalCount = 0x00;
      // A count of zero tells a reader's skip loop to end at once, so this message never carries
      // optional entries.
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    /// <summary>
    /// Same body as Save without the count byte; only LoadWithoutOptional can read this output in
    /// step.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, productId);
      StreamHelper.Save(stream, val1);
      StreamHelper.Save(stream, val2);
      StreamHelper.Save(stream, stringVal);
      return true;
    }

    /// <summary>
    /// Stops at the first failed read and returns false; fields read before the failure keep their
    /// new values, so the object may be partly overwritten.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out productId, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val1, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val2, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out stringVal, bRequareByteOrder);
      if(false == b) { return false; }

      // read optional header!
      byte optionalFieldCount = 0x00;
      // After the body comes the count of optional entries a sender appended; each is skipped,
      // none is stored.
      b = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
      if (false == b) { return false; }
      // Each entry begins with a UInt16 header whose low three bits choose how many bytes to skip.
      for (uint i = 0; i < optionalFieldCount; ++i) {
        UInt16 optionalHeader = 0x00;
        b = StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder);
        if (false == b) { return false; }
        // Example: a header of 0x0013 masks to 3, so 8 bytes are skipped; a header of 0x000C masks
        // to 4, which reads a length first.
        UInt16 wireType = (UInt16)(optionalHeader & 0x0007);
        // Wire types 0 to 3 are fixed sizes of 1, 2, 4 and 8 bytes.
        if (0 == wireType) { StreamHelper.Skip(stream, 1); continue; }
        if (1 == wireType) { StreamHelper.Skip(stream, 2); continue; }
        if (2 == wireType) { StreamHelper.Skip(stream, 4); continue; }
        if (3 == wireType) { StreamHelper.Skip(stream, 8); continue; }
        // Wire type 4 is length-prefixed: an int is read and then that many bytes are skipped.
        if (4 == wireType) {
          int skipLength = 0;
          b = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
          if (false == b) { return false; }
          StreamHelper.Skip(stream, skipLength);
          continue;
        }
      }
      // A wire type of 5, 6 or 7 skips nothing, so the next header is read straight after the
      // current one.
      return true;
    }

    /// <summary>
    /// Reads only the body fields and never touches the count byte; use it for data written by
    /// SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out productId, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val1, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val2, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out stringVal, bRequareByteOrder);
      if(false == b) { return false; }
      return true;
    }

    /// <summary>
    /// If SaveJSON fails partway, the partly filled collection is dropped and "{}" is returned.
    /// </summary>
    public override string ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (false == SaveJSON(Json_root)) { return "{}"; }
      return Json_root.ToString();
    }
    /// <summary>
    /// seqKey is added as a JSON number, while the Int64 fields are added as decimal text through
    /// ToString, e.g. val1 = 9007199254740993 appears as "9007199254740993".
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", seqKey));
      JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
      if (false == userKey.SaveJSON(Json_userKey)) { return false; }
      Json_root.Add(Json_userKey);
      Json_root.Add(new JsonStringValue("productId", productId));
      Json_root.Add(new JsonStringValue("val1", val1.ToString()));
      Json_root.Add(new JsonStringValue("val2", val2.ToString()));
      Json_root.Add(new JsonStringValue("stringVal", stringVal));
      return true;
    }
  }
  /// <summary>
  /// Response that adds errorCode after seqKey and a nested useResult after stringVal; its wire
  /// order follows that field order, not the order used in Clear.
  /// </summary>
  public class Jewel_PurchaseItem_Res : IDarMsg {
    public uint seqKey;
    public uint errorCode;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    /// <summary>
    /// Serialized after stringVal and before the optional count, both in Save and in Load.
    /// </summary>
    public Telsavex.Quatano.CALVOBEX.CasinoStar.UseItemResult useResult = new Telsavex.Quatano.CALVOBEX.CasinoStar.UseItemResult();
    public string productId;
    public Int64 val1;
    public Int64 val2;
    public string stringVal;

    public static UInt32 msgid_ = 0x5e1b94b2;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::Jewel_PurchaseItem_Res";

    public UInt32 GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public Jewel_PurchaseItem_Res() {
      Init();
    }

    /// <summary>
    /// A new response starts with errorCode 408, but Clear sets it to 0, so a cleared instance and
    /// a new one differ in this field. useResult and userKey are left as their initializers built
    /// them.
    /// </summary>
    public void Init() {
      seqKey = 0;
      errorCode = 408;
      productId = "";
      val1 = 0;
      val2 = 0;
      stringVal = "";
    }

    /// <summary>
    /// Resets userKey and useResult too, so this is the full reset when an instance is reused.
    /// </summary>
    public void Clear() {
      seqKey = 0;
      errorCode = 0;
      userKey.Clear();
      productId = "";
      val1 = 0;
      val2 = 0;
      stringVal = "";
      useResult.Clear();
    }

    public IDarMsg NewInstance() {
      return new Jewel_PurchaseItem_Res();
    }

    /// <summary>
    /// Example: if productId takes P bytes and stringVal S bytes, the total is 4 + 4 + userKey +
    /// (4+P) + 8 + 8 + (4+S) + useResult + 1 = 33 + P + S plus the two nested lengths.
    /// </summary>
    public Int32 GetLength() {
      Int32 nSize = 0;
      nSize += 4;
      nSize += 4;
      nSize += userKey.GetLength();
      nSize += 4;
      nSize += StreamHelper.defaultEncoder_.GetByteCount(productId);
      nSize += 8;
      nSize += 8;
      nSize += 4;
      nSize += StreamHelper.defaultEncoder_.GetByteCount(stringVal);
      nSize += useResult.GetLength();
      nSize += 1;
      return nSize;
    }
    /// <summary>
    /// Two nested writes can fail here. A failure in useResult.Save leaves every earlier field
    /// already written.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, productId);
      StreamHelper.Save(stream, val1);
      StreamHelper.Save(stream, val2);
      StreamHelper.Save(stream, stringVal);
      // Written after stringVal, so Load must read useResult at the same point.
      if (false == useResult.Save(stream)) {
        return false;
      }

      // write optional header!
      byte optionalCount = 0x00;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, productId);
      StreamHelper.Save(stream, val1);
      StreamHelper.Save(stream, val2);
      StreamHelper.Save(stream, stringVal);
      if (false == useResult.Save(stream)) {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Mirrors Save field by field, then skips optional entries in the same way as the request's
    /// Load.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out productId, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val1, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val2, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out stringVal, bRequareByteOrder);
      if(false == b) { return false; }
      // useResult.Load gets the same bRequareByteOrder flag as the scalar reads.
      b = useResult.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }

      // read optional header!
      byte optionalFieldCount = 0x00;
      b = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
      if (false == b) { return false; }
      // Each optional header's low three bits select the skip: 0 to 3 are fixed sizes of 1, 2, 4
      // and 8 bytes, 4 reads an int length first, and 5 to 7 skip nothing.
      for (uint i = 0; i < optionalFieldCount; ++i) {
        UInt16 optionalHeader = 0x00;
        b = StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder);
        if (false == b) { return false; }
        UInt16 wireType = (UInt16)(optionalHeader & 0x0007);
        if (0 == wireType) { StreamHelper.Skip(stream, 1); continue; }
        if (1 == wireType) { StreamHelper.Skip(stream, 2); continue; }
        if (2 == wireType) { StreamHelper.Skip(stream, 4); continue; }
        if (3 == wireType) { StreamHelper.Skip(stream, 8); continue; }
        if (4 == wireType) {
          int skipLength = 0;
          b = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
          if (false == b) { return false; }
          StreamHelper.Skip(stream, skipLength);
          continue;
        }
      }
      return true;
    }

    /// <summary>
    /// Body only, with no count byte; pairs with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out productId, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val1, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out val2, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out stringVal, bRequareByteOrder);
      if(false == b) { return false; }
      b = useResult.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      return true;
    }

    public override string ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (false == SaveJSON(Json_root)) { return "{}"; }
      return Json_root.ToString();
    }
    /// <summary>
    /// Returns false as soon as a nested SaveJSON fails, and ToString then yields "{}". errorCode
    /// goes out as a number and val1 and val2 as text.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", seqKey));
      Json_root.Add(new JsonNumericValue("errorCode", errorCode));
      JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
      if (false == userKey.SaveJSON(Json_userKey)) { return false; }
      Json_root.Add(Json_userKey);
      Json_root.Add(new JsonStringValue("productId", productId));
      Json_root.Add(new JsonStringValue("val1", val1.ToString()));
      Json_root.Add(new JsonStringValue("val2", val2.ToString()));
      Json_root.Add(new JsonStringValue("stringVal", stringVal));
      JsonObjectCollection Json_useResult = new JsonObjectCollection("useResult");
      if (false == useResult.SaveJSON(Json_useResult)) { return false; }
      Json_root.Add(Json_useResult);
      return true;
    }
  }
  /// <summary>
  /// Request whose wire body is seqKey, userKey and gameUid, then the optional count byte.
  /// </summary>
  public class JoinSlotTournamentGame_Req : IDarMsg {
    public uint seqKey;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public Int64 gameUid;

    public static UInt32 msgid_ = 0x2cd3021c;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JoinSlotTournamentGame_Req";

    public UInt32 GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public JoinSlotTournamentGame_Req() {
      Init();
    }

    /// <summary>
    /// Leaves userKey alone; Clear also resets it.
    /// </summary>
    public void Init() {
      seqKey = 0;
      gameUid = 0;
    }

    public void Clear() {
      seqKey = 0;
      userKey.Clear();
      gameUid = 0;
    }

    public IDarMsg NewInstance() {
      return new JoinSlotTournamentGame_Req();
    }

    /// <summary>
    /// Only the key length varies: 4 + userKey + 8 + 1 = 13 plus userKey's length.
    /// </summary>
    public Int32 GetLength() {
      Int32 nSize = 0;
      nSize += 4;
      nSize += userKey.GetLength();
      nSize += 8;
      nSize += 1;
      return nSize;
    }
    /// <summary>
    /// A userKey.Save failure returns false after seqKey has already been written.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, gameUid);

      // write optional header!
      byte optionalCount = 0x00;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, gameUid);
      return true;
    }

    /// <summary>
    /// Reads seqKey, userKey and gameUid in write order, then skips optional entries by wire type
    /// as the other Load methods do.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
      if(false == b) { return false; }

      // read optional header!
      byte optionalFieldCount = 0x00;
      b = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
      if (false == b) { return false; }
      for (uint i = 0; i < optionalFieldCount; ++i) {
        UInt16 optionalHeader = 0x00;
        b = StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder);
        if (false == b) { return false; }
        UInt16 wireType = (UInt16)(optionalHeader & 0x0007);
        if (0 == wireType) { StreamHelper.Skip(stream, 1); continue; }
        if (1 == wireType) { StreamHelper.Skip(stream, 2); continue; }
        if (2 == wireType) { StreamHelper.Skip(stream, 4); continue; }
        if (3 == wireType) { StreamHelper.Skip(stream, 8); continue; }
        if (4 == wireType) {
          int skipLength = 0;
          b = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
          if (false == b) { return false; }
          StreamHelper.Skip(stream, skipLength);
          continue;
        }
      }
      return true;
    }

    /// <summary>
    /// Reads the three body fields only, with no count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
      if(false == b) { return false; }
      return true;
    }

    public override string ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (false == SaveJSON(Json_root)) { return "{}"; }
      return Json_root.ToString();
    }
    /// <summary>
    /// gameUid goes out as decimal text, not as a JSON number.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", seqKey));
      JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
      if (false == userKey.SaveJSON(Json_userKey)) { return false; }
      Json_root.Add(Json_userKey);
      Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
      return true;
    }
  }
  /// <summary>
  /// Response that adds errorCode and a nested result after gameUid; result is serialized last in
  /// the body.
  /// </summary>
  public class JoinSlotTournamentGame_Res : IDarMsg {
    public uint seqKey;
    public uint errorCode;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public Int64 gameUid;
    /// <summary>
    /// Built by its initializer and reset only by Clear; Init leaves it as it is.
    /// </summary>
    public Odin.SlotTournament.JoinGameResult result = new Odin.SlotTournament.JoinGameResult();

    public static UInt32 msgid_ = 0x30224ad2;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JoinSlotTournamentGame_Res";

    public UInt32 GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public JoinSlotTournamentGame_Res() {
      Init();
    }

    /// <summary>
    /// errorCode starts at 408 here but Clear sets it to 0.
    /// </summary>
    public void Init() {
      seqKey = 0;
      errorCode = 408;
      gameUid = 0;
    }

    public void Clear() {
      seqKey = 0;
      errorCode = 0;
      userKey.Clear();
      gameUid = 0;
      result.Clear();
    }

    public IDarMsg NewInstance() {
      return new JoinSlotTournamentGame_Res();
    }

    /// <summary>
    /// Example: 4 + 4 + userKey + 8 + result + 1 = 17 plus the two nested lengths.
    /// </summary>
    public Int32 GetLength() {
      Int32 nSize = 0;
      nSize += 4;
      nSize += 4;
      nSize += userKey.GetLength();
      nSize += 8;
      nSize += result.GetLength();
      nSize += 1;
      return nSize;
    }
    /// <summary>
    /// A failure in either nested Save returns false with the earlier fields already on the stream.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, gameUid);
      if (false == result.Save(stream)) {
        return false;
      }

      // write optional header!
      byte optionalCount = 0x00;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      if (false == userKey.Save(stream)) {
        return false;
      }
      StreamHelper.Save(stream, gameUid);
      if (false == result.Save(stream)) {
        return false;
      }
      return true;
    }

    /// <summary>
    /// result is read right after gameUid, matching the order in Save.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
      if(false == b) { return false; }
      b = result.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }

      // read optional header!
      byte optionalFieldCount = 0x00;
      b = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
      if (false == b) { return false; }
      for (uint i = 0; i < optionalFieldCount; ++i) {
        UInt16 optionalHeader = 0x00;
        b = StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder);
        if (false == b) { return false; }
        UInt16 wireType = (UInt16)(optionalHeader & 0x0007);
        if (0 == wireType) { StreamHelper.Skip(stream, 1); continue; }
        if (1 == wireType) { StreamHelper.Skip(stream, 2); continue; }
        if (2 == wireType) { StreamHelper.Skip(stream, 4); continue; }
        if (3 == wireType) { StreamHelper.Skip(stream, 8); continue; }
        if (4 == wireType) {
          int skipLength = 0;
          b = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
          if (false == b) { return false; }
          StreamHelper.Skip(stream, skipLength);
          continue;
        }
      }
      return true;
    }

    /// <summary>
    /// Body only, including the nested result, with no count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
      if(false == b) { return false; }
      b = userKey.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
      if(false == b) { return false; }
      b = result.Load(stream, bRequareByteOrder);
      if(false == b) { return false; }
      return true;
    }

    public override string ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (false == SaveJSON(Json_root)) { return "{}"; }
      return Json_root.ToString();
    }
    /// <summary>
    /// Stops and returns false if userKey or result cannot fill its collection; the nested objects
    /// appear under "userKey" and "result".
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", seqKey));
      Json_root.Add(new JsonNumericValue("errorCode", errorCode));
      JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
      if (false == userKey.SaveJSON(Json_userKey)) { return false; }
      Json_root.Add(Json_userKey);
      Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
      JsonObjectCollection Json_result = new JsonObjectCollection("result");
      if (false == result.SaveJSON(Json_result)) { return false; }
      Json_root.Add(Json_result);
      return true;
    }
  }
  /// <summary>
  /// Record with no sequence or user key, only two signed 64-bit amounts, followed by the optional
  /// count byte.
  /// </summary>
  public class JallezaCoinInfo : IDarMsg {
    public Int64 cashReal;
    public Int64 cashBonus;

    public static UInt32 msgid_ = 0xb7a1d57b;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::JallezaCoinInfo";

    public UInt32 GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public JallezaCoinInfo() {
      Init();
    }

    /// <summary>
    /// Init and Clear set the same two fields to zero.
    /// </summary>
    public void Init() {
      cashReal = 0;
      cashBonus = 0;
    }

    public void Clear() {
      cashReal = 0;
      cashBonus = 0;
    }

    public IDarMsg NewInstance() {
      return new JallezaCoinInfo();
    }

    /// <summary>
    /// Always 17 bytes: two 8-byte amounts plus the count byte. SaveWithoutOptional writes 16.
    /// </summary>
    public Int32 GetLength() {
      Int32 nSize = 0;
      nSize += 8;
      nSize += 8;
      nSize += 1;
      return nSize;
    }
    /// <summary>
    /// Cannot fail at this level, since no nested Save is called, so it always returns true.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, cashReal);
      StreamHelper.Save(stream, cashBonus);

      // write optional header!
      byte optionalCount = 0x00;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, cashReal);
      StreamHelper.Save(stream, cashBonus);
      return true;
    }

    /// <summary>
    /// Reads both amounts, then the count byte, and skips any appended optional entries by wire
    /// type.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out cashReal, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out cashBonus, bRequareByteOrder);
      if(false == b) { return false; }

      // read optional header!
      byte optionalFieldCount = 0x00;
      b = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
      if (false == b) { return false; }
      for (uint i = 0; i < optionalFieldCount; ++i) {
        UInt16 optionalHeader = 0x00;
        b = StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder);
        if (false == b) { return false; }
        UInt16 wireType = (UInt16)(optionalHeader & 0x0007);
        if (0 == wireType) { StreamHelper.Skip(stream, 1); continue; }
        if (1 == wireType) { StreamHelper.Skip(stream, 2); continue; }
        if (2 == wireType) { StreamHelper.Skip(stream, 4); continue; }
        if (3 == wireType) { StreamHelper.Skip(stream, 8); continue; }
        if (4 == wireType) {
          int skipLength = 0;
          b = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
          if (false == b) { return false; }
          StreamHelper.Skip(stream, skipLength);
          continue;
        }
      }
      return true;
    }

    /// <summary>
    /// Reads exactly the two amounts and leaves the stream positioned right after them.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      bool b = StreamHelper.Load(stream, out cashReal, bRequareByteOrder);
      if(false == b) { return false; }
      b = StreamHelper.Load(stream, out cashBonus, bRequareByteOrder);
      if(false == b) { return false; }
      return true;
    }

    public override string ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if (false == SaveJSON(Json_root)) { return "{}"; }
      return Json_root.ToString();
    }
    /// <summary>
    /// Both amounts go out as decimal text rather than JSON numbers, so no nested failure is
    /// possible and this always returns true.
    /// </summary>
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      Json_root.Add(new JsonStringValue("cashReal", cashReal.ToString()));
      Json_root.Add(new JsonStringValue("cashBonus", cashBonus.ToString()));
      return true;
    }
  }
}
