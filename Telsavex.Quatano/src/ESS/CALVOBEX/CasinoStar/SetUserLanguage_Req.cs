/*
 * Holds a request carrying a sequence key, a nested UserKey and a language string, and moves it
 * between binary and JSON forms. Save and Load handle seqKey, then userKey through its own Save
 * and Load, then language, then a one-byte optional count that Load uses to skip optional fields;
 * the order must be the same on both sides. GetLength adds userKey.GetLength() to the fixed parts,
 * and SaveJSON nests userKey as its own object. A failure inside userKey stops the calling method
 * with false.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // ================================================================================================================
    // 유저 언어 설정
    // Message ID        : 3436871644
    // Message Name      : ESS::CALVOBEX::CasinoStar::SetUserLanguage_Req
    // ================================================================================================================
    public class SetUserLanguage_Req : IDarMsg
    {
        public static UInt32 msgid_ = 3436871644;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetUserLanguage_Req";
        public UInt32 seqKey;
        /// <summary>
        /// Created together with the instance and not replaced by any method here; Clear resets it
        /// in place through UserKey.Clear.
        /// </summary>
        public UserKey userKey = new UserKey();
        public string language;

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        //
        // Constructor & Initializer.
        //
        public SetUserLanguage_Req()
        {
            Init();
        }

        /// <summary>
        /// Leaves userKey as it is; only Clear resets it, so calling Init on a used instance keeps
        /// the old user key.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            language = "";
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            language = "";
        }

        public IDarMsg NewInstance()
        {
            return new SetUserLanguage_Req();
        }

        /// <summary>
        /// Byte count of Save: 4 for seqKey, userKey's own length, 4 counted ahead of the language
        /// bytes, the encoded length of language, and 1 for the optional count. With a userKey of
        /// length 8 and an empty language this is 4 + 8 + 4 + 0 + 1 = 17.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += userKey.GetLength();
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(language);
            length++;
            return length;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            // If userKey fails to save, seqKey has already been written, so the stream holds a
            // partial message when false is returned.
            if (false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, language);
            byte num_optional = 0;
            StreamHelper.Save(stream, num_optional);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, language);
            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            // language is read from wherever userKey.Load leaves the stream, and bRequareByteOrder
            // is passed to it unchanged.
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out language, bRequareByteOrder))
                return false;
            byte num_optional = 0;
            // The count comes after language, so data written by SaveWithoutOptional read here
            // would have a later byte taken as the count.
            if (false == StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
                return false;

            UInt32 i;
            for (i = 0; i < num_optional; i++)
            {
                UInt16 optionalTag = 0;
                if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                    return false;

                UInt16 wireType = (UInt16)(optionalTag & 7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int str_len = 0;
                    if (false == StreamHelper.Load(stream, out str_len, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, str_len);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out language, bRequareByteOrder))
                return false;
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (false == SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }

        /// <summary>
        /// The nested collection is named "userKey"; if userKey.SaveJSON fails, seqKey is already
        /// in Json_root and the method returns false, which makes ToString return "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            JsonObjectCollection jSessionKey = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(jSessionKey))
                return false;
            Json_root.Add(jSessionKey);
            Json_root.Add(new JsonStringValue("language", language));
            return true;
        }
    }
}
