/*
 * Defines four message types used through the IDarMsg interface: a list of table records, a table
 * owner record, a table promotion record with a list type for it, and a table rank record. Each
 * type's Save writes its fields in a fixed order to a BinaryWriter through StreamHelper, then a
 * one-byte optional-entry count that is written as zero. Load reads the same fields in the same
 * order and then skips any optional entries it finds, using each entry's wire type to decide how
 * far to skip. GetLength predicts the size of the Save output, and SaveJSON and ToString render
 * the fields as JSON. The list types hand each element's sizing, writing, reading and JSON output
 * to that element's own methods, and the WithoutOptional variants drop the trailing count byte at
 * the outer level only.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
    /// <summary>
    /// Wraps a list of TableInfo elements as one message; its binary form is an int element count,
    /// each element's own Save output, then the optional-count byte.
    /// </summary>
    public class TableList : IDarMsg
    {
        /// <summary>
        /// Returns the static id, so every instance of this type reports the same value.
        /// </summary>
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Shared by all instances and returned by GetMessageId, so it identifies the message type
        /// rather than one object.
        /// </summary>
        public static uint msgid_ = 3819892205;
        /// <summary>
        /// Returned by GetMessageName; it uses the same "Odin::HostManager::" prefix as the other
        /// types here.
        /// </summary>
        public static string msgname_ = "Odin::HostManager::TableList";
        /// <summary>
        /// Starts empty through this initializer, which is why Init has nothing to set; Load
        /// appends to this list rather than replacing it.
        /// </summary>
        public System.Collections.Generic.List<Telsavex.Quatano.Odin.HostManager.TableInfo> tableList =new System.Collections.Generic.List<Telsavex.Quatano.Odin.HostManager.TableInfo>();
        /// <summary>
        /// Calls Init so that construction and reinitialisation share one set of starting values.
        /// </summary>
        public TableList()
        {
            Init();
        }

        /// <summary>
        /// Empty because the only field, tableList, is already created by its initializer.
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// Empties the existing List object rather than creating a new one, so other code holding a
        /// reference to tableList also sees it empty.
        /// </summary>
        public void Clear()
        {
            tableList.Clear();
        }

        /// <summary>
        /// Lets a caller holding only an IDarMsg create a new, empty object of the same concrete
        /// type; tableList is not carried over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TableList();
        }

        /// <summary>
        /// Adds the 4-byte count, each element's reported length and 1 trailing byte; for example,
        /// two elements that each report 10 give 4 + 20 + 1 = 25.
        /// </summary>
        public int GetLength()
        {
            int len_ = 0;
            {
                // Matches the int count that Save writes before the elements.
                len_ += 4;    // tableList.Count
                for (int i_ = 0; i_ < tableList.Count; i_++)
                {
                    // Each element's length includes that element's own trailing optional-count
                    // byte, because elements are written with their full Save even inside
                    // SaveWithoutOptional.
                    len_ += tableList[i_].GetLength();    // tableList
                }
            }
            {
                // end mark-data
                ++len_;
            }
            // The extra byte counted above is the zero optional count that Save writes;
            // SaveWithoutOptional leaves it out, so its output is one byte shorter than this
            // value.
            return len_;
        }

        /// <summary>
        /// Writes the count, then every element, then a zero count byte; it returns false as soon
        /// as an element's Save fails, with the bytes already written left in the stream.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            // Reads Count once so the count written and the loop bound are the same number.
            int tableList_len_ = tableList.Count;
            StreamHelper.Save(stream, tableList_len_);
            for (int i_ = 0; i_ < tableList_len_; i_++)
            {
                // Elements use Save rather than SaveWithoutOptional, so each element carries its
                // own optional-count byte, which the element's Load expects to read.
                if (false == tableList[i_].Save(stream))
                    return false;
            }
            // end mark-data
            byte optionalCount = 0;
            // A zero count tells Load that no optional entries follow, so its skip loop runs no
            // times.
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        /// <summary>
        /// Pairs with LoadWithoutOptional, which reads no trailing byte; reading this output with
        /// Load instead would take the next byte in the stream as the optional count.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            int tableList_len_ = tableList.Count;
            StreamHelper.Save(stream, tableList_len_);
            for (int i_ = 0; i_ < tableList_len_; i_++)
            {
                if (false == tableList[i_].Save(stream))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Appends the loaded elements to whatever tableList already holds, so call Clear first for
        /// a fresh result; on a failed read it returns false and keeps the elements added so far.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            {
                int tableList_len_;
                // bRequareByteOrder is passed unchanged to every StreamHelper.Load and every
                // element Load, so the whole message is read under one setting.
                if (false == StreamHelper.Load(stream, out tableList_len_, bRequareByteOrder))
                    return false;
                // A count of zero or a negative count makes this loop run no times and leaves the
                // list as it was.
                for (int i_ = 0; i_ < tableList_len_; i_++)
                {
                    // A new element is built on each pass so that list entries never share state.
                    Telsavex.Quatano.Odin.HostManager.TableInfo tableList_ = new Telsavex.Quatano.Odin.HostManager.TableInfo();
                    if (false == tableList_.Load(stream, bRequareByteOrder))
                        return false;
                    tableList.Add(tableList_); // tableList
                }
            }
            {
                // optional-data process
                byte optionalCount;
                // Reads the byte that Save writes after the elements; as a byte it allows up to
                // 255 optional entries to be skipped.
                if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optional_data_info_;
                    if (false == StreamHelper.Load(stream, out optional_data_info_, bRequareByteOrder))
                        return false;
                    // Only the low three bits pick the wire type; for example an info value of 19
                    // gives 19 & 7 = 3, so 8 bytes are skipped.
                    ushort wireType = (ushort)(optional_data_info_ & 7);
                    if (0 == wireType)
                    {
                        // byte-data skip
                        StreamHelper.Skip(stream, 1);
                    }
                    else if (1 == wireType)
                    {
                        // word-data skip
                        StreamHelper.Skip(stream, 2);
                    }
                    else if (2 == wireType)
                    {
                        // double-data skip
                        StreamHelper.Skip(stream, 4);
                    }
                    else if (3 == wireType)
                    {
                        // quad-data data skip
                        StreamHelper.Skip(stream, 8);
                    }
                    else if (4 == wireType)
                    {
                        // variable data skip
                        int optional_data_content_length_ = 0; // optional-data length
                        // For wire type 4, an int length comes before the content; with a length
                        // of 6 the entry takes 2 info bytes + 4 length bytes + 6 content bytes =
                        // 12 bytes.
                        if (false == StreamHelper.Load(stream, out optional_data_content_length_, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, optional_data_content_length_);
                    }
                }
            }
            // Optional entries are only skipped, never stored, so they do not affect the loaded
            // object.
            return true;
        }

        /// <summary>
        /// Reads the count and the elements but no trailing count byte, matching
        /// SaveWithoutOptional; each element is still read with its full Load.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            {
                int tableList_len_;
                if (false == StreamHelper.Load(stream, out tableList_len_, bRequareByteOrder))
                    return false;
                for (int i_ = 0; i_ < tableList_len_; i_++)
                {
                    Telsavex.Quatano.Odin.HostManager.TableInfo tableList_ = new Telsavex.Quatano.Odin.HostManager.TableInfo();
                    if (false == tableList_.Load(stream, bRequareByteOrder))
                        return false;
                    tableList.Add(tableList_); // tableList
                }
            }
            return true;
        }
        /// <summary>
        /// Returns the JSON text from SaveJSON, or "{}" when SaveJSON fails, which here happens
        /// only if an element's SaveJSON returns false.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
                return "{}";
            else return Json_root.ToString();
        }
        /// <summary>
        /// Adds a single array named "tableList" with one object per element; on an element failure
        /// it returns before the array is added, so Json_root gets nothing from this call.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)

        {
            // tableList
            {
                // The array is named after the field so the JSON key matches the member name.
                JsonArrayCollection tableList_array_ = new JsonArrayCollection("tableList");
                for (int i_ = 0; i_ < tableList.Count; i_++)
                {
                    JsonObjectCollection tableList_value_ = new JsonObjectCollection();
                    // Each element fills its own new object, which is then added to the array in
                    // list order.
                    if (false == tableList[i_].SaveJSON(tableList_value_))
                        return false;
                    tableList_array_.Add(tableList_value_);
                }
                Json_root.Add(tableList_array_);
            }
            return true;
        }
    };

    /// <summary>
    /// Holds one table owner's fields; Save writes an 8-byte uid, two length-prefixed strings, a
    /// 4-byte int and the optional-count byte.
    /// </summary>
    public class TableOwnerInfo : IDarMsg
    {
        /// <summary>
        /// Written first, as 8 bytes; SaveJSON emits it as a string rather than a number.
        /// </summary>
        public long tableOwnerUid;
        public string tableOwnerUserId;
        public string tableOwnerFbId;
        public int tableOwnerAccountSite;
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Identifies this type through GetMessageId, in the same way as the other types here.
        /// </summary>
        public static uint msgid_ = 3678978139;
        public static string msgname_ = "Odin::HostManager::TableOwnerInfo";
        public TableOwnerInfo()
        {
            Init();
        }

        /// <summary>
        /// Sets the strings to empty rather than leaving them unset, so a new object has strings
        /// for GetLength and Save to measure and write.
        /// </summary>
        public void Init()
        {
            tableOwnerUid = 0;
            tableOwnerUserId = "";
            tableOwnerFbId = "";
            tableOwnerAccountSite = 0;
        }

        /// <summary>
        /// Repeats Init's values exactly, so any change to the defaults has to be made in both
        /// places.
        /// </summary>
        public void Clear()
        {
            tableOwnerUid = 0;
            tableOwnerUserId = "";
            tableOwnerFbId = "";
            tableOwnerAccountSite = 0;
        }

        /// <summary>
        /// Creates a new owner object with default values; the current field values are not copied.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TableOwnerInfo();
        }

        /// <summary>
        /// Counts 8 for the uid, 4 plus the encoded byte count for each string, 4 for the int, and
        /// 1 trailing byte; if the user id encodes to 3 bytes and the other id is empty, the result
        /// is 8 + 7 + 4 + 4 + 1 = 24.
        /// </summary>
        public int GetLength()
        {
            int len_ = 0;
            {
                len_ += 8;    // tableOwnerUid
            }
            {
                len_ += 4;    // tableOwnerUserId.Length
                // Uses the encoder's byte count rather than the character count, so a character
                // that encodes to several bytes adds that many.
                len_ += StreamHelper.defaultEncoder_.GetByteCount(tableOwnerUserId);    // tableOwnerUserId
            }
            {
                len_ += 4;    // tableOwnerFbId.Length
                len_ += StreamHelper.defaultEncoder_.GetByteCount(tableOwnerFbId);    // tableOwnerFbId
            }
            {
                len_ += 4;    // tableOwnerAccountSite
            }
            {
                // end mark-data
                ++len_;
            }
            // Save's output has this length; SaveWithoutOptional's output is one byte shorter.
            return len_;
        }

        /// <summary>
        /// Writes the fields in declaration order and then a zero count byte; no write result is
        /// checked, so it returns true every time.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            // This order has to stay the same as in Load, LoadWithoutOptional and GetLength, or
            // every later field is read from the wrong bytes.
            StreamHelper.Save(stream, tableOwnerUid);
            StreamHelper.Save(stream, tableOwnerUserId);
            StreamHelper.Save(stream, tableOwnerFbId);
            StreamHelper.Save(stream, tableOwnerAccountSite);
            // end mark-data
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        /// <summary>
        /// Writes the same four fields as Save but without the trailing count byte; read its output
        /// with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tableOwnerUid);
            StreamHelper.Save(stream, tableOwnerUserId);
            StreamHelper.Save(stream, tableOwnerFbId);
            StreamHelper.Save(stream, tableOwnerAccountSite);
            return true;
        }

        /// <summary>
        /// Overwrites the fields in order; after a failed read, fields read earlier keep their new
        /// values and the failing field holds whatever StreamHelper.Load assigned to its out
        /// parameter.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out tableOwnerUid, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableOwnerUserId, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableOwnerFbId, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableOwnerAccountSite, bRequareByteOrder))
                return false;
            {
                // optional-data process
                byte optionalCount;
                // Reads the count that Save writes as zero; data from a writer that adds entries
                // is still consumed, so the stream stays aligned for whatever follows.
                if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optional_data_info_;
                    if (false == StreamHelper.Load(stream, out optional_data_info_, bRequareByteOrder))
                        return false;
                    // The wire type comes from the low three bits; for example 0x0011 & 7 = 1,
                    // which skips a 2-byte value.
                    ushort wireType = (ushort)(optional_data_info_ & 7);
                    if (0 == wireType)
                    {
                        // byte-data skip
                        StreamHelper.Skip(stream, 1);
                    }
                    else if (1 == wireType)
                    {
                        // word-data skip
                        StreamHelper.Skip(stream, 2);
                    }
                    else if (2 == wireType)
                    {
                        // double-data skip
                        StreamHelper.Skip(stream, 4);
                    }
                    else if (3 == wireType)
                    {
                        // quad-data data skip
                        StreamHelper.Skip(stream, 8);
                    }
                    else if (4 == wireType)
                    {
                        // variable data skip
                        int optional_data_content_length_ = 0; // optional-data length
                        // The length read here sets how many content bytes are skipped after it.
                        if (false == StreamHelper.Load(stream, out optional_data_content_length_, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, optional_data_content_length_);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the four fields without the trailing count byte, matching SaveWithoutOptional's
        /// layout.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out tableOwnerUid, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableOwnerUserId, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableOwnerFbId, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableOwnerAccountSite, bRequareByteOrder))
                return false;
            return true;
        }
        /// <summary>
        /// This type's SaveJSON returns true every time, so the "{}" branch is not reached here.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
                return "{}";
            else return Json_root.ToString();
        }
        /// <summary>
        /// Adds four members; the uid goes through ToString, so 42 becomes the string "42", while
        /// the account site stays a JSON number.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)

        {
            // tableOwnerUid
            Json_root.Add(new JsonStringValue("tableOwnerUid", tableOwnerUid.ToString()));

            // tableOwnerUserId
            Json_root.Add(new JsonStringValue("tableOwnerUserId", tableOwnerUserId));

            // tableOwnerFbId
            Json_root.Add(new JsonStringValue("tableOwnerFbId", tableOwnerFbId));

            // tableOwnerAccountSite
            Json_root.Add(new JsonNumericValue("tableOwnerAccountSite", tableOwnerAccountSite));

            return true;
        }
    };

    /// <summary>
    /// Holds one promotion record; Save writes a length-prefixed string, a 4-byte int, two 8-byte
    /// doubles, another length-prefixed string and the count byte.
    /// </summary>
    public class TablePromotionInfo : IDarMsg
    {
        public string gameId;
        public int promotionNo;
        /// <summary>
        /// Both doubles are counted as 8 bytes each in GetLength and are written as JSON numbers.
        /// </summary>
        public double probability;
        public double rewards;
        public string promotionDesc;
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Type id returned by GetMessageId for every promotion record.
        /// </summary>
        public static uint msgid_ = 3933667255;
        public static string msgname_ = "Odin::HostManager::TablePromotionInfo";
        public TablePromotionInfo()
        {
            Init();
        }

        /// <summary>
        /// Numeric fields start at zero and strings start empty; Clear sets the same values.
        /// </summary>
        public void Init()
        {
            gameId = "";
            promotionNo = 0;
            probability = 0;
            rewards = 0;
            promotionDesc = "";
        }

        /// <summary>
        /// Resets the fields in place to the same values Init uses.
        /// </summary>
        public void Clear()
        {
            gameId = "";
            promotionNo = 0;
            probability = 0;
            rewards = 0;
            promotionDesc = "";
        }

        /// <summary>
        /// Returns a default-valued promotion record for callers that only hold the IDarMsg
        /// interface.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TablePromotionInfo();
        }

        /// <summary>
        /// With both strings empty, the total is 4 + 4 + 8 + 8 + 4 + 1 = 29; each string adds its
        /// encoded byte count on top of that.
        /// </summary>
        public int GetLength()
        {
            int len_ = 0;
            {
                len_ += 4;    // gameId.Length
                // The 4 bytes counted just above are the length prefix; this line adds the encoded
                // content.
                len_ += StreamHelper.defaultEncoder_.GetByteCount(gameId);    // gameId
            }
            {
                len_ += 4;    // promotionNo
            }
            {
                len_ += 8;    // probability
            }
            {
                len_ += 8;    // rewards
            }
            {
                len_ += 4;    // promotionDesc.Length
                len_ += StreamHelper.defaultEncoder_.GetByteCount(promotionDesc);    // promotionDesc
            }
            {
                // end mark-data
                ++len_;
            }
            return len_;
        }

        /// <summary>
        /// Field order here sets the binary layout, and Load reads the fields back in exactly this
        /// sequence.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, promotionNo);
            StreamHelper.Save(stream, probability);
            StreamHelper.Save(stream, rewards);
            StreamHelper.Save(stream, promotionDesc);
            // end mark-data
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        /// <summary>
        /// Same field sequence as Save with no trailing count byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, promotionNo);
            StreamHelper.Save(stream, probability);
            StreamHelper.Save(stream, rewards);
            StreamHelper.Save(stream, promotionDesc);
            return true;
        }

        /// <summary>
        /// Stops at the first failed read; fields after that point keep their previous values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out promotionNo, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out probability, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out rewards, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out promotionDesc, bRequareByteOrder))
                return false;
            {
                // optional-data process
                byte optionalCount;
                // The optional section begins here, straight after promotionDesc.
                if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optional_data_info_;
                    if (false == StreamHelper.Load(stream, out optional_data_info_, bRequareByteOrder))
                        return false;
                    // For example an info value of 0x000A gives 0x000A & 7 = 2, so 4 bytes are
                    // skipped.
                    ushort wireType = (ushort)(optional_data_info_ & 7);
                    if (0 == wireType)
                    {
                        // byte-data skip
                        StreamHelper.Skip(stream, 1);
                    }
                    else if (1 == wireType)
                    {
                        // word-data skip
                        StreamHelper.Skip(stream, 2);
                    }
                    else if (2 == wireType)
                    {
                        // double-data skip
                        StreamHelper.Skip(stream, 4);
                    }
                    else if (3 == wireType)
                    {
                        // quad-data data skip
                        StreamHelper.Skip(stream, 8);
                    }
                    else if (4 == wireType)
                    {
                        // variable data skip
                        int optional_data_content_length_ = 0; // optional-data length
                        // A type 4 entry carries its own int length, so content of any size can be
                        // stepped over without knowing its meaning.
                        if (false == StreamHelper.Load(stream, out optional_data_content_length_, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, optional_data_content_length_);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the five fields only, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out promotionNo, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out probability, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out rewards, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out promotionDesc, bRequareByteOrder))
                return false;
            return true;
        }
        /// <summary>
        /// Produces the JSON object from SaveJSON; for this type that is never "{}".
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
                return "{}";
            else return Json_root.ToString();
        }
        /// <summary>
        /// Adds five members in field order: the two strings as JSON strings, and the int and both
        /// doubles as JSON numbers.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)

        {
            // gameId
            Json_root.Add(new JsonStringValue("gameId", gameId));

            // promotionNo
            Json_root.Add(new JsonNumericValue("promotionNo", promotionNo));

            // probability
            Json_root.Add(new JsonNumericValue("probability", probability));

            // rewards
            Json_root.Add(new JsonNumericValue("rewards", rewards));

            // promotionDesc
            Json_root.Add(new JsonStringValue("promotionDesc", promotionDesc));

            return true;
        }
    };

    /// <summary>
    /// Wraps a list of promotion records; its layout and methods follow the same pattern as the
    /// table list, with TablePromotionInfo as the element type.
    /// </summary>
    public class TablePromotionInfoList : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Type id returned by GetMessageId for every promotion list.
        /// </summary>
        public static uint msgid_ = 3021936562;
        public static string msgname_ = "Odin::HostManager::TablePromotionInfoList";
        /// <summary>
        /// Created empty by this initializer; Load adds to it and Clear empties it in place.
        /// </summary>
        public System.Collections.Generic.List<Telsavex.Quatano.Odin.HostManager.TablePromotionInfo> infoList =new System.Collections.Generic.List<Telsavex.Quatano.Odin.HostManager.TablePromotionInfo>();
        public TablePromotionInfoList()
        {
            Init();
        }

        public void Init()
        {
        }

        /// <summary>
        /// Empties the existing list rather than replacing it, so outside references see the
        /// change.
        /// </summary>
        public void Clear()
        {
            infoList.Clear();
        }

        /// <summary>
        /// The new object starts with an empty infoList; elements are not copied.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TablePromotionInfoList();
        }

        /// <summary>
        /// Two records with empty strings report 29 each, giving 4 + 29 + 29 + 1 = 63.
        /// </summary>
        public int GetLength()
        {
            int len_ = 0;
            {
                len_ += 4;    // infoList.Count
                for (int i_ = 0; i_ < infoList.Count; i_++)
                {
                    // Each record's length already includes that record's own trailing count byte.
                    len_ += infoList[i_].GetLength();    // infoList
                }
            }
            {
                // end mark-data
                ++len_;
            }
            return len_;
        }

        /// <summary>
        /// Writes the count, each record with its full Save, then a zero count byte; an element
        /// failure returns false partway through the write.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            int infoList_len_ = infoList.Count;
            StreamHelper.Save(stream, infoList_len_);
            for (int i_ = 0; i_ < infoList_len_; i_++)
            {
                // TablePromotionInfo.Save returns true every time, so in practice this check never
                // ends the loop.
                if (false == infoList[i_].Save(stream))
                    return false;
            }
            // end mark-data
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        /// <summary>
        /// Omits only this list's trailing byte; each record still writes its own count byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            int infoList_len_ = infoList.Count;
            StreamHelper.Save(stream, infoList_len_);
            for (int i_ = 0; i_ < infoList_len_; i_++)
            {
                if (false == infoList[i_].Save(stream))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Appends to infoList without clearing it, so loading twice into one object doubles the
        /// entries.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            {
                int infoList_len_;
                if (false == StreamHelper.Load(stream, out infoList_len_, bRequareByteOrder))
                    return false;
                // A zero or negative count reads no records.
                for (int i_ = 0; i_ < infoList_len_; i_++)
                {
                    // A fresh record is created on each pass so entries do not share state.
                    Telsavex.Quatano.Odin.HostManager.TablePromotionInfo infoList_ = new Telsavex.Quatano.Odin.HostManager.TablePromotionInfo();
                    if (false == infoList_.Load(stream, bRequareByteOrder))
                        return false;
                    infoList.Add(infoList_); // infoList
                }
            }
            {
                // optional-data process
                byte optionalCount;
                // Read after the last record; a missing byte here makes Load return false even
                // though all records were added.
                if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optional_data_info_;
                    if (false == StreamHelper.Load(stream, out optional_data_info_, bRequareByteOrder))
                        return false;
                    // Low three bits select how many bytes the skip below consumes.
                    ushort wireType = (ushort)(optional_data_info_ & 7);
                    if (0 == wireType)
                    {
                        // byte-data skip
                        StreamHelper.Skip(stream, 1);
                    }
                    else if (1 == wireType)
                    {
                        // word-data skip
                        StreamHelper.Skip(stream, 2);
                    }
                    else if (2 == wireType)
                    {
                        // double-data skip
                        StreamHelper.Skip(stream, 4);
                    }
                    else if (3 == wireType)
                    {
                        // quad-data data skip
                        StreamHelper.Skip(stream, 8);
                    }
                    else if (4 == wireType)
                    {
                        // variable data skip
                        int optional_data_content_length_ = 0; // optional-data length
                        // The int length read here comes straight after the 2-byte info value and
                        // before the content.
                        if (false == StreamHelper.Load(stream, out optional_data_content_length_, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, optional_data_content_length_);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the count and the records with no trailing count byte for this list.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            {
                int infoList_len_;
                if (false == StreamHelper.Load(stream, out infoList_len_, bRequareByteOrder))
                    return false;
                for (int i_ = 0; i_ < infoList_len_; i_++)
                {
                    Telsavex.Quatano.Odin.HostManager.TablePromotionInfo infoList_ = new Telsavex.Quatano.Odin.HostManager.TablePromotionInfo();
                    if (false == infoList_.Load(stream, bRequareByteOrder))
                        return false;
                    infoList.Add(infoList_); // infoList
                }
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
                return "{}";
            else return Json_root.ToString();
        }
        /// <summary>
        /// Builds an "infoList" array with one object per record; the array is only added to
        /// Json_root if every record succeeds.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)

        {
            // infoList
            {
                JsonArrayCollection infoList_array_ = new JsonArrayCollection("infoList");
                for (int i_ = 0; i_ < infoList.Count; i_++)
                {
                    JsonObjectCollection infoList_value_ = new JsonObjectCollection();
                    if (false == infoList[i_].SaveJSON(infoList_value_))
                        return false;
                    infoList_array_.Add(infoList_value_);
                }
                Json_root.Add(infoList_array_);
            }
            return true;
        }
    };

    /// <summary>
    /// Holds three int ranks; Save writes them as three 4-byte values followed by the count byte.
    /// </summary>
    public class TableRankInfo : IDarMsg
    {
        public int fameRank;
        public int revenueRank;
        public int tableEventRank;
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Type id returned by GetMessageId for every rank record.
        /// </summary>
        public static uint msgid_ = 91671469;
        public static string msgname_ = "Odin::HostManager::TableRankInfo";
        public TableRankInfo()
        {
            Init();
        }

        /// <summary>
        /// All three ranks start at zero, and Clear sets the same values.
        /// </summary>
        public void Init()
        {
            fameRank = 0;
            revenueRank = 0;
            tableEventRank = 0;
        }

        public void Clear()
        {
            fameRank = 0;
            revenueRank = 0;
            tableEventRank = 0;
        }

        /// <summary>
        /// Returns a rank record with all ranks at zero.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TableRankInfo();
        }

        /// <summary>
        /// Fixed size: 4 + 4 + 4 + 1 = 13 bytes from Save, or 12 from SaveWithoutOptional.
        /// </summary>
        public int GetLength()
        {
            int len_ = 0;
            {
                len_ += 4;    // fameRank
            }
            {
                len_ += 4;    // revenueRank
            }
            {
                len_ += 4;    // tableEventRank
            }
            {
                // end mark-data
                ++len_;
            }
            return len_;
        }

        /// <summary>
        /// Writes the ranks in declaration order and then a zero count byte; it returns true every
        /// time.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, fameRank);
            StreamHelper.Save(stream, revenueRank);
            StreamHelper.Save(stream, tableEventRank);
            // end mark-data
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        /// <summary>
        /// Writes the same three ranks as Save with no trailing count byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, fameRank);
            StreamHelper.Save(stream, revenueRank);
            StreamHelper.Save(stream, tableEventRank);
            return true;
        }

        /// <summary>
        /// Fills the ranks in the same order Save wrote them, then skips any optional entries.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out fameRank, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out revenueRank, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableEventRank, bRequareByteOrder))
                return false;
            {
                // optional-data process
                byte optionalCount;
                // The count byte is read even when it is zero, so it has to be present for Load to
                // succeed.
                if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optional_data_info_;
                    if (false == StreamHelper.Load(stream, out optional_data_info_, bRequareByteOrder))
                        return false;
                    // For example 0x0014 & 7 = 4, so an int length is read and that many bytes are
                    // skipped.
                    ushort wireType = (ushort)(optional_data_info_ & 7);
                    if (0 == wireType)
                    {
                        // byte-data skip
                        StreamHelper.Skip(stream, 1);
                    }
                    else if (1 == wireType)
                    {
                        // word-data skip
                        StreamHelper.Skip(stream, 2);
                    }
                    else if (2 == wireType)
                    {
                        // double-data skip
                        StreamHelper.Skip(stream, 4);
                    }
                    else if (3 == wireType)
                    {
                        // quad-data data skip
                        StreamHelper.Skip(stream, 8);
                    }
                    else if (4 == wireType)
                    {
                        // variable data skip
                        int optional_data_content_length_ = 0; // optional-data length
                        // The length read here decides how far the skip goes, so the rest of the
                        // stream stays in step.
                        if (false == StreamHelper.Load(stream, out optional_data_content_length_, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, optional_data_content_length_);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads exactly 12 bytes' worth of ranks when every read succeeds, matching
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out fameRank, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out revenueRank, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out tableEventRank, bRequareByteOrder))
                return false;
            return true;
        }
        /// <summary>
        /// Returns the three ranks as a JSON object; SaveJSON here cannot fail, so "{}" is not
        /// returned.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
                return "{}";
            else return Json_root.ToString();
        }
        /// <summary>
        /// Adds each rank as a JSON number named after its field, in declaration order.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)

        {
            // fameRank
            Json_root.Add(new JsonNumericValue("fameRank", fameRank));

            // revenueRank
            Json_root.Add(new JsonNumericValue("revenueRank", revenueRank));

            // tableEventRank
            Json_root.Add(new JsonNumericValue("tableEventRank", tableEventRank));

            return true;
        }
    };
}
