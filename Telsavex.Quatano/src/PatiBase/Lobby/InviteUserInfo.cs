/*
 * Holds a player's id, nickname, gender text, level and money amount, and converts it to and from
 * a binary stream and to JSON text. Save writes the five fields in a fixed order plus a zero
 * optional-entry count. Load reads them back in the same order before skipping any optional
 * entries the count announces. The WithoutOptional pair covers the fixed fields alone, so a stream
 * must be read by the pair that wrote it. GetLength gives the size including the count byte, and
 * ToString renders the fields through SaveJSON, with Money written as text.
 */
namespace Telsavex.Quatano.PatiBase.Lobby
{
    // CLASS //
    public class InviteUserInfo : IDarMsg
    {
        // MEMBER //
        public string strPlayerID;
        public string strNickName;
        public string strGender;
        public int Level;
        public long Money;

        /// <summary>
        /// Static and writable, shared by every instance and returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 3384516950u;
        public static string msgname_ = "PatiBase::Lobby::InviteUserInfo";
        //------------------------------------------------------------------------------
        public uint GetMessageId()
        {
            return msgid_;
        }
        //------------------------------------------------------------------------------
        public string GetMessageName()
        {
            return msgname_;
        }
        //------------------------------------------------------------------------------
        public InviteUserInfo()
        {
            // The three strings start empty rather than null and both numbers start at zero, so a
            // new object can be measured, saved or printed immediately.
            Init();
        }
        //------------------------------------------------------------------------------
        public void Init()
        {
            strPlayerID = "";
            strNickName = "";
            strGender = "";
            Level = 0;
            Money = 0L;
        }
        //------------------------------------------------------------------------------
        public void Clear()
        {
            // Same reset as Init, for reusing an object.
            strPlayerID = "";
            strNickName = "";
            strGender = "";
            Level = 0;
            Money = 0L;
        }
        //------------------------------------------------------------------------------
        public IDarMsg NewInstance()
        {
            // Makes a new default object without copying this one's fields.
            return new InviteUserInfo();
        }
        //------------------------------------------------------------------------------
        public int GetLength()
        {
            // Adds 4 bytes plus the encoded text for each of the three strings, 4 for Level, 8 for
            // the long Money and 1 for the optional count. If the strings encode to 8, 5 and 1
            // bytes, the total is 4+8 + 4+5 + 4+1 + 4 + 8 + 1 = 39.
            int length = 0;

            length += 4;	// tag strPlayerID;
            length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerID); // string의 길이는 가변이다

            length += 4;	// tag strNickName;
            length += StreamHelper.defaultEncoder_.GetByteCount(strNickName); // string의 길이는 가변이다

            length += 4;	// tag strGender;
            length += StreamHelper.defaultEncoder_.GetByteCount(strGender); // string의 길이는 가변이다

            length += 4;	// tag Level;
            length += 8;	// tag Money;

            // optional field
            length += 1; // optional size byte
            return length;
        }
        //------------------------------------------------------------------------------
        public bool Save(System.IO.BinaryWriter stream)
        {
            // Nothing in the stream labels the fields, so this order must match Load and
            // LoadWithoutOptional exactly.
            StreamHelper.Save(stream, strPlayerID);
            StreamHelper.Save(stream, strNickName);
            StreamHelper.Save(stream, strGender);
            StreamHelper.Save(stream, Level);
            StreamHelper.Save(stream, Money);

            // optional field
            byte opticontfield_ = 0;
            // No optional fields are defined, so the count is zero and Load skips nothing for data
            // written here.
            StreamHelper.Save(stream, opticontfield_);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // Writes the fixed fields with no count byte at the end; read this only with
            // LoadWithoutOptional, as Load would take the following byte as the count.
            StreamHelper.Save(stream, strPlayerID);
            StreamHelper.Save(stream, strNickName);
            StreamHelper.Save(stream, strGender);
            StreamHelper.Save(stream, Level);
            StreamHelper.Save(stream, Money);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // Reading stops at the first failure; because every field is an out argument, fields
            // up to and including the failing one are overwritten.
            ret = StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strNickName, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strGender, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Level, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Money, bRequareByteOrder);
            if (ret == false)
                return false;

            //optional field
            byte opticontfield_;
            // A byte count, so between 0 and 255 optional entries can follow, each starting with a
            // 2-byte tag.
            ret = StreamHelper.Load(stream, out opticontfield_, bRequareByteOrder);
            if (ret == false)
                return false;

            for (uint i = 0; i < opticontfield_; i++)
            {
                ushort opti_tag_type = 0;
                ret = StreamHelper.Load(stream, out opti_tag_type, bRequareByteOrder);
                if (ret == false)
                    return false;

                // The low 3 bits give the value size: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads an
                // int length and skips that many, and 5 to 7 skip nothing past the tag. For
                // example tag 0x0018 gives 0x18 & 7 = 0, so 1 byte is skipped.
                ushort opti_type = (ushort)(opti_tag_type & 0x07);
                if (0 == opti_type)
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }

                if (1 == opti_type)
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == opti_type)
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }

                if (3 == opti_type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }

                if (4 == opti_type)
                {
                    int length = 0;
                    ret = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (ret == false)
                        return false;
                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }
        //------------------------------------------------------------------------------
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // Reads the five fixed fields only and leaves the stream right after Money.
            ret = StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strNickName, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strGender, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Level, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Money, bRequareByteOrder);
            if (ret == false)
                return false;

            return true;
        }
        //------------------------------------------------------------------------------
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            // SaveJSON for this class always returns true, so the "{}" result does not occur.
            bool bret = SaveJSON(json_root);
            if (bret == false)
                return "{}";
            return json_root.ToString();
        }
        //------------------------------------------------------------------------------
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonStringValue("strPlayerID", strPlayerID));
            Json_root.Add(new System.Net.Json.JsonStringValue("strNickName", strNickName));
            Json_root.Add(new System.Net.Json.JsonStringValue("strGender", strGender));
            Json_root.Add(new System.Net.Json.JsonNumericValue("Level", Level));
            // Money becomes a JSON string while Level stays a number, so a reader that parses JSON
            // numbers as doubles cannot lose digits; for example 9007199254740993 lies beyond a
            // double's exact integer range but survives as text.
            Json_root.Add(new System.Net.Json.JsonStringValue("Money", Money.ToString()));
            return true;
        }
    };
}
