/*
 * Defines five serializable message types that implement IDarMsg. Each type has a static id and
 * name, a byte-size calculator, binary Save/Load pairs and a JSON dump used by ToString. Save
 * writes the fixed fields in declaration order through StreamHelper, then one byte counting
 * optional fields, then each optional as a ushort tag plus its value; Load reads back in the same
 * order. SBAchieveBoxResult and SBBoxRewardInfo embed an SBDailyBoxInfo that is written and read
 * before their own fields. The WithoutOptional variants drop the trailing optional block, so a
 * stream must be read by the same family that wrote it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Message carrying an embedded SBDailyBoxInfo plus four int counters and a completion flag,
    /// serialized in that order.
    /// </summary>
    public class SBAchieveBoxResult : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId and paired with msgname_ so a receiver can tell this type apart
        /// from the others in the file; both are plain static fields, so every instance reports the
        /// same values.
        /// </summary>
        public static uint msgid_ = 1787695493;
        public static string msgname_ = "CALVOBEX::CasinoStar::SBAchieveBoxResult";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }


        /// <summary>
        /// Created eagerly so Save, Load, Clear and SaveJSON can call into it without a null check;
        /// its bytes always precede addGauge on the wire.
        /// </summary>
        public SBDailyBoxInfo dailyBoxInfo = new SBDailyBoxInfo();

        public int addGauge;
        public int addBoxCnt;
        public int totBoxCnt;
        public int maxBoxCnt;
        public bool isComplete;


        public SBAchieveBoxResult()
        {
            Init();
        }

        /// <summary>
        /// Resets only the scalar fields; dailyBoxInfo keeps whatever it holds, whereas Clear also
        /// clears it.
        /// </summary>
        public void Init()
        {
            this.addGauge = 0;
            this.addBoxCnt = 0;
            this.totBoxCnt = 0;
            this.maxBoxCnt = 0;
            this.isComplete = false;
        }
        public void Clear()
        {
            this.dailyBoxInfo.Clear();
            this.addGauge = 0;
            this.addBoxCnt = 0;
            this.totBoxCnt = 0;
            this.maxBoxCnt = 0;
            this.isComplete = false;
        }
        public IDarMsg NewInstance()
        {
            return new SBAchieveBoxResult();
        }
        /// <summary>
        /// Sums the byte size that Save produces: the nested SBDailyBoxInfo (15 bytes: two ints,
        /// count byte, tag, optional int) plus four ints, one bool and the optional-count byte,
        /// giving 15 + 16 + 1 + 1 = 33.
        /// </summary>
        public Int32 GetLength()
        {

            Int32 length = 0;
            // Length of dailyBoxInfo
            length += dailyBoxInfo.GetLength();

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(bool);

            // The single optional-count byte written by Save; no optional entries follow it, so
            // nothing more is added.
            length += sizeof(byte);
            // Length of Optionals
            return length;
        }
        /// <summary>
        /// Writes dailyBoxInfo first and stops with false if that fails, leaving a partly written
        /// stream; otherwise writes the scalars and an empty optional block and reports true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            if (!this.dailyBoxInfo.Save(stream))
            {
                return false;
            }

            StreamHelper.Save(stream, addGauge);

            StreamHelper.Save(stream, addBoxCnt);

            StreamHelper.Save(stream, totBoxCnt);

            StreamHelper.Save(stream, maxBoxCnt);

            StreamHelper.Save(stream, isComplete);


            // Zero optional fields, so Load on the other side reads this count and runs no tag
            // loop.
            byte optionalCount = (byte)(0x00); // FieldNumber.Size
            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Same field order as Save but without the trailing count byte; the nested dailyBoxInfo
        /// still goes through its full Save, optional block included, which LoadWithoutOptional
        /// mirrors with the nested full Load.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            if (!this.dailyBoxInfo.Save(stream))
            {
                return false;
            }

            StreamHelper.Save(stream, addGauge);

            StreamHelper.Save(stream, addBoxCnt);

            StreamHelper.Save(stream, totBoxCnt);

            StreamHelper.Save(stream, maxBoxCnt);

            StreamHelper.Save(stream, isComplete);


            return true;
        }

        /// <summary>
        /// Reads fields in the exact order Save wrote them and returns false at the first failed
        /// read; fields loaded before the failure keep their new values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // The nested Load consumes the whole SBDailyBoxInfo, including its own optional block,
            // so the stream is positioned at addGauge afterwards.
            if (!this.dailyBoxInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out addGauge, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out addBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out totBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out maxBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out isComplete, bRequareByteOrder))
            {
                return false;
            }


            // Count of optional entries that follow; this type knows none, so each one is skipped
            // rather than stored.
            byte size = 0;
            if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
            {
                return false;
            }

            // Up to 255 entries, each a ushort tag followed by a value whose size depends on the
            // tag's low three bits.
            for (uint i = 0 ; i < size ; i++)
            {
                ushort tag = 0;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }

                // Keeps only the low three bits, the wire type; the field number in the upper bits
                // is not needed just to skip. A type of 5, 6 or 7 matches no branch, so only the
                // tag itself is consumed.
                ushort tagType = (ushort)(((tag & 0x7)));

                if (0 == tagType) // Bool | Byte
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == tagType) // Short
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == tagType) // Int
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == tagType) // Double
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == tagType) // String
                {
                    // String values carry an Int32 length prefix, read first so that exactly that
                    // many bytes are skipped.
                    Int32 len = 0;
                    if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, len);
                }
            }


            return true;
        }


        /// <summary>
        /// Counterpart of SaveWithoutOptional: reads the same fields but expects no trailing count
        /// byte for this message.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!this.dailyBoxInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out addGauge, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out addBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out totBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out maxBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out isComplete, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the JSON through SaveJSON and falls back to "{}" when SaveJSON reports failure.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json = new JsonObjectCollection();
            if (!SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        /// <summary>
        /// Adds the nested object under "dailyBoxInfo" before the scalars; returns false, without
        /// adding anything, if the nested dump fails.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            // A named collection so the nested fields appear as one sub-object rather than being
            // flattened into the root.
            JsonObjectCollection Json_dailyBoxInfo = new JsonObjectCollection("dailyBoxInfo");
            if (!dailyBoxInfo.SaveJSON(Json_dailyBoxInfo))
            {
                return false;
            }

            Json_root.Add(Json_dailyBoxInfo);

            Json_root.Add(new JsonNumericValue("addGauge", addGauge));

            Json_root.Add(new JsonNumericValue("addBoxCnt", addBoxCnt));

            Json_root.Add(new JsonNumericValue("totBoxCnt", totBoxCnt));

            Json_root.Add(new JsonNumericValue("maxBoxCnt", maxBoxCnt));

            Json_root.Add(new JsonBooleanValue("isComplete", isComplete));



            return true;
        }
    }

    /// <summary>
    /// Message holding an embedded SBDailyBoxInfo, two int counters and a completion flag; a
    /// smaller sibling of SBAchieveBoxResult, with the same layout rules.
    /// </summary>
    public class SBBoxRewardInfo : IDarMsg
    {
        /// <summary>
        /// Identifier reported by GetMessageId; shared by all instances of this type.
        /// </summary>
        public static uint msgid_ = 656882849;
        public static string msgname_ = "CALVOBEX::CasinoStar::SBBoxRewardInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }


        /// <summary>
        /// Always present and serialized ahead of totBoxCnt, so its variable optional block sits
        /// inside this message's byte layout.
        /// </summary>
        public SBDailyBoxInfo dailyBoxInfo = new SBDailyBoxInfo();

        public int totBoxCnt;
        public int maxBoxCnt;
        public bool isComplete;


        public SBBoxRewardInfo()
        {
            Init();
        }

        /// <summary>
        /// Leaves dailyBoxInfo untouched; Clear is the method that resets the nested part too.
        /// </summary>
        public void Init()
        {
            this.totBoxCnt = 0;
            this.maxBoxCnt = 0;
            this.isComplete = false;
        }
        public void Clear()
        {
            this.dailyBoxInfo.Clear();
            this.totBoxCnt = 0;
            this.maxBoxCnt = 0;
            this.isComplete = false;
        }
        public IDarMsg NewInstance()
        {
            return new SBBoxRewardInfo();
        }
        /// <summary>
        /// Nested 15 bytes plus two ints, one bool and the optional-count byte: 15 + 8 + 1 + 1 = 25
        /// bytes, matching Save rather than SaveWithoutOptional.
        /// </summary>
        public Int32 GetLength()
        {

            Int32 length = 0;
            // Length of dailyBoxInfo
            length += dailyBoxInfo.GetLength();

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(bool);

            length += sizeof(byte);
            // Length of Optionals
            return length;
        }
        /// <summary>
        /// Nested object first, then totBoxCnt, maxBoxCnt, isComplete and a zero optional count;
        /// false only when the nested Save fails.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            if (!this.dailyBoxInfo.Save(stream))
            {
                return false;
            }

            StreamHelper.Save(stream, totBoxCnt);

            StreamHelper.Save(stream, maxBoxCnt);

            StreamHelper.Save(stream, isComplete);


            // No optional fields are defined here, so the count is always zero.
            byte optionalCount = (byte)(0x00); // FieldNumber.Size
            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Omits only this message's count byte; the embedded SBDailyBoxInfo is still written with
        /// its optional block.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            if (!this.dailyBoxInfo.Save(stream))
            {
                return false;
            }

            StreamHelper.Save(stream, totBoxCnt);

            StreamHelper.Save(stream, maxBoxCnt);

            StreamHelper.Save(stream, isComplete);


            return true;
        }

        /// <summary>
        /// Mirrors Save's order; any failed read returns false at once, leaving earlier fields
        /// already overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!this.dailyBoxInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out totBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out maxBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out isComplete, bRequareByteOrder))
            {
                return false;
            }


            // Optional entries from the sender are read past, not kept, because this type has no
            // optional fields.
            byte size = 0;
            if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0 ; i < size ; i++)
            {
                ushort tag = 0;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }

                // Low three bits choose how many bytes to skip: 0 is 1 byte, 1 is 2, 2 is 4, 3 is
                // 8, and 4 is a length-prefixed string.
                ushort tagType = (ushort)(((tag & 0x7)));

                if (0 == tagType) // Bool | Byte
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == tagType) // Short
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == tagType) // Int
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == tagType) // Double
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == tagType) // String
                {
                    // Reads the Int32 length of the string value before skipping its bytes.
                    Int32 len = 0;
                    if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, len);
                }
            }


            return true;
        }


        /// <summary>
        /// Reads the nested object with its full Load, then the three scalars, and expects no
        /// trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!this.dailyBoxInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out totBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out maxBoxCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out isComplete, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json = new JsonObjectCollection();
            if (!SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        /// <summary>
        /// Emits the nested object first, then the three scalars; any failure in the nested dump
        /// returns false before the scalars are added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            JsonObjectCollection Json_dailyBoxInfo = new JsonObjectCollection("dailyBoxInfo");
            if (!dailyBoxInfo.SaveJSON(Json_dailyBoxInfo))
            {
                return false;
            }

            Json_root.Add(Json_dailyBoxInfo);

            Json_root.Add(new JsonNumericValue("totBoxCnt", totBoxCnt));

            Json_root.Add(new JsonNumericValue("maxBoxCnt", maxBoxCnt));

            Json_root.Add(new JsonBooleanValue("isComplete", isComplete));



            return true;
        }
    }

    /// <summary>
    /// Three int fields: maxGauge and curGauge are fixed, and rewardBoxCnt travels as optional
    /// field 1064 with wire type 2.
    /// </summary>
    public class SBDailyBoxInfo : IDarMsg
    {
        /// <summary>
        /// Identifier for this message type, independent of the classes that embed it.
        /// </summary>
        public static uint msgid_ = 4112521489;
        public static string msgname_ = "CALVOBEX::CasinoStar::SBDailyBoxInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }



        /// <summary>
        /// Read and written as a fixed field.
        /// </summary>
        public int maxGauge;
        public int curGauge;
        /// <summary>
        /// Sent only inside the optional block, so SaveWithoutOptional never writes it and
        /// LoadWithoutOptional never changes it.
        /// </summary>
        public int rewardBoxCnt;


        public SBDailyBoxInfo()
        {
            Init();
        }

        public void Init()
        {
            this.maxGauge = 0;
            this.curGauge = 0;
            this.rewardBoxCnt = 0;
        }
        public void Clear()
        {
            this.maxGauge = 0;
            this.curGauge = 0;
            this.rewardBoxCnt = 0;
        }
        public IDarMsg NewInstance()
        {
            return new SBDailyBoxInfo();
        }
        /// <summary>
        /// Two ints, the count byte, one ushort tag and the rewardBoxCnt int: 4 + 4 + 1 + 2 + 4 =
        /// 15 bytes, the figure the embedding messages add to their own sizes.
        /// </summary>
        public Int32 GetLength()
        {

            Int32 length = 0;
            length += sizeof(Int32);

            length += sizeof(Int32);


            // Optional-count byte; the tag and value below account for the one entry Save always
            // writes.
            length += sizeof(byte);
            // Length of Optionals
            length += sizeof(ushort); // Optional Tag
            // The rewardBoxCnt value that follows its tag.
            length += sizeof(Int32);

            return length;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, maxGauge);

            StreamHelper.Save(stream, curGauge);


            // Exactly one optional entry follows, so the reader runs its tag loop once.
            byte optionalCount = (byte)(0x01); // OptionalField Size
            StreamHelper.Save(stream, optionalCount);

            // Field number shifted left three bits with wire type 2 (Int) in the low bits: 1064 <<
            // 3 = 8512, | 2 = 8514. Load recovers 8514 >> 3 = 1064 and 8514 & 7 = 2. Field numbers
            // above 8191 would not fit in the ushort.
            ushort tag = (ushort)(((1064 << 3) | 2)); // Optional Number | Optional Type
            StreamHelper.Save(stream, tag);
            // Written immediately after its tag, as the reader expects.
            StreamHelper.Save(stream, rewardBoxCnt);


            return true;
        }


        /// <summary>
        /// Writes only maxGauge and curGauge: no count byte, no tag, and no rewardBoxCnt.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, maxGauge);

            StreamHelper.Save(stream, curGauge);


            return true;
        }

        /// <summary>
        /// Reads the two fixed ints, then walks the optional entries, storing field 1064 and
        /// skipping any other by its wire type.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out maxGauge, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out curGauge, bRequareByteOrder))
            {
                return false;
            }


            // Number of optional entries; zero leaves rewardBoxCnt at its current value.
            byte size = 0;
            if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0 ; i < size ; i++)
            {
                ushort tag = 0;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }

                // Upper thirteen bits give the field number used to pick the target field.
                ushort tagNumber = (ushort)(((tag >> 3)));
                // Low three bits give the wire type, used only by the default branch to know how
                // many bytes to skip.
                ushort tagType = (ushort)(((tag & 0x7)));
                switch (tagNumber)
                {
                    // Recognized by field number alone; the value is read as an int whatever wire
                    // type the tag carries.
                    case 1064 :

                        // A failure here returns false with maxGauge and curGauge already updated.
                        if (!StreamHelper.Load(stream, out rewardBoxCnt, bRequareByteOrder))
                        {
                            return false;
                        }

                        break;
                    // Unknown fields are stepped over so newer senders can add optionals without
                    // breaking this reader.
                    default:
                        if (0 == tagType) // Bool | Byte
                        {
                            StreamHelper.Skip(stream, 1);
                        }
                        else if (1 == tagType) // Short
                        {
                            StreamHelper.Skip(stream, 2);
                        }
                        else if (2 == tagType) // Int
                        {
                            StreamHelper.Skip(stream, 4);
                        }
                        else if (3 == tagType) // Double
                        {
                            StreamHelper.Skip(stream, 8);
                        }
                        else if (4 == tagType) // String
                        {
                            // Length prefix of the string value, read before its bytes are
                            // skipped.
                            Int32 len = 0;
                            if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
                            StreamHelper.Skip(stream, len);
                        }
                        break;
                }

            }


            return true;
        }


        /// <summary>
        /// Reads only the two fixed ints; rewardBoxCnt keeps its previous value, since this format
        /// carries no optionals.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out maxGauge, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out curGauge, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json = new JsonObjectCollection();
            if (!SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        /// <summary>
        /// Always includes rewardBoxCnt, even though the optional-free binary form leaves it out;
        /// it always returns true.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue("maxGauge", maxGauge));

            Json_root.Add(new JsonNumericValue("curGauge", curGauge));

            Json_root.Add(new JsonNumericValue("rewardBoxCnt", rewardBoxCnt));



            return true;
        }
    }

    /// <summary>
    /// Message with three int fields and a list of strings sent as an Int32 count followed by each
    /// string.
    /// </summary>
    public class SBKeyInfo : IDarMsg
    {
        /// <summary>
        /// Type identifier returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 1470293237;
        public static string msgname_ = "CALVOBEX::CasinoStar::SBKeyInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }


        /// <summary>
        /// Created eagerly; Load and LoadWithoutOptional append to it, so entries already present
        /// before a load are kept alongside the new ones.
        /// </summary>
        public List<string> lastSendKeyFbIdList = new List<string>();

        public int keyCnt;
        public int expireDay;
        public int expireCnt;


        public SBKeyInfo()
        {
            Init();
        }

        /// <summary>
        /// Also empties the list, so a fresh or reused instance starts with no strings.
        /// </summary>
        public void Init()
        {
            this.keyCnt = 0;
            this.expireDay = 0;
            this.expireCnt = 0;
            this.lastSendKeyFbIdList.Clear();
        }
        public void Clear()
        {
            this.keyCnt = 0;
            this.expireDay = 0;
            this.expireCnt = 0;
            this.lastSendKeyFbIdList.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new SBKeyInfo();
        }
        /// <summary>
        /// Four ints (three fields plus the list count), then for each string an Int32 prefix plus
        /// its encoded byte count, then the count byte. For two strings of 3 and 5 bytes: 16 + 7 +
        /// 9 + 1 = 33.
        /// </summary>
        public Int32 GetLength()
        {

            Int32 length = 0;
            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);
            // Add the variable length area by element
            for (int i = 0 ; i < lastSendKeyFbIdList.Count ; i++)
            {
                // Per-element length prefix.
                length += sizeof(Int32);

                // Byte length under StreamHelper.defaultEncoder_, which can differ from the
                // string's character count for non-ASCII text.
                length += StreamHelper.defaultEncoder_.GetByteCount(lastSendKeyFbIdList[i]);
            }

            // Optional-count byte; Save writes zero optionals, so nothing more is added.
            length += sizeof(byte);
            // Length of Optionals

            return length;
        }
        /// <summary>
        /// Writes the three ints, the element count, each string in list order, then a zero
        /// optional count; it always returns true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, keyCnt);

            StreamHelper.Save(stream, expireDay);

            StreamHelper.Save(stream, expireCnt);

            // Save the count
            StreamHelper.Save(stream, lastSendKeyFbIdList.Count);
            // Elements are written in list order, and Load rebuilds the list in that same order.
            for (int i = 0 ; i < lastSendKeyFbIdList.Count ; i++)
            {
                StreamHelper.Save(stream, lastSendKeyFbIdList[i]);
            }

            byte optionalCount = (byte)(0x00); // FieldNumber.Size
            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// Same as Save without the trailing count byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, keyCnt);

            StreamHelper.Save(stream, expireDay);

            StreamHelper.Save(stream, expireCnt);

            // Save the count
            StreamHelper.Save(stream, lastSendKeyFbIdList.Count);
            for (int i = 0 ; i < lastSendKeyFbIdList.Count ; i++)
            {
                StreamHelper.Save(stream, lastSendKeyFbIdList[i]);
            }


            return true;
        }

        /// <summary>
        /// Reads the fixed ints, then the count and that many strings, then skips any optional
        /// entries; false at the first failed read.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out keyCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out expireDay, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out expireCnt, bRequareByteOrder))
            {
                return false;
            }


            // Element count written by Save; zero or a negative value runs the loop no times.
            int count = 0;
            if (!StreamHelper.Load(stream, out count, bRequareByteOrder))
            {
                return false;
            }

            for (int i = 0 ; i < count ; i++)
            {

                string element = "";
                if (!StreamHelper.Load(stream, out element, bRequareByteOrder))
                {
                    return false;
                }

                // Appended, so a partly read list stays in place if a later element fails to load.
                lastSendKeyFbIdList.Add(element);
            }

            // Optional entries are skipped by wire type, as this type defines none.
            byte size = 0;
            if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0 ; i < size ; i++)
            {
                ushort tag = 0;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }

                // Only the wire type is needed to work out the skip size.
                ushort tagType = (ushort)(((tag & 0x7)));

                if (0 == tagType) // Bool | Byte
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == tagType) // Short
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == tagType) // Int
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == tagType) // Double
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == tagType) // String
                {
                    // String values are Int32-length-prefixed; the length is read before skipping.
                    Int32 len = 0;
                    if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, len);
                }
            }


            return true;
        }


        /// <summary>
        /// Reads the same fields as Load but expects no optional-count byte after the list.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out keyCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out expireDay, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out expireCnt, bRequareByteOrder))
            {
                return false;
            }


            int count = 0;
            if (!StreamHelper.Load(stream, out count, bRequareByteOrder))
            {
                return false;
            }

            for (int i = 0 ; i < count ; i++)
            {

                string element = "";
                if (!StreamHelper.Load(stream, out element, bRequareByteOrder))
                {
                    return false;
                }

                lastSendKeyFbIdList.Add(element);
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json = new JsonObjectCollection();
            if (!SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        /// <summary>
        /// Writes the three ints, then the list as a JSON array; an empty list still produces an
        /// empty array.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue("keyCnt", keyCnt));

            Json_root.Add(new JsonNumericValue("expireDay", expireDay));

            Json_root.Add(new JsonNumericValue("expireCnt", expireCnt));

            // Each element is wrapped as a string value in this array, in list order.
            JsonArrayCollection Json_lastSendKeyFbIdList = new JsonArrayCollection("lastSendKeyFbIdList");
            for (int i = 0 ; i < lastSendKeyFbIdList.Count ; i++)
            {
                Json_lastSendKeyFbIdList.Add(new JsonStringValue("lastSendKeyFbIdList", lastSendKeyFbIdList[i]));
            }

            Json_root.Add(Json_lastSendKeyFbIdList);


            return true;
        }
    }

    /// <summary>
    /// Message with five fixed int fields and no optional fields, serialized in declaration order.
    /// </summary>
    public class SBSafeInfo : IDarMsg
    {
        /// <summary>
        /// Type identifier returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 2875574840;
        public static string msgname_ = "CALVOBEX::CasinoStar::SBSafeInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }


        public int safeType;
        public int maxSafeStoneCnt;
        public int safeStone1;
        public int safeStone2;
        public int safeStone3;


        public SBSafeInfo()
        {
            Init();
        }

        /// <summary>
        /// Zeroes every field; Clear does the same.
        /// </summary>
        public void Init()
        {
            this.safeType = 0;
            this.maxSafeStoneCnt = 0;
            this.safeStone1 = 0;
            this.safeStone2 = 0;
            this.safeStone3 = 0;
        }
        public void Clear()
        {
            this.safeType = 0;
            this.maxSafeStoneCnt = 0;
            this.safeStone1 = 0;
            this.safeStone2 = 0;
            this.safeStone3 = 0;
        }
        public IDarMsg NewInstance()
        {
            return new SBSafeInfo();
        }
        /// <summary>
        /// Five ints plus the optional-count byte: 5 × 4 + 1 = 21 bytes, which is what Save writes.
        /// </summary>
        public Int32 GetLength()
        {

            Int32 length = 0;
            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);

            length += sizeof(Int32);


            length += sizeof(byte);
            // Length of Optionals
            return length;
        }
        /// <summary>
        /// Fields go out in declaration order followed by a zero optional count; it always returns
        /// true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, safeType);

            StreamHelper.Save(stream, maxSafeStoneCnt);

            StreamHelper.Save(stream, safeStone1);

            StreamHelper.Save(stream, safeStone2);

            StreamHelper.Save(stream, safeStone3);


            // Zero entries, so no tags follow.
            byte optionalCount = (byte)(0x00); // FieldNumber.Size
            StreamHelper.Save(stream, optionalCount);

            return true;
        }


        /// <summary>
        /// The same five ints without the count byte; only LoadWithoutOptional can read this form.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, safeType);

            StreamHelper.Save(stream, maxSafeStoneCnt);

            StreamHelper.Save(stream, safeStone1);

            StreamHelper.Save(stream, safeStone2);

            StreamHelper.Save(stream, safeStone3);


            return true;
        }

        /// <summary>
        /// Mirrors Save; a failed read returns false with earlier fields already overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out safeType, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out maxSafeStoneCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out safeStone1, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out safeStone2, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out safeStone3, bRequareByteOrder))
            {
                return false;
            }


            // Optional count from the sender; any entries are skipped, since none map to fields
            // here.
            byte size = 0;
            if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0 ; i < size ; i++)
            {
                ushort tag = 0;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
                {
                    return false;
                }

                // Wire type from the low three bits selects the skip size; a type of 5 to 7 skips
                // nothing beyond the tag.
                ushort tagType = (ushort)(((tag & 0x7)));

                if (0 == tagType) // Bool | Byte
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == tagType) // Short
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == tagType) // Int
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == tagType) // Double
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == tagType) // String
                {
                    // Int32 length prefix of a string value, read so the skip covers exactly its
                    // bytes.
                    Int32 len = 0;
                    if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, len);
                }
            }


            return true;
        }


        /// <summary>
        /// Reads the five ints and stops, with no optional-count byte expected.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out safeType, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out maxSafeStoneCnt, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out safeStone1, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out safeStone2, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out safeStone3, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json = new JsonObjectCollection();
            if (!SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        /// <summary>
        /// Adds all five fields as numeric values in declaration order and always returns true.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue("safeType", safeType));

            Json_root.Add(new JsonNumericValue("maxSafeStoneCnt", maxSafeStoneCnt));

            Json_root.Add(new JsonNumericValue("safeStone1", safeStone1));

            Json_root.Add(new JsonNumericValue("safeStone2", safeStone2));

            Json_root.Add(new JsonNumericValue("safeStone3", safeStone3));



            return true;
        }
    }
}
