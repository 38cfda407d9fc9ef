/*
 * Holds a request made of a sequence number and a UserKey, and converts it to and from a binary
 * stream and to JSON text. Save and Load use one fixed order: seqKey, then userKey, then a
 * one-byte count of optional fields. The WithoutOptional pair use the same order but leave that
 * byte out. GetLength predicts the size Save produces, and ToString builds its text through
 * SaveJSON. Save always writes a count of zero, while Load steps over any optional fields a sender
 * did include.
 */
using System.IO;
using System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetUserSlotGameInfo_Req : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this value. It and msgname_ are public and static, so assigning
        /// either one changes it for every instance.
        /// </summary>
        public static uint msgid_ = 732556029;
        public static string msgname_ = @"ESS::CALVOBEX::CasinoStar::GetUserSlotGameInfo_Req";
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public uint seqKey;
        /// <summary>
        /// Created with the instance and never replaced here, so Clear and both Load methods fill
        /// this same object rather than a new one.
        /// </summary>
        public UserKey userKey = new UserKey();


        public GetUserSlotGameInfo_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets only seqKey. Unlike Clear, it leaves userKey holding whatever it already has.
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
            return new GetUserSlotGameInfo_Req();
        }


        /// <summary>
        /// Adds the 4-byte seqKey, the nested key's own length and one byte for the optional count.
        /// For example, if userKey.GetLength() returned 10, the result is 4 + 10 + 1 = 15. That
        /// extra byte matches Save, not SaveWithoutOptional.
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
            // If userKey.Save fails, seqKey has already been written to the stream and stays
            // there, so the caller gets false after a partly written message.
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream))
                return false;

            // optional fields

            byte optionalCount = (byte)0;

            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Output from this method has no count byte, so it must be read back with
        /// LoadWithoutOptional. Load would take whatever byte follows in the stream as the count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream))
                return false;

            return true;
        }


        /// <summary>
        /// bRequareByteOrder is passed unchanged to every read. A false return can come after
        /// seqKey or userKey has already been overwritten, so the instance may then hold a mix of
        /// old and new values.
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


            // optionalCount is the number of optional fields. Each one is
            // skipped using the low three bits of its tag. A tag type above 4 skips nothing, so
            // the fields after it would be read out of step.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort tag;

                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // Example: a tag of 0x12 masks to 2, so four bytes are skipped; a tag of 0x0C
                // masks to 4, so an int length is read and that many bytes are skipped.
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
        /// Returns the literal "{}" when SaveJSON reports failure, so a failed nested conversion
        /// shows up as an empty object rather than an exception.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }


        /// <summary>
        /// seqKey is added first. If userKey.SaveJSON fails, that entry stays in Json_root, but the
        /// userKey collection is never added.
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
