/*
 * Converts a message of two strings (player id and game id) and a bool between object form, a
 * binary stream and JSON. Save writes the three fields in declared order followed by a zero
 * optional-count byte. Load reads them back in that order, then consumes the count and skips any
 * tagged optional entries. The WithoutOptional methods leave out the count byte, so the writer and
 * reader must use matching variants.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
    public class SelectMulResult_Req : IDarMsg
    {
        /// <summary>
        /// First on the wire, ahead of strGameId; both are strings, so an order change between Save
        /// and Load would silently swap them.
        /// </summary>
        public string strPlayerId;
        public string strGameId;
        public bool bMultiply;

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Init leaves both strings empty rather than null.
        /// </summary>
        public SelectMulResult_Req()
        {
            this.Init();
        }
        public void Init()
        {
            this.strPlayerId = "";
            this.strGameId = "";
            this.bMultiply = false;
        }
        /// <summary>
        /// Same reset values as Init.
        /// </summary>
        public void Clear()
        {
            this.strPlayerId = "";
            this.strGameId = "";
            this.bMultiply = false;
        }
        public IDarMsg NewInstance()
        {
            return new SelectMulResult_Req();
        }
        /// <summary>
        /// Counts 4 plus encoded bytes for each string, 1 for bMultiply and 1 for the optional
        /// count. Strings of 5 and 10 encoded bytes give 4+5+4+10+1+1 = 25. SaveWithoutOptional
        /// writes one byte fewer than this.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(this.strGameId);
            length++;
            return length + 1;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.strPlayerId);
            StreamHelper.Save(stream, this.strGameId);
            StreamHelper.Save(stream, this.bMultiply);
            // The announced count is zero, so a reader's skip loop does nothing on this output.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.strPlayerId);
            StreamHelper.Save(stream, this.strGameId);
            StreamHelper.Save(stream, this.bMultiply);
            return true;
        }
        /// <summary>
        /// Reads the three fields in Save's order with bRequareByteOrder passed to each call and
        /// returns false at the first failure. Fields read before that failure hold their new
        /// values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            byte optionalCount = 0;
            if (!StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.bMultiply, bRequareByteOrder))
            {
                return false;
            }
            optionalCount = 0;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            {
                return false;
            }
            uint i = 0u;
            // One pass per announced entry, at most 255; each pass reads a ushort tag, and a
            // failed tag read returns false.
            while (i < (uint)optionalCount)
            {
                ushort tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }
                // The low three bits of the tag choose the skip: 1, 2, 4 or 8 bytes for types 0 to
                // 3, or an int length then that many bytes for type 4. Tag 0x0C has low bits 4, so
                // its body is length-prefixed. Types 5 to 7 skip nothing.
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
        /// Reads the three fields only, matching SaveWithoutOptional, with no count byte
        /// afterwards.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out this.bMultiply, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// SaveJSON returns true unconditionally, so the result is always the collection's text.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jsonObjectCollection = new JsonObjectCollection();
            return (!this.SaveJSON(jsonObjectCollection)) ? "{}" : jsonObjectCollection.ToString();
        }
        /// <summary>
        /// Appends the two strings and the boolean to Json_root under their field names.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
            Json_root.Add(new JsonStringValue("strGameId", this.strGameId));
            Json_root.Add(new JsonBooleanValue("bMultiply", this.bMultiply));
            return true;
        }
        /// <summary>
        /// GetMessageId and GetMessageName return these public, writable statics, so any
        /// reassignment is seen by every instance.
        /// </summary>
        public static uint msgid_ = 1825201781u;
        public static string msgname_ = "Gostop::Room::SelectMulResult_Req";
    }
}
