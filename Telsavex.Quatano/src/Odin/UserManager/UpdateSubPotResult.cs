/*
 * Holds four signed 64-bit values (subPotKey, addMoney, subPotMoney and totPotMoney) and
 * serializes them in binary and JSON form. Every field has a fixed width, so Save always writes 8
 * bytes for each, in declaration order, followed by a zero optional-count byte. Load reads the
 * four values in that order and then skips any tagged optional fields. LoadWithoutOptional reads
 * only the four values and pairs with SaveWithoutOptional. The code applies no sum or check that
 * ties the values to each other.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class UpdateSubPotResult : IDarMsg
    {
        /// <summary>
        /// Each field is written and read in this order, so reordering the writes changes the wire
        /// layout for every reader.
        /// </summary>
        public long subPotKey;
        public long addMoney;
        public long subPotMoney;
        public long totPotMoney;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public System.String GetMessageName()
        {
            return msgname_;
        }
        public UpdateSubPotResult()
        {
            Init();
        }
        /// <summary>
        /// Init and Clear set the same four zeros. Nothing else needs resetting because there are
        /// no nested or list fields.
        /// </summary>
        public void Init()
        {
            subPotKey = 0;
            addMoney = 0;
            subPotMoney = 0;
            totPotMoney = 0;
        }
        public void Clear()
        {
            subPotKey = 0;
            addMoney = 0;
            subPotMoney = 0;
            totPotMoney = 0;
        }
        public IDarMsg NewInstance()
        {
            return new UpdateSubPotResult();
        }
        /// <summary>
        /// Always 4 × 8 + 1 = 33 bytes, matching what Save writes. SaveWithoutOptional writes 32
        /// bytes, which this method does not report.
        /// </summary>
        public int GetLength()
        {
            int size_length_ = 0;
            size_length_ += 8;
            size_length_ += 8;
            size_length_ += 8;
            size_length_ += 8;
            size_length_ += 1;
            return size_length_;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, subPotKey);
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, subPotMoney);
            StreamHelper.Save(stream, totPotMoney);
            // Always zero because this message has no optional fields. Load still accepts a
            // non-zero count from another writer.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, subPotKey);
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, subPotMoney);
            StreamHelper.Save(stream, totPotMoney);
            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // Stops at the first failed read. Earlier fields keep the values just read and later
            // fields keep their previous values.
            if (!StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out addMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
            {
                return false;
            }
            byte _optional_count = 0;
            if (!StreamHelper.Load(stream, out _optional_count, bRequareByteOrder))
            {
                return false;
            }
            // Each entry is a 2-byte tag followed by a payload whose size the tag's low three bits
            // choose: 1, 2, 4 or 8 bytes, or a length-prefixed block.
            for (uint i = 0; i < _optional_count; i++)
            {
                ushort optionalTag = 0;
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                {
                    return false;
                }
                ushort wireType = (ushort)(optionalTag & 0x0007);
                if (0 == wireType)
                {
                    // Skipped bytes are not stored anywhere, and the tag's upper bits are never
                    // examined.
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
                    // Type 4 carries its own 4-byte length; that many bytes are skipped.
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
        /// Reads only the four values. Used on a Save stream, it leaves the trailing count byte
        /// unread for whatever reads next.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out addMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }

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
            // Values are written as decimal strings, so JSON readers receive text rather than
            // numbers. The keys match the field names.
            Json_root.Add(new JsonStringValue("subPotKey", subPotKey.ToString()));
            Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString()));
            Json_root.Add(new JsonStringValue("subPotMoney", subPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("totPotMoney", totPotMoney.ToString()));
            return true;
        }

        /// <summary>
        /// Static and shared by every instance. GetMessageId and GetMessageName return these
        /// values.
        /// </summary>
        public static uint msgid_ = 261885434;
        public static string msgname_ = "Odin::UserManager::UpdateSubPotResult";
    }
}
