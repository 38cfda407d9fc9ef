/*
 * Holds one friend balance record (an account number, a service id and a balance) and converts it
 * to and from a binary stream and a JSON object. Save writes the three fields in order and then an
 * optional count of zero. Load reads the same fields, then reads that count and skips any entries
 * it finds by their type bits, since no optional field is known to this class. The WithoutOptional
 * pair reads and writes only the three fields, one byte shorter.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
  ///<summary>
  ///카카오 연동 친구
  ///</summary>
  public class ObnenixFriendMoneyInfo : IDarMsg
  {
    ///<summary>계정</summary>
      public long uid;
    ///<summary>카카오 서비스 Uid</summary>
      public string kaServiceUid;
    ///<summary>잔액</summary>
      public long mainPotMoney;
    // IDarMsg member method
    public uint GetMessageId()   // Required
    {
      return msgid_;
    }

    public string GetMessageName()    // Required
    {
      return msgname_;
    }


    public ObnenixFriendMoneyInfo()
    {
      // Init sets the string to empty and the numbers to zero, the same values Clear restores.
      Init();
    }

    // IMarshal Members
    public void Init()
    {
      // Initialize
      uid = 0;
      kaServiceUid = "";
      mainPotMoney = 0;
    }

    public void Clear() // Required
    {
      uid = 0;
      kaServiceUid = "";
      mainPotMoney = 0;
    }

    public IDarMsg NewInstance() // Required
    {
      return new ObnenixFriendMoneyInfo();
    }

    public int GetLength()
    {
      // Counts Save's layout as 8 + 4 + the encoded bytes of kaServiceUid + 8 + 1, so an empty id
      // gives 21 bytes and a 10-byte id gives 31.
      int length = 0;
      length += 8;   // uid
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(kaServiceUid);  // kaServiceUid
      length += 8;   // mainPotMoney
      length += 1;   // optional count
      return length;
    }

    public bool Save(BinaryWriter stream) // Required
    {

      StreamHelper.Save(stream, uid);
      StreamHelper.Save(stream, kaServiceUid);
      StreamHelper.Save(stream, mainPotMoney);
      // Save Optional Propertys
      byte optionalSize = 0; // optional count
      // Zero tells Load that no head and value pairs follow.
      StreamHelper.Save(stream, optionalSize);
      // Optional Propertys start.

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream) // Required
    {

      StreamHelper.Save(stream, uid);
      StreamHelper.Save(stream, kaServiceUid);
      StreamHelper.Save(stream, mainPotMoney);
      // Do not save Optional Propertys
      return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      if (false == StreamHelper.Load(stream, out this.uid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaServiceUid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.mainPotMoney, bRequareByteOrder))
        return false;

      byte optionalSize = 0;
      if (false == StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
      {
        return false;
      }

      for (uint i = 0; i < optionalSize; i++)
      {

        ushort rawOptionalHead = 0;
        if (false == StreamHelper.Load(stream, out rawOptionalHead, bRequareByteOrder))
        {
          return false;
        }

        // Only the low three bits are used, because every optional entry is skipped by its type
        // rather than matched by field number.
        ushort fieldType = (ushort)(rawOptionalHead & 7);

        //Unknown typed skip
        if (0 == (fieldType))   // int8
        {
          StreamHelper.Skip(stream, 1);
        }
        else if (1 == (fieldType))   // int16
        {
          StreamHelper.Skip(stream, 2);
        }
        else if (2 == (fieldType))   // int32
        {
          StreamHelper.Skip(stream, 4);
        }
        else if (3 == (fieldType))   // int64
        {
          StreamHelper.Skip(stream, 8);
        }
        else if (4 == (fieldType))   // string
        {
          int strLen = 0;
          // String entries are skipped by first reading their 4-byte length and then passing over
          // that many bytes.
          if (false == StreamHelper.Load(stream, out strLen, bRequareByteOrder))
            return false;

          StreamHelper.Skip(stream, strLen);
        }
      }

      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      // Mirrors SaveWithoutOptional, so no optional count byte is read after mainPotMoney.
      if (false == StreamHelper.Load(stream, out this.uid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaServiceUid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.mainPotMoney, bRequareByteOrder))
        return false;
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection jsonRoot = new JsonObjectCollection();
      if (false == this.SaveJSON(jsonRoot))
        return "{}";
      return jsonRoot.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) // Optional
    {
      // The two 64-bit values are written as text through ToString, and the service id is written
      // as given.
      Json_root.Add(new JsonStringValue("uid", this.uid.ToString()));
      Json_root.Add(new JsonStringValue("kaServiceUid", this.kaServiceUid));
      Json_root.Add(new JsonStringValue("mainPotMoney", this.mainPotMoney.ToString()));
      return true;
    }

    public static uint msgid_ = 2450966595;
    public static string msgname_ = "CALVOBEX::CasinoStar::ObnenixFriendMoneyInfo";
  } // End of ObnenixFriendMoneyInfo

}
