/*
 * Pairs a list of 64-bit watcher values with a ChangeGameUserMasterNotiInfo message. Save writes
 * the watcher count, then each watcher, then the nested message through its full Save (including
 * its own count byte), then this message's zero optional-field count. Load reads back the same
 * sequence and skips any tagged optional fields. The WithoutOptional pair leaves out only the
 * outermost count byte. In JSON, watchers appear as an array of strings under "watcherList" and
 * the nested message as an object under "notiInfo".
 */
using System.Net.Json;
using System;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class ChangeGameUserMasterNotiInfoWithWatcherInfo : IDarMsg
    {
        public static uint msgid_ = 993412637; 
        public static string msgname_= "Odin::UserManager::ChangeGameUserMasterNotiInfoWithWatcherInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public ChangeGameUserMasterNotiInfoWithWatcherInfo()
        {
            Init();
        }
        /// <summary>
        /// watcherList already exists here: field initializers run before the constructor body,
        /// even though the field is declared at the end of the class.
        /// </summary>
        public void Init()
        {
            watcherList.Clear();
        }
        /// <summary>
        /// Empties the watcher list and resets the nested message in place, keeping both objects.
        /// </summary>
        public void Clear()
        {
            
            watcherList.Clear();
    
            notiInfo.Clear();
    
        }
        public IDarMsg NewInstance()
        {
            return new ChangeGameUserMasterNotiInfoWithWatcherInfo();
        }

        public int GetLength()
        {
            // 4 bytes for the count, 8 per watcher, the nested message's length and 1 for the
            // count byte. Three watchers and a nested length of L give 4+24+L+1 = 29+L.
            int size = 0;
            size += 4;
            size += watcherList.Count * 8;
            size += notiInfo.GetLength();
            size += 1;
            return size;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {            
            // The count is written from watcherList.Count, an int, which matches the 4 bytes
            // GetLength reserves and the int that Load reads back.
            StreamHelper.Save(stream, watcherList.Count);
            for(int watcherListIdx = 0; watcherListIdx < watcherList.Count; watcherListIdx++)
            {
                // Each watcher is a long, written once per entry in list order.
                StreamHelper.Save(stream, watcherList[watcherListIdx]);
            }

            {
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
            // Appends to watcherList without clearing it, so loading into an instance that still
            // holds watchers adds to them; calling Clear beforehand leaves only the stream's
            // values.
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
                // The nested message is read only after every watcher, matching the order in which
                // Save writes them.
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
            // Optional fields are discarded: types 0 to 3 from the tag's low three bits skip 1, 2,
            // 4 or 8 bytes, and type 4 skips a 32-bit length plus that many bytes.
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
        /// Mirrors SaveWithoutOptional: it expects no trailing count byte after the nested message,
        /// though the nested message still reads its own.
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
                    // Watchers are emitted as JSON strings of their decimal form, not as numbers;
                    // for example, 42 becomes "42".
                    col.Add(new JsonStringValue(watcherList[watcherListIdx].ToString()));
                }
                Json_root.Add(col);
            }
            {
                // The nested message fills a fresh named collection. On failure the watcherList
                // array is already in Json_root, but no notiInfo entry is added.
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
        /// Public and initialised here, so the constructor's Init call finds a list rather than
        /// null.
        /// </summary>
        public System.Collections.Generic.List<System.Int64>watcherList = new System.Collections.Generic.List<System.Int64>();
        public ChangeGameUserMasterNotiInfo notiInfo = new ChangeGameUserMasterNotiInfo();
        


    }
}
