/*
 * Converts a message of a player id string and an int between object form, a binary stream and
 * JSON. Save writes PlayerId, then AfterMul, then a zero optional-count byte. Load reads the two
 * fields and the count, then skips each tagged optional entry announced. The WithoutOptional
 * methods handle only the two fields and expect no count byte.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
    public class SelectMulResult_Noti : IDarMsg
    {
        /// <summary>
        /// Written first on the wire, before AfterMul; reading order in Load has to stay the same.
        /// </summary>
        public string PlayerId;
        public int AfterMul;

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public SelectMulResult_Noti()
        {
            // Init sets PlayerId to an empty string, so a new instance starts without a null.
            this.Init();
        }
        public void Init()
        {
            this.PlayerId = "";
            this.AfterMul = 0;
        }
        /// <summary>
        /// Identical reset to Init for an instance being reused.
        /// </summary>
        public void Clear()
        {
            this.PlayerId = "";
            this.AfterMul = 0;
        }
        public IDarMsg NewInstance()
        {
            return new SelectMulResult_Noti();
        }
        /// <summary>
        /// Counts 4 plus encoded bytes for PlayerId, 4 for AfterMul and 1 for the optional count. A
        /// PlayerId of 2 encoded bytes gives 4+2+4+1 = 11. The final byte exists only in Save's
        /// output, not in SaveWithoutOptional's.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(this.PlayerId);
            length += 4;
            return length + 1;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.PlayerId);
            StreamHelper.Save(stream, this.AfterMul);
            // Zero optional entries follow, so the stream ends at this byte.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.PlayerId);
            StreamHelper.Save(stream, this.AfterMul);
            return true;
        }
        /// <summary>
        /// Returns false on the first failed read. Values read before that point remain in the
        /// fields. bRequareByteOrder goes unchanged to every read.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            byte optionalCount = 0;
            if (!StreamHelper.Load(stream, out this.PlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.AfterMul, bRequareByteOrder))
            {
                return false;
            }
            optionalCount = 0;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            {
                return false;
            }
            uint i = 0u;
            while (i < (uint)optionalCount)
            {
                ushort tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }
                // The tag's low three bits choose what to skip: 1, 2, 4 or 8 bytes for types 0 to
                // 3, or an int length then that many bytes for type 4. Tag 0x20 has low bits 0 and
                // skips 1 byte. Types 5 to 7 skip nothing.
                ushort wireType = (ushort)(tag & 7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else
                {
                    if (1 == wireType)
                    {
                        StreamHelper.Skip(stream, 2);
                    }
                    else
                    {
                        if (2 == wireType)
                        {
                            StreamHelper.Skip(stream, 4);
                        }
                        else
                        {
                            if (3 == wireType)
                            {
                                StreamHelper.Skip(stream, 8);
                            }
                            else
                            {
                                if (4 == wireType)
                                {
                                    int length = 0;
                                    if (!StreamHelper.Load(stream, out length, bRequareByteOrder))
                                    {
                                        return false;
                                    }
                                    StreamHelper.Skip(stream, length);
                                }
                            }
                        }
                    }
                }
                i += 1u;
            }
            return true;
        }
        /// <summary>
        /// Two reads and no count byte, the counterpart of SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out this.PlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.AfterMul, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// SaveJSON always succeeds here, so this returns the JSON text of PlayerId and AfterMul.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jsonObjectCollection = new JsonObjectCollection();
            return (!this.SaveJSON(jsonObjectCollection)) ? "{}" : jsonObjectCollection.ToString();
        }
        /// <summary>
        /// Adds PlayerId as a string and AfterMul as a number to Json_root, after any values it
        /// already holds.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("PlayerId", this.PlayerId));
            Json_root.Add(new JsonNumericValue("AfterMul", this.AfterMul));
            return true;
        }
        /// <summary>
        /// Shared by every instance through GetMessageId and GetMessageName; writable, so changing
        /// it affects them all.
        /// </summary>
        public static uint msgid_ = 1057144093u;
        public static string msgname_ = "Gostop::Room::SelectMulResult_Noti";
    }
}
