/*
 * Converts five message types to and from a binary stream and to JSON. Each type writes its
 * required fields in a fixed order and then one zero byte. On reading, that byte is taken as the
 * count of optional fields that follow, and each one is skipped using the size given by its 3-bit
 * type tag. GetLength must predict exactly what Save writes, so the field order in GetLength,
 * Save, Load and their WithoutOptional variants has to change together. The list types hand each
 * element to the element's own Save, Load, GetLength and SaveJSON, so every element record carries
 * its own end byte inside the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    /// <summary>
    /// Message holding a list of ServerInfo records. Its binary form is an Int32 element count,
    /// then each element's full encoding, then one end byte.
    /// </summary>
    public  class ServerInfoList : IDarMsg
    {
        /// <summary>
        /// Created once by this initializer and never replaced, so references held elsewhere stay
        /// valid across Clear. Load appends to it rather than replacing it.
        /// </summary>
        public List<ServerInfo> serverInfoList = new List<ServerInfo>();

        /// <summary>
        /// The list already exists from the field initializer, so the Init call here has nothing to
        /// set up.
        /// </summary>
        public ServerInfoList()
        {
            Init();
        }

        /// <summary>
        /// Empty because the only field is created by its initializer. Clear, not Init, is what
        /// empties the list.
        /// </summary>
        public  void Init()
        {
        }

        public  void Clear()
        {
            serverInfoList.Clear();
        }

        /// <summary>
        /// Returns a new empty list message and copies nothing from this one, so callers can use it
        /// as a blank target for Load.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new ServerInfoList();
        }

        /// <summary>
        /// The result must equal the number of bytes Save writes: 4 for the count, the sum of the
        /// element lengths, and 1 end byte. For example, two elements of 30 bytes each give 4 + 60
        /// + 1 = 65.
        /// </summary>
        public  int GetLength()
        {
            int nLength = 0;
            // int32
            nLength += 4;

            ///////////////////
            //구조체 리스트(고정길이)
            ///////////////////
            for (int i = 0; i < serverInfoList.Count; i++ )
            {

                // Each element's length already includes that element's own end byte, because Save
                // writes every element with its full Save.
                nLength += serverInfoList[i].GetLength();
            }

            //optional 끝 마크 1 byte
            nLength += 1;
            // SaveWithoutOptional writes the end byte only for the elements, not for the list
            // itself, so its output is 1 byte shorter than this result.
            return nLength;
        }

        /// <summary>
        /// Writes the count, then the elements in list order, then a zero byte. If an element
        /// fails, it returns false at once, and the bytes written so far stay in the stream without
        /// being rewound.
        /// </summary>
        public  bool Save(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////

            //리스트 길이기록
            int serverInfoListNum = serverInfoList.Count;
            // The count goes first because Load needs it to know how many elements to read before
            // the end byte.
            StreamHelper.Save(stream, serverInfoListNum);

            //각 배열원소 기록
            for (int i = 0; i < serverInfoListNum; i++)
            {
                //데이터 기록
                if (false == serverInfoList[i].Save(stream))
                {
                    // The list's own end byte is not written on this path, so the output is
                    // incomplete and should not be read back.
                    return false;
                }
            }

            //////////////////
            //Optional 항목 (가변길이)
            //Folling with 1 byte is末 마크 0 
            //////////////////
            byte nEndMark = 0;
            // Load reads this byte as the number of optional fields. A zero here tells the reader
            // that no optional fields follow.
            StreamHelper.Save(stream, nEndMark);

            return true;
        }

        /// <summary>
        /// Same output as Save except for the final list byte, so it must be paired with
        /// LoadWithoutOptional. The elements still go through their full Save and keep their own
        /// end bytes.
        /// </summary>
        public  bool SaveWithoutOptional(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////

            //리스트 길이기록
            int serverInfoListNum = serverInfoList.Count;
            // The count is taken once before the loop, so the written count and the number of
            // elements written always match.
            StreamHelper.Save(stream, serverInfoListNum);

            //각 배열원소 기록
            for (int i = 0; i < serverInfoListNum; i++)
            {
                //데이터 기록
                if (false == serverInfoList[i].Save(stream))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads back what Save wrote. bRequareByteOrder is passed to every StreamHelper.Load call
        /// and to every element Load. New elements are appended, so call Clear first unless earlier
        /// entries should stay. On failure it returns false, and the list keeps the elements read
        /// so far.
        /// </summary>
        public  bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            //리스트 길이 읽기
            Int32 serverInfoListNum = 0;
            // A count of zero or a negative count makes the loop below run zero times. The next
            // byte is then read as the optional-field count.
            if (false == StreamHelper.Load(stream, out serverInfoListNum, bRequareByteOrder))
            {
                return false;
            }

            //각 원소 읽기
            for (int i = 0; i < serverInfoListNum; i++)
            {
                // A separate object is created for each entry, so no two list entries share state.
                ServerInfo obj_serverInfoList = new ServerInfo();
                if (false == obj_serverInfoList.Load(stream, bRequareByteOrder))
                {
                    return false;
                }

                // The element is added only after its Load succeeds, so a failed element is never
                // added to the list.
                serverInfoList.Add(obj_serverInfoList);
            }

            /////////////////////
            //optional 항목 구간
            /////////////////////
            //optional 필드 개수
            byte num_of_optional = 0;
            // This is the byte Save writes as its end mark. A nonzero value, written by a sender
            // that has optional fields, drives the skip loop below.
            if (false == StreamHelper.Load(stream, out num_of_optional, bRequareByteOrder))
            {
                return false;
            }

            // Optional fields are not stored, only skipped, so the read position lands at the end
            // of this record. Each field is a UInt16 tag followed by a payload whose size depends
            // on the tag.
            for (uint i = 0; i < num_of_optional; i++)
            {
                //optional 필드 type
                UInt16 optional_type = 0;
                if (false == StreamHelper.Load(stream, out optional_type, bRequareByteOrder))
                {
                    return false;
                }

                //타입에 맞게 읽어들임
                UInt16 type = (UInt16)(optional_type & 7);
                // Only the low 3 bits of the tag choose the payload size. For example, a tag of
                // 0x0012 gives 0x0012 & 7 = 2, so 4 bytes are skipped. Tags ending in 0 through 3
                // mean payloads of 1, 2, 4 and 8 bytes.
                if (0 == type) //옵션 필드 8bit 
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }


                if (1 == type) //옵션 필드 16bit 
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == type) //옵션 필드 32bit
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }
                // A tag ending in 3 carries an 8-byte payload.
                if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }


                // A tag ending in 4 puts an Int32 length before its payload. For example, a length
                // of 10 means the 4 length bytes are read here and then 10 more bytes are skipped.
                if (4 == type) //옵션 필드 가변길이
                {
                    int length = 0;
                    if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                    {
                        return false;
                    }

                    // The byte-order flag affects only how the length is read; the skipped bytes
                    // themselves are never interpreted.
                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Counterpart of SaveWithoutOptional: no list end byte or optional fields are read after
        /// the elements. Each element still uses its full Load, so it consumes its own end byte.
        /// Like Load, it appends to the existing list.
        /// </summary>
        public  bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            //리스트 길이 읽기
            Int32 serverInfoListNum = 0;
            if (false == StreamHelper.Load(stream, out serverInfoListNum, bRequareByteOrder))
            {
                return false;
            }

            //각 원소 읽기
            for (int i = 0; i < serverInfoListNum; i++)
            {
                ServerInfo obj_serverInfoList = new ServerInfo();
                if (false == obj_serverInfoList.Load(stream, bRequareByteOrder))
                {
                    return false;
                }

                serverInfoList.Add(obj_serverInfoList);
            }

            return true;
        }

        /// <summary>
        /// Public static and not readonly, so the value is shared by every instance and returned by
        /// GetMessageId. An assignment anywhere would change it for all instances.
        /// </summary>
        public static UInt32 msgid_ = 3081906934; //0xB7B22AF6
        public static string msgname_ = "Odin::UserManager::ServerInfoList";

        /// <summary>
        /// Return the static id and name, so every instance of this type reports the same values.
        /// </summary>
        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Builds a fresh JSON collection through SaveJSON. It returns "{}" when any element cannot
        /// be converted, so partial JSON is never returned.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // A fresh root collection is used on each call, so repeated ToString calls never pile
            // up entries.
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }

        /// <summary>
        /// Adds one array named serverInfoList with one object per element, in list order. If an
        /// element fails, it returns before adding the array, so Json_root is left unchanged. An
        /// empty list gives an empty array.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            //리스트
            JsonArrayCollection Json_serverInfoList = new JsonArrayCollection("serverInfoList");
            for (int i = 0; i < serverInfoList.Count; i++)
            {
                JsonObjectCollection Json_serverInfoList_element = new JsonObjectCollection();
                // Each element writes into its own new object, so the fields of different elements
                // never mix.
                if (false == serverInfoList[i].SaveJSON(Json_serverInfoList_element))
                {
                    return false;
                }
                Json_serverInfoList.Add(Json_serverInfoList_element);
            }
            Json_root.Add(Json_serverInfoList);

            return true;
        }
    }

    /// <summary>
    /// Per-game statistics record: a string id, 64-bit money amounts and 32-bit counters. Its
    /// binary layout follows the field order used by Save and Load.
    /// </summary>
    public  class SlotGameInfo: IDarMsg
    {
        /// <summary>
        /// Init and Clear set this to an empty string rather than null, so GetLength and Save
        /// always receive a string instance.
        /// </summary>
        public string gameId;
        /// <summary>
        /// Money amounts here and in the two biggest fields are Int64, so each takes 8 bytes in
        /// binary and is written as a JSON string.
        /// </summary>
        public long netProfitMoney;
        public int gameCount;
        public int winCount;
        public int loseCount;
        public int maxWinStreak;
        public int bonusGameTriggerCount;
        public int freeSpinTriggerCount;
        public int jackpotTriggerCount;
        public long biggestWonMoney;
        public long biggestJackpotMoney;


        /// <summary>
        /// Static like the other message ids in this namespace, so all SlotGameInfo instances
        /// report the same id and name.
        /// </summary>
        public static UInt32 msgid_ = 3144179747; //0xBB686023
        public static string msgname_ = "Odin::UserManager::SlotGameInfo";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Init gives every field a defined starting value before any Load.
        /// </summary>
        public SlotGameInfo()
        {
            Init();
        }

        /// <summary>
        /// Performs exactly the same resets as Clear. The constructor calls Init, and Clear is
        /// available for reusing an instance.
        /// </summary>
        public  void Init()
        {
            gameId = "";
            netProfitMoney = 0;
            gameCount = 0;
            winCount = 0;
            loseCount = 0;
            maxWinStreak = 0;
            bonusGameTriggerCount = 0;
            freeSpinTriggerCount = 0;
            jackpotTriggerCount = 0;
            biggestWonMoney = 0;
            biggestJackpotMoney = 0;
        }

        public  void Clear()
        {
            gameId = "";
            netProfitMoney = 0;
            gameCount = 0;
            winCount = 0;
            loseCount = 0;
            maxWinStreak = 0;
            bonusGameTriggerCount = 0;
            freeSpinTriggerCount = 0;
            jackpotTriggerCount = 0;
            biggestWonMoney = 0;
            biggestJackpotMoney = 0;
        }

        /// <summary>
        /// Returns a blank record with the reset values from Init, unrelated to this instance's
        /// data.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SlotGameInfo();
        }

        /// <summary>
        /// Counts a 4-byte Int32 in front of the gameId bytes, then the fixed-size fields. For
        /// example, if gameId encodes to 3 bytes, the total is 4 + 3 + 8 + 7×4 + 8 + 8 + 1 = 60.
        /// </summary>
        public  int GetLength()
        {
            int nLength = 0;
            nLength += sizeof(Int32);
            // This is a byte count, not a character count, so a character that encodes to several
            // bytes adds more than one. The encoder must be the same one StreamHelper uses when
            // writing strings.
            nLength += StreamHelper.defaultEncoder_.GetByteCount(gameId); //문자열길이
            nLength += sizeof(Int64);
            nLength += sizeof(Int32);
            nLength += sizeof(Int32);
            nLength += sizeof(Int32);
            nLength += sizeof(Int32);
            nLength += sizeof(Int32);
            nLength += sizeof(Int32);
            nLength += sizeof(Int32);
            nLength += sizeof(Int64);
            nLength += sizeof(Int64);

            //optional 끝 마크 1 byte
            nLength += 1;
            return nLength;
        }

        /// <summary>
        /// The field order here must match Load, LoadWithoutOptional, SaveWithoutOptional and
        /// GetLength; changing any one of them misreads everything after the change. It always
        /// returns true because no StreamHelper.Save result is checked.
        /// </summary>
        public  bool Save(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, netProfitMoney);
            StreamHelper.Save(stream, gameCount);
            StreamHelper.Save(stream, winCount);
            StreamHelper.Save(stream, loseCount);
            StreamHelper.Save(stream, maxWinStreak);
            StreamHelper.Save(stream, bonusGameTriggerCount);
            StreamHelper.Save(stream, freeSpinTriggerCount);
            StreamHelper.Save(stream, jackpotTriggerCount);
            StreamHelper.Save(stream, biggestWonMoney);
            StreamHelper.Save(stream, biggestJackpotMoney);

            //////////////////
            //Optional 항목 (가변길이)
            //Folling with 1 byte is末 마크 0 
            //////////////////
            byte nEndMark = 0;
            // Zero end byte; Load reads it as an optional-field count of zero.
            StreamHelper.Save(stream, nEndMark);
            return true;
        }

        /// <summary>
        /// Same fields as Save without the end byte. Use it only with LoadWithoutOptional, and note
        /// that GetLength counts 1 byte more than this writes.
        /// </summary>
        public  bool SaveWithoutOptional(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, netProfitMoney);
            StreamHelper.Save(stream, gameCount);
            StreamHelper.Save(stream, winCount);
            StreamHelper.Save(stream, loseCount);
            StreamHelper.Save(stream, maxWinStreak);
            StreamHelper.Save(stream, bonusGameTriggerCount);
            StreamHelper.Save(stream, freeSpinTriggerCount);
            StreamHelper.Save(stream, jackpotTriggerCount);
            StreamHelper.Save(stream, biggestWonMoney);
            StreamHelper.Save(stream, biggestJackpotMoney);

            return true;
        }

        /// <summary>
        /// Reads directly into the fields in Save's order. If a read fails partway, the earlier
        /// fields hold new values and the later ones keep their previous values, so the object can
        /// be left mixed.
        /// </summary>
        public  bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            if (false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out netProfitMoney, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out gameCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out winCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out loseCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out maxWinStreak, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out bonusGameTriggerCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out freeSpinTriggerCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out jackpotTriggerCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out biggestWonMoney, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out biggestJackpotMoney, bRequareByteOrder))
            {
                return false;
            }


            /////////////////////
            //optional 항목 구간
            /////////////////////
            //optional 필드 개수
            byte num_of_optional = 0;
            // Reads the end byte as the optional-field count. The loop below skips each field by
            // the size its tag gives, the same way as in the list types.
            if (false == StreamHelper.Load(stream, out num_of_optional, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < num_of_optional; i++)
            {
                //optional 필드 type
                UInt16 optional_type = 0;
                if (false == StreamHelper.Load(stream, out optional_type, bRequareByteOrder))
                {
                    return false;
                }

                //타입에 맞게 읽어들임
                UInt16 type = (UInt16)(optional_type & 7);
                if (0 == type) //옵션 필드 8bit 
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }


                if (1 == type) //옵션 필드 16bit 
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == type) //옵션 필드 32bit
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }
                if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }


                if (4 == type) //옵션 필드 가변길이
                {
                    int length = 0;
                    // The Int32 length read here is how many payload bytes follow; that many are
                    // skipped next.
                    if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                    {
                        return false;
                    }

                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the required fields only. The next byte in the stream is left unread, so this must
        /// not be used on data written by Save.
        /// </summary>
        public  bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            if (false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out netProfitMoney, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out gameCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out winCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out loseCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out maxWinStreak, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out bonusGameTriggerCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out freeSpinTriggerCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out jackpotTriggerCount, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out biggestWonMoney, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out biggestJackpotMoney, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// SaveJSON on this type always returns true, so the "{}" branch is never taken here.
        /// </summary>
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
        /// Writes 64-bit values as JSON strings and 32-bit counters as JSON numbers. For example, a
        /// netProfitMoney of -1500 appears as the string "-1500". A reader that stores numbers as
        /// doubles would round integers above 2^53, and the string form keeps every digit. The keys
        /// match the field names.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            //값
            //문자열
            Json_root.Add(new JsonStringValue("gameId", gameId));
            //문자열 숫자
            Json_root.Add(new JsonStringValue("netProfitMoney", netProfitMoney.ToString()));
            //값
            Json_root.Add(new JsonNumericValue("gameCount", gameCount));
            //값
            Json_root.Add(new JsonNumericValue("winCount", winCount));
            //값
            Json_root.Add(new JsonNumericValue("loseCount", loseCount));
            //값
            Json_root.Add(new JsonNumericValue("maxWinStreak", maxWinStreak));
            //값
            Json_root.Add(new JsonNumericValue("bonusGameTriggerCount", bonusGameTriggerCount));
            //값
            Json_root.Add(new JsonNumericValue("freeSpinTriggerCount", freeSpinTriggerCount));
            //값
            Json_root.Add(new JsonNumericValue("jackpotTriggerCount", jackpotTriggerCount));
            //문자열 숫자
            Json_root.Add(new JsonStringValue("biggestWonMoney", biggestWonMoney.ToString()));
            //문자열 숫자
            Json_root.Add(new JsonStringValue("biggestJackpotMoney", biggestJackpotMoney.ToString()));

            return true;
        }
    }

    /// <summary>
    /// Fixed-size record of three Int64 values with no string or list, so its encoded size never
    /// depends on its contents.
    /// </summary>
    public  class SubPotInfo: IDarMsg
    {
        /// <summary>
        /// All three values are 64-bit, which is why GetLength adds three sizeof(Int64).
        /// </summary>
        public long subPotKey;
        public long initialSubPotMoney;
        public long subPotMoney;


        public static UInt32 msgid_ = 3590514655; //0xD602E7DF
        public static string msgname_ = "Odin::UserManager::SubPotInfo";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Starts all three values at zero through Init.
        /// </summary>
        public SubPotInfo()
        {
            Init();
        }

        /// <summary>
        /// Same resets as Clear; both set all three values to zero.
        /// </summary>
        public  void Init()
        {
            subPotKey = 0;
            initialSubPotMoney = 0;
            subPotMoney = 0;
        }

        public  void Clear()
        {
            subPotKey = 0;
            initialSubPotMoney = 0;
            subPotMoney = 0;
        }

        /// <summary>
        /// Returns a blank record with all three values at zero.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SubPotInfo();
        }

        /// <summary>
        /// Always 3 × 8 + 1 = 25 bytes: three Int64 values and the end byte.
        /// </summary>
        public  int GetLength()
        {
            int nLength = 0;
            nLength += sizeof(Int64);
            nLength += sizeof(Int64);
            nLength += sizeof(Int64);

            //optional 끝 마크 1 byte
            nLength += 1;
            return nLength;
        }

        /// <summary>
        /// Writes the key, the initial amount and the current amount in that order, then the end
        /// byte. Load depends on this order.
        /// </summary>
        public  bool Save(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            StreamHelper.Save(stream, subPotKey);
            StreamHelper.Save(stream, initialSubPotMoney);
            StreamHelper.Save(stream, subPotMoney);

            //////////////////
            //Optional 항목 (가변길이)
            //Folling with 1 byte is末 마크 0 
            //////////////////
            byte nEndMark = 0;
            // Zero end byte, read back by Load as "no optional fields".
            StreamHelper.Save(stream, nEndMark);
            return true;
        }

        /// <summary>
        /// Writes 24 bytes: the three values without the end byte. Pair it with
        /// LoadWithoutOptional.
        /// </summary>
        public  bool SaveWithoutOptional(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            StreamHelper.Save(stream, subPotKey);
            StreamHelper.Save(stream, initialSubPotMoney);
            StreamHelper.Save(stream, subPotMoney);

            return true;
        }

        /// <summary>
        /// Reads the three values in Save's order. A failure partway leaves the earlier fields
        /// updated and the rest unchanged.
        /// </summary>
        public  bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            if (false == StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out initialSubPotMoney, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
            {
                return false;
            }


            /////////////////////
            //optional 항목 구간
            /////////////////////
            //optional 필드 개수
            byte num_of_optional = 0;
            // The end byte, read as the optional-field count. Any fields it announces are skipped
            // below and never stored.
            if (false == StreamHelper.Load(stream, out num_of_optional, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < num_of_optional; i++)
            {
                //optional 필드 type
                UInt16 optional_type = 0;
                if (false == StreamHelper.Load(stream, out optional_type, bRequareByteOrder))
                {
                    return false;
                }

                //타입에 맞게 읽어들임
                UInt16 type = (UInt16)(optional_type & 7);
                if (0 == type) //옵션 필드 8bit 
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }


                if (1 == type) //옵션 필드 16bit 
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == type) //옵션 필드 32bit
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }
                if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }


                if (4 == type) //옵션 필드 가변길이
                {
                    int length = 0;
                    // Length prefix for a variable-size optional field; the payload after it is
                    // skipped without being read.
                    if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                    {
                        return false;
                    }

                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads exactly 24 bytes and leaves any following end byte unread.
        /// </summary>
        public  bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////
            if (false == StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out initialSubPotMoney, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// SaveJSON on this type always returns true, so the fallback "{}" is never reached.
        /// </summary>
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
        /// All three Int64 values are written as decimal strings. For example, a subPotKey of 42
        /// becomes the string "42".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            //문자열 숫자
            Json_root.Add(new JsonStringValue("subPotKey", subPotKey.ToString()));
            //문자열 숫자
            Json_root.Add(new JsonStringValue("initialSubPotMoney", initialSubPotMoney.ToString()));
            //문자열 숫자
            Json_root.Add(new JsonStringValue("subPotMoney", subPotMoney.ToString()));

            return true;
        }
    }

    /// <summary>
    /// Message holding a list of SubPotInfo records, laid out as an Int32 count, the element
    /// encodings and one end byte.
    /// </summary>
    public  class SubPotList : IDarMsg
    {
        /// <summary>
        /// Created by this initializer and only emptied by Clear, never replaced. Load appends to
        /// it.
        /// </summary>
        public List<SubPotInfo> subPotInfoList = new List<SubPotInfo>();

        public SubPotList()
        {
            Init();
        }

        /// <summary>
        /// Empty because the list field is set up by its initializer.
        /// </summary>
        public  void Init()
        {
        }

        public  void Clear()
        {
            subPotInfoList.Clear();
        }

        /// <summary>
        /// Returns a new message with an empty list.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SubPotList();
        }

        /// <summary>
        /// Because each SubPotInfo is 25 bytes, the result is 4 + 25n + 1. For example, two entries
        /// give 4 + 50 + 1 = 55.
        /// </summary>
        public  int GetLength()
        {
            int nLength = 0;
            // int32
            nLength += 4;

            ///////////////////
            //구조체 리스트(고정길이)
            ///////////////////
            for (int i = 0; i < subPotInfoList.Count; i++ )
            {

                // Each element length already includes that element's own end byte.
                nLength += subPotInfoList[i].GetLength();
            }

            //optional 끝 마크 1 byte
            nLength += 1;
            return nLength;
        }

        /// <summary>
        /// Writes the count, each element with its full Save, and the list's own end byte. The
        /// first element that fails stops the write with false.
        /// </summary>
        public  bool Save(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////

            //리스트 길이기록
            int subPotInfoListNum = subPotInfoList.Count;
            // The count comes first because Load reads it to decide how many elements to expect.
            StreamHelper.Save(stream, subPotInfoListNum);

            //각 배열원소 기록
            for (int i = 0; i < subPotInfoListNum; i++)
            {
                //데이터 기록
                if (false == subPotInfoList[i].Save(stream))
                {
                    return false;
                }
            }

            //////////////////
            //Optional 항목 (가변길이)
            //Folling with 1 byte is末 마크 0 
            //////////////////
            byte nEndMark = 0;
            // The list end byte, read by Load as zero optional fields.
            StreamHelper.Save(stream, nEndMark);

            return true;
        }

        /// <summary>
        /// Leaves out only the list's end byte; the elements keep theirs. Pair it with
        /// LoadWithoutOptional.
        /// </summary>
        public  bool SaveWithoutOptional(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////

            //리스트 길이기록
            int subPotInfoListNum = subPotInfoList.Count;
            StreamHelper.Save(stream, subPotInfoListNum);

            //각 배열원소 기록
            for (int i = 0; i < subPotInfoListNum; i++)
            {
                //데이터 기록
                if (false == subPotInfoList[i].Save(stream))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Appends each decoded SubPotInfo to the list, so call Clear first to reuse an instance. A
        /// failed element is not added, and the earlier ones stay.
        /// </summary>
        public  bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            //리스트 길이 읽기
            Int32 subPotInfoListNum = 0;
            // Reads the element count; zero or a negative value reads no elements.
            if (false == StreamHelper.Load(stream, out subPotInfoListNum, bRequareByteOrder))
            {
                return false;
            }

            //각 원소 읽기
            for (int i = 0; i < subPotInfoListNum; i++)
            {
                SubPotInfo obj_subPotInfoList = new SubPotInfo();
                if (false == obj_subPotInfoList.Load(stream, bRequareByteOrder))
                {
                    return false;
                }

                subPotInfoList.Add(obj_subPotInfoList);
            }

            /////////////////////
            //optional 항목 구간
            /////////////////////
            //optional 필드 개수
            byte num_of_optional = 0;
            // After the elements, the end byte gives the number of optional fields to skip.
            if (false == StreamHelper.Load(stream, out num_of_optional, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < num_of_optional; i++)
            {
                //optional 필드 type
                UInt16 optional_type = 0;
                if (false == StreamHelper.Load(stream, out optional_type, bRequareByteOrder))
                {
                    return false;
                }

                //타입에 맞게 읽어들임
                UInt16 type = (UInt16)(optional_type & 7);
                if (0 == type) //옵션 필드 8bit 
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }


                if (1 == type) //옵션 필드 16bit 
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == type) //옵션 필드 32bit
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }
                if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }


                if (4 == type) //옵션 필드 가변길이
                {
                    int length = 0;
                    // Int32 length of a variable-size optional payload, which is then skipped.
                    if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                    {
                        return false;
                    }

                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the count and the elements only; the list's end byte is left unread.
        /// </summary>
        public  bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            //리스트 길이 읽기
            Int32 subPotInfoListNum = 0;
            if (false == StreamHelper.Load(stream, out subPotInfoListNum, bRequareByteOrder))
            {
                return false;
            }

            //각 원소 읽기
            for (int i = 0; i < subPotInfoListNum; i++)
            {
                SubPotInfo obj_subPotInfoList = new SubPotInfo();
                if (false == obj_subPotInfoList.Load(stream, bRequareByteOrder))
                {
                    return false;
                }

                subPotInfoList.Add(obj_subPotInfoList);
            }

            return true;
        }

        /// <summary>
        /// Shared by all instances through GetMessageId and GetMessageName.
        /// </summary>
        public static UInt32 msgid_ = 4189171753; //0xF9B1B029
        public static string msgname_ = "Odin::UserManager::SubPotList";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Returns "{}" only if some element's SaveJSON fails; otherwise it returns the serialized
        /// collection.
        /// </summary>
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
        /// Adds one array named subPotInfoList containing one object per entry. It returns false
        /// before adding the array if an element fails.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            //리스트
            JsonArrayCollection Json_subPotInfoList = new JsonArrayCollection("subPotInfoList");
            for (int i = 0; i < subPotInfoList.Count; i++)
            {
                JsonObjectCollection Json_subPotInfoList_element = new JsonObjectCollection();
                if (false == subPotInfoList[i].SaveJSON(Json_subPotInfoList_element))
                {
                    return false;
                }
                Json_subPotInfoList.Add(Json_subPotInfoList_element);
            }
            Json_root.Add(Json_subPotInfoList);

            return true;
        }
    }

    /// <summary>
    /// Message holding a list of Int64 values. The values are written raw, with no end byte per
    /// value, unlike the record lists.
    /// </summary>
    public  class TableList : IDarMsg
    {
        /// <summary>
        /// Public list that Load appends to and Clear empties; it is never replaced.
        /// </summary>
        public List<long> tableList = new List<long>();

        public TableList()
        {
            Init();
        }

        /// <summary>
        /// The list is empty at construction, so this call changes nothing there; it behaves like
        /// Clear on a reused instance.
        /// </summary>
        public  void Init()
        {
            tableList.Clear();
        }

        public  void Clear()
        {
            tableList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new TableList();
        }

        /// <summary>
        /// The result is 4 + 8n + 1 because each value is a fixed 8 bytes. For example, three
        /// values give 4 + 24 + 1 = 29.
        /// </summary>
        public  int GetLength()
        {
            int nLength = 0;
            //리스트 숫자 원소 개수
            nLength += 4;
            //리스트 숫자 원소
            nLength += tableList.Count * sizeof(Int64);

            //optional 끝 마크 1 byte
            nLength += 1;
            return nLength;
        }

        public  bool Save(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////

            //리스트 숫자 원소 개수
            StreamHelper.Save(stream, tableList.Count);
            // Values are written in list order, each as one Int64 with no separator.
            for (int i = 0; i < tableList.Count; i++)
            {
                StreamHelper.Save(stream, tableList[i]);
            }

            //////////////////
            //Optional 항목 (가변길이)
            //Folling with 1 byte is末 마크 0 
            //////////////////
            byte nEndMark = 0;
            // A single end byte after all values, read back by Load as the optional-field count.
            StreamHelper.Save(stream, nEndMark);
            return true;
        }

        /// <summary>
        /// Writes the count and the values without the end byte; GetLength counts 1 byte more than
        /// this.
        /// </summary>
        public  bool SaveWithoutOptional(BinaryWriter stream)
        {
            /////////////////
            //필수 항목 (고정길이)
            /////////////////

            //리스트 숫자 원소 개수
            StreamHelper.Save(stream, tableList.Count);
            for (int i = 0; i < tableList.Count; i++)
            {
                StreamHelper.Save(stream, tableList[i]);
            }

            return true;
        }

        /// <summary>
        /// Appends the decoded values to the list. On failure it returns false and keeps the values
        /// read so far.
        /// </summary>
        public  bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            //리스트 숫자 원소 개수
            Int32 tableListNum = 0;
            // A count of zero or below reads no values and goes straight to the end byte.
            if (false == StreamHelper.Load(stream, out tableListNum, bRequareByteOrder))
            {
                return false;
            }

            //리스트 숫자 원소
            for (int i = 0; i < tableListNum; i++)
            {
                // Each value is read on its own and added only if the read succeeds.
                Int64 tableList_elem = 0;
                if (false == StreamHelper.Load(stream, out tableList_elem, bRequareByteOrder))
                {
                    return false;
                }
                tableList.Add(tableList_elem);

            }

            /////////////////////
            //optional 항목 구간
            /////////////////////
            //optional 필드 개수
            byte num_of_optional = 0;
            // End byte, read as the number of optional fields to skip.
            if (false == StreamHelper.Load(stream, out num_of_optional, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < num_of_optional; i++)
            {
                //optional 필드 type
                UInt16 optional_type = 0;
                if (false == StreamHelper.Load(stream, out optional_type, bRequareByteOrder))
                {
                    return false;
                }

                //타입에 맞게 읽어들임
                UInt16 type = (UInt16)(optional_type & 7);
                if (0 == type) //옵션 필드 8bit 
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }


                if (1 == type) //옵션 필드 16bit 
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == type) //옵션 필드 32bit
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }
                if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }


                if (4 == type) //옵션 필드 가변길이
                {
                    int length = 0;
                    // Length prefix of a variable-size optional field; that many bytes are skipped
                    // after it.
                    if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                    {
                        return false;
                    }

                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the count and the values only, leaving the following byte unread.
        /// </summary>
        public  bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            //리스트 숫자 원소 개수
            Int32 tableListNum = 0;
            if (false == StreamHelper.Load(stream, out tableListNum, bRequareByteOrder))
            {
                return false;
            }

            //리스트 숫자 원소
            for (int i = 0; i < tableListNum; i++)
            {
                Int64 tableList_elem = 0;
                if (false == StreamHelper.Load(stream, out tableList_elem, bRequareByteOrder))
                {
                    return false;
                }
                tableList.Add(tableList_elem);

            }

            return true;
        }

        /// <summary>
        /// Static id returned by GetMessageId for every TableList.
        /// </summary>
        public static UInt32 msgid_ = 3321578201; //0xC5FB42D9
        public static string msgname_ = "Odin::UserManager::TableList";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// SaveJSON here always returns true, so the "{}" branch is never taken.
        /// </summary>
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
        /// Produces an array named tableList in which each value is a JSON string of its decimal
        /// digits. For example, the value 12 becomes the element "12", so no reader rounds large
        /// 64-bit values.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            //리스트
            //숫자 항목
            JsonArrayCollection Json_tableList = new JsonArrayCollection("tableList");
            for (int i = 0; i < tableList.Count; i++)
            {
                // Each element is an unnamed string value, because array entries carry no key.
                Json_tableList.Add(new JsonStringValue(tableList[i].ToString()));
            }
            Json_root.Add(Json_tableList);

            return true;
        }
    }
}
