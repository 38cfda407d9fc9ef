/*
 * Wraps a list of UpdatePotSmallInfo entries as one message and serializes it in binary and JSON
 * form. The binary form is a 4-byte element count, then each element in its full form including
 * its own optional-count byte, then this message's own zero optional-count byte. Load reads the
 * count, then builds, loads and appends each element before skipping any tagged optional fields.
 * LoadWithoutOptional does the same but reads no trailing byte. Elements are written with Save and
 * read with Load on both paths, so writer and reader stay matched.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class UpdatePotSmallInfoList : IDarMsg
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
        /// Created once by the field initializer and never replaced. Both load methods append to
        /// it, so call Clear before loading into a reused instance, or the old entries stay ahead
        /// of the new ones.
        /// </summary>
        public List<UpdatePotSmallInfo> smallInfoList = new List<UpdatePotSmallInfo>();
        public UpdatePotSmallInfoList()
        {
            Init();
        }
        /// <summary>
        /// Has nothing to reset, since the only field is already an empty list when the constructor
        /// runs.
        /// </summary>
        public void Init()
        {
        }
        public void Clear()
        {
            smallInfoList.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new UpdatePotSmallInfoList();
        }
        /// <summary>
        /// Adds 4 for the count, each element's own GetLength and 1 for this message's optional
        /// count. Two elements whose payCode encodes to 2 bytes each give 4 + 15 + 15 + 1 = 35.
        /// </summary>
        public int GetLength()
        {
            int size_length_ = 0;
            size_length_ += 4;
            for(int i = 0; i < smallInfoList.Count; i++)
            {
                size_length_ += smallInfoList[i].GetLength();
            }
            size_length_ += 1;
            return size_length_;
        }
        public bool Save(BinaryWriter stream)
        {
            // The count is written as a 4-byte int ahead of the elements so that Load knows how
            // many to read.
            int smallInfoList_size_ = smallInfoList.Count;
            StreamHelper.Save(stream, smallInfoList_size_);
            for (int i = 0; i < smallInfoList_size_; i++)
            {
                // Stops at the first element whose Save returns false, and the stream keeps
                // whatever was already written. The element Save shown always returns true.
                if (!smallInfoList[i].Save(stream))
                {
                    return false;
                }
            }
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int smallInfoList_size_ = smallInfoList.Count;
            StreamHelper.Save(stream, smallInfoList_size_);
            for (int i = 0; i < smallInfoList_size_; i++)
            {
                // Uses Save here, not SaveWithoutOptional, so each element still carries its
                // optional-count byte. LoadWithoutOptional reads elements with Load to match.
                if (!smallInfoList[i].Save(stream))
                {
                    return false;
                }
            }
            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            int smallInfoList_size_ = 0;
            if (!StreamHelper.Load(stream, out smallInfoList_size_, bRequareByteOrder))
            {
                return false;
            }
            // A zero or negative count loads no elements. An element that fails to load is not
            // added, and the elements before it stay in the list.
            for (int i = 0; i < smallInfoList_size_; i++)
            {
                // A new object for each element, so no two list entries share state.
                UpdatePotSmallInfo temp_val = new UpdatePotSmallInfo();
                if (!temp_val.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                smallInfoList.Add(temp_val);
            }
            byte _optional_count = 0;
            if (!StreamHelper.Load(stream, out _optional_count, bRequareByteOrder))
            {
                return false;
            }
            // Each tagged entry is a 2-byte tag. Its low three bits choose a skip of 1, 2, 4 or 8
            // bytes, or a 4-byte length followed by that many bytes.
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
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            int smallInfoList_size_ = 0;
            if (!StreamHelper.Load(stream, out smallInfoList_size_, bRequareByteOrder))
            {
                return false;
            }
            for (int i = 0; i < smallInfoList_size_; i++)
            {
                UpdatePotSmallInfo temp_val = new UpdatePotSmallInfo();
                if (!temp_val.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                smallInfoList.Add(temp_val);
            }
            return true;
        }

        /// <summary>
        /// Returns "{}" only if an element's SaveJSON reports failure.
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
            // Each element becomes its own JSON object inside an array named smallInfoList. An
            // empty list still adds an empty array.
            JsonArrayCollection Json_array_smallInfoList = new JsonArrayCollection("smallInfoList");
            for(int i = 0; i < smallInfoList.Count; i++)
            {
                JsonObjectCollection obj = new JsonObjectCollection();
                if (!smallInfoList[i].SaveJSON(obj))
                {
                    return false;
                }
                Json_array_smallInfoList.Add(obj);
            }
            Json_root.Add(Json_array_smallInfoList);
            return true;
        }

        /// <summary>
        /// Static and shared by every instance. GetMessageId and GetMessageName return these
        /// values.
        /// </summary>
        public static uint msgid_ = 3034738036;
        public static string msgname_ = "Odin::UserManager::UpdatePotSmallInfoList";
    }
}
