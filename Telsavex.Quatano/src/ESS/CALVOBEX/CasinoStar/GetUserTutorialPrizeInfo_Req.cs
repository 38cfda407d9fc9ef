/*
 * Holds a request made of seqKey, a UserKey, a UserTutorialInfo, a gameId string and
 * maxPlayerCount, and converts it to and from a binary stream and JSON. Save and Load keep this
 * field order and then add or read a one-byte optional count; the WithoutOptional pair drop that
 * byte. GetLength must agree with Save, so it counts gameId as a 4-byte prefix plus its encoded
 * bytes. Load skips any optional fields it finds, since the type declares none.
 */
using System.IO;
using System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetUserTutorialPrizeInfo_Req : IDarMsg
    {
        /// <summary>
        /// Public and static together with msgname_, so both are shared by every instance of this
        /// request.
        /// </summary>
        public static uint msgid_ = 1064978520;
        public static string msgname_ = @"ESS::CALVOBEX::CasinoStar::GetUserTutorialPrizeInfo_Req";
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public uint seqKey;
        public UserKey userKey = new UserKey();
        public UserTutorialInfo userTutorialInfo = new UserTutorialInfo();
        /// <summary>
        /// Init and Clear set this to an empty string, so after construction or a reset GetLength
        /// and Save have a string to measure and write.
        /// </summary>
        public string gameId;
        public int maxPlayerCount;


        public GetUserTutorialPrizeInfo_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets seqKey, gameId and maxPlayerCount but leaves userKey and userTutorialInfo as they
        /// are. Clear resets those as well.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            gameId = @"";
            maxPlayerCount = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            userTutorialInfo.Clear();
            gameId = @"";
            maxPlayerCount = 0;
        }


        public IDarMsg NewInstance()
        {
            return new GetUserTutorialPrizeInfo_Req();
        }


        /// <summary>
        /// gameId costs a 4-byte length prefix plus its byte count under
        /// StreamHelper.defaultEncoder_, which need not equal gameId.Length. With an empty gameId
        /// and nested lengths of 10 and 6, the total is 4 + 10 + 6 + 4 + 0 + 4 + 1 = 29.
        /// </summary>
        public int GetLength()
        {
            int non_opt_size = 0;

            non_opt_size += 4; // seqKey
            non_opt_size += userKey.GetLength();
            non_opt_size += userTutorialInfo.GetLength();
            non_opt_size += 4; //string::GetLength(gameId)
            non_opt_size += StreamHelper.defaultEncoder_.GetByteCount(gameId); // data of gameId
            non_opt_size += 4; // maxPlayerCount

            int optFieldBitmap_length = 1;

            return non_opt_size + optFieldBitmap_length;
        }


        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream))
                return false;
            if (!userTutorialInfo.Save(stream))
                return false;
            // gameId and maxPlayerCount come after both nested objects. Load reads them back in
            // the same place, so the order of these statements is the binary format.
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, maxPlayerCount);

            // optional fields

            byte optionalCount = (byte)0;

            // Always zero, since no optional fields are defined for this request.
            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Leaves out the count byte, so its output is read back only by LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream))
                return false;
            if (!userTutorialInfo.Save(stream))
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, maxPlayerCount);

            return true;
        }


        /// <summary>
        /// Mirrors Save's order. A failure partway, such as on gameId, returns false with seqKey,
        /// userKey and userTutorialInfo already replaced.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!userTutorialInfo.Load(stream, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out maxPlayerCount, bRequareByteOrder))
                return false;


            byte optionalCount;

            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;


            // Each optional field starts with a ushort tag. Its low three bits choose a fixed skip
            // of 1, 2, 4 or 8 bytes for values 0 to 3, or a length-prefixed skip for value 4.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort tag;

                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // Example: tag 0x08 is 8, and 8 & 7 = 0, so one byte is skipped.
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


        /// <summary>
        /// Reads the same five fields in the same order as Load but expects no count byte after
        /// them.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!userTutorialInfo.Load(stream, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out maxPlayerCount, bRequareByteOrder))
                return false;


            return true;
        }



        /// <summary>
        /// A false result from SaveJSON yields the literal "{}".
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }


        /// <summary>
        /// Entries are added in binary field order, and nested objects become named
        /// sub-collections. A failure in either nested SaveJSON returns false before gameId and
        /// maxPlayerCount are added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));

            // userKey
            JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(json_userKey))
                return false;

            Json_root.Add(json_userKey);


            // userTutorialInfo
            JsonObjectCollection json_userTutorialInfo = new JsonObjectCollection("userTutorialInfo");
            if (!userTutorialInfo.SaveJSON(json_userTutorialInfo))
                return false;

            Json_root.Add(json_userTutorialInfo);

            Json_root.Add(new JsonStringValue( "gameId", gameId ));

            Json_root.Add(new JsonNumericValue( "maxPlayerCount", maxPlayerCount ));


            return true;
        }

    }
}//namespace
