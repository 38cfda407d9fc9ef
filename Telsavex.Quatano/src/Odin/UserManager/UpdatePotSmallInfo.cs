/*
 * Holds one 64-bit money amount and one pay-code string as a message, and moves it between the
 * object, a binary stream and a JSON view. Save writes addMoney, then payCode, then a zero
 * optional-count byte. Load reads the same three values in that order and then skips any tagged
 * optional fields the stream carries, so both sides must keep the field order. The WithoutOptional
 * pair leaves out the trailing count byte, so a stream must be read by the pair that wrote it.
 * GetLength predicts the byte size that Save produces.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class UpdatePotSmallInfo : IDarMsg
    {
        /// <summary>
        /// Signed 64-bit value that always takes 8 bytes on the wire. SaveJSON writes it as a
        /// decimal string, not as a JSON number.
        /// </summary>
        public long addMoney;
        public string payCode;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public System.String GetMessageName()
        {
            return msgname_;
        }
        public UpdatePotSmallInfo()
        {
            Init();
        }
        public void Init()
        {
            addMoney = 0;
            // Starts empty rather than null because GetLength passes it to Encoding.GetByteCount,
            // which throws on null.
            payCode = "";
        }
        public void Clear()
        {
            addMoney = 0;
            payCode = "";
        }
        /// <summary>
        /// Lets code that holds only an IDarMsg create an empty object of this exact type to Load
        /// into.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UpdatePotSmallInfo();
        }
        /// <summary>
        /// Adds 8 for addMoney, a 4-byte prefix plus the encoded byte count of payCode, and 1 for
        /// the optional count. A payCode that encodes to 3 bytes gives 8 + 4 + 3 + 1 = 16.
        /// </summary>
        public int GetLength()
        {
            int size_length_ = 0;
            size_length_ += 8;
            size_length_ += 4; size_length_ += StreamHelper.defaultEncoder_.GetByteCount(payCode);
            size_length_ += 1;
            return size_length_;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, payCode);
            // A zero count is always written here, yet Load still accepts a non-zero count and
            // skips the entries that follow.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, payCode);
            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // Each read stops at the first failure and returns false. Fields already read keep
            // their new values and later fields keep their old ones. bRequareByteOrder is passed
            // unchanged to every read.
            if (!StreamHelper.Load(stream, out addMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out payCode, bRequareByteOrder))
            {
                return false;
            }
            byte _optional_count = 0;
            if (!StreamHelper.Load(stream, out _optional_count, bRequareByteOrder))
            {
                return false;
            }
            // The count is a single byte, so at most 255 tagged entries are skipped. Each tag is a
            // 2-byte ushort read before its payload.
            for (uint i = 0; i < _optional_count; i++)
            {
                ushort optionalTag = 0;
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                {
                    return false;
                }
                // The low three bits of the tag give the field's width class; types 5 to 7 match no
                // branch and nothing is skipped, so later bytes would be misread.
                ushort wireType = (ushort)(optionalTag & 0x0007);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(byte));
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(short));
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(int));
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(long));
                }
                else if (4 == wireType)
                {
                    // Type 4 is variable length: a 4-byte length followed by that many bytes to
                    // skip.
                    int _optional_length = 0;
                    if (!StreamHelper.Load(stream, out _optional_length, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, _optional_length);
                }
            }

            return true;
        }
        /// <summary>
        /// Must only read streams written by SaveWithoutOptional. On a Save stream it leaves the
        /// trailing count byte unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out addMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out payCode, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a new JSON object on every call. The "{}" fallback needs SaveJSON to report
        /// failure, which SaveJSON in this class never does.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString()));
            Json_root.Add(new JsonStringValue("payCode", payCode));
            return true;
        }

        /// <summary>
        /// Static, so every instance reports the same id and name through GetMessageId and
        /// GetMessageName.
        /// </summary>
        public static uint msgid_ = 2616653758;
        public static string msgname_ = "Odin::UserManager::UpdatePotSmallInfo";
    }
}
