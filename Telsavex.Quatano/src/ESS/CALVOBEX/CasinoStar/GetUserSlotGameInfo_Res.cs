/*
 * Holds a response made of seqKey, errorCode, a UserKey and a GetUserSlotGameInfoResult, and moves
 * it to and from a binary stream and JSON. The binary layout is fixed: seqKey, errorCode, userKey,
 * result, then a one-byte optional count that only Save and Load handle. GetLength sizes what Save
 * writes, and ToString builds its text through SaveJSON. Load reads and discards any optional
 * fields after the count, since this type declares none of its own.
 */
using System.IO;
using System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetUserSlotGameInfo_Res : IDarMsg
    {
        /// <summary>
        /// Public and static like msgname_, so both are shared by all instances, and GetMessageId
        /// returns whatever is stored here at the time of the call.
        /// </summary>
        public static uint msgid_ = 2699429112;
        public static string msgname_ = @"ESS::CALVOBEX::CasinoStar::GetUserSlotGameInfo_Res";
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public uint seqKey;
        public uint errorCode;
        /// <summary>
        /// Both nested objects are created with the response and are filled in place by Load and
        /// emptied in place by Clear.
        /// </summary>
        public UserKey userKey = new UserKey();
        public GetUserSlotGameInfoResult result = new GetUserSlotGameInfoResult();


        public GetUserSlotGameInfo_Res()
        {
            Init();
        }

        /// <summary>
        /// A new response starts with errorCode 408, while Clear sets it to 0, so a cleared
        /// instance and a freshly built one differ in errorCode. Neither userKey nor result is
        /// touched here.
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
            result.Clear();
        }


        public IDarMsg NewInstance()
        {
            return new GetUserSlotGameInfo_Res();
        }


        /// <summary>
        /// Two fixed 4-byte fields, plus the two nested lengths, plus the count byte. With userKey
        /// at 10 and result at 20 bytes, this gives 4 + 4 + 10 + 20 + 1 = 39.
        /// </summary>
        public int GetLength()
        {
            int non_opt_size = 0;

            non_opt_size += 4; // seqKey
            non_opt_size += 4; // errorCode
            non_opt_size += userKey.GetLength();
            non_opt_size += result.GetLength();

            int optFieldBitmap_length = 1;

            return non_opt_size + optFieldBitmap_length;
        }


        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream))
                return false;
            // The nested writes run in field order. A failure here leaves seqKey, errorCode and
            // userKey already in the stream, and no count byte follows them.
            if (!result.Save(stream))
                return false;

            // optional fields

            byte optionalCount = (byte)0;

            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Writes the same bytes as Save minus the trailing count, so its output pairs only with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream))
                return false;
            if (!result.Save(stream))
                return false;

            return true;
        }


        /// <summary>
        /// Reads in exactly the order Save writes and stops at the first failed read. Fields read
        /// before that point keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!result.Load(stream, bRequareByteOrder))
                return false;



            byte optionalCount;

            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;


            // Each pass reads a ushort tag and skips the value by the width its low three bits
            // select: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int length
            // and skips that many bytes.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort tag;

                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // Example: tag 0x0B is 11, and 11 & 7 = 3, so eight bytes are skipped.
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
            if (!result.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }



        /// <summary>
        /// Gives "{}" when SaveJSON returns false, so a failure in either nested object is never
        /// thrown from here.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }


        /// <summary>
        /// Each nested collection is named after its field and added only after its own SaveJSON
        /// succeeds. A failure in result leaves seqKey, errorCode and userKey already in Json_root.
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


            // result
            JsonObjectCollection json_result = new JsonObjectCollection("result");
            if (!result.SaveJSON(json_result))
                return false;

            Json_root.Add(json_result);


            return true;
        }

    }
}//namespace
