/*
 * Sends one AddItemNotiInfo together with a list of long watcher values. Save writes the list as
 * an int count and that many longs, then the embedded notiInfo through its own Save, then a zero
 * optional-field count. Load reads the same sequence, appends each long to watcherList, and then
 * skips optional fields. The WithoutOptional pair drops only this level's count byte; notiInfo is
 * still written and read with its full Save and Load. SaveJSON renders watcherList as an array of
 * strings and notiInfo as a nested object.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    #region class : AddItemNotiInfoWithWatcherInfo
    public class AddItemNotiInfoWithWatcherInfo
        : IDarMsg
    {
        public static uint    msgid_   = 2804134230;
        public static string  msgname_ = "Odin::UserManager::AddItemNotiInfoWithWatcherInfo";
        public uint GetMessageId() { return AddItemNotiInfoWithWatcherInfo.msgid_; }
        public string GetMessageName() { return AddItemNotiInfoWithWatcherInfo.msgname_; }
        /// <summary>
        /// Both Load methods append to this list without clearing it, so a reused instance needs
        /// Clear before loading.
        /// </summary>
        public System.Collections.Generic.List<long>  watcherList = new System.Collections.Generic.List<long>();
        public AddItemNotiInfo  notiInfo = new AddItemNotiInfo();

        public AddItemNotiInfoWithWatcherInfo()
        {
            Init();
        }

        /// <summary>
        /// Empties watcherList but leaves notiInfo untouched; Clear resets both.
        /// </summary>
        public void Init()
        {
            watcherList.Clear();
        }

        public void Clear()
        {
            watcherList.Clear();
            notiInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddItemNotiInfoWithWatcherInfo();
        }

        /// <summary>
        /// Example: 3 watchers and a notiInfo of 39 bytes give 4 + 3 × 8 + 39 + 1 = 68.
        /// </summary>
        public int GetLength()
        {
            int nRet = 0;
            nRet += sizeof(int); //watcherList 배열 개수
            nRet += watcherList.Count * sizeof(long); //watcherList
            nRet += notiInfo.GetLength();

            nRet += sizeof(byte); // 옵션 필드의 개수
            return nRet;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            // The count goes first so Load knows how many longs follow. The loop reads
            // watcherList.Count again, so the list must not change while Save runs.
            StreamHelper.Save(stream, watcherList.Count);
            {
                for (int i = 0; i < watcherList.Count; ++i)
                {
                    StreamHelper.Save(stream, watcherList[i]);
                }
            }
            if (false == notiInfo.Save(stream))
            {
                return false;
            }
            byte byNumOfOptField = 0;
            StreamHelper.Save(stream, byNumOfOptField);
            return true;
        }

        public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, watcherList.Count);
            {
                for (int i = 0; i < watcherList.Count; ++i)
                {
                    StreamHelper.Save(stream, watcherList[i]);
                }
            }
            // notiInfo is written with its full Save, count byte included, matching
            // LoadWithoutOptional's call to notiInfo.Load.
            if (false == notiInfo.Save(stream))
            {
                return false;
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // A zero or negative count reads no longs. If a read fails, the longs already read
            // stay appended to watcherList.
            int watcherListSize = 0;
            if (false == StreamHelper.Load(stream, out watcherListSize, bRequareByteOrder))
            {
                return false;
            }
            for (int i = 0; i < watcherListSize; ++i)
            {
                long watcherList_1 = 0;
                if (false == StreamHelper.Load(stream, out watcherList_1, bRequareByteOrder))
                {
                    return false;
                }
                this.watcherList.Add(watcherList_1);
            }
            // Read only after every watcher long, mirroring Save's order. A wrong count would make
            // this read start inside the list data.
            if(false == notiInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            byte byNumOfOptField = 0;
            if (!StreamHelper.Load(stream, out byNumOfOptField, bRequareByteOrder))
            {
                return false;
            }
            for (uint u = 0; u < byNumOfOptField; ++u)
            {//새로운 필드 였으면 skip 한다.
                ushort usFieldInfo = 0;
                if (false == StreamHelper.Load(stream, out usFieldInfo, bRequareByteOrder))
                {
                    return false;
                }
                // For example, header 0x000B gives 11 & 7 = 3 and skips 8 bytes, while type 4
                // reads an int length and skips that many bytes.
                ushort fieldType = (ushort)(usFieldInfo & 0x0007);
                if (0 == fieldType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == fieldType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == fieldType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == fieldType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == fieldType)
                {
                    int nLength = 0;
                    if (false == StreamHelper.Load(stream, out nLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, nLength);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int watcherListSize = 0;
            if (false == StreamHelper.Load(stream, out watcherListSize, bRequareByteOrder))
            {
                return false;
            }
            for (int i = 0; i < watcherListSize; ++i)
            {
                long watcherList_1 = 0;
                if (false == StreamHelper.Load(stream, out watcherList_1, bRequareByteOrder))
                {
                    return false;
                }
                this.watcherList.Add(watcherList_1);
            }
            if(false == notiInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
            if(false == SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }


        /// <summary>
        /// Each long becomes a JSON string, so 123 appears as "123", and an empty list still adds
        /// an empty watcherList array. Only a notiInfo failure returns false, and by then
        /// watcherList has already been added to Json_root.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            {
                System.Net.Json.JsonArrayCollection Json_watcherList = new System.Net.Json.JsonArrayCollection("watcherList");
                for (int i = 0; i < watcherList.Count; ++i)
                {
                    Json_watcherList.Add(new System.Net.Json.JsonStringValue(watcherList[i].ToString()));
                }
                Json_root.Add(Json_watcherList);
            }
            {
                System.Net.Json.JsonObjectCollection Json_notiInfo = new System.Net.Json.JsonObjectCollection("notiInfo");
                if(false == notiInfo.SaveJSON(Json_notiInfo))
                {
                    return false;
                }
                Json_root.Add(Json_notiInfo);
            }
            return true;
        }

    }
    #endregion
}
