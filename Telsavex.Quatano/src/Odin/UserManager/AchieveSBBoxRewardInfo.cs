/*
 * Holds one reward record: a nested SBBoxRewardInfo, then two int counters and a bool flag. It
 * moves that record between memory, a binary stream and JSON. Save writes the nested record first,
 * then addPlayCnt, addBox and isDailyReset, then a zero optional-field count byte. Load reads in
 * that same order and then skips any optional fields a newer writer appended. The WithoutOptional
 * pair leaves out that trailing count byte, so data written by one pair can only be read back by
 * the matching pair. GetLength sums the same layout, and ToString renders the SaveJSON output.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    #region class : AchieveSBBoxRewardInfo
    public class AchieveSBBoxRewardInfo
        : IDarMsg
    {
        public static uint    msgid_   = 3663055856;
        public static string  msgname_ = "Odin::UserManager::AchieveSBBoxRewardInfo";
        public uint GetMessageId() { return AchieveSBBoxRewardInfo.msgid_; }
        public string GetMessageName() { return AchieveSBBoxRewardInfo.msgname_; }
        /// <summary>
        /// Created once at construction and never replaced. Clear empties it in place, and Load
        /// fills it from the stream before any scalar field is read.
        /// </summary>
        public SBBoxRewardInfo  sbBoxRewardInfo = new SBBoxRewardInfo();
        public int    addPlayCnt;
        public int    addBox;
        public bool    isDailyReset;

        public AchieveSBBoxRewardInfo()
        {
            Init();
        }

        /// <summary>
        /// Resets only the three scalars; sbBoxRewardInfo keeps its contents, so use Clear when the
        /// nested record must be reset too.
        /// </summary>
        public void Init()
        {
            addPlayCnt   = 0;
            addBox       = 0;
            isDailyReset = false;
        }

        public void Clear()
        {
            sbBoxRewardInfo.Clear();
            addPlayCnt   = 0;
            addBox       = 0;
            isDailyReset = false;
        }

        public IDarMsg NewInstance()
        {
            return new AchieveSBBoxRewardInfo();
        }

        /// <summary>
        /// Example: if sbBoxRewardInfo.GetLength() is 20, the result is 20 + 4 + 4 + 1 + 1 = 30.
        /// The last byte is the one SaveWithoutOptional does not write.
        /// </summary>
        public int GetLength()
        {
            int nRet = 0;
            nRet += sbBoxRewardInfo.GetLength();
            nRet += sizeof(int); //addPlayCnt
            nRet += sizeof(int); //addBox
            nRet += sizeof(bool);   //isDailyReset

            nRet += sizeof(byte); // 옵션 필드의 개수
            return nRet;
        }

        /// <summary>
        /// Returns false before any scalar is written if the nested record fails to save, though
        /// bytes the nested Save already wrote stay in the stream. StreamHelper results are not
        /// checked, so past that point it returns true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            if (false == sbBoxRewardInfo.Save(stream))
            {
                return false;
            }
            StreamHelper.Save(stream, addPlayCnt);
            StreamHelper.Save(stream, addBox);
            StreamHelper.Save(stream, isDailyReset);
            // Always zero because this type writes no optional fields, but Load still expects to
            // read this byte.
            byte byNumOfOptField = 0;
            StreamHelper.Save(stream, byNumOfOptField);
            return true;
        }

        public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
        {
            if (false == sbBoxRewardInfo.Save(stream))
            {
                return false;
            }
            StreamHelper.Save(stream, addPlayCnt);
            StreamHelper.Save(stream, addBox);
            StreamHelper.Save(stream, isDailyReset);
            return true;
        }

        /// <summary>
        /// Reads strictly in Save's order and returns false at the first failed read. Fields read
        /// before the failure are already overwritten; later ones keep their old values.
        /// bRequareByteOrder is forwarded unchanged to every read, including the nested record's.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(false == sbBoxRewardInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out addPlayCnt, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out addBox, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out isDailyReset, bRequareByteOrder))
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
                // Only the low three bits of the header pick the payload size. For example, header
                // 0x0012 gives 0x12 & 7 = 2, so 4 bytes are skipped. Type 4 instead reads an int
                // length first, so a length of 10 skips 10 more bytes.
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
        /// Counterpart of SaveWithoutOptional. It reads no count byte and skips nothing, so it must
        /// only be used on data written without the trailing count.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(false == sbBoxRewardInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out addPlayCnt, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out addBox, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out isDailyReset, bRequareByteOrder))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// Returns "{}" only when SaveJSON fails, which here can only come from the nested record's
        /// SaveJSON.
        /// </summary>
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
        /// Writes the nested record as a child object named "sbBoxRewardInfo" ahead of the scalars.
        /// If the nested SaveJSON fails, nothing has been added to Json_root yet and false is
        /// returned.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            {
                System.Net.Json.JsonObjectCollection Json_sbBoxRewardInfo = new System.Net.Json.JsonObjectCollection("sbBoxRewardInfo");
                if(false == sbBoxRewardInfo.SaveJSON(Json_sbBoxRewardInfo))
                {
                    return false;
                }
                Json_root.Add(Json_sbBoxRewardInfo);
            }
            Json_root.Add(new System.Net.Json.JsonNumericValue("addPlayCnt", addPlayCnt));
            Json_root.Add(new System.Net.Json.JsonNumericValue("addBox", addBox));
            Json_root.Add(new System.Net.Json.JsonBooleanValue("isDailyReset", isDailyReset));
            return true;
        }

    }
    #endregion
}
