/*
 * Holds one linked friend record (an account number, a platform number, seven text fields, two
 * flags and a balance) and converts it to and from a binary stream and a JSON object. Save and
 * Load share one layout: twelve required fields in a fixed order, then a one-byte count of
 * optional entries, each a two-byte head followed by its value. mainPotMoney is the only optional
 * entry written. SaveWithoutOptional and LoadWithoutOptional stop after the twelve required
 * fields, so a stream written by one must be read by its partner. GetLength counts the bytes Save
 * writes, and the constructor calls Init so a new instance starts at zeros, false and empty
 * strings.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
  ///<summary>
  ///카카오 연동 친구
  ///</summary>
  public class ObnenixFriendInfoEx : IDarMsg
  {
    ///<summary>계정</summary>
      public long uid;
    ///<summary>플랫폼 ID</summary>
      public int accountSite;
    ///<summary>카카오 계정 ID</summary>
      public string kaUserId;
    ///<summary>카카오 서비스 Uid</summary>
      public string kaServiceUserId;
    ///<summary>카카오 Uuid</summary>
      public string kaUuid;
    ///<summary>카카오프렌즈 앱 설치 상태</summary>
      public bool appRegistered;
    ///<summary>카카오 닉네임</summary>
      public string profileNickname;
    ///<summary>프로필 이미지</summary>
      public string profileImg;
    ///<summary>푸시를 발송할 서버 타겟 OS</summary>
      public string talkOS;
    ///<summary>메시지전송 가능</summary>
      public bool allowedMsg;
    ///<summary>메시지 수신여부 (DEPRECATED!!! 참고용으로만 남겨둠)</summary>
      public string talkFriend;
    ///<summary>스토리 수신여부 (DEPRECATED!!! 참고용으로만 남겨둠)</summary>
      public string storyFriend;
    ///<summary>잔액</summary>
      public long mainPotMoney;
    // IDarMsg member method
    public uint GetMessageId()   // Required
    {
      // Returns the static msgid_, so every instance of this class reports the same id.
      return msgid_;
    }

    public string GetMessageName()    // Required
    {
      return msgname_;
    }


    public ObnenixFriendInfoEx()
    {
      // Init sets every field to zero, false or an empty string, so the string fields start empty
      // rather than null before GetLength or Save reads them.
      Init();
    }

    // IMarshal Members
    public void Init()
    {
      // Initialize
      uid = 0;
      accountSite = 0;
      kaUserId = "";
      kaServiceUserId = "";
      kaUuid = "";
      appRegistered = false;
      profileNickname = "";
      profileImg = "";
      talkOS = "";
      allowedMsg = false;
      talkFriend = "";
      storyFriend = "";
      mainPotMoney = 0;
    }

    public void Clear() // Required
    {
      // Resets the same fields to the same values as Init, so a reused instance matches a freshly
      // constructed one.
      uid = 0;
      accountSite = 0;
      kaUserId = "";
      kaServiceUserId = "";
      kaUuid = "";
      appRegistered = false;
      profileNickname = "";
      profileImg = "";
      talkOS = "";
      allowedMsg = false;
      talkFriend = "";
      storyFriend = "";
      mainPotMoney = 0;
    }

    public IDarMsg NewInstance() // Required
    {
      // Gives callers that hold only an IDarMsg a fresh, initialized object of this type to load
      // into.
      return new ObnenixFriendInfoEx();
    }

    public int GetLength()
    {
      // Counts the layout Save writes: 8 for uid, 4 for accountSite, 4 plus the encoded byte count
      // for each of the seven strings, 1 per flag, and 11 for the optional block. With every
      // string empty the total is 8 + 4 + 7 × 4 + 2 + 11 = 53.
      int length = 0;
      length += 8;   // uid
      length += 4;   // accountSite
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(kaUserId);  // kaUserId
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(kaServiceUserId);  // kaServiceUserId
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(kaUuid);  // kaUuid
      length += 1;   // appRegistered
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(profileNickname);  // profileNickname
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(profileImg);  // profileImg
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(talkOS);  // talkOS
      length += 1;   // allowedMsg
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(talkFriend);  // talkFriend
      length += 4;   // string length
      length += StreamHelper.defaultEncoder_.GetByteCount(storyFriend);  // storyFriend
      // These 11 bytes (count 1, head 2, value 8) appear only in Save's output, so
      // SaveWithoutOptional writes 11 bytes fewer than this total.
      length += 1;   // optional count
      length += 2;   // optional head
      length += 8;   // mainPotMoney
      return length;
    }

    public bool Save(BinaryWriter stream) // Required
    {

      // The order of these writes must match Load and LoadWithoutOptional exactly, since the
      // required part of the stream carries no field names.
      StreamHelper.Save(stream, uid);
      StreamHelper.Save(stream, accountSite);
      StreamHelper.Save(stream, kaUserId);
      StreamHelper.Save(stream, kaServiceUserId);
      StreamHelper.Save(stream, kaUuid);
      StreamHelper.Save(stream, appRegistered);
      StreamHelper.Save(stream, profileNickname);
      StreamHelper.Save(stream, profileImg);
      StreamHelper.Save(stream, talkOS);
      StreamHelper.Save(stream, allowedMsg);
      StreamHelper.Save(stream, talkFriend);
      StreamHelper.Save(stream, storyFriend);
      // Save Optional Propertys
      byte optionalSize = 1; // optional count
      // Load reads this byte as the number of head and value pairs that follow, so it must equal
      // the number of pairs written below.
      StreamHelper.Save(stream, optionalSize);
      // Optional Propertys start.
      ushort optionalHead = 41939; // field 5242, int64
      // The head packs the field number above the low three bits and the value type in them: 41939
      // = 5242 × 8 + 3, so Load gets field 5242 and type 3, the 8-byte type.
      StreamHelper.Save(stream, optionalHead);
      StreamHelper.Save(stream, mainPotMoney);

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream) // Required
    {

      // Writes only the twelve required fields with no optional count, so mainPotMoney is not
      // sent, and only LoadWithoutOptional reads this layout.
      StreamHelper.Save(stream, uid);
      StreamHelper.Save(stream, accountSite);
      StreamHelper.Save(stream, kaUserId);
      StreamHelper.Save(stream, kaServiceUserId);
      StreamHelper.Save(stream, kaUuid);
      StreamHelper.Save(stream, appRegistered);
      StreamHelper.Save(stream, profileNickname);
      StreamHelper.Save(stream, profileImg);
      StreamHelper.Save(stream, talkOS);
      StreamHelper.Save(stream, allowedMsg);
      StreamHelper.Save(stream, talkFriend);
      StreamHelper.Save(stream, storyFriend);
      // Do not save Optional Propertys
      return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      // Each read returns false on the first failure, leaving earlier fields already overwritten
      // and later ones unchanged.
      if (false == StreamHelper.Load(stream, out this.uid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.accountSite, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaUserId, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaServiceUserId, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaUuid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.appRegistered, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.profileNickname, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.profileImg, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.talkOS, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.allowedMsg, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.talkFriend, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.storyFriend, bRequareByteOrder))
        return false;

      byte optionalSize = 0;
      // An optional count of zero runs no loop iterations, so mainPotMoney keeps the value it had
      // before Load.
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

        // Splitting the head Save writes gives 41939 >> 3 = 5242 and 41939 & 7 = 3.
        ushort fieldNo = (ushort)(rawOptionalHead >> 3);
        ushort fieldType = (ushort)(rawOptionalHead & 7);

        switch (fieldNo)
        {
          // Field 5242 is read into mainPotMoney as 8 bytes whatever its type bits say, and
          // continue bypasses the skip code below.
          case 5242:
            {
              if (false == StreamHelper.Load(stream, out this.mainPotMoney, bRequareByteOrder))
                return false;

            }
            continue;

          default:
            // Any other field number falls through to the skip code, which advances by the size
            // its type bits give, so an entry this class does not know is passed over and the next
            // head is read in place.
            break;
        }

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
          // A string entry carries its own 4-byte length, which is read first, and then that many
          // bytes are skipped.
          if (false == StreamHelper.Load(stream, out strLen, bRequareByteOrder))
            return false;

          StreamHelper.Skip(stream, strLen);
        }
      }

      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) // Required
    {
      // Reads the same twelve fields as Load and then stops, matching SaveWithoutOptional, so
      // mainPotMoney is left untouched.
      if (false == StreamHelper.Load(stream, out this.uid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.accountSite, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaUserId, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaServiceUserId, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.kaUuid, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.appRegistered, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.profileNickname, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.profileImg, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.talkOS, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.allowedMsg, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.talkFriend, bRequareByteOrder))
        return false;
      if (false == StreamHelper.Load(stream, out this.storyFriend, bRequareByteOrder))
        return false;
      return true;
    }

    public override string ToString()
    {
      JsonObjectCollection jsonRoot = new JsonObjectCollection();
      // SaveJSON here always returns true, so this class never reaches the "{}" fallback.
      if (false == this.SaveJSON(jsonRoot))
        return "{}";
      return jsonRoot.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) // Optional
    {
      // uid goes into JSON as text through ToString, and so does mainPotMoney below, while
      // accountSite stays a number.
      Json_root.Add(new JsonStringValue("uid", this.uid.ToString()));
      Json_root.Add(new JsonNumericValue("accountSite", this.accountSite));
      Json_root.Add(new JsonStringValue("kaUserId", this.kaUserId));
      Json_root.Add(new JsonStringValue("kaServiceUserId", this.kaServiceUserId));
      Json_root.Add(new JsonStringValue("kaUuid", this.kaUuid));
      Json_root.Add(new JsonBooleanValue("appRegistered",this.appRegistered));
      Json_root.Add(new JsonStringValue("profileNickname", this.profileNickname));
      Json_root.Add(new JsonStringValue("profileImg", this.profileImg));
      Json_root.Add(new JsonStringValue("talkOS", this.talkOS));
      Json_root.Add(new JsonBooleanValue("allowedMsg",this.allowedMsg));
      Json_root.Add(new JsonStringValue("talkFriend", this.talkFriend));
      Json_root.Add(new JsonStringValue("storyFriend", this.storyFriend));
      Json_root.Add(new JsonStringValue("mainPotMoney", this.mainPotMoney.ToString()));
      return true;
    }

    /// <summary>
    /// This value is shared by every instance and returned by GetMessageId, and msgname_ is
    /// returned by GetMessageName.
    /// </summary>
    public static uint msgid_ = 3520033661;
    public static string msgname_ = "CALVOBEX::CasinoStar::ObnenixFriendInfoEx";
  } // End of ObnenixFriendInfoEx

}
