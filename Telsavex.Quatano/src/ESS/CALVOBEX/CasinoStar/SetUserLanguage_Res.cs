/*
 * Holds a reply with a sequence key, an error code, a nested UserKey and a language string, and
 * serializes them in that order to a binary stream and to JSON. Save follows the four fields with
 * a zero optional count. Load reads the count and skips each optional field by the low three bits
 * of its 16-bit tag, as SetUserGraphicQuality_Req.Load does. The WithoutOptional pair omits that
 * count. userKey is written, read and rendered through its own methods, and a failure there is
 * returned as false.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // ================================================================================================================
    // 유저 언어 설정
    // Message ID        : 272867268
    // Message Name      : ESS::CALVOBEX::CasinoStar::SetUserLanguage_Res
    // ================================================================================================================
    public class SetUserLanguage_Res : IDarMsg
    {
        public static UInt32 msgid_ = 272867268;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetUserLanguage_Res";
        public UInt32 seqKey;
        /// <summary>
        /// Placed between seqKey and userKey in every binary form, so Load must read it second.
        /// </summary>
        public UInt32 errorCode;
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
        public SetUserLanguage_Res()
        {
            Init();
        }

        /// <summary>
        /// A fresh reply has errorCode 0x198 from Init, while Clear sets it to 0 and also clears
        /// userKey, which Init leaves untouched.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 0x198;
            language = "";
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            language = "";
        }

        public IDarMsg NewInstance()
        {
            return new SetUserLanguage_Res();
        }

        /// <summary>
        /// Sum of 4 for seqKey, 4 for errorCode, userKey's length, 4 counted ahead of the language
        /// bytes, the language byte count and 1 for the optional count. With a userKey length of 8
        /// and an empty language: 4 + 4 + 8 + 4 + 0 + 1 = 21.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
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
            StreamHelper.Save(stream, errorCode);
            // seqKey and errorCode are already in the stream when this check fails, so a false
            // return leaves a partial message behind.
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
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, language);
            return true;
        }

        /// <summary>
        /// Every step must succeed in turn; on the first false the method returns false and fields
        /// read earlier keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out language, bRequareByteOrder))
                return false;
            byte num_optional = 0;
            if (false == StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
                return false;

            UInt32 i;
            // Runs num_optional times, from 0 to 255, and each optional payload in the stream is
            // passed over but not kept.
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

        /// <summary>
        /// Reads the four fields only and stops right after language, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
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
        /// Renders userKey as a nested object named "userKey" between errorCode and language; a
        /// failure there returns false after seqKey and errorCode were already added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            JsonObjectCollection jSessionKey = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(jSessionKey))
                return false;
            Json_root.Add(jSessionKey);
            Json_root.Add(new JsonStringValue("language", language));
            return true;
        }
    }
}
