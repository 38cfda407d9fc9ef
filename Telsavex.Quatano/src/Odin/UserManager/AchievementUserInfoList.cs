/*
 * Wraps a list of AchievementUserInfo entries and serializes it as an int element count, then each
 * entry's own Save output, then a zero optional-field count. Load reads the count, creates and
 * loads that many new entries in order, appends each to infoList, and then skips any optional
 * fields. GetLength sums the count int, each entry's GetLength and the trailing byte, so its
 * result depends on every element. SaveJSON renders the list as a JSON array named infoList with
 * one object per entry.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    #region class : AchievementUserInfoList
    public class AchievementUserInfoList
        : IDarMsg
    {
        public static uint    msgid_   = 1050040479;
        public static string  msgname_ = "Odin::UserManager::AchievementUserInfoList";
        public uint GetMessageId() { return AchievementUserInfoList.msgid_; }
        public string GetMessageName() { return AchievementUserInfoList.msgname_; }
        /// <summary>
        /// Never null after construction. Init leaves it untouched, Clear empties it, and both Load
        /// methods only append to it.
        /// </summary>
        public System.Collections.Generic.List<AchievementUserInfo>  infoList = new System.Collections.Generic.List<AchievementUserInfo>();

        public AchievementUserInfoList()
        {
            Init();
        }

        /// <summary>
        /// Has nothing to reset, since the field initializer has already created an empty list
        /// before the constructor body runs.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
            infoList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AchievementUserInfoList();
        }

        /// <summary>
        /// Example: 2 entries of 45 bytes each give 4 + 90 + 1 = 95; an empty list gives 4 + 1 = 5.
        /// </summary>
        public int GetLength()
        {
            int nRet = 0;
            nRet += sizeof(int); //infoList 배열 개수
            for(int i=0;i<infoList.Count;++i)
            {
                nRet += infoList[i].GetLength();
            }

            nRet += sizeof(byte); // 옵션 필드의 개수
            return nRet;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            // The count is written before the entries so Load knows how many to read. An empty
            // list writes count 0 followed only by the count byte.
            int nNumOfInfoList = infoList.Count;
            StreamHelper.Save(stream, nNumOfInfoList);
            for(int i=0;i<nNumOfInfoList;++i)
            {
                if(false == infoList[i].Save(stream))
                {
                    return false;
                }
            }
            byte byNumOfOptField = 0;
            StreamHelper.Save(stream, byNumOfOptField);
            return true;
        }

        /// <summary>
        /// Entries are still written with their full Save, each including its own count byte. This
        /// matches LoadWithoutOptional, which reads each entry with Load.
        /// </summary>
        public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
        {
            int nNumOfInfoList = infoList.Count;
            StreamHelper.Save(stream, nNumOfInfoList);
            for(int i=0;i<nNumOfInfoList;++i)
            {
                if(false == infoList[i].Save(stream))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Appends to the existing infoList without clearing it, so loading into a used instance
        /// keeps the old entries in front; call Clear first to reuse an instance. A zero or
        /// negative count reads no entries.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int nNumOfInfoList = 0;
            if (false == StreamHelper.Load(stream, out nNumOfInfoList, bRequareByteOrder))
            {
               return false;
            }
            for(int i=0;i<nNumOfInfoList;++i)
            {
                // A new object per entry, since each one is kept in the list. If one fails to
                // load, it is dropped, and the entries loaded before it stay in infoList.
                AchievementUserInfo infoList_1 = new AchievementUserInfo();
                if(false == infoList_1.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                this.infoList.Add(infoList_1);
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

        /// <summary>
        /// Reads the count and entries exactly like Load, appending to infoList in the same way,
        /// but reads no trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int nNumOfInfoList = 0;
            if (false == StreamHelper.Load(stream, out nNumOfInfoList, bRequareByteOrder))
            {
               return false;
            }
            for(int i=0;i<nNumOfInfoList;++i)
            {
                AchievementUserInfo infoList_1 = new AchievementUserInfo();
                if(false == infoList_1.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                this.infoList.Add(infoList_1);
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
        /// The array is filled completely before being added, so a failing entry leaves Json_root
        /// unchanged. An empty list yields an empty infoList array.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            {
                System.Net.Json.JsonArrayCollection Json_infoList = new System.Net.Json.JsonArrayCollection("infoList");
                for(int i=0;i<infoList.Count;++i)
                {
                    System.Net.Json.JsonObjectCollection Json_child = new System.Net.Json.JsonObjectCollection();
                    if(false == infoList[i].SaveJSON(Json_child))
                    {
                        return false;
                    }
                    Json_infoList.Add(Json_child);
                }
                Json_root.Add(Json_infoList);
            }
            return true;
        }

    }
    #endregion
}
