/*
 * Holds a response made of seqKey, errorCode, a UserKey and a UserTutorialInfos, and converts it
 * to and from a binary stream and JSON. The wire order is seqKey, errorCode, userKey,
 * userTutorialInfos, then a one-byte optional count written by Save and read by Load. The
 * WithoutOptional pair use the same order without that byte. GetLength matches Save's output, and
 * ToString goes through SaveJSON.
 */
using System.IO;
using System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetUserTutorialInfo_Res : IDarMsg
    {
        /// <summary>
        /// Public and static, so changing it or msgname_ affects GetMessageId and GetMessageName on
        /// every instance.
        /// </summary>
        public static uint msgid_ = 3738318379;
        public static string msgname_ = @"ESS::CALVOBEX::CasinoStar::GetUserTutorialInfo_Res";
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public uint seqKey;
        public uint errorCode;
        public UserKey userKey = new UserKey();
        /// <summary>
        /// Created with the response and refilled in place by Load and Clear, never replaced by
        /// this class.
        /// </summary>
        public UserTutorialInfos userTutorialInfos = new UserTutorialInfos();


        public GetUserTutorialInfo_Res()
        {
            Init();
        }

        /// <summary>
        /// The constructor leaves errorCode at 408, but Clear sets it to 0, so the two starting
        /// states are not the same. The nested objects are not reset here.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            userTutorialInfos.Clear();
        }


        public IDarMsg NewInstance()
        {
            return new GetUserTutorialInfo_Res();
        }


        /// <summary>
        /// Two 4-byte fields, the two nested lengths and one count byte. For example, userKey at 10
        /// and userTutorialInfos at 30 give 4 + 4 + 10 + 30 + 1 = 49.
        /// </summary>
        public int GetLength()
        {
            int non_opt_size = 0;

            non_opt_size += 4; // seqKey
            non_opt_size += 4; // errorCode
            non_opt_size += userKey.GetLength();
            non_opt_size += userTutorialInfos.GetLength();

            int optFieldBitmap_length = 1;

            return non_opt_size + optFieldBitmap_length;
        }


        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream))
                return false;
            // If this nested write fails, seqKey, errorCode and userKey are already in the stream,
            // and the count byte is never written.
            if (!userTutorialInfos.Save(stream))
                return false;

            // optional fields

            byte optionalCount = (byte)0;

            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Omits the trailing count, so its output is one byte shorter than GetLength and pairs
        /// only with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream))
                return false;
            if (!userTutorialInfos.Save(stream))
                return false;

            return true;
        }


        /// <summary>
        /// Reads in the same order Save writes and returns false at the first failed read, leaving
        /// any earlier fields overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!userTutorialInfos.Load(stream, bRequareByteOrder))
                return false;



            byte optionalCount;

            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;


            // For each of optionalCount fields, a ushort tag is read and its low three bits pick
            // the skip width: 1, 2, 4 or 8 bytes for values 0 to 3, or, for value 4, an int length
            // followed by that many bytes.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort tag;

                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // Example: tag 0x1C is 28, and 28 & 7 = 4, so an int length is read next and, if
                // it reads 6, six bytes are skipped.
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
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!userTutorialInfos.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }



        /// <summary>
        /// Returns "{}" when SaveJSON fails, instead of throwing.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }


        /// <summary>
        /// The two numbers go in first. Each nested collection is added only after its SaveJSON
        /// succeeds, so a failure partway leaves the earlier entries in Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));

            Json_root.Add(new JsonNumericValue( "errorCode", (long)errorCode ));

            // userKey
            JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(json_userKey))
                return false;

            Json_root.Add(json_userKey);


            // userTutorialInfos
            JsonObjectCollection json_userTutorialInfos = new JsonObjectCollection("userTutorialInfos");
            if (!userTutorialInfos.SaveJSON(json_userTutorialInfos))
                return false;

            Json_root.Add(json_userTutorialInfos);


            return true;
        }

    }
}//namespace
