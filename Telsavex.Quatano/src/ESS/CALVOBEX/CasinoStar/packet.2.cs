/*
 * Defines three request and response messages of the CasinoStar service, each implementing
 * IDarMsg, that turn their public fields into a binary stream, read them back, and render them as
 * JSON through System.Net.Json. Every message writes its fixed fields in declaration order and
 * then an optional section, which is a count byte followed by tagged entries. Readers decode the
 * tags they know and step over unknown ones by a type code. GetLength must agree byte for byte
 * with what Save writes, and Load must read the same order back.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    // references: mscorlib, System.Net.Json

    using Telsavex.Quatano.ESS.CALVOBEX;
    using System.Net.Json;
    using System.IO;
    using Telsavex.Quatano.CALVOBEX;
    using Telsavex.Quatano.CALVOBEX.CasinoStar;
    using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
    using Telsavex.Quatano.CALVOBEX.CasinoStar;
    using Telsavex.Quatano.Odin.UserManager;




    /// <summary>
    /// Response message carrying two user ids, a token, a state and a prize as fixed fields.
    /// bonusType and linkPrizeInfo travel only in the optional section, so only Save and Load
    /// handle them, and the WithoutOptional pair leaves them out.
    /// </summary>
    public class AcquireLinkPrize_Res : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public uint errorCode;
        /// <summary>
        /// The nested id objects are built by their field initializers, not by Init, so Init leaves
        /// them untouched and only Clear resets them.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();
        public Telsavex.Quatano.Odin.UserManager.UserId puserId = new Telsavex.Quatano.Odin.UserManager.UserId();
        public string linktoken;
        public int state;
        public long prize;
        public int bonusType;
        public Telsavex.Quatano.CALVOBEX.CasinoStar.LinkPrizeInfo linkPrizeInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.LinkPrizeInfo();

	    /// <summary>
	    /// Both statics are shared by every instance and are what GetMessageId and GetMessageName
	    /// return; the id and name describe the message type, not a single message.
	    /// </summary>
	    public static uint msgid_ = 382827909;
	    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcquireLinkPrize_Res";

        public AcquireLinkPrize_Res()
        {
            Init();
        }

        /// <summary>
        /// Runs from the constructor. It starts errorCode at 408, while Clear below sets it to 0,
        /// so a new instance and a cleared instance differ in that field. Nested objects are not
        /// reset here.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            linktoken = "";
            state = 0;
            prize = 0;
            bonusType = 0;
        }

        /// <summary>
        /// Resets every field, including the nested objects through their own Clear. Load does not
        /// reset fields first, so call this before reusing an instance. Otherwise optional fields
        /// missing from the next stream keep their old values.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userId.Clear();
            puserId.Clear();
            linktoken = "";
            state = 0;
            prize = 0;
            bonusType = 0;
            linkPrizeInfo.Clear();
        }

        /// <summary>
        /// Gives back a new object with the constructor defaults and does not copy this one's
        /// fields, so a registry can use it as a factory by message id.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new AcquireLinkPrize_Res();
        }

        /// <summary>
        /// Adds up the exact byte count that Save writes, field by field in the same order. Adding,
        /// removing or reordering a field in Save means changing this sum too. For example, if the
        /// nested ids are 10 bytes each, linkPrizeInfo is 20 and linktoken encodes to 3 bytes, the
        /// total is 4+4+10+10+4+3+4+8+1+2+4+2+4+20 = 80.
        /// </summary>
        public int GetLength()
        {
            int len = 0;
            len += 4;
            len += 4;
            len += userId.GetLength();
            len += puserId.GetLength();
            len += 4;
            // A string counts as a 4-byte prefix plus the byte count from the shared encoder, not
            // the character count. With a multi-byte encoding, non-ASCII text makes these two
            // numbers differ.
            len += (int)StreamHelper.defaultEncoder_.GetByteCount(linktoken);
            len += 4;
            len += 8;
            // This byte is the optional-entry count. The next four terms are bonusType's 2-byte
            // tag and 4-byte value, then linkPrizeInfo's 2-byte tag and 4-byte length prefix.
            len++;
            len += 2;
            len += 4;
            len += 2;
            len += 4;
            len += linkPrizeInfo.GetLength();
            return len;
        }

        /// <summary>
        /// Writes the fixed fields and then the optional section. It stops with false as soon as a
        /// nested Save fails. By then earlier fields are already in the stream, so the caller must
        /// drop the partial output instead of sending it.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            bool ret = userId.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = puserId.Save(stream);
            if (false == ret)
            {
                return false;
            }
            StreamHelper.Save(stream, linktoken);
            StreamHelper.Save(stream, state);
            StreamHelper.Save(stream, prize);
            // ---optional
            byte count = 2;
            StreamHelper.Save(stream, count);
            // The tag packs a field number above a 3-bit type code: 45810 >> 3 = 5726 and 45810 &
            // 7 = 2. Load matches field 5726, and type 2 tells any reader that does not know the
            // field to skip 4 bytes, the size of the int written next.
            ushort tag = 45810;
            StreamHelper.Save(stream, tag);
            StreamHelper.Save(stream, bonusType);
            // 596 >> 3 = 74 and 596 & 7 = 4. Type 4 means a 4-byte length prefix follows, so a
            // reader that does not know field 74 can skip the whole nested object.
            tag = 596;
            StreamHelper.Save(stream, tag);
            // The length is computed before the nested Save runs and must match what that Save
            // writes. A reader that skips this entry moves forward by exactly this many bytes.
            uint __mlen = (uint)linkPrizeInfo.GetLength();
            StreamHelper.Save(stream, __mlen);
            ret = linkPrizeInfo.Save(stream);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes only the fixed fields, with no count byte, so the output is shorter than
        /// GetLength reports. It can only be read back by LoadWithoutOptional, because Load would
        /// read the next byte as an entry count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            bool ret = userId.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = puserId.Save(stream);
            if (false == ret)
            {
                return false;
            }
            StreamHelper.Save(stream, linktoken);
            StreamHelper.Save(stream, state);
            StreamHelper.Save(stream, prize);
            return true;
        }

        /// <summary>
        /// Reads the fixed fields in Save's order, stopping with false at the first failed read.
        /// Then it walks the optional entries. bRequareByteOrder is passed unchanged to every
        /// StreamHelper call and nested Load. Fields not found in the stream keep their current
        /// values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userId.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = puserId.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out linktoken, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out state, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out prize, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // ---optional
            byte count = 0;
            ret = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            for (uint i = 0; i < count; ++i)
            {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (false == ret)
                {
                    return false;
                }
                // Splits the tag back into a field number (high 13 bits) and a type code (low 3
                // bits), the reverse of the packing Save uses. For 45810 this gives field 5726,
                // type 2.
                ushort tag = (ushort)(optionalTag >> 3);
                ushort type = (ushort)(optionalTag & 7);
                switch (tag)
                {
                // Known fields are read by their declared type and the tag's type code is ignored.
                // If the same field number appears twice, the later value overwrites the earlier
                // one.
                case 5726:
                    ret = StreamHelper.Load(stream, out bonusType, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    break;
                case 74:
                    {
                        uint __mlen = 0;
                        // The length prefix is read only to move past it. linkPrizeInfo.Load then
                        // parses the nested body itself, so the stream position after this case
                        // depends on that Load, not on the prefix.
                        ret = StreamHelper.Load(stream, out __mlen, bRequareByteOrder);
                        if (false == ret)
                        {
                            return false;
                        }
                        ret = linkPrizeInfo.Load(stream, bRequareByteOrder);
                        if (false == ret)
                        {
                            return false;
                        }
                    }
                    break;
                // For a field this message does not know, the type code alone decides how far to
                // skip: codes 0 to 3 mean 1, 2, 4 or 8 bytes. This lets a newer sender add
                // optional fields without breaking older readers. Codes 5 to 7 skip nothing.
                default:
                    if (type == 0)
                    {
                        StreamHelper.Skip(stream, 1);
                    }
                    else if (type == 1)
                    {
                        StreamHelper.Skip(stream, 2);
                    }
                    else if (type == 2)
                    {
                        StreamHelper.Skip(stream, 4);
                    }
                    else if (type == 3)
                    {
                        StreamHelper.Skip(stream, 8);
                    }
                    else if (type == 4)
                    {
                        // Type 4 entries carry their own 4-byte length. Those bytes are skipped as
                        // one block, which is how a nested object such as linkPrizeInfo is passed
                        // over.
                        int len = 0;
                        ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                        if (false == ret)
                        {
                            return false;
                        }
                        StreamHelper.Skip(stream, len);
                    }
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// The reading counterpart of SaveWithoutOptional. It expects no count byte and leaves
        /// bonusType and linkPrizeInfo untouched.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userId.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = puserId.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out linktoken, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out state, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out prize, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a fresh JSON root on each call. If any nested SaveJSON fails, it returns the
        /// literal "{}" instead of a partial object.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Adds one JSON member per field, in declaration order, optional fields included. Each
        /// nested object gets its own named collection, which is attached only after its SaveJSON
        /// succeeds. An earlier failure returns false and leaves the members added so far in
        /// Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
            JsonObjectCollection root_userId = new JsonObjectCollection("userId");
            {
                bool ret = userId.SaveJSON(root_userId);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_userId);
            JsonObjectCollection root_puserId = new JsonObjectCollection("puserId");
            {
                bool ret = puserId.SaveJSON(root_puserId);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_puserId);
            Json_root.Add(new JsonStringValue("linktoken", linktoken));
            Json_root.Add(new JsonNumericValue("state", (long)state));
            // prize is written as a JSON string made by long.ToString, unlike the other numbers,
            // which are numeric values cast to long.
            Json_root.Add(new JsonStringValue("prize", prize.ToString()));
            Json_root.Add(new JsonNumericValue("bonusType", (long)bonusType));
            JsonObjectCollection root_linkPrizeInfo = new JsonObjectCollection("linkPrizeInfo");
            {
                bool ret = linkPrizeInfo.SaveJSON(root_linkPrizeInfo);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_linkPrizeInfo);
            return true;
        }
    }



    /// <summary>
    /// Request with a sequence key and two user keys. It defines no optional fields, but it still
    /// writes and reads the count byte, so its layout matches the other messages.
    /// </summary>
    public class AddJallezaStarFriends_Req : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public Telsavex.Quatano.Odin.UserManager.UserKey targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();

	    public static uint msgid_ = 3256363768;
	    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AddJallezaStarFriends_Req";

        public AddJallezaStarFriends_Req()
        {
            Init();
        }

        /// <summary>
        /// Only seqKey needs setting here. The two keys are built by their field initializers and
        /// are reset only through Clear.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            targetUserKey.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddJallezaStarFriends_Req();
        }

        /// <summary>
        /// The sum is 4 for seqKey, plus both keys' own lengths, plus 1 for the count byte, which
        /// is always zero. For example, two 12-byte keys give 4+12+12+1 = 29.
        /// </summary>
        public int GetLength()
        {
            int len = 0;
            len += 4;
            len += userKey.GetLength();
            len += targetUserKey.GetLength();
            len++;
            return len;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            bool ret = userKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            // ---optional
            byte count = 0;
            // A zero count tells the reader that no tagged entries follow. GetLength relies on
            // this byte being the whole optional section.
            StreamHelper.Save(stream, count);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            bool ret = userKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads seqKey and both keys, then the optional count. Every optional entry is unknown to
        /// this message and is skipped by its type code.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // ---optional
            byte count = 0;
            ret = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            for (uint i = 0; i < count; ++i)
            {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (false == ret)
                {
                    return false;
                }
                // There is no switch on the field number here, because no optional field is
                // defined. Only the low three bits matter for skipping.
                ushort type = (ushort)(optionalTag & 7);
                if (type == 0)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (type == 1)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (type == 2)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (type == 3)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (type == 4)
                {
                    // For type 4 the stream gives the byte length to skip. It is read as a signed
                    // int and passed straight to Skip.
                    int len = 0;
                    ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Each user key becomes a nested JSON object under its field name. A failure in either
        /// nested SaveJSON makes the whole call return false.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            JsonObjectCollection root_userKey = new JsonObjectCollection("userKey");
            {
                bool ret = userKey.SaveJSON(root_userKey);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_userKey);
            JsonObjectCollection root_targetUserKey = new JsonObjectCollection("targetUserKey");
            {
                bool ret = targetUserKey.SaveJSON(root_targetUserKey);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_targetUserKey);
            return true;
        }
    }



    /// <summary>
    /// Response to the friend request. It repeats both user keys and adds errorCode and a result
    /// object. All of these are fixed fields, so the optional section is again just a zero count.
    /// </summary>
    public class AddJallezaStarFriends_Res : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public uint errorCode;
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public Telsavex.Quatano.Odin.UserManager.UserKey targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public Telsavex.Quatano.CALVOBEX.CasinoStar.SetFriendsResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.SetFriendsResult();

	    public static uint msgid_ = 1272608423;
	    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AddJallezaStarFriends_Res";

        public AddJallezaStarFriends_Res()
        {
            Init();
        }

        /// <summary>
        /// errorCode starts at 408 on construction but becomes 0 after Clear, as in the other
        /// response. Code that checks errorCode should know which of the two reset paths ran.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            targetUserKey.Clear();
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddJallezaStarFriends_Res();
        }

        /// <summary>
        /// The sum is 4 each for seqKey and errorCode, plus the lengths the two keys and result
        /// report, plus 1 count byte. The nested objects' GetLength must match their Save for this
        /// total to hold.
        /// </summary>
        public int GetLength()
        {
            int len = 0;
            len += 4;
            len += 4;
            len += userKey.GetLength();
            len += targetUserKey.GetLength();
            len += result.GetLength();
            len++;
            return len;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            bool ret = userKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            // result is written inline as a fixed field, with no tag or length prefix. A reader
            // must know its layout to get past it.
            ret = result.Save(stream);
            if (false == ret)
            {
                return false;
            }
            // ---optional
            byte count = 0;
            StreamHelper.Save(stream, count);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            bool ret = userKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            ret = result.Save(stream);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the fixed fields in Save's order, including result, and returns false at the first
        /// failed read. Then it skips any optional entries by type code, since none are defined.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = result.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // ---optional
            byte count = 0;
            ret = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Runs once for each entry the count announces. Each pass reads a 2-byte tag and skips
            // that entry's value, so a newer sender's extra fields are stepped over.
            for (uint i = 0; i < count; ++i)
            {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (false == ret)
                {
                    return false;
                }
                ushort type = (ushort)(optionalTag & 7);
                if (type == 0)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (type == 1)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (type == 2)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (type == 3)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (type == 4)
                {
                    int len = 0;
                    ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = targetUserKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = result.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Writes seqKey and errorCode as numbers, then attaches userKey, targetUserKey and result
        /// as nested objects, each only after its own SaveJSON succeeds.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
            JsonObjectCollection root_userKey = new JsonObjectCollection("userKey");
            {
                bool ret = userKey.SaveJSON(root_userKey);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_userKey);
            JsonObjectCollection root_targetUserKey = new JsonObjectCollection("targetUserKey");
            {
                bool ret = targetUserKey.SaveJSON(root_targetUserKey);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_targetUserKey);
            JsonObjectCollection root_result = new JsonObjectCollection("result");
            {
                bool ret = result.SaveJSON(root_result);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_result);
            return true;
        }
    }



    /// <summary>
    /// Purchase request made of a sequence key, a user key, a product id string and two ints. The
    /// optional section is written with a zero count.
    /// </summary>
    public class Asset_PurchaseItem_Req : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public string productId;
        public int assetKey;
        public int purchaseCnt;

	    public static uint msgid_ = 2156428833;
	    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::Asset_PurchaseItem_Req";

        public Asset_PurchaseItem_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets the scalar fields and sets productId to an empty string instead of null.
        /// GetLength and Save both use productId directly, so it should stay non-null.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            productId = "";
            assetKey = 0;
            purchaseCnt = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            productId = "";
            assetKey = 0;
            purchaseCnt = 0;
        }

        public IDarMsg NewInstance()
        {
            return new Asset_PurchaseItem_Req();
        }

        /// <summary>
        /// The sum is 4 for seqKey, the user key's length, a 4-byte string prefix plus productId's
        /// encoded bytes, 4 each for assetKey and purchaseCnt, and 1 count byte. For example, a
        /// 16-byte key and a productId encoding to 5 bytes give 4+16+4+5+4+4+1 = 38.
        /// </summary>
        public int GetLength()
        {
            int len = 0;
            len += 4;
            len += userKey.GetLength();
            len += 4;
            len += (int)StreamHelper.defaultEncoder_.GetByteCount(productId);
            len += 4;
            len += 4;
            len++;
            return len;
        }

        /// <summary>
        /// Field order here defines the wire layout: seqKey, userKey, productId, assetKey,
        /// purchaseCnt, then a zero count byte. Load and GetLength follow the same order.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            bool ret = userKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            StreamHelper.Save(stream, productId);
            StreamHelper.Save(stream, assetKey);
            StreamHelper.Save(stream, purchaseCnt);
            // ---optional
            byte count = 0;
            StreamHelper.Save(stream, count);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            bool ret = userKey.Save(stream);
            if (false == ret)
            {
                return false;
            }
            StreamHelper.Save(stream, productId);
            StreamHelper.Save(stream, assetKey);
            StreamHelper.Save(stream, purchaseCnt);
            return true;
        }

        /// <summary>
        /// Reads the five fixed fields in Save's order and stops with false at the first failure.
        /// Fields read before the failure keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out productId, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out purchaseCnt, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // ---optional
            byte count = 0;
            ret = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Every announced optional entry is skipped by the size its type code implies, because
            // this request defines no optional fields of its own.
            for (uint i = 0; i < count; ++i)
            {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (false == ret)
                {
                    return false;
                }
                ushort type = (ushort)(optionalTag & 7);
                if (type == 0)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (type == 1)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (type == 2)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (type == 3)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (type == 4)
                {
                    int len = 0;
                    ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = userKey.Load(stream, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out productId, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            ret = StreamHelper.Load(stream, out purchaseCnt, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Writes seqKey, the nested userKey object, productId as a string and the two ints as
        /// numbers. Only the nested key can make this return false.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            JsonObjectCollection root_userKey = new JsonObjectCollection("userKey");
            {
                bool ret = userKey.SaveJSON(root_userKey);
                if (false == ret)
                {
                    return false;
                }
            }
            Json_root.Add(root_userKey);
            Json_root.Add(new JsonStringValue("productId", productId));
            Json_root.Add(new JsonNumericValue("assetKey", (long)assetKey));
            Json_root.Add(new JsonNumericValue("purchaseCnt", (long)purchaseCnt));
            return true;
        }
    }
}
