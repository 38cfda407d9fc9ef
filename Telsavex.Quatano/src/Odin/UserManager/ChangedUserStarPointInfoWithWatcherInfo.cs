/*
 * Combines a list of 64-bit watcher values with a ChangedUserStarPointInfo message. The binary
 * form is a 32-bit watcher count, 8 bytes per watcher and the nested message in its full form.
 * Save alone then adds a trailing zero byte giving the optional-field count. Load reads that
 * layout back and discards any optional fields the count announces. SaveJSON turns the list into a
 * "watcherList" array of strings and the nested message into a "notiInfo" object.
 */
using System.Net.Json;
using System;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class ChangedUserStarPointInfoWithWatcherInfo : IDarMsg
    {
        public static uint msgid_ = 1201604576; 
        public static string msgname_= "Odin::UserManager::ChangedUserStarPointInfoWithWatcherInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public ChangedUserStarPointInfoWithWatcherInfo()
        {
            Init();
        }
        /// <summary>
        /// The field initializer has already allocated the list when the constructor calls Init, so
        /// this Clear acts on an existing list.
        /// </summary>
        public void Init()
        {
            watcherList.Clear();
        }
        /// <summary>
        /// Also resets the nested message, including its uid and both star point objects, without
        /// replacing any object.
        /// </summary>
        public void Clear()
        {
            
            watcherList.Clear();
    
            notiInfo.Clear();
    
        }
        public IDarMsg NewInstance()
        {
            return new ChangedUserStarPointInfoWithWatcherInfo();
        }

        public int GetLength()
        {
            // Two watchers and a nested message of 29 bytes give 4 + 2*8 + 29 + 1 = 50.
            int size = 0;
            size += 4;
            size += watcherList.Count * 8;
            size += notiInfo.GetLength();
            size += 1;
            return size;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {            
            // Writes the count from watcherList.Count as a 4-byte int, the same width Load reads
            // back before its loop.
            StreamHelper.Save(stream, watcherList.Count);
            for(int watcherListIdx = 0; watcherListIdx < watcherList.Count; watcherListIdx++)
            {
                StreamHelper.Save(stream, watcherList[watcherListIdx]);
            }

            {
                // The nested message is written after all watchers, with its own uid, star point
                // data and trailing count byte.
                bool ret = notiInfo.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }

            byte optionalFieldCount = 0 ;

            StreamHelper.Save(stream, optionalFieldCount);

            return true;
        }

        /// <summary>
        /// Same layout as Save minus the last byte, so a stream written here must be read with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {            
            StreamHelper.Save(stream, watcherList.Count);
            for(int watcherListIdx = 0; watcherListIdx < watcherList.Count; watcherListIdx++)
            {
                StreamHelper.Save(stream, watcherList[watcherListIdx]);
            }

            {
                bool ret = notiInfo.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int watcherListLength = 0;
            bool ret = StreamHelper.Load(stream, out watcherListLength, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Watchers are read back in stream order and appended, so an instance that was not
            // cleared ends up with its old entries followed by the loaded ones. A count of zero or
            // below reads none.
            for (int watcherListIdx = 0; watcherListIdx < watcherListLength; watcherListIdx++)
            {
                Int64 temp_watcherList = 0;
                ret = StreamHelper.Load(stream, out temp_watcherList, bRequareByteOrder);
                if (ret == false)
                {
                    return false;
                }
                watcherList.Add(temp_watcherList);
            }

            {
                // Runs only after every watcher has loaded, because the nested message starts
                // right after the last watcher in the stream.
                bool notiInfo_ret = notiInfo.Load(stream, bRequareByteOrder) ;
                if (false == notiInfo_ret)
                {
                    return false;
                }
            }

            byte optionalFieldCount = 0 ;
            ret = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Each tag's low three bits choose the skip: 1, 2, 4 or 8 bytes for types 0 to 3, or a
            // 32-bit length and then that many bytes for type 4. Tag 0x0C gives type 4.
            for (uint i = 0; i < optionalFieldCount; ++i )
            {
                UInt16 fieldTag = 0;
                ret = StreamHelper.Load(stream, out fieldTag, bRequareByteOrder);
                if(false == ret)
                {
                    return false;
                }
                UInt16 type = (UInt16)(fieldTag & 7);
                if (0 == type)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == type)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == type)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);

                }
                else if(4 == type)
                {
                    Int32 len = 0;
                    ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);

                }

            }
            return true;
        }

        /// <summary>
        /// Expects the watcher list and the nested message with no trailing count byte after them.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int watcherListLength = 0;
            bool ret = StreamHelper.Load(stream, out watcherListLength, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            for (int watcherListIdx = 0; watcherListIdx < watcherListLength; watcherListIdx++)
            {
                Int64 temp_watcherList = 0;
                ret = StreamHelper.Load(stream, out temp_watcherList, bRequareByteOrder);
                if (ret == false)
                {
                    return false;
                }
                watcherList.Add(temp_watcherList);
            }

            {
                bool notiInfo_ret = notiInfo.Load(stream, bRequareByteOrder) ;
                if (false == notiInfo_ret)
                {
                    return false;
                }
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection() ;
            if(false == SaveJSON(Json_root))
            {
                return "{}" ;
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                JsonArrayCollection col= new JsonArrayCollection("watcherList");
                for (int watcherListIdx = 0; watcherListIdx < watcherList.Count; watcherListIdx++)
                {
                    // Watchers become JSON strings; for example, 1234 is emitted as "1234", not as
                    // a number.
                    col.Add(new JsonStringValue(watcherList[watcherListIdx].ToString()));
                }
                Json_root.Add(col);
            }
            {
                // If the nested message fails, this returns false after the watcherList array is
                // already in Json_root, and ToString then returns "{}" in place of that partial
                // object.
                JsonObjectCollection col= new JsonObjectCollection("notiInfo");
                bool ret = notiInfo.SaveJSON(col) ;
                if (false == ret)
                {
                    return false ;
                }
                Json_root.Add(col);
            }
            return true ;
        }

        /// <summary>
        /// Declared last but initialised before the constructor body runs, so Init and Clear find
        /// it allocated.
        /// </summary>
        public System.Collections.Generic.List<System.Int64>watcherList = new System.Collections.Generic.List<System.Int64>();
        public ChangedUserStarPointInfo notiInfo = new ChangedUserStarPointInfo();
        


    }
}
