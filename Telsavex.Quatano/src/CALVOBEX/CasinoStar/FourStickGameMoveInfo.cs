/*
 * Holds four Int32 values and an Int64 time and converts them to and from a binary stream and
 * JSON. Save writes reqType, hourseNum, moveIndex, moveAmount and throwTime in that order, then a
 * zero optional-entry count. Load reads the same sequence and skips any optional entries the count
 * announces. The WithoutOptional variants drop that count byte, so each Load variant must be
 * paired with its matching Save variant to keep the stream aligned.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class FourStickGameMoveInfo : IDarMsg
    {
        // CALVOBEX::CasinoStar::FourStickGameMoveInfo
        public Int32  reqType;
        public Int32  hourseNum;
        public Int32  moveIndex;
        public Int32  moveAmount;
        public Int64  throwTime;
        
        /// <summary>
        /// Returns the static msgid_, so every instance reports the same value.
        /// </summary>
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public FourStickGameMoveInfo()
        {
            Init();
        }

        /// <summary>
        /// Init and Clear set identical zero defaults, so Clear returns an instance to its
        /// just-constructed state.
        /// </summary>
        public void Init()
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo
            reqType = 0;
            hourseNum = 0;
            moveIndex = 0;
            moveAmount = 0;
            throwTime = (Int64)0;
        }

        public void Clear()
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo
            reqType = 0;
            hourseNum = 0;
            moveIndex = 0;
            moveAmount = 0;
            throwTime = (Int64)0;
        }

        /// <summary>
        /// Returns a new zeroed instance through the IDarMsg interface; no field values are copied
        /// from this one.
        /// </summary>
        public IDarMsg  NewInstance()
        {
            return new FourStickGameMoveInfo();
        }

        public Int32 GetLength()
        {
            Int32 len = 0;
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);
            len += 8; // = sizeof(Int64);

            // Four Int32 fields at 4 bytes each and one Int64 at 8 give 24, and the count byte
            // makes 25.
            len += 1;
            return len;
        }
        
        public bool Save(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, reqType);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, hourseNum);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, moveIndex);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, moveAmount);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, throwTime);

            // No optional entries exist for this message, so zero is written and Load's skip loop
            // does nothing on this data.
            byte iCnt = 0;
            StreamHelper.Save(stream, iCnt);
            
            return true;
        }

        /// <summary>
        /// Writes the same five fields as Save but not the count byte, so its output is one byte
        /// shorter than Save's.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, reqType);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, hourseNum);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, moveIndex);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, moveAmount);
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo(None struct CALVOBEX::CasinoStar::FourStickGameMoveInfo:1343819167)
            StreamHelper.Save(stream, throwTime);            

            return true;
        }
        
        /// <summary>
        /// Returns false at the first read that fails; fields read before it already hold their new
        /// values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo
            if(!StreamHelper.Load(stream, out reqType, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out hourseNum, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out moveIndex, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out moveAmount, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out throwTime, bRequareByteOrder)) return false;
            
            
            byte iCnt; uint i;
            // Each counted entry is skipped rather than stored, so none of its content reaches the
            // fields.
            if(!StreamHelper.Load(stream, out iCnt, bRequareByteOrder)) return false;
            for(i=0; i < iCnt; ++i) {
                UInt16 code; UInt16 type;
                if(!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
                // The low three bits of the code choose the payload size: code 0x21 gives 0x21 &
                // 0x7 = 1, so 2 bytes are skipped.
                type = (UInt16)(code & 0x7);
                if (0x0 == type) { StreamHelper.Skip(stream, 1); }
                else if(0x1 == type) { StreamHelper.Skip(stream, 2); }
                else if(0x2 == type) { StreamHelper.Skip(stream, 4); }
                else if(0x3 == type) { StreamHelper.Skip(stream, 8); }
                else if(0x4 == type) {
                    // A type 4 payload carries an Int32 length prefix, which is read here before
                    // that many bytes are skipped.
                    Int32 dataSize;
                    if(!StreamHelper.Load(stream, out dataSize, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, dataSize);
                }
            }
            return true;
        }

        /// <summary>
        /// Matches SaveWithoutOptional; on data written by Save it leaves the trailing count byte
        /// in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo
            if(!StreamHelper.Load(stream, out reqType, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out hourseNum, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out moveIndex, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out moveAmount, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out throwTime, bRequareByteOrder)) return false;
            
            
            return true;
        }
        
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // SaveJSON here always returns true, so the "{}" fallback is not reached.
            if(!SaveJSON(Json_root)) return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // CALVOBEX::CasinoStar::FourStickGameMoveInfo
            Json_root.Add(new JsonNumericValue("reqType", reqType));
            Json_root.Add(new JsonNumericValue("hourseNum", hourseNum));
            Json_root.Add(new JsonNumericValue("moveIndex", moveIndex));
            Json_root.Add(new JsonNumericValue("moveAmount", moveAmount));
            // throwTime is written as a decimal string, while the Int32 fields are JSON numbers.
            Json_root.Add(new JsonStringValue ("throwTime", throwTime.ToString()));            
            return true;
        }

        /// <summary>
        /// Static and not readonly, so assigning it changes what GetMessageId returns for all
        /// instances.
        /// </summary>
        public static UInt32 msgid_       = 1343819167;
        public static string msgname_     = "CALVOBEX::CasinoStar::FourStickGameMoveInfo";
    }
}
