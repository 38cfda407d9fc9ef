/*
 * Serializes a message carrying one sequence key to and from a binary stream, and renders it as
 * JSON. Save writes the key and then a zero optional-field count. Load reads that same layout and
 * steps past any optional entries it finds. The WithoutOptional pair handles the key alone, so a
 * stream must be read with the pair that wrote it.
 */
namespace Telsavex.Quatano.ESS.Common
{
    public class _Header : IDarMsg
    {
        public static uint msgid_ = 1912603604;
        public static string msgname_ = "ESS::Common::_Header";

        public uint seqKey;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public _Header() { Init(); }
        public void Init()
        {
            seqKey = 0;
        }

        public void Clear()
        {
            seqKey = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _Header();
        }

        /// <summary>
        /// Counts 4 bytes for seqKey and 1 for the optional-count byte, giving 5; the count byte is
        /// written only by Save, not by SaveWithoutOptional.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 4;	// 4
            nLength += 1;	// 1
            return nLength;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            // There are no optional fields here, so the written count is always zero.
            byte __optionalCount = 0;
            StreamHelper.Save(stream, __optionalCount);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            byte __optionalCount = 0;
            if (!StreamHelper.Load(stream, out __optionalCount, bRequareByteOrder)) return false;
            // Each optional entry is skipped, not stored. The low three bits of a ushort tag pick
            // its size: tag 0x000A gives 0xA & 7 = 2 and skips 4 bytes, while type 4 first reads
            // an int length and skips that many bytes.
            for (uint __i = 0; __i < __optionalCount; __i++)
            {
                ushort optionalTag = 0;
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false;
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
            // Reads only the key; on a stream written by Save, the count byte is left unread.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            return true;
        }


        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
            if (SaveJSON(Json_root)) return Json_root.ToString();
            else return "{}";
        }


        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
            return true;
        }

    }
}
