/*
 * Carries only an unsigned seqKey as a request message, written as four bytes plus a zero count
 * byte. Load reads seqKey and the count, then skips any tagged extras, so it accepts data with
 * extras it does not know. The WithoutOptional pair reads and writes the bare four bytes. SaveJSON
 * gives the value as a JSON number.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.UserManager 
{
    public class GetAchievementMasterList_Req : IDarMsg 
    {
        /// <summary>
        /// Static, so every instance shares it; GetMessageId returns it.
        /// </summary>
        public static uint msgid_ = 1405310549;
        public static string msgname_ = @"ESS::UserManager::GetAchievementMasterList_Req";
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

        public GetAchievementMasterList_Req()
        {
            Init();
        }
        /// <summary>
        /// Called by the constructor; sets seqKey to 0, the same value Clear sets.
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
            return new GetAchievementMasterList_Req();
        }
	    /// <summary>
	    /// A four-byte seqKey plus the count byte gives 5 bytes.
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
                // Always zero, so Load on the other side reads this count and finds nothing to
                // skip.
                byte optionalCount = 0;

                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Writes only the four seqKey bytes, one fewer than GetLength; read the result back with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            // Returns false as soon as seqKey cannot be read, before the count is tried.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // Each pass reads a two-byte tag and skips that extra's data according to the low
                // three bits of the tag.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x0008 masks to 0, so one byte is skipped.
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
                        // Wire type 4 reads a four-byte length from the stream and then skips that
                        // many bytes.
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
        /// Reads four bytes for seqKey and no count byte.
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
        /// <summary>
        /// Always returns true, so ToString never falls back to "{}" for this type.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));

            return true;
        }

    }
}
