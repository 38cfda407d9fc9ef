/*
 * Represents a user's login record as an IDarMsg message that is written to and read from a binary
 * stream through StreamHelper, and can be shown as JSON text. Five required fields are written in
 * a fixed order, followed by a count byte and three tagged optional fields. Load reads the
 * required fields in the same order, then walks the tagged fields, storing the ones it knows and
 * skipping the rest by the size coded in their tag. GetLength gives the byte size of the layout
 * that Save writes.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.UserManager
{
    public class UserLoginInfo : IDarMsg
    {
        /// <summary>
        /// Sets every field through Init, so a new instance starts with zeros, false and empty
        /// strings.
        /// </summary>
        public UserLoginInfo()
        {
            Init();
        }

        /// <summary>
        /// Gives all eight fields the same values as their declared initializers; Clear does the
        /// same.
        /// </summary>
        public void Init()
        {
            uid = 0;
            isLogin = false;
            sessionKey = 0;
            mrsGroupKey = "";
            mrsGroupSubKey = "";
            lastLoginTime = 0;
            lastLogoutTime = 0;
            marketType = 0;
        }

        public void Clear()
        {
            uid = 0;
            isLogin = false;
            sessionKey = 0;
            mrsGroupKey = "";
            mrsGroupSubKey = "";
            lastLoginTime = 0;
            lastLogoutTime = 0;
            marketType = 0;
        }

        /// <summary>
        /// Returns a fresh, empty instance of this type rather than a copy of this one.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UserLoginInfo();
        }

        /// <summary>
        /// Adds up the size of the layout that Save writes, not the shorter one from
        /// SaveWithoutOptional. Each string is counted as a 4-byte length plus its encoded bytes.
        /// With both keys empty the result is 48: 8+1+4 for the required numbers, 4+4 for the two
        /// string lengths, 1 for the count byte, then 2+8, 2+8 and 2+4 for the three tags and their
        /// values.
        /// </summary>
        public int GetLength()
        {
            int length = 0;

            length += sizeof(long);

            length += sizeof(byte);

            length += sizeof(int);

            length += 4;

            length += StreamHelper.defaultEncoder_.GetByteCount(mrsGroupKey);

            length += 4;

            length += StreamHelper.defaultEncoder_.GetByteCount(mrsGroupSubKey);

            // The count byte, then a 2-byte tag and a value for each of the three optional fields.
            length += sizeof(byte);
            length += sizeof(System.UInt16);
            length += sizeof(long);

            length += sizeof(System.UInt16);
            length += sizeof(long);

            length += sizeof(System.UInt16);
            length += sizeof(int);

            return length;
        }

        /// <summary>
        /// The write order must match the order in which Load and LoadWithoutOptional read.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);

            StreamHelper.Save(stream, isLogin);

            StreamHelper.Save(stream, sessionKey);

            StreamHelper.Save(stream, mrsGroupKey);

            StreamHelper.Save(stream, mrsGroupSubKey);

            // Load takes this byte as the number of tag-and-value pairs that follow, so it must
            // equal the number of pairs written below.
            byte optionalFieldsSet = 3;
            StreamHelper.Save(stream, optionalFieldsSet);


            // Load reads a tag as a field id shifted left by 3 with a wire type in the low 3 bits.
            // 5811 >> 3 gives 726 and 5811 & 7 gives 3, the 8-byte wire type, which fits this long
            // value.
            System.UInt16 lastLoginTime_optionalId = 5811;
            StreamHelper.Save(stream, lastLoginTime_optionalId);
            StreamHelper.Save(stream, lastLoginTime);

            System.UInt16 lastLogoutTime_optionalId = 6331;
            StreamHelper.Save(stream, lastLogoutTime_optionalId);
            StreamHelper.Save(stream, lastLogoutTime);

            // 52954 >> 3 gives 6619 and 52954 & 7 gives 2, the 4-byte wire type, which fits this
            // int value.
            System.UInt16 marketType_optionalId = 52954;
            StreamHelper.Save(stream, marketType_optionalId);
            StreamHelper.Save(stream, marketType);

            return true;
        }

        /// <summary>
        /// Writes only the five required fields, with no count byte; only LoadWithoutOptional reads
        /// this layout back.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            StreamHelper.Save(stream, isLogin);
            StreamHelper.Save(stream, sessionKey);
            StreamHelper.Save(stream, mrsGroupKey);
            StreamHelper.Save(stream, mrsGroupSubKey);
            return true;
        }

        /// <summary>
        /// Returns false as soon as any read fails, leaving any fields already read changed. The
        /// bRequareByteOrder flag is passed unchanged to every StreamHelper.Load call.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out isLogin, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out sessionKey, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out mrsGroupKey, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out mrsGroupSubKey, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            // When the count byte is zero, the loop does not run and the optional fields keep
            // their earlier values.
            byte optionalFieldCount = 0;
            ret = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            for (uint i = 0; i < optionalFieldCount; ++i)
            {
                System.UInt16 optionalTag = 0;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (!ret)
                {
                    return false;
                }

                // Splits the tag into a field id in the upper bits and a wire type in the low 3
                // bits. For example, 6331 gives id 791 and wire type 3.
                System.UInt16 fieldId = (System.UInt16)((uint)optionalTag >> 3);
                System.UInt16 wireType = (System.UInt16)((uint)optionalTag & 7);

                switch (fieldId)
                {
                    // For known ids, the value is read by the type of the target field and the
                    // wire type is not used.
                    case 726:
                        {
                            ret = StreamHelper.Load(stream, out lastLoginTime, bRequareByteOrder);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                        break;

                    case 791:
                        {
                            ret = StreamHelper.Load(stream, out lastLogoutTime, bRequareByteOrder);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                        break;

                    case 6619:
                        {
                            ret = StreamHelper.Load(stream, out marketType, bRequareByteOrder);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                        break;

                    // For an unknown id, the wire type sets how many bytes to skip: 0 skips 1
                    // byte, 1 skips 2, 2 skips 4 and 3 skips 8. This lets newer fields pass
                    // through older readers.
                    default:
                        {
                            if (0 == wireType)
                            {
                                StreamHelper.Skip(stream, 1);
                            }
                            else if (1 == wireType)
                            {
                                StreamHelper.Skip(stream, 2);
                            }
                            else if (2 == wireType)
                            {
                                StreamHelper.Skip(stream, 4);
                            }
                            else if (3 == wireType)
                            {
                                StreamHelper.Skip(stream, 8);
                            }
                            else if (4 == wireType)
                            {
                                // Wire type 4 is a value with a length: an int length is read
                                // first, then that many bytes are skipped.
                                int valueLen = 0;
                                ret = StreamHelper.Load(stream, out valueLen, bRequareByteOrder);
                                if (!ret)
                                {
                                    return false;
                                }

                                StreamHelper.Skip(stream, valueLen);
                            }
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// The reading partner of SaveWithoutOptional; it reads no count byte and no tags.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out isLogin, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out sessionKey, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out mrsGroupKey, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out mrsGroupSubKey, bRequareByteOrder);
            if (!ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Falls back to "{}" when SaveJSON reports failure.
        /// </summary>
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // The 64-bit uid and both times are written as JSON strings, while sessionKey and
            // marketType are written as JSON numbers.
            Json_root.Add(new JsonStringValue("uid", uid.ToString()));

            Json_root.Add(new JsonBooleanValue("isLogin", isLogin));

            Json_root.Add(new JsonNumericValue("sessionKey", sessionKey));

            Json_root.Add(new JsonStringValue("mrsGroupKey", mrsGroupKey));

            Json_root.Add(new JsonStringValue("mrsGroupSubKey", mrsGroupSubKey));

            Json_root.Add(new JsonStringValue("lastLoginTime", lastLoginTime.ToString()));

            Json_root.Add(new JsonStringValue("lastLogoutTime", lastLogoutTime.ToString()));

            Json_root.Add(new JsonNumericValue("marketType", marketType));

            return true;
        }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public String GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Returned by GetMessageId and GetMessageName, and shared by every instance of this type.
        /// </summary>
        public static UInt32 msgid_ = 1287470134;
        public static String msgname_ = "Odin::UserManager::UserLoginInfo";

        public Int64 uid = 0;
        public Boolean isLogin = false;
        public Int32 sessionKey = 0;
        public String mrsGroupKey = String.Empty;
        public String mrsGroupSubKey = String.Empty;
        /// <summary>
        /// Optional on the wire: Load changes these last three only when their tags appear in the
        /// stream.
        /// </summary>
        public Int64 lastLoginTime = 0;
        public Int64 lastLogoutTime = 0;
        public Int32 marketType = 0;
    };

};
