/*
 * Pairs an UpdateSBKeyInfoNotiInfo with a list of 64-bit watcher ids and serializes both in binary
 * and JSON form. The binary form is a 4-byte watcher count, then 8 bytes per id, then the full
 * nested notiInfo, then this message's zero optional-count byte. Load reads the same sequence,
 * appending ids to watcherList before loading notiInfo in place. The WithoutOptional pair differs
 * only by the trailing byte and still uses the nested full Save and Load. GetLength mirrors this
 * layout, so it has to change along with Save.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class UpdateSBKeyInfoNotiInfoWithWatcherInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public System.String GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Both load methods append to this list without clearing it, so a reused instance needs
        /// Clear before another Load.
        /// </summary>
        public List<long> watcherList = new List<long>();
        /// <summary>
        /// Created once and loaded in place. Clear resets it; Init does not.
        /// </summary>
        public UpdateSBKeyInfoNotiInfo notiInfo = new UpdateSBKeyInfoNotiInfo();
        public UpdateSBKeyInfoNotiInfoWithWatcherInfo()
        {
            Init();
        }
        public void Init()
        {
            // Matters only when Init is called on a used object, since the constructor already
            // sees an empty list.
            watcherList.Clear();
        }
        public void Clear()
        {
            watcherList.Clear();
            notiInfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new UpdateSBKeyInfoNotiInfoWithWatcherInfo();
        }
        /// <summary>
        /// Adds 4 for the count, 8 per id, the nested length and 1. With 3 watchers and a notiInfo
        /// length of 41 this gives 4 + 24 + 41 + 1 = 70.
        /// </summary>
        public int GetLength()
        {
            int size_length_ = 0;
            size_length_ += 4; size_length_ += watcherList.Count * sizeof(long);
            size_length_ += notiInfo.GetLength();
            size_length_ += 1;
            return size_length_;
        }
        public bool Save(BinaryWriter stream)
        {
            // The count comes from watcherList.Count and is written as a 4-byte int, matching the
            // int that Load reads.
            StreamHelper.Save(stream, watcherList.Count);
            for (int i = 0; i < watcherList.Count; ++i)
                StreamHelper.Save(stream, watcherList[i]);
            // Written after the ids, so Load must finish the id loop before it reads notiInfo.
            if (!notiInfo.Save(stream))
            {
                return false;
            }
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, watcherList.Count);
            for (int i = 0; i < watcherList.Count; ++i)
                StreamHelper.Save(stream, watcherList[i]);
            if (!notiInfo.Save(stream))
            {
                return false;
            }
            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            int watcherList_size_ = 0;
            if (!StreamHelper.Load(stream, out watcherList_size_, bRequareByteOrder))
            {
                return false;
            }
            // A zero or negative count reads no ids. If a read fails, the ids already added stay
            // in the list.
            for (int i = 0; i < watcherList_size_; i++)
            {
                long temp_val = 0;
                if (!StreamHelper.Load(stream, out temp_val, bRequareByteOrder))
                {
                    return false;
                }
                watcherList.Add(temp_val);
            }
            // Loaded into the existing notiInfo object rather than a new one.
            if (!notiInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            byte _optional_count = 0;
            if (!StreamHelper.Load(stream, out _optional_count, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < _optional_count; i++)
            {
                ushort optionalTag = 0;
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                {
                    return false;
                }
                // Low three bits pick the width to skip; types 5 to 7 skip nothing.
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
        /// For streams from SaveWithoutOptional only, since it reads no trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            int watcherList_size_ = 0;
            if (!StreamHelper.Load(stream, out watcherList_size_, bRequareByteOrder))
            {
                return false;
            }
            for (int i = 0; i < watcherList_size_; i++)
            {
                long temp_val = 0;
                if (!StreamHelper.Load(stream, out temp_val, bRequareByteOrder))
                {
                    return false;
                }
                watcherList.Add(temp_val);
            }
            if (!notiInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }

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
            // Ids go into an array of unnamed items as decimal strings, not JSON numbers. The
            // array is added even when the list is empty.
            JsonArrayCollection Json_array_watcherList = new JsonArrayCollection("watcherList");
            for(int i = 0; i < watcherList.Count; i++)
            {
                Json_array_watcherList.Add(new JsonStringValue(watcherList[i].ToString()));
            }
            Json_root.Add(Json_array_watcherList);
            // notiInfo is nested under its own key and is added only after its SaveJSON succeeds.
            JsonObjectCollection Json_object_notiInfo = new JsonObjectCollection("notiInfo");
            if (!notiInfo.SaveJSON(Json_object_notiInfo))
            {
                return false;
            }
            Json_root.Add(Json_object_notiInfo);
            return true;
        }

        /// <summary>
        /// Static and shared by every instance. GetMessageId and GetMessageName return these
        /// values.
        /// </summary>
        public static uint msgid_ = 3994701545;
        public static string msgname_ = "Odin::UserManager::UpdateSBKeyInfoNotiInfoWithWatcherInfo";
    }
}
