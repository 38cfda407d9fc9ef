/*
 * Holds three Int32 counters and converts them to and from a binary stream and a JSON object. Save
 * writes prevLikeCnt, friendLikeCnt and bonusType in that order, then one zero byte that counts
 * trailing optional entries. Load reads the same fields in the same order, then reads that count
 * and skips each entry it announces. The WithoutOptional pair reads and writes only the three
 * fields, so each Load variant must meet data from its matching Save variant or the stream falls
 * out of step by the count byte.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class FPL2MUserInfo : IDarMsg
    {
        // CALVOBEX::CasinoStar::FPL2MUserInfo
        public Int32  prevLikeCnt;
        public Int32  friendLikeCnt;
        public Int32  bonusType;
        
        /// <summary>
        /// Returns the static msgid_, so every instance reports the same id, and assigning msgid_
        /// changes it for all of them.
        /// </summary>
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public FPL2MUserInfo()
        {
            Init();
        }

        public void Init()
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo
            prevLikeCnt = 0;
            friendLikeCnt = 0;
            bonusType = 0;
        }

        public void Clear()
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo
            prevLikeCnt = 0;
            friendLikeCnt = 0;
            bonusType = 0;
        }

        /// <summary>
        /// Gives a fresh zeroed instance through the IDarMsg interface; none of this instance's
        /// field values are carried over.
        /// </summary>
        public IDarMsg  NewInstance()
        {
            return new FPL2MUserInfo();
        }

        public Int32 GetLength()
        {
            Int32 len = 0;
            // CALVOBEX::CasinoStar::FPL2MUserInfo
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);

            // The extra byte is the optional-entry count that Save appends, so the total is 4 + 4
            // + 4 + 1 = 13; SaveWithoutOptional does not write that byte.
            len += 1;
            return len;
        }
        
        public bool Save(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo(None struct CALVOBEX::CasinoStar::FPL2MUserInfo:2848060700)
            StreamHelper.Save(stream, prevLikeCnt);
            // CALVOBEX::CasinoStar::FPL2MUserInfo(None struct CALVOBEX::CasinoStar::FPL2MUserInfo:2848060700)
            StreamHelper.Save(stream, friendLikeCnt);
            // CALVOBEX::CasinoStar::FPL2MUserInfo(None struct CALVOBEX::CasinoStar::FPL2MUserInfo:2848060700)
            StreamHelper.Save(stream, bonusType);

            // No optional entries exist for this message, so the count is written as zero and
            // Load's skip loop runs no times on this data.
            byte iCnt = 0;
            StreamHelper.Save(stream, iCnt);
            
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo(None struct CALVOBEX::CasinoStar::FPL2MUserInfo:2848060700)
            StreamHelper.Save(stream, prevLikeCnt);
            // CALVOBEX::CasinoStar::FPL2MUserInfo(None struct CALVOBEX::CasinoStar::FPL2MUserInfo:2848060700)
            StreamHelper.Save(stream, friendLikeCnt);
            // CALVOBEX::CasinoStar::FPL2MUserInfo(None struct CALVOBEX::CasinoStar::FPL2MUserInfo:2848060700)
            StreamHelper.Save(stream, bonusType);            

            return true;
        }
        
        /// <summary>
        /// Reads the fields in Save's order and returns false at the first failed read; fields read
        /// before that point already hold their new values, since each out argument is assigned by
        /// the call.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo
            if(!StreamHelper.Load(stream, out prevLikeCnt, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out friendLikeCnt, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out bonusType, bRequareByteOrder)) return false;
            
            
            byte iCnt; uint i;
            if(!StreamHelper.Load(stream, out iCnt, bRequareByteOrder)) return false;
            for(i=0; i < iCnt; ++i) {
                UInt16 code; UInt16 type;
                if(!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
                // The low three bits of each entry's code give the payload size: 0 skips 1 byte, 1
                // skips 2, 2 skips 4 and 3 skips 8; for example code 0x13 gives 0x13 & 0x7 = 3 and
                // skips 8 bytes.
                type = (UInt16)(code & 0x7);
                if (0x0 == type) { StreamHelper.Skip(stream, 1); }
                else if(0x1 == type) { StreamHelper.Skip(stream, 2); }
                else if(0x2 == type) { StreamHelper.Skip(stream, 4); }
                else if(0x3 == type) { StreamHelper.Skip(stream, 8); }
                else if(0x4 == type) {
                    // A type 4 entry carries an Int32 length prefix followed by that many bytes,
                    // so the prefix is read first and then its value is skipped.
                    Int32 dataSize;
                    if(!StreamHelper.Load(stream, out dataSize, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, dataSize);
                }
            }
            return true;
        }

        /// <summary>
        /// Counterpart of SaveWithoutOptional: it reads the three fields but not the count byte, so
        /// on data written by Save one byte stays unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo
            if(!StreamHelper.Load(stream, out prevLikeCnt, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out friendLikeCnt, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out bonusType, bRequareByteOrder)) return false;
            
            
            return true;
        }
        
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if(!SaveJSON(Json_root)) return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // CALVOBEX::CasinoStar::FPL2MUserInfo
            Json_root.Add(new JsonNumericValue("prevLikeCnt", prevLikeCnt));
            Json_root.Add(new JsonNumericValue("friendLikeCnt", friendLikeCnt));
            Json_root.Add(new JsonNumericValue("bonusType", bonusType));            
            return true;
        }

        public static UInt32 msgid_       = 2848060700;
        public static string msgname_     = "CALVOBEX::CasinoStar::FPL2MUserInfo";
    }
}
