/*
 * Defines a binary message holding daily bonus amounts, friend counts and box and wheel values,
 * which is written and read through StreamHelper and can be rendered as JSON. Fifteen fixed fields
 * go on the wire in declaration order, followed by an optional section: a count byte, then for
 * each entry a ushort tag and its value. Each tag packs a field id above a three-bit wire type.
 * Load must read in the same order that Save writes, and it skips unknown ids by their wire type
 * so that extra optional entries do not stop the load. The WithoutOptional pair handles only the
 * fixed fields.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
  using System;
  using System.Net.Json;
  public class DailyBonusInfo : IDarMsg
  {
    /// <summary>
    /// Returned by GetMessageId. Like msgname_, it is static, so every instance shares it.
    /// </summary>
    public static uint msgid_ = 2355521088U;
    public static string msgname_ = "CALVOBEX::CasinoStar::DailyBonusInfo";
    /// <summary>
    /// The fifteen fields from here through wheelType are the fixed part. Save, Load, their
    /// WithoutOptional forms and SaveJSON all handle them in this exact declaration order, so
    /// adding or moving a field means changing each of those methods and GetLength.
    /// </summary>
    public Int64 baseAmount;
    public Int32 winningMultiple;
    public Int32 winningAmountSum;
    public Int64 totalAmount;
    public Int64 totalShareAmount;
    public Int64 levelBonus;
    public Int32 activeFriendCnt;
    public Int64 activeFriendPerBonus;
    public Int64 activeFriendTotalBonus;
    public Int32 isAppFriendCnt;
    public Int64 isAppFriendPerBonus;
    public Int64 isAppFriendTotalBonus;
    public Int32 addBoxCnt;
    public Int32 totBoxCnt;
    public Int32 wheelType;
    /// <summary>
    /// The only optional field, sent after the fixed part under tag id 862. If a peer omits it, the
    /// instance keeps whatever value it already held, because Load does not reset fields.
    /// </summary>
    public Int32 welcomebackMultiple;
    public uint GetMessageId() {
      return msgid_;
    }
    public string GetMessageName() {
      return msgname_;
    }
    public DailyBonusInfo() {
      Init();
    }
    /// <summary>
    /// Sets every field to zero. The constructor calls this, but Load does not, so an instance
    /// reused for Load keeps old values in any field that is not read.
    /// </summary>
    public void Init() {
      this.baseAmount = 0L;
      this.winningMultiple = 0;
      this.winningAmountSum = 0;
      this.totalAmount = 0L;
      this.totalShareAmount = 0L;
      this.levelBonus = 0L;
      this.activeFriendCnt = 0;
      this.activeFriendPerBonus = 0L;
      this.activeFriendTotalBonus = 0L;
      this.isAppFriendCnt = 0;
      this.isAppFriendPerBonus = 0L;
      this.isAppFriendTotalBonus = 0L;
      this.addBoxCnt = 0;
      this.totBoxCnt = 0;
      this.wheelType = 0;
      this.welcomebackMultiple = 0;
    }
    /// <summary>
    /// Zeroes the same fields as Init, for callers that reuse an instance between messages.
    /// </summary>
    public void Clear() {
      this.baseAmount = 0L;
      this.winningMultiple = 0;
      this.winningAmountSum = 0;
      this.totalAmount = 0L;
      this.totalShareAmount = 0L;
      this.levelBonus = 0L;
      this.activeFriendCnt = 0;
      this.activeFriendPerBonus = 0L;
      this.activeFriendTotalBonus = 0L;
      this.isAppFriendCnt = 0;
      this.isAppFriendPerBonus = 0L;
      this.isAppFriendTotalBonus = 0L;
      this.addBoxCnt = 0;
      this.totBoxCnt = 0;
      this.wheelType = 0;
      this.welcomebackMultiple = 0;
    }
    /// <summary>
    /// Returns a new zeroed instance typed as IDarMsg, so code that holds only the interface can
    /// make a blank message of the same kind.
    /// </summary>
    public IDarMsg NewInstance() {
      return new DailyBonusInfo();
    }
    /// <summary>
    /// Adds 8 per Int64 and 4 per Int32 of the fixed fields in Save's order, which gives 92 bytes.
    /// It then adds 1 for the optional count byte, 2 for the ushort tag and 4 for
    /// welcomebackMultiple, for 99 in all. This matches Save, not SaveWithoutOptional, which stops
    /// after the 92 fixed bytes.
    /// </summary>
    public int GetLength() {
      int length__ = 0;
      length__ += 8;
      length__ += 4;
      length__ += 4;
      length__ += 8;
      length__ += 8;
      length__ += 8;
      length__ += 4;
      length__ += 8;
      length__ += 8;
      length__ += 4;
      length__ += 8;
      length__ += 8;
      length__ += 4;
      length__ += 4;
      length__ += 4;
      length__ += 1;
      length__ += 2;
      length__ += 4;
      return length__;
    }
    public bool Save(System.IO.BinaryWriter stream) {
      StreamHelper.Save(stream, this.baseAmount);
      StreamHelper.Save(stream, this.winningMultiple);
      StreamHelper.Save(stream, this.winningAmountSum);
      StreamHelper.Save(stream, this.totalAmount);
      StreamHelper.Save(stream, this.totalShareAmount);
      StreamHelper.Save(stream, this.levelBonus);
      StreamHelper.Save(stream, this.activeFriendCnt);
      StreamHelper.Save(stream, this.activeFriendPerBonus);
      StreamHelper.Save(stream, this.activeFriendTotalBonus);
      StreamHelper.Save(stream, this.isAppFriendCnt);
      StreamHelper.Save(stream, this.isAppFriendPerBonus);
      StreamHelper.Save(stream, this.isAppFriendTotalBonus);
      StreamHelper.Save(stream, this.addBoxCnt);
      StreamHelper.Save(stream, this.totBoxCnt);
      StreamHelper.Save(stream, this.wheelType);
      // Exactly one optional entry is always written, so the count byte is 1.
      byte optionalCnt = (byte)1;
      StreamHelper.Save(stream, optionalCnt);
      // The tag packs the field id above three wire-type bits: (862 << 3) + 2 = 6898. Load
      // recovers 6898 >> 3 = 862 and 6898 & 7 = 2, and wire type 2 is the one its default branch
      // treats as a 4-byte value, the size of an Int32.
      ushort opttag_welcomebackMultiple = (ushort)((862 << 3) + 2);
      StreamHelper.Save(stream, opttag_welcomebackMultiple);
      StreamHelper.Save(stream, this.welcomebackMultiple);
      return true;
    }
    /// <summary>
    /// Writes only the fixed fields, with no count byte. A reader must use LoadWithoutOptional,
    /// since Load would expect the count byte next.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
      StreamHelper.Save(stream, this.baseAmount);
      StreamHelper.Save(stream, this.winningMultiple);
      StreamHelper.Save(stream, this.winningAmountSum);
      StreamHelper.Save(stream, this.totalAmount);
      StreamHelper.Save(stream, this.totalShareAmount);
      StreamHelper.Save(stream, this.levelBonus);
      StreamHelper.Save(stream, this.activeFriendCnt);
      StreamHelper.Save(stream, this.activeFriendPerBonus);
      StreamHelper.Save(stream, this.activeFriendTotalBonus);
      StreamHelper.Save(stream, this.isAppFriendCnt);
      StreamHelper.Save(stream, this.isAppFriendPerBonus);
      StreamHelper.Save(stream, this.isAppFriendTotalBonus);
      StreamHelper.Save(stream, this.addBoxCnt);
      StreamHelper.Save(stream, this.totBoxCnt);
      StreamHelper.Save(stream, this.wheelType);
      return true;
    }
    /// <summary>
    /// Reads the fields in Save's order and returns false at the first failed read; any fields read
    /// before the failure stay overwritten. bRequareByteOrder is passed unchanged to every
    /// StreamHelper.Load call.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      if (!StreamHelper.Load(stream, out this.baseAmount, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.winningMultiple, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.winningAmountSum, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.totalAmount, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.totalShareAmount, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.levelBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.activeFriendCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.activeFriendPerBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.activeFriendTotalBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.isAppFriendCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.isAppFriendPerBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.isAppFriendTotalBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.addBoxCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.totBoxCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.wheelType, bRequareByteOrder)) {
        return false;
      }
      // A count of zero ends the load with welcomebackMultiple untouched.
      byte optionalCnt = (byte)0;
      if (!StreamHelper.Load(stream, out optionalCnt, bRequareByteOrder)) {
        return false;
      }
      uint i__ = 0;
      while (i__ < optionalCnt) {
        ushort optfull = 0;
        if (!StreamHelper.Load(stream, out optfull, bRequareByteOrder)) {
          return false;
        }
        // Splits the tag back into the id (upper 13 bits) and the wire type (low 3 bits).
        ushort id = (ushort)(optfull >> 3);
        ushort wireType = (ushort)(optfull & 7);
        switch (id) {
        // For the known id, an Int32 is read whatever the wire type says. If id 862 appears more
        // than once, the later value wins.
        case (ushort)862 :
          if (!StreamHelper.Load(stream, out this.welcomebackMultiple, bRequareByteOrder)) {
            return false;
          }
          break;
        // For an unknown id, the value is skipped by wire type so that later entries stay aligned.
        // Wire types 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes.
        default :
          switch (wireType) {
          case (ushort)0:
            StreamHelper.Skip(stream, 1);
            break;
          case (ushort)1:
            StreamHelper.Skip(stream, 2);
            break;
          case (ushort)2:
            StreamHelper.Skip(stream, 4);
            break;
          case (ushort)3:
            StreamHelper.Skip(stream, 8);
            break;
          case (ushort)4:
            // Wire type 4 is length-prefixed: an Int32 length is read, then that many bytes are
            // skipped. Wire types 5 to 7 match no case and skip nothing.
            int length = 0;
            if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) {
              return false;
            }
            StreamHelper.Skip(stream, length);
            break;
          }
          break;
        }
        i__++;
        continue;
      }
      return true;
    }
    /// <summary>
    /// Mirrors SaveWithoutOptional: it reads the fixed fields and stops before any count byte,
    /// leaving welcomebackMultiple as it was.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      if (!StreamHelper.Load(stream, out this.baseAmount, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.winningMultiple, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.winningAmountSum, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.totalAmount, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.totalShareAmount, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.levelBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.activeFriendCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.activeFriendPerBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.activeFriendTotalBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.isAppFriendCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.isAppFriendPerBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.isAppFriendTotalBonus, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.addBoxCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.totBoxCnt, bRequareByteOrder)) {
        return false;
      }
      if (!StreamHelper.Load(stream, out this.wheelType, bRequareByteOrder)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Renders the message as JSON text by filling a fresh collection through SaveJSON.
    /// </summary>
    public override string ToString() {
      JsonObjectCollection jsonObj = new JsonObjectCollection();
      if (!SaveJSON(jsonObj)) {
        return "{}";
      }
      return jsonObj.ToString();
    }
    /// <summary>
    /// Int64 fields are added as decimal strings and Int32 fields as JSON numbers, so a consumer
    /// must parse amounts such as baseAmount back from text. welcomebackMultiple is always
    /// included, even though it is optional on the wire.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonStringValue("baseAmount", this.baseAmount.ToString()));
      Json_root.Add(new JsonNumericValue("winningMultiple", this.winningMultiple));
      Json_root.Add(new JsonNumericValue("winningAmountSum", this.winningAmountSum));
      Json_root.Add(new JsonStringValue("totalAmount", this.totalAmount.ToString()));
      Json_root.Add(new JsonStringValue("totalShareAmount", this.totalShareAmount.ToString()));
      Json_root.Add(new JsonStringValue("levelBonus", this.levelBonus.ToString()));
      Json_root.Add(new JsonNumericValue("activeFriendCnt", this.activeFriendCnt));
      Json_root.Add(new JsonStringValue("activeFriendPerBonus", this.activeFriendPerBonus.ToString()));
      Json_root.Add(new JsonStringValue("activeFriendTotalBonus", this.activeFriendTotalBonus.ToString()));
      Json_root.Add(new JsonNumericValue("isAppFriendCnt", this.isAppFriendCnt));
      Json_root.Add(new JsonStringValue("isAppFriendPerBonus", this.isAppFriendPerBonus.ToString()));
      Json_root.Add(new JsonStringValue("isAppFriendTotalBonus", this.isAppFriendTotalBonus.ToString()));
      Json_root.Add(new JsonNumericValue("addBoxCnt", this.addBoxCnt));
      Json_root.Add(new JsonNumericValue("totBoxCnt", this.totBoxCnt));
      Json_root.Add(new JsonNumericValue("wheelType", this.wheelType));
      Json_root.Add(new JsonNumericValue("welcomebackMultiple", this.welcomebackMultiple));
      return true;
    }
  }
}
