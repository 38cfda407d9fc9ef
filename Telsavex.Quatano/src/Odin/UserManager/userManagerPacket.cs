/*
 * Defines four wire messages that each write a fixed run of required fields in declared order,
 * then a one-byte count of tagged optional fields, and read them back in the same order through
 * StreamHelper. Load reads the required fields, then walks the optional entries. It takes the
 * entries it knows and skips the rest by the wire type held in the low three bits of each ushort
 * tag. The WithoutOptional pair of methods drops the count byte, so a reader must use the same
 * variant the writer used. SBBoxRewardInfo nests an SBBoxInfo as its first field, and ToString and
 * SaveJSON render each message as a JSON object.
 */
using System;
using System.IO;
using System.Net.Json;

using DWORD = System.UInt32;

namespace Telsavex.Quatano.Odin.UserManager
{
    /// <summary>
    /// Six 64-bit values with no optional fields of its own. Load still accepts optional entries
    /// that a sender appends after the count byte, and skips them.
    /// </summary>
    public class ReBuyInResult : IDarMsg
    {
        /// <summary>
        /// Id and name handed out through IDarMsg; as static fields they are shared, so every
        /// instance reports the same pair.
        /// </summary>
        public static uint msgid_ = 4270489780;
        public static string msgname_ = "Odin::UserManager::ReBuyInResult";
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        
        
        public long subPotKey;
        public long beforeSubPotMoney;
        public long beforeMainPotMoney;
        public long subPotMoney;
        public long mainPotMoney;
        public long totPotMoney;
        
        public ReBuyInResult() { Init(); }
        
        
        public void Init()
        {
            subPotKey = (long)0;
            beforeSubPotMoney = (long)0;
            beforeMainPotMoney = (long)0;
            subPotMoney = (long)0;
            mainPotMoney = (long)0;
            totPotMoney = (long)0;
        }

        /// <summary>
        /// Resets the same fields as Init, so either call leaves the message as the constructor
        /// made it.
        /// </summary>
        public void Clear(){ 
            this.subPotKey = 0; 
            this.beforeSubPotMoney = 0; 
            this.beforeMainPotMoney = 0; 
            this.subPotMoney = 0; 
            this.mainPotMoney = 0; 
            this.totPotMoney = 0; 

         } 
        public IDarMsg NewInstance() { return new ReBuyInResult(); }

        /// <summary>
        /// Counts the bytes Save writes: six 8-byte longs plus the one count byte, 6 × 8 + 1 = 49.
        /// SaveWithoutOptional writes only 48 of these, so this figure matches Save alone.
        /// </summary>
        public int GetLength(){
            int totalLength = 0;
            totalLength += sizeof(long); //this.subPotKey
            totalLength += sizeof(long); //this.beforeSubPotMoney
            totalLength += sizeof(long); //this.beforeMainPotMoney
            totalLength += sizeof(long); //this.subPotMoney
            totalLength += sizeof(long); //this.mainPotMoney
            totalLength += sizeof(long); //this.totPotMoney

            totalLength += 1;
            return totalLength;
        }
        

        /// <summary>
        /// Writes the fields in the order Load reads them, and the trailing zero count tells a
        /// reader that no tagged entries follow. The method returns true unconditionally, since
        /// StreamHelper.Save gives no result to check here.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, subPotKey);
            
            StreamHelper.Save(stream, beforeSubPotMoney);
            
            StreamHelper.Save(stream, beforeMainPotMoney);
            
            StreamHelper.Save(stream, subPotMoney);
            
            StreamHelper.Save(stream, mainPotMoney);
            
            StreamHelper.Save(stream, totPotMoney);
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        /// <summary>
        /// Same field order as Save but without the count byte. Its output must be read back with
        /// LoadWithoutOptional, because Load would go on to read a count byte that was never
        /// written.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, subPotKey);
            
            StreamHelper.Save(stream, beforeSubPotMoney);
            
            StreamHelper.Save(stream, beforeMainPotMoney);
            
            StreamHelper.Save(stream, subPotMoney);
            
            StreamHelper.Save(stream, mainPotMoney);
            
            StreamHelper.Save(stream, totPotMoney);
            return true;
        }

