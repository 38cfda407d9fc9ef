/*
 * Holds three Int32 values, a variable-length list of Int32 and an Int64 time, and converts them
 * to and from a binary stream and JSON. On the wire the list sits between hourse3 and throwTime,
 * as an Int32 count followed by that many Int32 values. Save ends with a zero optional-entry
 * count, which Load reads and uses to skip optional entries; the WithoutOptional variants leave
 * that byte out. Load adds to the existing list instead of replacing it, so a reused instance
 * needs Clear before loading.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class FourStickGameInfo : IDarMsg
    {
        // CALVOBEX::CasinoStar::FourStickGameInfo
        public Int32  hourse1;
        public Int32  hourse2;
        public Int32  hourse3;
        /// <summary>
        /// Created once with the instance; Init and Clear empty it in place rather than replacing
        /// it.
        /// </summary>
        public List<Int32>  receiptRewardList = new List<Int32>();
        public Int64  throwTime;
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public FourStickGameInfo()
        {
            Init();
        }

        public void Init()
        {
            // CALVOBEX::CasinoStar::FourStickGameInfo
            hourse1 = 0;
            hourse2 = 0;
            hourse3 = 0;
            receiptRewardList.Clear();
            throwTime = (Int64)0;
        }

        public void Clear()
        {
            // CALVOBEX::CasinoStar::FourStickGameInfo
            hourse1 = 0;
            hourse2 = 0;
            hourse3 = 0;
            receiptRewardList.Clear();
            throwTime = (Int64)0;
        }

        public IDarMsg  NewInstance()
        {
            return new FourStickGameInfo();
        }

        public Int32 GetLength()
        {
            Int32 len = 0;
            // CALVOBEX::CasinoStar::FourStickGameInfo
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);
            len += 4; // = sizeof(Int32);
            len += 4;
            // The list costs a 4-byte count plus 4 bytes per item: with 2 items the total is 12 +
            // 4 + 8 + 8 + 1 = 33.
            len += receiptRewardList.Count * 4; // = sizeof(Int32);
            len += 8; // = sizeof(Int64);

            len += 1;
            return len;
        }
        
        public bool Save(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, hourse1);
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, hourse2);
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, hourse3);
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, receiptRewardList.Count);
            // Writes each item after the Int32 count, so Load knows how many Int32 values to read
            // before it reaches throwTime.
            for(int i = 0; i < receiptRewardList.Count; ++i)
            {
                StreamHelper.Save(stream, receiptRewardList[i]);
            }
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, throwTime);

            // No optional entries are written, so the count byte is zero.
            byte iCnt = 0;
            StreamHelper.Save(stream, iCnt);
            
            return true;
        }

        /// <summary>
        /// Same layout as Save up to throwTime, without the trailing count byte.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, hourse1);
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, hourse2);
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, hourse3);
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, receiptRewardList.Count);
            for(int i = 0; i < receiptRewardList.Count; ++i)
            {
                StreamHelper.Save(stream, receiptRewardList[i]);
            }
            // CALVOBEX::CasinoStar::FourStickGameInfo(None struct CALVOBEX::CasinoStar::FourStickGameInfo:332063194)
            StreamHelper.Save(stream, throwTime);            

            return true;
        }
        
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // Holds the list count read from the stream and the index of the loop that reads the
            // items.
            Int32 receiptRewardList_size, receiptRewardList_i;
            // CALVOBEX::CasinoStar::FourStickGameInfo
            if(!StreamHelper.Load(stream, out hourse1, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out hourse2, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out hourse3, bRequareByteOrder)) return false;
            // The count arrives before the items; a zero or negative value means the loop never
            // runs, so no items are added.
            if(!StreamHelper.Load(stream, out receiptRewardList_size, bRequareByteOrder)) return false;
            
            for(receiptRewardList_i=0; receiptRewardList_i < receiptRewardList_size; ++receiptRewardList_i) {
                Int32 receiptRewardList__value = 0;
                // Returns false as soon as an item fails to read; items read before it remain in
                // the list.
                if(!StreamHelper.Load(stream, out receiptRewardList__value, bRequareByteOrder)) return false;
                // Appends without clearing first, so items already in the list stay in front of
                // the loaded ones unless Clear was called.
                receiptRewardList.Add(receiptRewardList__value);
            }if(!StreamHelper.Load(stream, out throwTime, bRequareByteOrder)) return false;
            
            
            byte iCnt; uint i;
            if(!StreamHelper.Load(stream, out iCnt, bRequareByteOrder)) return false;
            for(i=0; i < iCnt; ++i) {
                UInt16 code; UInt16 type;
                if(!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
                // The low three code bits pick the skip size: types 0 to 3 skip 1, 2, 4 or 8
                // bytes, and type 4 reads an Int32 length and then skips that many bytes.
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

        /// <summary>
        /// Reads the same layout as Load but stops after throwTime, leaving Save's count byte
        /// unread; like Load, it appends to the existing list.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 receiptRewardList_size, receiptRewardList_i;
            // CALVOBEX::CasinoStar::FourStickGameInfo
            if(!StreamHelper.Load(stream, out hourse1, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out hourse2, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out hourse3, bRequareByteOrder)) return false;
            if(!StreamHelper.Load(stream, out receiptRewardList_size, bRequareByteOrder)) return false;
            
            for(receiptRewardList_i=0; receiptRewardList_i < receiptRewardList_size; ++receiptRewardList_i) {
                Int32 receiptRewardList__value = 0;
                if(!StreamHelper.Load(stream, out receiptRewardList__value, bRequareByteOrder)) return false;
                receiptRewardList.Add(receiptRewardList__value);
            }if(!StreamHelper.Load(stream, out throwTime, bRequareByteOrder)) return false;
            
            
            return true;
        }
        
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // SaveJSON always returns true here, so ToString does not fall back to "{}".
            if(!SaveJSON(Json_root)) return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // CALVOBEX::CasinoStar::FourStickGameInfo
            Json_root.Add(new JsonNumericValue("hourse1", hourse1));
            Json_root.Add(new JsonNumericValue("hourse2", hourse2));
            Json_root.Add(new JsonNumericValue("hourse3", hourse3));
            {
                // The list becomes a JSON array named receiptRewardList that holds one numeric
                // value per item, in list order.
                JsonArrayCollection Json_receiptRewardList = new JsonArrayCollection("receiptRewardList");
                for(int i = 0; i < receiptRewardList.Count; ++i)
                {
                    Json_receiptRewardList.Add(new JsonNumericValue(receiptRewardList[i]));
                }
                Json_root.Add(Json_receiptRewardList);
            }
            // throwTime is emitted as its decimal string, not as a JSON number.
            Json_root.Add(new JsonStringValue ("throwTime", throwTime.ToString()));            
            return true;
        }

        /// <summary>
        /// GetMessageId reads this for every instance; it is static and not readonly, so assigning
        /// it changes the id for all of them.
        /// </summary>
        public static UInt32 msgid_       = 332063194;
        public static string msgname_     = "CALVOBEX::CasinoStar::FourStickGameInfo";
    }
}
