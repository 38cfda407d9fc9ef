/*
 * Pairs an unsigned seqKey with an unsigned errorCode as one message that can be converted to
 * bytes or JSON. Both fields are written in that order, followed by a zero count byte. Load reads
 * them back in the same order, reads the count and skips any tagged extras, so it stays in step
 * with the stream. GetLength gives the size that Save produces. The WithoutOptional methods form a
 * separate eight-byte layout without the count byte. SaveJSON gives both values as JSON numbers.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager 
{
    public class _ResponseHeader : IDarMsg 
    {
        /// <summary>
        /// Static and shared by every instance; GetMessageId returns it.
        /// </summary>
        public static uint msgid_ = 236891001;
        public static string msgname_ = @"ESS::HostManager::_ResponseHeader";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public uint errorCode;


        #region User define variables



        #endregion
        #region User define functions



        #endregion

        public _ResponseHeader()
        {
            Init();
        }
        /// <summary>
        /// Both fields start at 0, the same values Clear sets.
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
	    /// Two four-byte fields plus the count byte give 9 bytes.
	    /// </summary>
	    public int GetLength()
        {
            int iLen = 0;

            iLen += sizeof(uint); // seqKey
            iLen += sizeof(uint); // errorCode

            iLen += sizeof(byte); // optional count

            return iLen;
        }
        public bool Save(BinaryWriter stream)
        {
            // seqKey comes before errorCode, and both Load and LoadWithoutOptional expect that
            // order.
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);




            {
                // No extras are ever written, so this byte is always 0.
                byte optionalCount = 0;

                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Omits the count byte, so only LoadWithoutOptional can read what this writes.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            // If a read fails, false is returned at once, and any later field keeps its old value.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // optionalCount is a byte, so at most 255 extras are stepped over.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x0009 has low bits 001, which is wire type 1, so two bytes are
                    // skipped.
                    ushort wireType = (ushort)(optionalTag & 0x0007/*0000000111*/);

                    if (0 == wireType)
                        StreamHelper.Skip(stream, 1);
                    else if (1 == wireType)
                        StreamHelper.Skip(stream, 2);
                    else if (2 == wireType)
                        StreamHelper.Skip(stream, 4);
                    else if (3 == wireType)
                        StreamHelper.Skip(stream, 8);
                    else if (4 == wireType)
                    {
                        // A wire-type-4 extra stores a four-byte length before its data, and that
                        // many bytes are skipped.
                        int len = 0;
                        if (!StreamHelper.Load(stream, out len, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, len);
                    }
                    else
                    {
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the eight bytes that SaveWithoutOptional writes; on a stream written by Save, the
        /// count byte is left unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;




            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Both unsigned fields become JSON numbers named after the fields.
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));

            return true;
        }

    }
}
