/*
 * Carries a single unsigned seqKey as a message with binary and JSON forms. Save writes seqKey and
 * then a zero count byte. Load reads seqKey and the count, then skips any tagged extras, so it
 * also accepts data that carries extras. GetLength matches Save's five bytes. The WithoutOptional
 * pair uses a bare four-byte form, and both sides must use it together.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager 
{
    public class _Header : IDarMsg 
    {
        /// <summary>
        /// Static, so shared by all instances; GetMessageId returns it.
        /// </summary>
        public static uint msgid_ = 469034180;
        public static string msgname_ = @"ESS::HostManager::_Header";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;


        #region User define variables



        #endregion
        #region User define functions



        #endregion

        public _Header()
        {
            Init();
        }
        /// <summary>
        /// Called from the constructor; Clear performs the same reset, so either one leaves seqKey
        /// at 0.
        /// </summary>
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
	    /// One four-byte seqKey plus the count byte gives 5 bytes, matching Save.
	    /// </summary>
	    public int GetLength()
        {
            int iLen = 0;

            iLen += sizeof(uint); // seqKey

            iLen += sizeof(byte); // optional count

            return iLen;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);




            {
                byte optionalCount = 0;

                // A zero count tells Load that no tagged extras follow seqKey.
                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Writes 4 bytes, one fewer than GetLength, because the count byte is left out.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            // seqKey is read first because Save writes it first; a failed read returns false
            // before the count is touched.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // Each pass reads a two-byte tag and skips by the wire type in its low three bits:
                // types 0 to 3 skip 1, 2, 4 and 8 bytes, and type 4 first reads a four-byte
                // length.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x0012 masks to 2, so four bytes are skipped.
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
        /// Reads only seqKey and no count byte, matching the four bytes SaveWithoutOptional writes.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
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
            // seqKey is written as a JSON number under its own name; ToString turns the collection
            // into text.
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));

            return true;
        }

    }
}
