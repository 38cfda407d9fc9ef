/*
 * Holds a sub-game id, a numeric channel code and a channel name as one message, and converts it
 * to bytes, back from bytes, or to JSON text. Save writes the three fields in a fixed order and
 * then a zero count byte. Load reads the fields in that same order, then reads the count and skips
 * any tagged extras that follow, so writer and reader must agree on field order. GetLength
 * predicts the byte size of Save's output. The WithoutOptional pair leaves the count byte out on
 * both sides.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager 
{
    public class SlotChannelInfo : IDarMsg 
    {
        /// <summary>
        /// Returned by GetMessageId; being static, it is shared by every instance of this message.
        /// </summary>
        public static uint msgid_ = 3259276897;
        public static string msgname_ = @"ESS::HostManager::SlotChannelInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public string subGameId;
        public int channelCode;
        public string channelName;


        #region User define variables



        #endregion
        #region User define functions



        #endregion

        public SlotChannelInfo()
        {
            Init();
        }
        /// <summary>
        /// The constructor calls this, so the strings start empty rather than null; Clear sets the
        /// same values.
        /// </summary>
        public void Init()
        {
            subGameId = "";
            channelCode = 0;
            channelName = "";
        }
        public void Clear()
        {
            subGameId = "";
            channelCode = 0;
            channelName = "";
        }
        /// <summary>
        /// Lets a caller that holds only an IDarMsg get a blank object of the same type to load
        /// into.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SlotChannelInfo();
        }
	    /// <summary>
	    /// Each string counts four bytes for its length plus its encoded bytes; with names encoding
	    /// to 3 and 5 bytes the total is 4 + 3 + 4 + 4 + 5 + 1 = 21.
	    /// </summary>
	    public int GetLength()
        {
            int iLen = 0;

            iLen += sizeof(int);	// subGameId의 byte[] size
            iLen += StreamHelper.defaultEncoder_.GetByteCount(subGameId);

            iLen += sizeof(int); // channelCode
            iLen += sizeof(int);	// channelName의 byte[] size
            iLen += StreamHelper.defaultEncoder_.GetByteCount(channelName);


            iLen += sizeof(byte); // optional count

            return iLen;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, subGameId);
            StreamHelper.Save(stream, channelCode);
            StreamHelper.Save(stream, channelName);




            {
                // The count is always zero, so Save never writes tagged extras, even though Load
                // can skip them.
                byte optionalCount = 0;

                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Leaves out the count byte, so the output is one byte shorter than GetLength and only
        /// LoadWithoutOptional reads it.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, subGameId);
            StreamHelper.Save(stream, channelCode);
            StreamHelper.Save(stream, channelName);



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            // Fields are read in the order Save wrote them; the first failed read returns false,
            // and later fields keep their earlier values.
            if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // Each extra starts with a two-byte tag whose low three bits give a wire type, and
                // the wire type sets how many bytes to pass over, so data this type does not know
                // is stepped over rather than parsed.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x0013 masks to 3, so eight bytes are skipped; values 5 to 7 match
                    // no branch, and only the tag's two bytes are consumed.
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
                        // A wire-type-4 extra carries its own four-byte length ahead of its data,
                        // and Skip passes over that many bytes.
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
        /// Reads the same three fields with no count byte, pairing with SaveWithoutOptional; on a
        /// stream written by Save, the count byte is left unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder))
                return false;




            return true;
        }
        /// <summary>
        /// Falls back to "{}" only if SaveJSON reports failure, which it never does here.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // channelCode goes out as a JSON number and the two strings as JSON strings, each
            // under its field's name.
            Json_root.Add(new JsonStringValue("subGameId", subGameId));
            Json_root.Add(new JsonNumericValue("channelCode", channelCode));
            Json_root.Add(new JsonStringValue("channelName", channelName));

            return true;
        }

    }
}
