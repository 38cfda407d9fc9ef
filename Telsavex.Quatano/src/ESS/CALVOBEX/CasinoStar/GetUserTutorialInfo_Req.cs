/*
 * Holds a request made of a sequence number and a UserKey, and converts it to binary form and to
 * JSON. Save and Load keep one byte order of fields, seqKey followed by userKey, and end with a
 * one-byte count of optional fields. SaveWithoutOptional and LoadWithoutOptional handle the same
 * two fields with no count byte. GetLength counts the bytes Save writes, and ToString depends on
 * SaveJSON.
 */
using System.IO;
using System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetUserTutorialInfo_Req : IDarMsg
    {
        /// <summary>
        /// GetMessageId reads this public static value, so changing it affects every instance. The
        /// same holds for msgname_.
        /// </summary>
        public static uint msgid_ = 2365053205;
        public static string msgname_ = @"ESS::CALVOBEX::CasinoStar::GetUserTutorialInfo_Req";
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public uint seqKey;
        /// <summary>
        /// Allocated once per instance. Clear and the Load methods refill this object in place
        /// instead of replacing it.
        /// </summary>
        public UserKey userKey = new UserKey();


        public GetUserTutorialInfo_Req()
        {
            Init();
        }

        /// <summary>
        /// Only seqKey is reset here. Clear also empties userKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
        }


        public IDarMsg NewInstance()
        {
            return new GetUserTutorialInfo_Req();
        }


        /// <summary>
        /// The total is 4 for seqKey, plus userKey's own length, plus 1 for the count byte. With a
        /// 12-byte userKey, this is 4 + 12 + 1 = 17, which is one byte more than
        /// SaveWithoutOptional produces.
        /// </summary>
        public int GetLength()
        {
            int non_opt_size = 0;

            non_opt_size += 4; // seqKey
            non_opt_size += userKey.GetLength();

            int optFieldBitmap_length = 1;

            return non_opt_size + optFieldBitmap_length;
        }


        public bool Save(BinaryWriter stream)
        {
            // seqKey goes out before userKey is attempted, so a false result still leaves those
            // four bytes in the stream.
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream))
                return false;

            // optional fields

            byte optionalCount = (byte)0;

            // The count is always zero because this type defines no optional fields.
            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Has no count byte, so data written here must be read with LoadWithoutOptional to stay in
        /// step.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream))
                return false;

            return true;
        }


        /// <summary>
        /// bRequareByteOrder is handed through to every read unchanged. On a false return, any
        /// fields read so far already hold their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;



            byte optionalCount;

            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;


            // optionalCount counts the optional fields. Each unknown field is skipped by its
            // tag's low three bits. Values above 4 skip nothing, and later reads then misalign.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort tag;

                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // Example: tag 0x21 is 33, and 33 & 7 = 1, so two bytes are skipped before the
                // next tag is read.
                ushort wireType = (ushort)(tag & 7);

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
                    int dataLength = 0;

                    // If the length cannot be read, the whole load fails.
                    if (!StreamHelper.Load(stream, out dataLength, bRequareByteOrder))
                        return false;

                    StreamHelper.Skip(stream, dataLength);
                }
            }

            return true;
        }


        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }



        /// <summary>
        /// Falls back to the literal "{}" when SaveJSON fails.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }


        /// <summary>
        /// seqKey is added before userKey is tried. If userKey.SaveJSON fails, Json_root keeps the
        /// seqKey entry but has no userKey collection.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));

            // userKey
            JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(json_userKey))
                return false;

            Json_root.Add(json_userKey);


            return true;
        }

    }
}//namespace
