/*
 * Carries eleven int fields for one achievement entry and serializes them to a binary stream and
 * to JSON. The fields are code, state, two counters, a reward state and complete value for each of
 * bronze, silver and gold, and a total. Save writes the fields in declaration order, then a zero
 * optional-field count; Load reads them back in that order and skips any optional fields it finds.
 * The WithoutOptional pair omits the count byte. AchievementUserInfoList saves and loads these
 * entries back to back, so any size change here shifts every later entry in a list.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    #region class : AchievementUserInfo
    public class AchievementUserInfo
        : IDarMsg
    {
        public static uint    msgid_   = 299101200;
        public static string  msgname_ = "Odin::UserManager::AchievementUserInfo";
        public uint GetMessageId() { return AchievementUserInfo.msgid_; }
        public string GetMessageName() { return AchievementUserInfo.msgname_; }
        /// <summary>
        /// The field order here matches Save, SaveWithoutOptional, Load, LoadWithoutOptional and
        /// SaveJSON. Adding or reordering a field must be done in all of them and in GetLength, or
        /// sequential reads will misalign.
        /// </summary>
        public int    code;
        public int    state;
        public int    approveCnt;
        public int    completeCnt;
        public int    bronzeRewardState;
        /// <summary>
        /// Kept as a plain int; this class does no date conversion on it.
        /// </summary>
        public int    bronzeCompleteDate;
        public int    silverRewardState;
        public int    silverCompleteDate;
        public int    goldRewardState;
        public int    goldCompleteDate;
        public int    totalApproveCnt;

        public AchievementUserInfo()
        {
            Init();
        }

        /// <summary>
        /// Sets every field to 0, exactly as Clear does. The constructor calls it, so a fresh
        /// instance serializes as all zeros.
        /// </summary>
        public void Init()
        {
            code               = 0;
            state              = 0;
            approveCnt         = 0;
            completeCnt        = 0;
            bronzeRewardState  = 0;
            bronzeCompleteDate = 0;
            silverRewardState  = 0;
            silverCompleteDate = 0;
            goldRewardState    = 0;
            goldCompleteDate   = 0;
            totalApproveCnt    = 0;
        }

        public void Clear()
        {
            code               = 0;
            state              = 0;
            approveCnt         = 0;
            completeCnt        = 0;
            bronzeRewardState  = 0;
            bronzeCompleteDate = 0;
            silverRewardState  = 0;
            silverCompleteDate = 0;
            goldRewardState    = 0;
            goldCompleteDate   = 0;
            totalApproveCnt    = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AchievementUserInfo();
        }

        /// <summary>
        /// Always returns 45, whatever the field values: 11 ints × 4 bytes + 1 count byte.
        /// </summary>
        public int GetLength()
        {
            int nRet = 0;
            nRet += sizeof(int); //code
            nRet += sizeof(int); //state
            nRet += sizeof(int); //approveCnt
            nRet += sizeof(int); //completeCnt
            nRet += sizeof(int); //bronzeRewardState
            nRet += sizeof(int); //bronzeCompleteDate
            nRet += sizeof(int); //silverRewardState
            nRet += sizeof(int); //silverCompleteDate
            nRet += sizeof(int); //goldRewardState
            nRet += sizeof(int); //goldCompleteDate
            nRet += sizeof(int); //totalApproveCnt

            nRet += sizeof(byte); // 옵션 필드의 개수
            return nRet;
        }

        /// <summary>
        /// Always returns true. No write result is checked, so the return value never reports a
        /// failed write.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, code);
            StreamHelper.Save(stream, state);
            StreamHelper.Save(stream, approveCnt);
            StreamHelper.Save(stream, completeCnt);
            StreamHelper.Save(stream, bronzeRewardState);
            StreamHelper.Save(stream, bronzeCompleteDate);
            StreamHelper.Save(stream, silverRewardState);
            StreamHelper.Save(stream, silverCompleteDate);
            StreamHelper.Save(stream, goldRewardState);
            StreamHelper.Save(stream, goldCompleteDate);
            StreamHelper.Save(stream, totalApproveCnt);
            // Zero because this type defines no optional fields. Load on the other side still
            // reads this byte, so Save must keep writing it.
            byte byNumOfOptField = 0;
            StreamHelper.Save(stream, byNumOfOptField);
            return true;
        }

        /// <summary>
        /// Writes the same eleven ints as Save without the final count byte (44 bytes by
        /// GetLength's sizes). Its output can only be read back with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional( System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, code);
            StreamHelper.Save(stream, state);
            StreamHelper.Save(stream, approveCnt);
            StreamHelper.Save(stream, completeCnt);
            StreamHelper.Save(stream, bronzeRewardState);
            StreamHelper.Save(stream, bronzeCompleteDate);
            StreamHelper.Save(stream, silverRewardState);
            StreamHelper.Save(stream, silverCompleteDate);
            StreamHelper.Save(stream, goldRewardState);
            StreamHelper.Save(stream, goldCompleteDate);
            StreamHelper.Save(stream, totalApproveCnt);
            return true;
        }

        /// <summary>
        /// Each read overwrites its field directly through out. A failure partway returns false
        /// with earlier fields already replaced and later ones keeping their old values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out code, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out state, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out approveCnt, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out completeCnt, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out bronzeRewardState, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out bronzeCompleteDate, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out silverRewardState, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out silverCompleteDate, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out goldRewardState, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out goldCompleteDate, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out totalApproveCnt, bRequareByteOrder))
            {
               return false;
            }
            // A count of 0, as Save writes, skips the loop. A larger count from a newer writer
            // makes the loop consume that many header-and-payload entries, leaving the stream
            // positioned past this object.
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
                // Types 0 to 3 map to fixed payloads of 1, 2, 4 and 8 bytes; for example, header
                // 0x0003 skips 8 bytes. Bits above the low three are read but not used here.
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
                    // Type 4 is length-prefixed: an int length is read with the same byte-order
                    // flag, then exactly that many bytes are skipped. Header 0x0004 followed by
                    // length 6 consumes 2 + 4 + 6 = 12 bytes in total.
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
        /// Reads the same eleven ints as Load but no count byte, matching SaveWithoutOptional. Used
        /// on Save output, it would leave the count byte unread for whatever reads next.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out code, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out state, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out approveCnt, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out completeCnt, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out bronzeRewardState, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out bronzeCompleteDate, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out silverRewardState, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out silverCompleteDate, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out goldRewardState, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out goldCompleteDate, bRequareByteOrder))
            {
               return false;
            }
            if (false == StreamHelper.Load(stream, out totalApproveCnt, bRequareByteOrder))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// SaveJSON here always returns true, so the "{}" fallback is never taken for this type.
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
        /// Adds each field as a JSON number under its own field name, in declaration order. All
        /// values are ints, so each fits a JSON number exactly.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("code", code));
            Json_root.Add(new System.Net.Json.JsonNumericValue("state", state));
            Json_root.Add(new System.Net.Json.JsonNumericValue("approveCnt", approveCnt));
            Json_root.Add(new System.Net.Json.JsonNumericValue("completeCnt", completeCnt));
            Json_root.Add(new System.Net.Json.JsonNumericValue("bronzeRewardState", bronzeRewardState));
            Json_root.Add(new System.Net.Json.JsonNumericValue("bronzeCompleteDate", bronzeCompleteDate));
            Json_root.Add(new System.Net.Json.JsonNumericValue("silverRewardState", silverRewardState));
            Json_root.Add(new System.Net.Json.JsonNumericValue("silverCompleteDate", silverCompleteDate));
            Json_root.Add(new System.Net.Json.JsonNumericValue("goldRewardState", goldRewardState));
            Json_root.Add(new System.Net.Json.JsonNumericValue("goldCompleteDate", goldCompleteDate));
            Json_root.Add(new System.Net.Json.JsonNumericValue("totalApproveCnt", totalApproveCnt));
            return true;
        }

    }
    #endregion
}
