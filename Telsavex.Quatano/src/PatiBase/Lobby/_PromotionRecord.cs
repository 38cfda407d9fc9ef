/*
 * Holds a promotion record made of six 64-bit values plus start and end dates, and converts it to
 * and from a binary stream and JSON. The two date members are _DateInfo objects that encode
 * themselves, so Save, Load, GetLength and SaveJSON delegate to them and pass any failure straight
 * back. Save writes the six longs first, then the two dates, then a zero option-count byte. Load
 * reads that byte before skipping any optional entries. The WithoutOptional pair use the same
 * field order without the trailing byte.
 */
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    public class _PromotionRecord : IDarMsg
    {
        public static uint msgid_ = 2860834151;
        public static string msgname_ = "PatiBase::Lobby::_PromotionRecord";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public long PromotionCode;
        /// <summary>
        /// Created along with the record and never replaced by the code here, so Clear and Load
        /// work on this same object in place.
        /// </summary>
        public _DateInfo StartDate = new _DateInfo();
        public _DateInfo EndDate = new _DateInfo();
        public long Exp;
        public long WinPrize;
        public long UsedPrize;
        public long TodayWinPrize;
        public long OptionalData;
        public _PromotionRecord()
        {
            Init();
        }
        /// <summary>
        /// Resets only the six longs and leaves the dates as they are. Clear also calls Clear on
        /// both dates, so use Clear to reset a reused record fully.
        /// </summary>
        public void Init()
        {
            PromotionCode = 0;
            Exp = 0;
            WinPrize = 0;
            UsedPrize = 0;
            TodayWinPrize = 0;
            OptionalData = 0;
        }
        public void Clear()
        {
            PromotionCode = 0;
            Exp = 0;
            WinPrize = 0;
            UsedPrize = 0;
            TodayWinPrize = 0;
            OptionalData = 0;
            StartDate.Clear();
            EndDate.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new _PromotionRecord();
        }
        /// <summary>
        /// Six longs at 8 bytes each (48), plus each date's own length, plus 1 for the option-count
        /// byte. If each date reported 12 bytes, the total would be 48+12+12+1 = 73. This matches
        /// Save, not SaveWithoutOptional, which is one byte shorter.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 8;
            nLength += 8;
            nLength += 8;
            nLength += 8;
            nLength += 8;
            nLength += 8;
            nLength += StartDate.GetLength();
            nLength += EndDate.GetLength();
            nLength += 1;
            return nLength;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            // The wire order is the six longs followed by StartDate and EndDate, which differs
            // from the declaration order, where the dates sit right after PromotionCode. Load and
            // both WithoutOptional methods follow this same wire order, so a new field must be
            // added to all four methods in the matching position.
            StreamHelper.Save(stream, PromotionCode);
            StreamHelper.Save(stream, Exp);
            StreamHelper.Save(stream, WinPrize);
            StreamHelper.Save(stream, UsedPrize);
            StreamHelper.Save(stream, TodayWinPrize);
            StreamHelper.Save(stream, OptionalData);
            // If a date fails to save, the method returns false with the longs already written, so
            // the stream then holds a partial record.
            if (!StartDate.Save(stream))
            {
                return false;
            }
            if (!EndDate.Save(stream))
            {
                return false;
            }
            byte nTempOptionMemberCount = 0;
            StreamHelper.Save(stream, nTempOptionMemberCount);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, PromotionCode);
            StreamHelper.Save(stream, Exp);
            StreamHelper.Save(stream, WinPrize);
            StreamHelper.Save(stream, UsedPrize);
            StreamHelper.Save(stream, TodayWinPrize);
            StreamHelper.Save(stream, OptionalData);
            if (!StartDate.Save(stream))
            {
                return false;
            }
            if (!EndDate.Save(stream))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Mirrors Save: longs, then dates, then the option-count byte. bRequareByteOrder is passed
        /// to every read, including both dates' Load, so the whole record is decoded under one
        /// setting.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out PromotionCode, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out Exp, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out WinPrize, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out UsedPrize, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out TodayWinPrize, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out OptionalData, bRequareByteOrder))
            {
                return false;
            };
            if (!StartDate.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (!EndDate.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            byte nOptionMemberCount = 0;
            if (!StreamHelper.Load(stream, out nOptionMemberCount, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < nOptionMemberCount; ++i)
            {
                ushort nTempFlagAndLen = 0;
                if (!StreamHelper.Load(stream, out nTempFlagAndLen, bRequareByteOrder))
                {
                    return false;
                }
                // The low 3 bits choose the skip size. For example, flag 0x0014 gives 4, so a
                // 4-byte length is read and that many bytes are skipped. Values 0 to 3 skip 1, 2,
                // 4 or 8 bytes, and values 5 to 7 skip nothing.
                ushort mask = (ushort)(nTempFlagAndLen & 0x7);
                if (0 == mask)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == mask)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == mask)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == mask)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == mask)
                {
                    int skiplen = 0;
                    if (!StreamHelper.Load(stream, out skiplen, bRequareByteOrder))
                    {
                        return false;
                    };
                    StreamHelper.Skip(stream, skiplen);
                }
            }
            return true;
        }
        /// <summary>
        /// Expects the record without its trailing option byte, but the dates are still read with
        /// their full Load, matching SaveWithoutOptional, which uses their full Save.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out PromotionCode, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out Exp, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out WinPrize, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out UsedPrize, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out TodayWinPrize, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out OptionalData, bRequareByteOrder))
            {
                return false;
            }
            if (!StartDate.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (!EndDate.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// The longs are written as decimal strings rather than JSON numbers, so a JSON reader gets
        /// text such as "1500" and must parse it. Each date becomes a nested object named after its
        /// member. If a date's SaveJSON fails, the method returns false and ToString gives "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("PromotionCode", PromotionCode.ToString()));
            Json_root.Add(new JsonStringValue("Exp", Exp.ToString()));
            Json_root.Add(new JsonStringValue("WinPrize", WinPrize.ToString()));
            Json_root.Add(new JsonStringValue("UsedPrize", UsedPrize.ToString()));
            Json_root.Add(new JsonStringValue("TodayWinPrize", TodayWinPrize.ToString()));
            Json_root.Add(new JsonStringValue("OptionalData", OptionalData.ToString()));
            JsonObjectCollection Json_StartDate = new JsonObjectCollection("StartDate");
            if (false == StartDate.SaveJSON(Json_StartDate))
            {
                return false;
            }
            Json_root.Add(Json_StartDate);
            JsonObjectCollection Json_EndDate = new JsonObjectCollection("EndDate");
            if (false == EndDate.SaveJSON(Json_EndDate))
            {
                return false;
            }
            Json_root.Add(Json_EndDate);
            return true;
        }
    }
}
