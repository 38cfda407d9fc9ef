/*
 * Holds a bool flag and an Int64 time value and converts them to and from a binary stream and
 * JSON. Save writes isVip, then userPromotionEndTime, then a zero optional-entry count. Load reads
 * them back in that order and skips any optional entries the count announces. The WithoutOptional
 * variants leave out the count byte, so each Load variant needs data written by its matching Save.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class FirstAnniversaryStringVal : IDarMsg
    {
        // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
        public bool  isVip;
        public Int64  userPromotionEndTime;
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public FirstAnniversaryStringVal()
        {
            Init();
        }

        /// <summary>
        /// Init and Clear set the same defaults, false and 0, so a cleared instance matches a newly
        /// constructed one.
        /// </summary>
        public void Init()
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            isVip = false;
            userPromotionEndTime = (Int64)0;
        }

        public void Clear()
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            isVip = false;
            userPromotionEndTime = (Int64)0;
        }

        public IDarMsg  NewInstance()
        {
            return new FirstAnniversaryStringVal();
        }

        public Int32 GetLength()
        {
            Int32 len = 0;
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            len += 1; // = sizeof(Bool);
            len += 8; // = sizeof(Int64);

            // One byte for the bool, 8 for the Int64 and 1 for the count byte give 10;
            // SaveWithoutOptional writes everything except that last byte.
            len += 1;
            return len;
        }
        
        public bool Save(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            StreamHelper.Save(stream, isVip);
            StreamHelper.Save(stream, userPromotionEndTime);

            // The count is always zero here, so Load on this data skips nothing.
            byte iCnt = 0;
            StreamHelper.Save(stream, iCnt);
            
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            StreamHelper.Save(stream, isVip);
            StreamHelper.Save(stream, userPromotionEndTime);            

            return true;
        }
        
        /// <summary>
        /// Returns false at the first failed read; isVip may already hold its new value when the
        /// read of userPromotionEndTime fails.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            if(!StreamHelper.Load(stream, out isVip, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out userPromotionEndTime, bRequareByteOrder)) return false;
            
            
            byte iCnt; uint i;
            if(!StreamHelper.Load(stream, out iCnt, bRequareByteOrder)) return false;
            for(i=0; i < iCnt; ++i) {
                UInt16 code; UInt16 type;
                if(!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
                // Code 0x0A, for example, gives 0x0A & 0x7 = 2 and skips a 4-byte payload; type 4
                // instead reads an Int32 length and skips that many bytes.
                type = (UInt16)(code & 0x7);
                if (0x0 == type) { StreamHelper.Skip(stream, 1); }
                else if(0x1 == type) { StreamHelper.Skip(stream, 2); }
                else if(0x2 == type) { StreamHelper.Skip(stream, 4); }
                else if(0x3 == type) { StreamHelper.Skip(stream, 8); }
                else if(0x4 == type) {
                    Int32 dataSize;
                    if(!StreamHelper.Load(stream, out dataSize, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, dataSize);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            if(!StreamHelper.Load(stream, out isVip, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out userPromotionEndTime, bRequareByteOrder)) return false;
            
            
            return true;
        }
        
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // SaveJSON here always returns true, so ToString does not fall back to "{}".
            if(!SaveJSON(Json_root)) return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // CALVOBEX::CasinoStar::FirstAnniversaryStringVal
            Json_root.Add(new JsonBooleanValue("isVip", isVip));
            // The Int64 is emitted as its decimal string rather than as a JSON number, while isVip
            // stays a JSON boolean.
            Json_root.Add(new JsonStringValue ("userPromotionEndTime", userPromotionEndTime.ToString()));            
            return true;
        }

        public static UInt32 msgid_       = 3342895134;
        public static string msgname_     = "CALVOBEX::CasinoStar::FirstAnniversaryStringVal";
    }
}
