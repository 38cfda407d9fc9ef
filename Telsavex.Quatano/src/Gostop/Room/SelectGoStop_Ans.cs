/*
 * Converts one message of four fields (an int result code, a player id string, a bool and an int)
 * between object form, a binary stream and JSON text. Save writes the fields in declared order and
 * then a one-byte optional count that is always zero. Load reads the fields back in the same order
 * and then skips whatever optional entries that count announces. The WithoutOptional pair reads
 * and writes only the four fields, so a stream written by one pair has to be read by the matching
 * pair. GetLength sums per-field sizes in the same order Save uses.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
    public class SelectGoStop_Ans : IDarMsg
    {
        /// <summary>
        /// Written first on the wire and emitted as a JSON number; an int, so GetLength counts 4
        /// bytes for it.
        /// </summary>
        public int eResult;
        public string strPlayerId;
        public bool bSelectStop;
        public int GoNum;

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public SelectGoStop_Ans()
        {
            this.Init();
        }
        /// <summary>
        /// Init and Clear set identical defaults (zero, empty string, false). The constructor runs
        /// Init, so a freshly built instance starts with an empty, not null, player id.
        /// </summary>
        public void Init()
        {
            this.eResult = 0;
            this.strPlayerId = "";
            this.bSelectStop = false;
            this.GoNum = 0;
        }
        public void Clear()
        {
            this.eResult = 0;
            this.strPlayerId = "";
            this.bSelectStop = false;
            this.GoNum = 0;
        }
        /// <summary>
        /// Returns a fresh default instance of this type that carries none of the current field
        /// values.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SelectGoStop_Ans();
        }
        /// <summary>
        /// Counts 4 for eResult, 4 plus the encoder's byte count for the player id, 1 for the bool,
        /// 4 for GoNum and 1 for the trailing optional count. A player id that encodes to 3 bytes
        /// gives 4+4+3+1+4+1 = 17. The total includes the count byte that SaveWithoutOptional never
        /// writes, so it is one more than that method's output.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
            length++;
            length += 4;
            return length + 1;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.eResult);
            StreamHelper.Save(stream, this.strPlayerId);
            StreamHelper.Save(stream, this.bSelectStop);
            StreamHelper.Save(stream, this.GoNum);
            // The count is written as zero, so when Load reads this class's own output its skip
            // loop runs no times.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.eResult);
            StreamHelper.Save(stream, this.strPlayerId);
            StreamHelper.Save(stream, this.bSelectStop);
            StreamHelper.Save(stream, this.GoNum);
            return true;
        }
        /// <summary>
        /// Reads in the same order Save writes and returns false at the first failed read. Fields
        /// read before the failure keep their newly loaded values. bRequareByteOrder is passed
        /// unchanged to every read.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            byte optionalCount = 0;
            if (!StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.bSelectStop, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.GoNum, bRequareByteOrder))
            {
                return false;
            }
            optionalCount = 0;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            {
                return false;
            }
            uint i = 0u;
            // Each optional entry is a ushort tag followed by a body whose size comes from the
            // tag. Bodies are skipped rather than stored, so the four fields keep what was read
            // above. At most 255 entries, since the count is a byte.
            while (i < (uint)optionalCount)
            {
                ushort tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }
                // The low three bits choose the skip: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3
                // skips 8, and 4 reads an int length and skips that many bytes. For example, tag
                // 0x0A has low bits 2 and skips 4 bytes. Values 5 to 7 match no branch and skip
                // nothing.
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
        /// Counterpart of SaveWithoutOptional: reads only the four fields and expects no count byte
        /// after them.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.bSelectStop, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.GoNum, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// SaveJSON here always returns true, so the "{}" fallback is not reached and the result is
        /// the collection's text of the four fields.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jsonObjectCollection = new JsonObjectCollection();
            return (!this.SaveJSON(jsonObjectCollection)) ? "{}" : jsonObjectCollection.ToString();
        }
        /// <summary>
        /// Appends one value per field, named after the field, to whatever Json_root already holds.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", this.eResult));
            Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
            Json_root.Add(new JsonBooleanValue("bSelectStop", this.bSelectStop));
            Json_root.Add(new JsonNumericValue("GoNum", this.GoNum));
            return true;
        }
        /// <summary>
        /// GetMessageId and GetMessageName return these statics. They are public and not readonly,
        /// so an assignment anywhere changes what every instance reports.
        /// </summary>
        public static uint msgid_ = 1903327091u;
        public static string msgname_ = "Gostop::Room::SelectGoStop_Ans";
    }
}
