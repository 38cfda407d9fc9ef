/*
 * Holds a server's ip, port, server id and major and minor version numbers, and moves them between
 * objects, a binary stream and JSON text. Save writes the five fields in a fixed order, followed
 * by a zero option-count byte. Load reads them back in that same order and then steps over any
 * optional entries the byte announces. The WithoutOptional pair leave out that trailing byte and
 * the skipping loop, so a stream written by one pair must be read by the matching pair. GetLength
 * sizes the output of Save, and ToString renders the fields through SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    public class _PatiServerInfo : IDarMsg
    {
        /// <summary>
        /// Static, so every instance reports the same id through GetMessageId.
        /// </summary>
        public static uint msgid_ = 1103089011;
        public static string msgname_ = "PatiBase::Lobby::_PatiServerInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public string ip;
        public int port;
        public int ServerId; // lobby 서버코드
        public int MajorVer; // 메이저 버젼
        public int MinorVer; // 마이너 버젼
        public _PatiServerInfo()
        {
            Init();
        }
        /// <summary>
        /// Init and Clear set identical defaults, an empty ip and zero numbers, so an instance
        /// reset either way saves the same bytes as a new one.
        /// </summary>
        public void Init()
        {
            ip = "";
            port = 0;
            ServerId = 0;
            MajorVer = 0;
            MinorVer = 0;
        }
        public void Clear()
        {
            ip = "";
            port = 0;
            ServerId = 0;
            MajorVer = 0;
            MinorVer = 0;
        }
        public IDarMsg NewInstance()
        {
            return new _PatiServerInfo();
        }
        /// <summary>
        /// Counts 4 bytes plus the encoder's byte count for ip, 4 bytes for each of the four ints,
        /// and 1 for the option-count byte. An ip that encodes to 9 bytes gives 4+9+16+1 = 30. The
        /// total matches Save; SaveWithoutOptional writes one byte less.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(ip); // string length
            nLength += 4;
            nLength += 4;
            nLength += 4;
            nLength += 4;
            nLength += 1;
            return nLength;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, ip);
            StreamHelper.Save(stream, port);
            StreamHelper.Save(stream, ServerId);
            StreamHelper.Save(stream, MajorVer);
            StreamHelper.Save(stream, MinorVer);
            // Always zero because this type sends no optional members, but the byte must still be
            // written because Load reads it unconditionally.
            byte nTempOptionMemberCount = 0;
            StreamHelper.Save(stream, nTempOptionMemberCount);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, ip);
            StreamHelper.Save(stream, port);
            StreamHelper.Save(stream, ServerId);
            StreamHelper.Save(stream, MajorVer);
            StreamHelper.Save(stream, MinorVer);
            return true;
        }
        /// <summary>
        /// Reads in the same order Save writes. A failed read returns false at once, and fields
        /// read before it keep their new values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out ip, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out port, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out ServerId, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out MajorVer, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out MinorVer, bRequareByteOrder))
            {
                return false;
            };
            byte nOptionMemberCount = 0;
            if (!StreamHelper.Load(stream, out nOptionMemberCount, bRequareByteOrder))
            {
                return false;
            }
            // Each optional entry starts with a ushort whose low three bits give its size class.
            // The entry's data is skipped, not stored, so entries from a sender that knows more
            // members are stepped over.
            for (uint i = 0; i < nOptionMemberCount; ++i)
            {
                ushort nTempFlagAndLen = 0;
                if (!StreamHelper.Load(stream, out nTempFlagAndLen, bRequareByteOrder))
                {
                    return false;
                }
                // The low 3 bits pick the skip: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8,
                // and 4 reads a 4-byte length and then skips that many bytes. For flag 0x0012,
                // 0x0012 & 0x7 = 2, so 4 bytes are skipped. Values 5 to 7 skip nothing.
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
        /// <summary>
        /// Reads only the five fields, so the stream must not carry the option-count byte, which
        /// SaveWithoutOptional leaves out.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out ip, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out port, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out ServerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out MajorVer, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out MinorVer, bRequareByteOrder))
            {
                return false;
            }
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
        /// Adds ip as a string and the four ints as JSON numbers. It always returns true, so
        /// ToString here never falls back to "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("ip", ip));
            Json_root.Add(new JsonNumericValue("port", port));
            Json_root.Add(new JsonNumericValue("ServerId", ServerId));
            Json_root.Add(new JsonNumericValue("MajorVer", MajorVer));
            Json_root.Add(new JsonNumericValue("MinorVer", MinorVer));
            return true;
        }
    }
}
