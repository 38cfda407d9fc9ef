/*
 * Converts a message of four fields (an int result code, a player id string, a bool and an int)
 * between object form, a binary stream and JSON. Save emits eResult, strPlayerId, bMultiply and
 * AfterMul in that order, then a zero optional-count byte. Load reads the same sequence and skips
 * any optional entries the count announces. SaveWithoutOptional and LoadWithoutOptional drop the
 * count byte, so streams from one pair are not read correctly by the other.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
    public class SelectMulResult_Ans : IDarMsg
    {
        /// <summary>
        /// First field on the wire; as an int it takes 4 bytes in GetLength and appears as a JSON
        /// number.
        /// </summary>
        public int eResult;
        public string strPlayerId;
        public bool bMultiply;
        public int AfterMul;

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public SelectMulResult_Ans()
        {
            // Init leaves strPlayerId empty rather than null, so a new instance is never missing
            // the string.
            this.Init();
        }
        public void Init()
        {
            this.eResult = 0;
            this.strPlayerId = "";
            this.bMultiply = false;
            this.AfterMul = 0;
        }
        /// <summary>
        /// Same defaults as Init: zero, empty string and false.
        /// </summary>
        public void Clear()
        {
            this.eResult = 0;
            this.strPlayerId = "";
            this.bMultiply = false;
            this.AfterMul = 0;
        }
        /// <summary>
        /// Produces a new default instance; none of this object's values carry over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SelectMulResult_Ans();
        }
        /// <summary>
        /// Counts 4 for eResult, 4 plus encoded bytes for strPlayerId, 1 for bMultiply, 4 for
        /// AfterMul and 1 for the optional count. A player id of 8 encoded bytes gives 4+4+8+1+4+1
        /// = 22. This is Save's size; SaveWithoutOptional's output is one byte shorter.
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
            StreamHelper.Save(stream, this.bMultiply);
            StreamHelper.Save(stream, this.AfterMul);
            // Written as zero, so Load on this output reads the count and loops zero times.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.eResult);
            StreamHelper.Save(stream, this.strPlayerId);
            StreamHelper.Save(stream, this.bMultiply);
            StreamHelper.Save(stream, this.AfterMul);
            return true;
        }
        /// <summary>
        /// Follows Save's field order exactly, passing bRequareByteOrder to each read. It returns
        /// false at the first failure, possibly after some fields have already been replaced.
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
            if (!StreamHelper.Load(stream, out this.bMultiply, bRequareByteOrder))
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
            // Each announced entry is a ushort tag plus a body. The bodies are discarded, so these
            // entries never change the four fields.
            while (i < (uint)optionalCount)
            {
                ushort tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }
                // Low three bits give the body size: 0 gives 1 byte, 1 gives 2, 2 gives 4, 3 gives
                // 8, and 4 gives an int length followed by that many bytes. For example, tag 0x19
                // has low bits 1 and skips 2 bytes. Types 5 to 7 skip nothing.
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
        /// Reads the four fields with no trailing count, matching SaveWithoutOptional.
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
            if (!StreamHelper.Load(stream, out this.bMultiply, bRequareByteOrder))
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
        /// Because SaveJSON returns true here, the "{}" branch is not used.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jsonObjectCollection = new JsonObjectCollection();
            return (!this.SaveJSON(jsonObjectCollection)) ? "{}" : jsonObjectCollection.ToString();
        }
        /// <summary>
        /// Appends each field under its own name: numbers for the ints, a string and a boolean for
        /// the others.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", this.eResult));
            Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
            Json_root.Add(new JsonBooleanValue("bMultiply", this.bMultiply));
            Json_root.Add(new JsonNumericValue("AfterMul", this.AfterMul));
            return true;
        }
        /// <summary>
        /// Public, static and not readonly; GetMessageId and GetMessageName simply return the
        /// current values.
        /// </summary>
        public static uint msgid_ = 2389244280u;
        public static string msgname_ = "Gostop::Room::SelectMulResult_Ans";
    }
}
