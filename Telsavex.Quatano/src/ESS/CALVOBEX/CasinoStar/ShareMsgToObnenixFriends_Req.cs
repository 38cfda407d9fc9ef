/*
 * Holds a request with a sequence key, a nested UserKey, a nested ObnenixFriendInfo and an int
 * type, and serializes them in that order to a binary stream and to JSON. Save ends with a zero
 * optional count. Load reads that count and skips each announced optional field by the low three
 * bits of its tag, as SetUserGraphicQuality_Req.Load does. Both nested structures are handled by
 * their own Save, Load, GetLength, Clear and SaveJSON, and a false from either stops the caller.
 * The WithoutOptional pair omits the count byte.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // ================================================================================================================
    // 카카오톡 친구들에게 메시지 공유
    // Message ID        : 2530628140
    // Message Name      : ESS::CALVOBEX::CasinoStar::ShareMsgToObnenixFriends_Req
    // ================================================================================================================
    public class ShareMsgToObnenixFriends_Req : IDarMsg
    {
        public static UInt32 msgid_ = 2530628140;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ShareMsgToObnenixFriends_Req";
        public UInt32 seqKey;
        public UserKey userKey = new UserKey();
        /// <summary>
        /// Sent right after userKey; Load reads type only after this structure's Load has moved the
        /// stream past it.
        /// </summary>
        public ObnenixFriendInfo obnenixFriendsInfo = new ObnenixFriendInfo();
        /// <summary>
        /// Signed 32-bit value counted as 4 bytes in GetLength; no range is checked here, so any
        /// int is written and read as is.
        /// </summary>
        public int type;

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
        public ShareMsgToObnenixFriends_Req()
        {
            Init();
        }

        /// <summary>
        /// Init resets only the scalar fields. userKey and obnenixFriendsInfo are reset only by
        /// Clear.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            type = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            obnenixFriendsInfo.Clear();
            type = 0;
        }

        public IDarMsg NewInstance()
        {
            return new ShareMsgToObnenixFriends_Req();
        }

        /// <summary>
        /// Byte count of Save: 4 for seqKey, plus the lengths of both nested structures, 4 for
        /// type, and 1 for the optional count. For example, userKey.GetLength() +
        /// obnenixFriendsInfo.GetLength() + 9.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            length += userKey.GetLength();
            length += obnenixFriendsInfo.GetLength();
            length += 4;
            length++;
            return length;
        }

        /// <summary>
        /// Writes seqKey, userKey, obnenixFriendsInfo, type and a zero count; a failure in either
        /// nested Save returns false with the earlier parts already written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
                return false;
            if (false == obnenixFriendsInfo.Save(stream))
                return false;
            StreamHelper.Save(stream, type);
            byte num_optional = 0;
            StreamHelper.Save(stream, num_optional);
            return true;
        }

        /// <summary>
        /// Same layout without the count byte, so its output is one byte shorter than GetLength and
        /// must be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
                return false;
            if (false == obnenixFriendsInfo.Save(stream))
                return false;
            StreamHelper.Save(stream, type);
            return true;
        }

        /// <summary>
        /// Reads fields in the order Save writes them; bRequareByteOrder goes unchanged to each
        /// nested Load.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == obnenixFriendsInfo.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out type, bRequareByteOrder))
                return false;
            byte num_optional = 0;
            if (false == StreamHelper.Load(stream, out num_optional, bRequareByteOrder))
                return false;

            UInt32 i;
            // Skips optional fields by the same tag rule as SetUserGraphicQuality_Req.Load;
            // nothing in them is stored.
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
        /// Reads the four fields in Save order and stops after type, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (false == userKey.Load(stream, bRequareByteOrder))
                return false;
            if (false == obnenixFriendsInfo.Load(stream, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out type, bRequareByteOrder))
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
        /// Builds nested objects named "userKey" and "obnenixFriendsInfo" before type; if either
        /// nested SaveJSON fails, the parts already added stay in Json_root, but ToString discards
        /// it and returns "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            JsonObjectCollection jSessionKey = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(jSessionKey))
                return false;
            Json_root.Add(jSessionKey);
            JsonObjectCollection jObnenixFriend = new JsonObjectCollection("obnenixFriendsInfo");
            if (false == obnenixFriendsInfo.SaveJSON(jObnenixFriend))
                return false;
            Json_root.Add(jObnenixFriend);
            Json_root.Add(new JsonNumericValue("type", type));
            return true;
        }
    }
}
