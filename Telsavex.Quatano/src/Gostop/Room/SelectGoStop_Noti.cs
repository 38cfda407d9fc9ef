/*
 * Converts a message holding only a player id string between object form, a binary stream and
 * JSON. Save writes the string followed by a zero optional-count byte. Load reads the string and
 * that count, then skips any tagged optional entries it announces. SaveWithoutOptional and
 * LoadWithoutOptional handle only the string, so writer and reader have to be the matching pair.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
    public class SelectGoStop_Noti : IDarMsg
    {
        public string PlayerId;

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public SelectGoStop_Noti()
        {
            // Running Init here means a new instance holds an empty string rather than null.
            this.Init();
        }
        public void Init()
        {
            this.PlayerId = "";
        }
        /// <summary>
        /// Same reset as Init, usable on an existing instance.
        /// </summary>
        public void Clear()
        {
            this.PlayerId = "";
        }
        public IDarMsg NewInstance()
        {
            return new SelectGoStop_Noti();
        }
        /// <summary>
        /// Counts 4 bytes plus the encoder's byte count for PlayerId, plus 1 for the optional
        /// count. A PlayerId that encodes to 5 bytes gives 4+5+1 = 10. This matches Save's layout,
        /// not SaveWithoutOptional's, which lacks the final byte.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(this.PlayerId);
            return length + 1;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.PlayerId);
            // Zero entries are announced, so nothing follows the count.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.PlayerId);
            return true;
        }
        /// <summary>
        /// Returns false on the first failed read. PlayerId may already be overwritten when the
        /// count or a tag fails to load.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            byte optionalCount = 0;
            if (!StreamHelper.Load(stream, out this.PlayerId, bRequareByteOrder))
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
                // Low three bits of the tag pick the body size to skip: 1, 2, 4 or 8 bytes for
                // types 0 to 3, or an int length and that many bytes for type 4. Tag 0x0B, for
                // example, has low bits 3 and skips 8 bytes. Types 5 to 7 skip nothing.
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
        /// Returns the single string read's result directly; no count byte is read.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            return StreamHelper.Load(stream, out this.PlayerId, bRequareByteOrder);
        }
        public override string ToString()
        {
            JsonObjectCollection jsonObjectCollection = new JsonObjectCollection();
            return (!this.SaveJSON(jsonObjectCollection)) ? "{}" : jsonObjectCollection.ToString();
        }
        /// <summary>
        /// Adds PlayerId as a JSON string under its own name; always returns true, so ToString
        /// never falls back to "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("PlayerId", this.PlayerId));
            return true;
        }
        /// <summary>
        /// Read by GetMessageId and GetMessageName; public and writable, so any reassignment is
        /// shared by all instances.
        /// </summary>
        public static uint msgid_ = 3594873344u;
        public static string msgname_ = "Gostop::Room::SelectGoStop_Noti";
    }
}
