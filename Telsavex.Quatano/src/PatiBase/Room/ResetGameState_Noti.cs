/*
 * Defines a message with no fields, whose full encoding is a single zero option-count byte and
 * whose WithoutOptional encoding is empty. Load still reads that byte and skips any optional
 * entries it announces, so a longer payload is consumed rather than left in the stream.
 */
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Room
{
    public class ResetGameState_Noti : IDarMsg
    {
        public static uint msgid_ = 786973922;
        public static string msgname_ = "PatiBase::Room::ResetGameState_Noti";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public ResetGameState_Noti()
        {
            Init();
        }
        public void Init()
        {
        }
        public void Clear()
        {
        }
        public IDarMsg NewInstance()
        {
            return new ResetGameState_Noti();
        }
        /// <summary>
        /// Counts only the option-count byte, so the length is always 1.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 1;
            return nLength;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            byte nTempOptionMemberCount = 0;
            StreamHelper.Save(stream, nTempOptionMemberCount);
            return true;
        }
        /// <summary>
        /// Writes nothing, so this form is zero bytes long, and LoadWithoutOptional likewise reads
        /// nothing.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            return true;
        }
        /// <summary>
        /// Returns false if the option-count byte can't be read, even though the message has no
        /// fields.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            byte nOptionMemberCount = 0;
            if (!StreamHelper.Load(stream, out nOptionMemberCount, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < nOptionMemberCount; ++i)
            {
                ushort nTempFlagAndLen = 0;
                if (!StreamHelper.Load(stream, out nTempFlagAndLen, bRequareByteOrder))
                {
                    return false;
                }
                // The low 3 bits 0 to 3 skip 1, 2, 4 or 8 bytes, 4 skips a block prefixed by a
                // 4-byte length, and 5 to 7 skip nothing.
                ushort mask = (ushort)(nTempFlagAndLen & 0x7);
                if (0 == mask)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == mask)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == mask)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == mask)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == mask)
                {
                    int skiplen = 0;
                    if (!StreamHelper.Load(stream, out skiplen, bRequareByteOrder))
                    {
                        return false;
                    };
                    StreamHelper.Skip(stream, skiplen);
                }
            }
            return true;
        }
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// Adds nothing, so ToString yields the text of an empty JSON object collection.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            return true;
        }
    }
}
