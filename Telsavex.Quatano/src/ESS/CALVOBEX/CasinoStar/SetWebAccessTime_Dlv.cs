/*
 * Carries a user key and a 32-bit webAccessTime value, with no sequence key, and converts them to
 * and from a binary stream and JSON. Save writes userKey through its own Save, then webAccessTime,
 * then a zero optional count. Load reads them back in the same order and skips any optional fields
 * by their tag kind, as in SetUserGraphicQuality_Req.Load. GetLength matches Save, and the
 * WithoutOptional pair stops after webAccessTime.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // ================================================================================================================
    // 웹서버 접속 시간 전송
    // Message ID        : 373133356
    // Message Name      : ESS::CALVOBEX::CasinoStar::SetWebAccessTime_Dlv
    // ================================================================================================================
    public class SetWebAccessTime_Dlv : IDarMsg
    {
        public static UInt32 msgid_ = 373133356;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetWebAccessTime_Dlv";
        /// <summary>
        /// First item on the wire, so every read begins with userKey.Load.
        /// </summary>
        public UserKey userKey = new UserKey();
        public UInt32 webAccessTime;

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
        public SetWebAccessTime_Dlv()
        {
            Init();
        }

        /// <summary>
        /// Resets only webAccessTime; userKey is reset by Clear, so Init on a reused instance keeps
        /// the previous key.
        /// </summary>
        public void Init()
        {
            webAccessTime = 0;
        }

        public void Clear()
        {
            userKey.Clear();
            webAccessTime = 0;
        }

        public IDarMsg NewInstance()
        {
            return new SetWebAccessTime_Dlv();
        }

        /// <summary>
        /// userKey's length, 4 for webAccessTime and 1 for the optional count; with a userKey of
        /// length 8 this is 8 + 4 + 1 = 13. No string is involved, so only userKey makes the result
        /// vary.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += userKey.GetLength();
            length += 4;
            length++;
            return length;
        }

        public bool Save(BinaryWriter stream)
        {
            // A failed userKey write returns false before anything else is written.
            if (false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, webAccessTime);
            byte num_optional = 0;
            StreamHelper.Save(stream, num_optional);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            if (false == userKey.Save(stream))
                return false;
            StreamHelper.Save(stream, webAccessTime);
            return true;
        }

        /// <summary>
        /// userKey is read first; if that fails, webAccessTime and the optional count are not read
        /// at all.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out webAccessTime, bRequareByteOrder))
                return false;
            byte num_optional = 0;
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
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out webAccessTime, bRequareByteOrder))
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
        /// Adds userKey as a nested object named "userKey" and then webAccessTime as a number; a
        /// false from userKey.SaveJSON makes ToString return "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            JsonObjectCollection jSessionKey = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(jSessionKey))
                return false;
            Json_root.Add(jSessionKey);
            Json_root.Add(new JsonNumericValue("webAccessTime", webAccessTime));
            return true;
        }
    }
}
