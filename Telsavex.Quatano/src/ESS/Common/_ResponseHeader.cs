/*
 * Serializes a reply header holding a sequence key and an error code to and from a binary stream,
 * with a JSON rendering for display. The fields go in order, then a one-byte optional count that
 * Save sets to zero and Load uses to skip optional entries. Writer and reader must agree on
 * whether that count byte is present.
 */
namespace Telsavex.Quatano.ESS.Common
{
    public class _ResponseHeader : IDarMsg
    {
        public static uint msgid_ = 1797293417;
        public static string msgname_ = "ESS::Common::_ResponseHeader";

        public uint seqKey;
        public uint errorCode;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public _ResponseHeader() { Init(); }
        /// <summary>
        /// Init and Clear both reset the two fields to zero, so a new instance holds seqKey 0 and
        /// errorCode 0.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _ResponseHeader();
        }

        /// <summary>
        /// Totals 4 + 4 + 1 = 9: seqKey, errorCode, and the count byte that only Save writes, so
        /// SaveWithoutOptional output counts as 8.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 4;	// 4
            nLength += 4;	// 4
            nLength += 1;	// 1
            return nLength;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            byte __optionalCount = 0;
            StreamHelper.Save(stream, __optionalCount);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // seqKey is read before errorCode, in the same order Save writes them. A false from
            // any read returns at once, and fields read before it keep their new values.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
            byte __optionalCount = 0;
            if (!StreamHelper.Load(stream, out __optionalCount, bRequareByteOrder)) return false;
            for (uint __i = 0; __i < __optionalCount; __i++)
            {
                ushort optionalTag = 0;
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false;
                // Optional entries are discarded. The tag's low three bits select 1, 2, 4 or 8
                // bytes for types 0 to 3, and type 4 carries its own int length, so a length of 6
                // skips 6 bytes.
                ushort __type = (ushort)(optionalTag & 0x7);
                if (0 == __type) StreamHelper.Skip(stream, 1);
                else if (1 == __type) StreamHelper.Skip(stream, 2);
                else if (2 == __type) StreamHelper.Skip(stream, 4);
                else if (3 == __type) StreamHelper.Skip(stream, 8);
                else if (4 == __type) { int __len = 0; if (!StreamHelper.Load(stream, out __len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, __len); }
            }
            return true;
        }

        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
            return true;
        }


        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
            // SaveJSON always returns true here, so the "{}" branch is not reached for this type.
            if (SaveJSON(Json_root)) return Json_root.ToString();
            else return "{}";
        }


        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
            return true;
        }

    }
}
