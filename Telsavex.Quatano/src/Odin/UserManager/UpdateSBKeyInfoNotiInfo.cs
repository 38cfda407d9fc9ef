/*
 * Carries a 64-bit uid together with a nested UserId and a nested AddSBKeyInfoListResult, and
 * moves them through binary and JSON forms. Save writes uid as 8 bytes, then has userId and then
 * result write themselves, then writes a zero optional-count byte. Load reads in the same order
 * and passes bRequareByteOrder down to the nested loads. GetLength adds the nested lengths to 8 +
 * 1, so its result is only as right as theirs. The nested objects are created with the instance
 * and reused, which is why Clear resets them in place.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class UpdateSBKeyInfoNotiInfo : IDarMsg
    {
        public long uid;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public System.String GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Created by field initializers and never replaced. Load fills these existing objects
        /// rather than new ones.
        /// </summary>
        public UserId userId = new UserId();
        public AddSBKeyInfoListResult result = new AddSBKeyInfoListResult();
        public UpdateSBKeyInfoNotiInfo()
        {
            Init();
        }
        /// <summary>
        /// Resets only uid, because the nested objects are fresh at construction. Clear also resets
        /// the nested objects so the instance can be reused.
        /// </summary>
        public void Init()
        {
            uid = 0;
        }
        public void Clear()
        {
            uid = 0;
            userId.Clear();
            result.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new UpdateSBKeyInfoNotiInfo();
        }
        /// <summary>
        /// Adds 8 for uid, the two nested lengths and 1 for the optional count. If userId reports
        /// 12 and result reports 20, the total is 8 + 12 + 20 + 1 = 41.
        /// </summary>
        public int GetLength()
        {
            int size_length_ = 0;
            size_length_ += 8;
            size_length_ += userId.GetLength();
            size_length_ += result.GetLength();
            size_length_ += 1;
            return size_length_;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            // The nested parts are written with their full Save, so both load paths read them with
            // their full Load.
            if (!userId.Save(stream))
            {
                return false;
            }
            if (!result.Save(stream))
            {
                return false;
            }
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Differs from Save only by leaving out this message's trailing count byte. The nested
            // parts are still written with their full Save.
            StreamHelper.Save(stream, uid);
            if (!userId.Save(stream))
            {
                return false;
            }
            if (!result.Save(stream))
            {
                return false;
            }
            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // Stops at the first failed read. Values read before it, including partly loaded
            // nested objects, keep what was read.
            if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
            {
                return false;
            }
            if (!userId.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (!result.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            // Read only after both nested parts, so it lines up with the byte Save writes last.
            byte _optional_count = 0;
            if (!StreamHelper.Load(stream, out _optional_count, bRequareByteOrder))
            {
                return false;
            }
            // Unknown optional fields are skipped by width class; only types 0 to 4 move the stream.
            for (uint i = 0; i < _optional_count; i++)
            {
                ushort optionalTag = 0;
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                {
                    return false;
                }
                ushort wireType = (ushort)(optionalTag & 0x0007);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(byte));
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(short));
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(int));
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, sizeof(long));
                }
                else if (4 == wireType)
                {
                    int _optional_length = 0;
                    if (!StreamHelper.Load(stream, out _optional_length, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, _optional_length);
                }
            }

            return true;
        }
        /// <summary>
        /// Pairs with SaveWithoutOptional: it reads the same three parts and no trailing count
        /// byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
            {
                return false;
            }
            if (!userId.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (!result.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns "{}" only if a nested SaveJSON reports failure.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // uid is written as a decimal string, not as a JSON number.
            Json_root.Add(new JsonStringValue("uid", uid.ToString()));
            // Each nested part goes into its own named JSON object, which is added to the root
            // only after it has been filled.
            JsonObjectCollection Json_object_userId = new JsonObjectCollection("userId");
            if (!userId.SaveJSON(Json_object_userId))
            {
                return false;
            }
            Json_root.Add(Json_object_userId);
            JsonObjectCollection Json_object_result = new JsonObjectCollection("result");
            if (!result.SaveJSON(Json_object_result))
            {
                return false;
            }
            Json_root.Add(Json_object_result);
            return true;
        }

        /// <summary>
        /// Static and shared by every instance. GetMessageId and GetMessageName return these
        /// values.
        /// </summary>
        public static uint msgid_ = 2822624265;
        public static string msgname_ = "Odin::UserManager::UpdateSBKeyInfoNotiInfo";
    }
}