        /// <summary>
        /// Reads each field in Save's order and returns false at the first failed read. Fields read
        /// before that point keep their new values, so a failed Load leaves the object partly
        /// filled. bRequareByteOrder is passed unchanged to every read, including the tags and
        /// lengths below.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out beforeSubPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out beforeMainPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
                return false;
            byte optionalCount = 0;
            if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

            // Each optional entry starts with a ushort tag. This message recognises no field
            // numbers, so every entry is skipped. For a tag of 0x000A, the wire type is 0x0A & 7 =
            // 2, and four bytes are passed over.
            for(uint i = 0; i < optionalCount; i++)
            {
                ushort tag = 0;
                if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;
                ushort wireType = (ushort)(tag & 0x07);
                // Wire types 0 to 3 have fixed sizes of 1, 2, 4 and 8 bytes, and type 4 carries
                // its own int length before the payload. Types 5 to 7 match no branch and skip
                // nothing, so the next tag is read straight after the current one.
                if (0 == wireType) 
                {
                    StreamHelper.Skip(stream, 1);
                } else if(1 == wireType) 
                {
                    StreamHelper.Skip(stream, 2);
                } else if(2 == wireType) 
                {
                    StreamHelper.Skip(stream, 4);
                } else if(3 == wireType) 
                {
                    StreamHelper.Skip(stream, 8);
                } else if(4 == wireType)
                {
                    // The int length prefix is read with the same byte-order flag, and then that
                    // many bytes are passed over.
                    int length = 0;
                    if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, length);
                } 
            }
            return true;
        }
        
        /// <summary>
        /// Counterpart of SaveWithoutOptional: it reads only the required fields and no count byte,
        /// so it stops exactly after the sixth long.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out beforeSubPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out beforeMainPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
                return false;
            
            return true;
        }

        /// <summary>
        /// Builds a fresh JSON object through SaveJSON and returns its text, or "{}" when SaveJSON
        /// reports failure.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }

        /// <summary>
        /// Adds one member per field to the given collection. The longs are written as JSON strings
        /// of their decimal digits, so a JSON reader that holds numbers as doubles still sees every
        /// digit of a large value.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) 
        {
            Json_root.Add(new JsonStringValue("subPotKey", subPotKey.ToString()));
            Json_root.Add(new JsonStringValue("beforeSubPotMoney", beforeSubPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("beforeMainPotMoney", beforeMainPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("subPotMoney", subPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("mainPotMoney", mainPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("totPotMoney", totPotMoney.ToString()));
            
            return true;
        }
        
    }
    
    
    /// <summary>
    /// Two int counters with no optional fields. It is also the nested first field of
    /// SBBoxRewardInfo, so its binary layout forms the start of that message's layout.
    /// </summary>
    public class SBBoxInfo : IDarMsg
    {
        public static uint msgid_ = 808616837;
        public static string msgname_ = "Odin::UserManager::SBBoxInfo";
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        
        
        public int maxCnt;
        public int curCnt;
        
        public SBBoxInfo() { Init(); }
        
        
        public void Init()
        {
            maxCnt = (int)0;
            curCnt = (int)0;
        }

        public void Clear(){ 
            this.maxCnt = 0; 
            this.curCnt = 0; 

         } 
        public IDarMsg NewInstance() { return new SBBoxInfo(); }

        /// <summary>
        /// 4 + 4 + 1 = 9 bytes: the two ints plus the count byte that Save writes. SBBoxRewardInfo
        /// adds this figure into its own length.
        /// </summary>
        public int GetLength(){
            int totalLength = 0;
            totalLength += sizeof(int); //this.maxCnt
            totalLength += sizeof(int); //this.curCnt

            totalLength += 1;
            return totalLength;
        }
        

        /// <summary>
        /// Writes both ints and a zero count. SBBoxRewardInfo calls this Save even from its own
        /// SaveWithoutOptional, so the count byte is present whenever the box is nested.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, maxCnt);
            
            StreamHelper.Save(stream, curCnt);
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, maxCnt);
            
            StreamHelper.Save(stream, curCnt);
            return true;
        }

        /// <summary>
        /// Follows the same failure rule as the other Loads: it returns false at the first failed
        /// read, and maxCnt may already have been overwritten by then.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out maxCnt, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out curCnt, bRequareByteOrder))
                return false;
            byte optionalCount = 0;
            if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

            // No field numbers are recognised here, so every optional entry goes to the skip chain
            // by wire type.
            for(uint i = 0; i < optionalCount; i++)
            {
                ushort tag = 0;
                if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;
                ushort wireType = (ushort)(tag & 0x07);
                if (0 == wireType) 
                {
                    StreamHelper.Skip(stream, 1);
                } else if(1 == wireType) 
                {
                    StreamHelper.Skip(stream, 2);
                } else if(2 == wireType) 
                {
                    StreamHelper.Skip(stream, 4);
                } else if(3 == wireType) 
                {
                    StreamHelper.Skip(stream, 8);
                } else if(4 == wireType)
                {
                    int length = 0;
                    if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, length);
                } 
            }
            return true;
        }
        
        /// <summary>
        /// Reads only the two ints; it pairs with SaveWithoutOptional, not with Save.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out maxCnt, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out curCnt, bRequareByteOrder))
                return false;
            
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }

        /// <summary>
        /// Both counters are written as JSON numbers, in the same order as the binary layout.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) 
        {
            Json_root.Add(new JsonNumericValue("maxCnt", maxCnt));
            Json_root.Add(new JsonNumericValue("curCnt", curCnt));
            
            return true;
        }
        
    }
    
    
    /// <summary>
    /// Adds a nested SBBoxInfo and one optional field, rewardBoxCnt, sent under field number 1064.
    /// The layout from Save is the box's 9 bytes, three ints, a bool, a count byte of 1, a ushort
    /// tag and then the int.
    /// </summary>
    public class SBBoxRewardInfo : IDarMsg
    {
        public static uint msgid_ = 3448538810;
        public static string msgname_ = "Odin::UserManager::SBBoxRewardInfo";
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        
        
        /// <summary>
        /// Created by the field initializer and never replaced by Init; Load and Clear work on this
        /// same instance in place.
        /// </summary>
        public SBBoxInfo boxInfo = new SBBoxInfo();
        public int stage;
        public int maxPlayCnt;
        public int curPlayCnt;
        public bool isComplete;
        public int rewardBoxCnt;
        
        public SBBoxRewardInfo() { Init(); }
        
        
        /// <summary>
        /// Resets the scalar fields only and leaves boxInfo as it is. In the constructor that does
        /// no harm, because the initializer has just built a zeroed box. Clear is the method that
        /// also resets boxInfo.
        /// </summary>
        public void Init()
        {
            stage = (int)0;
            maxPlayCnt = (int)0;
            curPlayCnt = (int)0;
            isComplete = (bool)false;
            rewardBoxCnt = (int)0;
        }

        public void Clear(){ 
            this.boxInfo.Clear(); 
            this.stage = 0; 
            this.maxPlayCnt = 0; 
            this.curPlayCnt = 0; 
            this.isComplete = false; 
            this.rewardBoxCnt = 0; 

         } 
        public IDarMsg NewInstance() { return new SBBoxRewardInfo(); }

        /// <summary>
        /// The 3 covers the count byte plus the 2-byte tag in front of rewardBoxCnt. With the
        /// 9-byte box: 9 + 4 + 4 + 4 + 1 + 3 + 4 = 29, where the bool is counted as sizeof(bool),
        /// which is 1 in C#.
        /// </summary>
        public int GetLength(){
            int totalLength = 0;
            totalLength += boxInfo.GetLength();
            totalLength += sizeof(int); //this.stage
            totalLength += sizeof(int); //this.maxPlayCnt
            totalLength += sizeof(int); //this.curPlayCnt
            totalLength += sizeof(bool); //this.isComplete
            totalLength += 3;
            totalLength += sizeof(int); //this.rewardBoxCnt
            return totalLength;
        }
        

        public bool Save(System.IO.BinaryWriter stream)
        {
            
            // The nested box is written first, with its own count byte. A false result from it
            // ends Save before any other field is written.
            if(!boxInfo.Save(stream))
                return false;
            
            StreamHelper.Save(stream, stage);
            
            StreamHelper.Save(stream, maxPlayCnt);
            
            StreamHelper.Save(stream, curPlayCnt);
            
            StreamHelper.Save(stream, isComplete);
            // One optional entry follows. Its tag packs field number 1064 above the low three bits
            // and wire type 2, a 4-byte value: (1064 << 3) | 2 = 8512 | 2 = 8514, which fits a
            // ushort. Field numbers above 8191 would not fit once shifted.
            byte optionalCount = 1;
            StreamHelper.Save(stream, optionalCount);
            ushort tag = (ushort)((1064 << 3 ) | 2);
            StreamHelper.Save(stream, tag);
            
            StreamHelper.Save(stream, rewardBoxCnt);
            return true;
        }

        /// <summary>
        /// Leaves out the count byte, the tag and rewardBoxCnt, so that field is not sent at all.
        /// The nested box still goes through its full Save, and LoadWithoutOptional matches this by
        /// reading it back with boxInfo.Load.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
            if(!boxInfo.Save(stream))
                return false;
            
            StreamHelper.Save(stream, stage);
            
            StreamHelper.Save(stream, maxPlayCnt);
            
            StreamHelper.Save(stream, curPlayCnt);
            
            StreamHelper.Save(stream, isComplete);
            return true;
        }

        /// <summary>
        /// Reads the nested box, the four required fields and then the tagged entries. rewardBoxCnt
        /// is assigned only when an entry with field 1064 arrives. If none does, it keeps whatever
        /// value it held before, so call Clear first when reusing an instance.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!boxInfo.Load(stream, bRequareByteOrder))
                return false;
            if(!StreamHelper.Load(stream, out stage, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out maxPlayCnt, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out curPlayCnt, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out isComplete, bRequareByteOrder))
                return false;
            byte optionalCount = 0;
            if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

            for(uint i = 0; i < optionalCount; i++)
            {
                ushort tag = 0;
                if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;
                // The field number is the tag shifted right by three: 8514 >> 3 gives 1064, and
                // 8514 & 7 gives wire type 2.
                ushort field = (ushort)(tag >> 3);
                ushort wireType = (ushort)(tag & 0x07);
                switch(field)
                {
                    // Field 1064 is read as an int whatever wire type the tag claims. The continue
                    // moves to the next entry and bypasses the skip chain, because the value has
                    // already been consumed.
                    case 1064:
                        if(!StreamHelper.Load(stream, out rewardBoxCnt, bRequareByteOrder))
                            return false;
                        continue;
                    default:
                        break;
                }
                // Entries with any other field number fall through to this point and are skipped
                // by wire type, so a sender can add fields that this reader does not know.
                if (0 == wireType) 
                {
                    StreamHelper.Skip(stream, 1);
                } else if(1 == wireType) 
                {
                    StreamHelper.Skip(stream, 2);
                } else if(2 == wireType) 
                {
                    StreamHelper.Skip(stream, 4);
                } else if(3 == wireType) 
                {
                    StreamHelper.Skip(stream, 8);
                } else if(4 == wireType)
                {
                    int length = 0;
                    if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, length);
                } 
            }
            return true;
        }
        
        /// <summary>
        /// Reads what SaveWithoutOptional wrote: the box through its full Load, including the box's
        /// count byte, then the four fields. rewardBoxCnt is not touched.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!boxInfo.Load(stream, bRequareByteOrder))
                return false;
            if(!StreamHelper.Load(stream, out stage, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out maxPlayCnt, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out curPlayCnt, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out isComplete, bRequareByteOrder))
                return false;
            
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }

        /// <summary>
        /// The nested box becomes a child object named boxInfo. If its SaveJSON returns false, that
        /// child is not added and ToString falls back to "{}". rewardBoxCnt is written here even
        /// though it is optional on the wire.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) 
        {
            JsonObjectCollection json_tmp0 = new JsonObjectCollection("boxInfo");
            if(!boxInfo.SaveJSON(json_tmp0))
                return false;
            Json_root.Add(json_tmp0);
            
            Json_root.Add(new JsonNumericValue("stage", stage));
            Json_root.Add(new JsonNumericValue("maxPlayCnt", maxPlayCnt));
            Json_root.Add(new JsonNumericValue("curPlayCnt", curPlayCnt));
            Json_root.Add(new JsonBooleanValue("isComplete", isComplete));
            Json_root.Add(new JsonNumericValue("rewardBoxCnt", rewardBoxCnt));
            
            return true;
        }
        
    }
    
    
    /// <summary>
    /// Key record with one string field, so its size depends on the string's encoded length, unlike
    /// the fixed-size messages above.
    /// </summary>
    public class SBKeyInfo : IDarMsg
    {
        public static uint msgid_ = 1488600962;
        public static string msgname_ = "Odin::UserManager::SBKeyInfo";
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }
        
        
        public long keyId;
        public int keyType;
        public int expireTime;
        public string senderFBId;
        
        public SBKeyInfo() { Init(); }
        
        
        public void Init()
        {
            keyId = (long)0;
            keyType = (int)0;
            expireTime = (int)0;
            // Init and Clear set an empty string rather than null, so GetLength and Save always
            // have a string to measure and write.
            senderFBId = "";
        }

        public void Clear(){ 
            this.keyId = 0; 
            this.keyType = 0; 
            this.expireTime = 0; 
            this.senderFBId = ""; 

         } 
        public IDarMsg NewInstance() { return new SBKeyInfo(); }

        /// <summary>
        /// Counts a uint-sized length prefix plus the string's byte count under
        /// StreamHelper.defaultEncoder_, so the total follows the encoded size, not the character
        /// count. For a string that encodes to 10 bytes: 8 + 4 + 4 + 4 + 10 + 1 = 31.
        /// </summary>
        public int GetLength(){
            int totalLength = 0;
            totalLength += sizeof(long); //this.keyId
            totalLength += sizeof(int); //this.keyType
            totalLength += sizeof(int); //this.expireTime
            totalLength += sizeof(uint); //this.senderFBId
            totalLength += StreamHelper.defaultEncoder_.GetByteCount(senderFBId);
            totalLength += 1;
            return totalLength;
        }
        

        public bool Save(System.IO.BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, keyId);
            
            StreamHelper.Save(stream, keyType);
            
            StreamHelper.Save(stream, expireTime);
            
            // The string is written last among the required fields, and Load reads it back in the
            // same position, right after expireTime.
            StreamHelper.Save(stream, senderFBId);
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, keyId);
            
            StreamHelper.Save(stream, keyType);
            
            StreamHelper.Save(stream, expireTime);
            
            StreamHelper.Save(stream, senderFBId);
            return true;
        }

        /// <summary>
        /// Reads the four fields, then skips every optional entry. If the string read fails, it
        /// returns false with keyId, keyType and expireTime already replaced.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out keyId, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out keyType, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out expireTime, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out senderFBId, bRequareByteOrder))
                return false;
            byte optionalCount = 0;
            if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

            for(uint i = 0; i < optionalCount; i++)
            {
                ushort tag = 0;
                if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;
                ushort wireType = (ushort)(tag & 0x07);
                if (0 == wireType) 
                {
                    StreamHelper.Skip(stream, 1);
                } else if(1 == wireType) 
                {
                    StreamHelper.Skip(stream, 2);
                } else if(2 == wireType) 
                {
                    StreamHelper.Skip(stream, 4);
                } else if(3 == wireType) 
                {
                    StreamHelper.Skip(stream, 8);
                } else if(4 == wireType)
                {
                    int length = 0;
                    if(!StreamHelper.Load(stream, out length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, length);
                } 
            }
            return true;
        }
        
        /// <summary>
        /// Pairs with SaveWithoutOptional: reading stops right after the string, with no count
        /// byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out keyId, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out keyType, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out expireTime, bRequareByteOrder))
                return false;
            
            if(!StreamHelper.Load(stream, out senderFBId, bRequareByteOrder))
                return false;
            
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
                return "{}";
            return json_root.ToString();
        }

        /// <summary>
        /// keyId is written as a JSON string of its digits, like the longs in ReBuyInResult, while
        /// senderFBId is added as it is.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) 
        {
            Json_root.Add(new JsonStringValue("keyId", keyId.ToString()));
            Json_root.Add(new JsonNumericValue("keyType", keyType));
            Json_root.Add(new JsonNumericValue("expireTime", expireTime));
            Json_root.Add(new JsonStringValue("senderFBId", senderFBId));
            
            return true;
        }
        
    }
    
}
