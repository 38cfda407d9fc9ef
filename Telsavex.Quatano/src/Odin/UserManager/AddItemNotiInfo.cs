/*
 * Pairs a long uid with an ItemInfoResult and serializes them for binary transfer and JSON. On the
 * wire, uid comes first and the nested item record second, the reverse of their declaration order,
 * followed by a zero optional-field count. Load reads in that same wire order and skips any
 * optional fields. The WithoutOptional pair omits the count byte at this level only.
 * AddItemNotiInfoWithWatcherInfo embeds one instance and writes it with Save.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    #region class : AddItemNotiInfo
    public class AddItemNotiInfo
        : IDarMsg
    {
        public static uint    msgid_   = 576539040;
        public static string  msgname_ = "Odin::UserManager::AddItemNotiInfo";
        public uint GetMessageId() { return AddItemNotiInfo.msgid_; }
        public string GetMessageName() { return AddItemNotiInfo.msgname_; }
        /// <summary>
        /// Created once and reused. Init leaves it alone, Clear empties it in place, and both Load
        /// methods refill it from the stream.
        /// </summary>
        public ItemInfoResult  itemInfo = new ItemInfoResult();
        public long    uid;

        public AddItemNotiInfo()
        {
            Init();
        }

        public void Init()
        {
            uid = 0;
        }

        public void Clear()
        {
            uid = 0;
            itemInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AddItemNotiInfo();
        }

        /// <summary>
        /// Example: if itemInfo.GetLength() is 30, the result is 8 + 30 + 1 = 39.
        /// </summary>
        public int GetLength()
        {
            int nRet = 0;
            nRet += sizeof(long); //uid
            nRet += itemInfo.GetLength();

            nRet += sizeof(byte); // 옵션 필드의 개수
            return nRet;
        }

        /// <summary>
        /// Writes uid before itemInfo, and both Load methods read in this order, so a change in one
        /// place alone would misread both fields. Returns false only when the nested Save fails, by
        /// which point uid has already been written.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            if (false == itemInfo.Save(stream))
            {
                return false;
            }
            byte byNumOfOptField = 0;
            StreamHelper.Save(stream, byNumOfOptField);
            return true;
        }

        public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            if (false == itemInfo.Save(stream))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false at the first failed read; if itemInfo fails, uid has already been replaced
        /// with the value read.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out uid, bRequareByteOrder))
            {
               return false;
            }
            if(false == itemInfo.Load(stream, bRequareByteOrder))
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
                // The low three bits pick the skip size. For example, header 0x0009 gives 9 & 7 =
                // 1, so 2 bytes are skipped.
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
            if (false == StreamHelper.Load(stream, out uid, bRequareByteOrder))
            {
               return false;
            }
            if(false == itemInfo.Load(stream, bRequareByteOrder))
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
        /// uid is written as a JSON string through ToString rather than as a number, so the full
        /// long value appears as exact decimal text.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonStringValue("uid", uid.ToString()));
            {
                System.Net.Json.JsonObjectCollection Json_itemInfo = new System.Net.Json.JsonObjectCollection("itemInfo");
                if(false == itemInfo.SaveJSON(Json_itemInfo))
                {
                    return false;
                }
                Json_root.Add(Json_itemInfo);
            }
            return true;
        }

    }
    #endregion
}
