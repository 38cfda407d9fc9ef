/*
 * Holds a request made of a sequence key and one string value, and converts it to and from a
 * binary stream and to JSON. Save writes seqKey, then value, then a zero count of optional fields,
 * and Load reads the same three items in that order and then skips any optional fields the count
 * announces, so both sides must keep the field order in step. GetLength predicts the byte count of
 * Save. The WithoutOptional pair reads and writes only the two fixed fields. ToString goes through
 * SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // ================================================================================================================
    // 유저 그래픽 품질 설정
    // Message ID        : 1693822913
    // Message Name      : ESS::CALVOBEX::CasinoStar::SetUserGraphicQuality_Req
    // ================================================================================================================
    public class SetUserGraphicQuality_Req : IDarMsg
    {
        /// <summary>
        /// GetMessageId and GetMessageName return these static values, so every instance reports
        /// the same id and name; Save does not write them into the stream.
        /// </summary>
        public static UInt32 msgid_ = 1693822913;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetUserGraphicQuality_Req";
        public UInt32 seqKey;
        public string value;

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        //
        // Constructor & Initializer.
        //
        public SetUserGraphicQuality_Req()
        {
            Init();
        }

        /// <summary>
        /// The constructor calls Init, and Init sets the same values as Clear, so a new instance
        /// has seqKey 0 and an empty value.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            value = "";
        }

        public void Clear()
        {
            seqKey = 0;
            value = "";
        }

        public IDarMsg NewInstance()
        {
            return new SetUserGraphicQuality_Req();
        }

        /// <summary>
        /// Counts the bytes Save writes, including the trailing optional-count byte, so it is one
        /// more than what SaveWithoutOptional writes. The second 4 is counted ahead of the string's
        /// encoded bytes. For an empty value the result is 4 + 4 + 0 + 1 = 9.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(value);
            length++;
            return length;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, value);
            // The count is written as zero, so a reader of this message finds a count of 0 and
            // skips nothing.
            byte num_optional = 0;
            StreamHelper.Save(stream, num_optional);
            return true;
        }

        /// <summary>
        /// Omits the optional-count byte, so its output must be read with LoadWithoutOptional; Load
        /// would take the next byte in the stream as the count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, value);
            return true;
        }

        /// <summary>
        /// Fields read before a failed step keep their new values, so a false result can leave the
        /// instance partly overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out value, bRequareByteOrder))
                return false;
            // The count is one byte, so between 0 and 255 optional fields follow; each one is
            // skipped and none is stored.
            byte num_optional = 0;
            if (false == StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
                return false;

            UInt32 i;
            // Each optional field starts with a 16-bit tag. Its low 3 bits give the payload kind,
            // and from that the number of bytes to skip.
            for (i = 0; i < num_optional; i++)
            {
                UInt16 optionalTag = 0;
                if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                    return false;

                // Kinds 0 to 3 are fixed widths of 1, 2, 4 and 8 bytes. Kind 4 is a string with a
                // 4-byte length prefix. Kinds 5 to 7 skip nothing, so any payload they carry is
                // read as the next tag.
                UInt16 wireType = (UInt16)(optionalTag & 7);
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
                    int str_len = 0;
                    if (false == StreamHelper.Load(stream, out str_len, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, str_len);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out value, bRequareByteOrder))
                return false;
            return true;
        }

        /// <summary>
        /// Returns SaveJSON's output as JSON text, or "{}" when SaveJSON reports false.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (false == SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }

        /// <summary>
        /// Adds seqKey as a number and value as a string to the caller's collection, and returns
        /// true in every case.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonStringValue("value", value));
            return true;
        }
    }
}
