/*
 * Defines six HostManager message types that write themselves to a binary stream through
 * StreamHelper, read themselves back from one, and render themselves as JSON. Each type writes its
 * fields in declaration order and then a one-byte count of optional entries; Save always writes
 * that count as zero. Load reads the same fields in the same order, then reads the count and steps
 * past each optional entry using a type tag in its header, so entries these classes do not model
 * are consumed rather than left in the stream. The WithoutOptional variants neither write nor read
 * that trailing count, so writer and reader must use the same variant. TableUserList nests
 * TableUserInfo records, and ToString on every type builds its text through SaveJSON.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
    /// <summary>
    /// A single user's record: two 64-bit values, two strings and three 32-bit values, all
    /// serialized in the order the fields are declared here.
    /// </summary>
    public class TableUserInfo : IDarMsg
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
        /// Public static and mutable, so one value is shared by every instance; changing it changes
        /// what GetMessageId returns for all TableUserInfo objects.
        /// </summary>
        public static UInt32 msgid_ = 3277978507;
        public static string msgname_ = "Odin::HostManager::TableUserInfo";
        public long accountUid;
        public string fbId;
        public string userId;
        public Int32 accountSite;
        public long tableMoney;
        public Int32 position;
        public Int32 tableCnt;

        public TableUserInfo() { Init(); }

        /// <summary>
        /// Called from the constructor so a new object starts with zero numbers and empty, non-null
        /// strings rather than null strings.
        /// </summary>
        public void Init()
        {
            accountUid = 0;
            fbId = "";
            userId = "";
            accountSite = 0;
            tableMoney = 0;
            position = 0;
            tableCnt = 0;
        }

        /// <summary>
        /// Resets exactly the same fields to the same values as Init, so a cleared instance matches
        /// a newly built one.
        /// </summary>
        public void Clear()
        {
            accountUid = 0;
            fbId = "";
            userId = "";
            accountSite = 0;
            tableMoney = 0;
            position = 0;
            tableCnt = 0;
        }


        /// <summary>
        /// Lets code that holds only an IDarMsg create a fresh default object of the same concrete
        /// type; no field values are copied from this instance.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TableUserInfo();
        }

        /// <summary>
        /// Adds up the bytes of the Save layout field by field: 8 + (4 + fbId bytes) + (4 + userId
        /// bytes) + 4 + 8 + 4 + 4 + 1, which is 37 plus the encoded byte counts of the two strings.
        /// </summary>
        public Int32 GetLength()
        {
            Int32 iLength = 0;

            {
                iLength += sizeof(long);
            }

            {
                // A string is counted as a four-byte length plus its bytes under
                // StreamHelper.defaultEncoder_, so the total depends on that encoder and not on
                // the character count.
                iLength += sizeof(Int32); iLength += StreamHelper.defaultEncoder_.GetByteCount(fbId);
            }

            {
                iLength += sizeof(Int32); iLength += StreamHelper.defaultEncoder_.GetByteCount(userId);
            }

            {
                iLength += sizeof(Int32);
            }

            {
                iLength += sizeof(long);
            }

            {
                iLength += sizeof(Int32);
            }

            {
                iLength += sizeof(Int32);
            }

            // Counts the optional-entry count byte that Save appends, so the result is one byte
            // more than SaveWithoutOptional writes.
            iLength += sizeof(byte);
            return iLength;
        }

        /// <summary>
        /// The write order here must match the read order in Load and LoadWithoutOptional exactly;
        /// reordering or inserting a field here without the same change there shifts every later
        /// value.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, accountUid);
            StreamHelper.Save(stream, fbId);
            StreamHelper.Save(stream, userId);
            StreamHelper.Save(stream, accountSite);
            StreamHelper.Save(stream, tableMoney);
            StreamHelper.Save(stream, position);
            StreamHelper.Save(stream, tableCnt);

            // No optional entries are ever written, so the count is always zero; Load on the other
            // side then runs its skip loop zero times.
            byte countOfOpt = 0;
            StreamHelper.Save(stream, countOfOpt);
            return true;
        }

        /// <summary>
        /// Same fields as Save without the trailing count byte, so the output pairs only with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, accountUid);
            StreamHelper.Save(stream, fbId);
            StreamHelper.Save(stream, userId);
            StreamHelper.Save(stream, accountSite);
            StreamHelper.Save(stream, tableMoney);
            StreamHelper.Save(stream, position);
            StreamHelper.Save(stream, tableCnt);
            return true;
        }

        /// <summary>
        /// Returns false at the first failed read, leaving the fields before it already overwritten
        /// and the later ones unchanged, so a failed Load can leave the object partly updated.
        /// bRequareByteOrder is passed unchanged to every read.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out accountUid, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out fbId, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out userId, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out accountSite, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out tableMoney, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out position, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out tableCnt, bRequareByteOrder) == false)
                return false;

            // Read after all known fields; the count tells how many optional entries follow, and
            // each one is skipped rather than stored.
            byte countOfOpt = 0;
            if (StreamHelper.Load(stream, out countOfOpt, bRequareByteOrder) == false)
                return false;

            for (uint i = 0; i < countOfOpt; ++i)
            {
                ushort optHeader = 0;
                if (StreamHelper.Load(stream, out optHeader, bRequareByteOrder) == false)
                    return false;

                // Only the low three bits of the header choose the entry size; for a header of
                // 0x0012 the tag is 2, so four bytes are skipped. Tags 5 to 7 skip nothing beyond
                // the two-byte header, and the upper header bits are not examined.
                ushort tpOpt = (ushort)(optHeader & 0x0007);
                if (0 == tpOpt) // case 0
                    StreamHelper.Skip(stream, 1);
                else if (1 == tpOpt) // case 1
                    StreamHelper.Skip(stream, 2);
                else if (2 == tpOpt) // case 2
                    StreamHelper.Skip(stream, 4);
                else if (3 == tpOpt) // case 3
                    StreamHelper.Skip(stream, 8);
                else if (4 == tpOpt) // case 4
                {
                    // Variable-size entries carry their own four-byte length; after reading it,
                    // that many bytes are skipped.
                    int tmpLength = 0;
                    if (StreamHelper.Load(stream, out tmpLength, bRequareByteOrder) == false)
                        return false;

                    StreamHelper.Skip(stream, tmpLength);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads only the fixed fields and no count byte, so it must be paired with
        /// SaveWithoutOptional; used on Save output it would leave the count byte unread in the
        /// stream.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out accountUid, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out fbId, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out userId, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out accountSite, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out tableMoney, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out position, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out tableCnt, bRequareByteOrder) == false)
                return false;

            return true;
        }

        /// <summary>
        /// Builds a fresh JSON object and returns its text; the "{}" branch is taken only if
        /// SaveJSON reports false, which this class's SaveJSON never does.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            return SaveJSON(root) ? root.ToString() : "{}";
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            // The 64-bit fields accountUid and tableMoney are added as JSON strings through
            // ToString, so JSON readers get them as text and must parse them.
            Json_root.Add(new JsonStringValue("accountUid", accountUid.ToString()));

            Json_root.Add(new JsonStringValue("fbId", fbId));

            Json_root.Add(new JsonStringValue("userId", userId));

            // The 32-bit fields are added as JSON numbers, unlike the 64-bit ones above.
            Json_root.Add(new JsonNumericValue("accountSite", accountSite));

            Json_root.Add(new JsonStringValue("tableMoney", tableMoney.ToString()));

            Json_root.Add(new JsonNumericValue("position", position));

            Json_root.Add(new JsonNumericValue("tableCnt", tableCnt));

            return true;
        }
    };

    /// <summary>
    /// A list of TableUserInfo records written as a four-byte element count, each element in turn,
    /// and then this message's own optional-entry count.
    /// </summary>
    public class TableUserList : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public static UInt32 msgid_ = 456185533;
        public static string msgname_ = "Odin::HostManager::TableUserList";
        /// <summary>
        /// Created once with the object and never replaced; Clear empties it, and both Load methods
        /// append to it.
        /// </summary>
        public List<TableUserInfo> userlist = new List<TableUserInfo>();

        public TableUserList() { Init(); }

        /// <summary>
        /// Left empty because the only field is already initialized at its declaration.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
            userlist.Clear();
        }


        public IDarMsg NewInstance()
        {
            return new TableUserList();
        }

        /// <summary>
        /// Adds four bytes for the element count, each element's own GetLength, and one byte for
        /// the trailing count; an empty list gives 4 + 1 = 5, and two users with empty strings give
        /// 4 + 37 + 37 + 1 = 79.
        /// </summary>
        public Int32 GetLength()
        {
            Int32 iLength = 0;

            {
                iLength += sizeof(Int32);
                for (Int32 i = 0; i < userlist.Count; ++i)
                {
                    // Each element's length includes that element's own trailing count byte,
                    // because elements are written with their full Save.
                    iLength += userlist[i].GetLength();
                }
            }

            iLength += sizeof(byte);
            return iLength;
        }

        /// <summary>
        /// Writes the count taken before the loop and then the elements, so the number of records
        /// written equals the count value in the stream.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            Int32 nuOfVar_userlist = userlist.Count;
            StreamHelper.Save(stream, nuOfVar_userlist);
            for (Int32 i = 0; i < nuOfVar_userlist; ++i)
            {
                // Stops at the first element whose Save returns false, leaving the bytes already
                // written in the stream; TableUserInfo.Save as shown always returns true.
                if (userlist[i].Save(stream) == false)
                    return false;
            }

            byte countOfOpt = 0;
            StreamHelper.Save(stream, countOfOpt);
            return true;
        }

        /// <summary>
        /// Only this list's trailing count is left out; each element is still written through its
        /// full Save and so keeps its own count byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            Int32 nuOfVar_userlist = userlist.Count;
            StreamHelper.Save(stream, nuOfVar_userlist);
            for (Int32 i = 0; i < nuOfVar_userlist; ++i)
            {
                if (userlist[i].Save(stream) == false)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the element count, then that many records, then this list's optional entries.
        /// Records are appended to whatever userlist already holds, since Load does not empty it
        /// first.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 nuOfVar_userlist = 0;
            if (StreamHelper.Load(stream, out nuOfVar_userlist, bRequareByteOrder) == false)
                return false;

            // A zero or negative count read from the stream runs the loop zero times, giving no
            // records.
            for (Int32 i = 0; i < nuOfVar_userlist; ++i)
            {
                // A new object per record, so each list entry is a separate instance and later
                // loads do not overwrite earlier entries.
                TableUserInfo TableUserInfo = new TableUserInfo();
                if (TableUserInfo.Load(stream, bRequareByteOrder) == false)
                    return false;
                // Added only after a successful element Load; if a later record fails, the records
                // before it remain in the list and Load returns false.
                userlist.Add(TableUserInfo);
            }
            // The list's own optional count comes after all records, so it is read only once every
            // element has been consumed.
            byte countOfOpt = 0;
            if (StreamHelper.Load(stream, out countOfOpt, bRequareByteOrder) == false)
                return false;

            for (uint i = 0; i < countOfOpt; ++i)
            {
                ushort optHeader = 0;
                if (StreamHelper.Load(stream, out optHeader, bRequareByteOrder) == false)
                    return false;

                ushort tpOpt = (ushort)(optHeader & 0x0007);
                if (0 == tpOpt) // case 0
                    StreamHelper.Skip(stream, 1);
                else if (1 == tpOpt) // case 1
                    StreamHelper.Skip(stream, 2);
                else if (2 == tpOpt) // case 2
                    StreamHelper.Skip(stream, 4);
                else if (3 == tpOpt) // case 3
                    StreamHelper.Skip(stream, 8);
                else if (4 == tpOpt) // case 4
                {
                    int tmpLength = 0;
                    if (StreamHelper.Load(stream, out tmpLength, bRequareByteOrder) == false)
                        return false;

                    StreamHelper.Skip(stream, tmpLength);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the element count and the records, each through the element's full Load including
        /// its count byte, but does not read this list's trailing count, matching
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 nuOfVar_userlist = 0;
            if (StreamHelper.Load(stream, out nuOfVar_userlist, bRequareByteOrder) == false)
                return false;

            for (Int32 i = 0; i < nuOfVar_userlist; ++i)
            {
                TableUserInfo TableUserInfo = new TableUserInfo();
                if (TableUserInfo.Load(stream, bRequareByteOrder) == false)
                    return false;
                userlist.Add(TableUserInfo);
            }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            return SaveJSON(root) ? root.ToString() : "{}";
        }

        /// <summary>
        /// Produces a single "userlist" array with one JSON object per record, in list order.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            JsonArrayCollection Json_array_userlist = new JsonArrayCollection("userlist");
            for (int i = 0; i < userlist.Count; ++i)
            {
                JsonObjectCollection Json_userlist = new JsonObjectCollection();

                // A failing record aborts before the array is attached, so Json_root is left
                // without a userlist entry.
                if (userlist[i].SaveJSON(Json_userlist) == false)
                    return false;

                Json_array_userlist.Add(Json_userlist);
            }
            // Attached only after every record succeeded, so a partial array is never added to the
            // root.
            Json_root.Add(Json_array_userlist);
            return true;
        }
    };

    /// <summary>
    /// Two 32-bit counters serialized in declaration order followed by the optional-entry count.
    /// </summary>
    public class TagInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public static UInt32 msgid_ = 1257898040;
        public static string msgname_ = "Odin::HostManager::TagInfo";
        public Int32 totalTagCnt;
        public Int32 newTagCnt;

        public TagInfo() { Init(); }

        public void Init()
        {
            totalTagCnt = 0;
            newTagCnt = 0;
        }

        public void Clear()
        {
            totalTagCnt = 0;
            newTagCnt = 0;
        }


        public IDarMsg NewInstance()
        {
            return new TagInfo();
        }

        /// <summary>
        /// Two four-byte fields plus the count byte: 4 + 4 + 1 = 9 bytes in the Save layout.
        /// </summary>
        public Int32 GetLength()
        {
            Int32 iLength = 0;

            {
                iLength += sizeof(Int32);
            }

            {
                iLength += sizeof(Int32);
            }

            iLength += sizeof(byte);
            return iLength;
        }

        /// <summary>
        /// totalTagCnt is written before newTagCnt, and Load reads them back in that order.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, totalTagCnt);
            StreamHelper.Save(stream, newTagCnt);

            byte countOfOpt = 0;
            StreamHelper.Save(stream, countOfOpt);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, totalTagCnt);
            StreamHelper.Save(stream, newTagCnt);
            return true;
        }

        /// <summary>
        /// Stops at the first failed read; an earlier field may already hold the new value when
        /// false is returned.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out totalTagCnt, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out newTagCnt, bRequareByteOrder) == false)
                return false;

            byte countOfOpt = 0;
            if (StreamHelper.Load(stream, out countOfOpt, bRequareByteOrder) == false)
                return false;

            for (uint i = 0; i < countOfOpt; ++i)
            {
                ushort optHeader = 0;
                if (StreamHelper.Load(stream, out optHeader, bRequareByteOrder) == false)
                    return false;

                // Same three-bit tag scheme as the other types: tags 0 to 3 skip 1, 2, 4 or 8
                // bytes, tag 4 skips a length-prefixed block, and other tags skip nothing more.
                ushort tpOpt = (ushort)(optHeader & 0x0007);
                if (0 == tpOpt) // case 0
                    StreamHelper.Skip(stream, 1);
                else if (1 == tpOpt) // case 1
                    StreamHelper.Skip(stream, 2);
                else if (2 == tpOpt) // case 2
                    StreamHelper.Skip(stream, 4);
                else if (3 == tpOpt) // case 3
                    StreamHelper.Skip(stream, 8);
                else if (4 == tpOpt) // case 4
                {
                    int tmpLength = 0;
                    if (StreamHelper.Load(stream, out tmpLength, bRequareByteOrder) == false)
                        return false;

                    StreamHelper.Skip(stream, tmpLength);
                }
            }
            return true;
        }

        /// <summary>
        /// Pairs only with SaveWithoutOptional, since no count byte is read after the two fields.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out totalTagCnt, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out newTagCnt, bRequareByteOrder) == false)
                return false;

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            return SaveJSON(root) ? root.ToString() : "{}";
        }

        /// <summary>
        /// No relation between the two counters is checked; both are written exactly as held.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue("totalTagCnt", totalTagCnt));

            Json_root.Add(new JsonNumericValue("newTagCnt", newTagCnt));

            return true;
        }
    };

    /// <summary>
    /// Carries a single 32-bit number followed by the optional-entry count.
    /// </summary>
    public class ThemeInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public static UInt32 msgid_ = 2206736451;
        public static string msgname_ = "Odin::HostManager::ThemeInfo";
        public Int32 themeNo;

        public ThemeInfo() { Init(); }

        public void Init()
        {
            themeNo = 0;
        }

        public void Clear()
        {
            themeNo = 0;
        }


        public IDarMsg NewInstance()
        {
            return new ThemeInfo();
        }

        /// <summary>
        /// One four-byte field plus the count byte gives 5 bytes for Save.
        /// </summary>
        public Int32 GetLength()
        {
            Int32 iLength = 0;

            {
                iLength += sizeof(Int32);
            }

            iLength += sizeof(byte);
            return iLength;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, themeNo);

            byte countOfOpt = 0;
            StreamHelper.Save(stream, countOfOpt);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, themeNo);
            return true;
        }

        /// <summary>
        /// If the themeNo read succeeds but the count read fails, themeNo keeps the new value and
        /// false is returned.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out themeNo, bRequareByteOrder) == false)
                return false;

            byte countOfOpt = 0;
            if (StreamHelper.Load(stream, out countOfOpt, bRequareByteOrder) == false)
                return false;

            for (uint i = 0; i < countOfOpt; ++i)
            {
                ushort optHeader = 0;
                if (StreamHelper.Load(stream, out optHeader, bRequareByteOrder) == false)
                    return false;

                ushort tpOpt = (ushort)(optHeader & 0x0007);
                if (0 == tpOpt) // case 0
                    StreamHelper.Skip(stream, 1);
                else if (1 == tpOpt) // case 1
                    StreamHelper.Skip(stream, 2);
                else if (2 == tpOpt) // case 2
                    StreamHelper.Skip(stream, 4);
                else if (3 == tpOpt) // case 3
                    StreamHelper.Skip(stream, 8);
                else if (4 == tpOpt) // case 4
                {
                    int tmpLength = 0;
                    if (StreamHelper.Load(stream, out tmpLength, bRequareByteOrder) == false)
                        return false;

                    StreamHelper.Skip(stream, tmpLength);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the four-byte field only, with no count byte after it.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out themeNo, bRequareByteOrder) == false)
                return false;

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            return SaveJSON(root) ? root.ToString() : "{}";
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue("themeNo", themeNo));

            return true;
        }
    };

    /// <summary>
    /// Holds a 64-bit Min and Max pair; neither Save nor Load compares the two, so any pair passes
    /// through unchanged.
    /// </summary>
    public class TieBetInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public static UInt32 msgid_ = 2092690301;
        public static string msgname_ = "Odin::HostManager::TieBetInfo";
        public long Min;
        public long Max;

        public TieBetInfo() { Init(); }

        public void Init()
        {
            Min = 0;
            Max = 0;
        }

        public void Clear()
        {
            Min = 0;
            Max = 0;
        }


        public IDarMsg NewInstance()
        {
            return new TieBetInfo();
        }

        /// <summary>
        /// Two eight-byte fields plus the count byte: 8 + 8 + 1 = 17 bytes.
        /// </summary>
        public Int32 GetLength()
        {
            Int32 iLength = 0;

            {
                iLength += sizeof(long);
            }

            {
                iLength += sizeof(long);
            }

            iLength += sizeof(byte);
            return iLength;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, Min);
            StreamHelper.Save(stream, Max);

            byte countOfOpt = 0;
            StreamHelper.Save(stream, countOfOpt);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, Min);
            StreamHelper.Save(stream, Max);
            return true;
        }

        /// <summary>
        /// Min is read before Max, matching the order Save writes them.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out Min, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out Max, bRequareByteOrder) == false)
                return false;

            byte countOfOpt = 0;
            if (StreamHelper.Load(stream, out countOfOpt, bRequareByteOrder) == false)
                return false;

            for (uint i = 0; i < countOfOpt; ++i)
            {
                ushort optHeader = 0;
                if (StreamHelper.Load(stream, out optHeader, bRequareByteOrder) == false)
                    return false;

                ushort tpOpt = (ushort)(optHeader & 0x0007);
                if (0 == tpOpt) // case 0
                    StreamHelper.Skip(stream, 1);
                else if (1 == tpOpt) // case 1
                    StreamHelper.Skip(stream, 2);
                else if (2 == tpOpt) // case 2
                    StreamHelper.Skip(stream, 4);
                else if (3 == tpOpt) // case 3
                    StreamHelper.Skip(stream, 8);
                else if (4 == tpOpt) // case 4
                {
                    int tmpLength = 0;
                    if (StreamHelper.Load(stream, out tmpLength, bRequareByteOrder) == false)
                        return false;

                    StreamHelper.Skip(stream, tmpLength);
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out Min, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out Max, bRequareByteOrder) == false)
                return false;

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            return SaveJSON(root) ? root.ToString() : "{}";
        }

        /// <summary>
        /// Both values are added as JSON strings through ToString, as with the other 64-bit fields
        /// in these types.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonStringValue("Min", Min.ToString()));

            Json_root.Add(new JsonStringValue("Max", Max.ToString()));

            return true;
        }
    };

    /// <summary>
    /// Six 16-bit date and time parts serialized from year down to second, then the optional-entry
    /// count.
    /// </summary>
    public class Time : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public static UInt32 msgid_ = 1250223715;
        public static string msgname_ = "Odin::HostManager::Time";
        /// <summary>
        /// No range checks are applied to any part, so each field can hold any Int16 value,
        /// including zero and negatives, as Init and Clear leave them.
        /// </summary>
        public Int16 year;
        public Int16 month;
        public Int16 day;
        public Int16 hour;
        public Int16 mininute;
        public Int16 second;

        public Time() { Init(); }

        public void Init()
        {
            year = 0;
            month = 0;
            day = 0;
            hour = 0;
            mininute = 0;
            second = 0;
        }

        public void Clear()
        {
            year = 0;
            month = 0;
            day = 0;
            hour = 0;
            mininute = 0;
            second = 0;
        }


        public IDarMsg NewInstance()
        {
            return new Time();
        }

        /// <summary>
        /// Six two-byte fields plus the count byte: 6 × 2 + 1 = 13 bytes.
        /// </summary>
        public Int32 GetLength()
        {
            Int32 iLength = 0;

            {
                iLength += sizeof(Int16);
            }

            {
                iLength += sizeof(Int16);
            }

            {
                iLength += sizeof(Int16);
            }

            {
                iLength += sizeof(Int16);
            }

            {
                iLength += sizeof(Int16);
            }

            {
                iLength += sizeof(Int16);
            }

            iLength += sizeof(byte);
            return iLength;
        }

        /// <summary>
        /// Written from year to second, and Load relies on that exact order; swapping two of these
        /// lines would swap the values on the receiving side.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, year);
            StreamHelper.Save(stream, month);
            StreamHelper.Save(stream, day);
            StreamHelper.Save(stream, hour);
            StreamHelper.Save(stream, mininute);
            StreamHelper.Save(stream, second);

            byte countOfOpt = 0;
            StreamHelper.Save(stream, countOfOpt);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, year);
            StreamHelper.Save(stream, month);
            StreamHelper.Save(stream, day);
            StreamHelper.Save(stream, hour);
            StreamHelper.Save(stream, mininute);
            StreamHelper.Save(stream, second);
            return true;
        }

        /// <summary>
        /// Each part is read in the order Save writes it, and the method returns false at the first
        /// one that fails.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out year, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out month, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out day, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out hour, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out mininute, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out second, bRequareByteOrder) == false)
                return false;

            byte countOfOpt = 0;
            if (StreamHelper.Load(stream, out countOfOpt, bRequareByteOrder) == false)
                return false;

            for (uint i = 0; i < countOfOpt; ++i)
            {
                ushort optHeader = 0;
                if (StreamHelper.Load(stream, out optHeader, bRequareByteOrder) == false)
                    return false;

                // The low three bits pick how far to skip; for example, a header of 0x000B gives
                // tag 3 and skips eight bytes.
                ushort tpOpt = (ushort)(optHeader & 0x0007);
                if (0 == tpOpt) // case 0
                    StreamHelper.Skip(stream, 1);
                else if (1 == tpOpt) // case 1
                    StreamHelper.Skip(stream, 2);
                else if (2 == tpOpt) // case 2
                    StreamHelper.Skip(stream, 4);
                else if (3 == tpOpt) // case 3
                    StreamHelper.Skip(stream, 8);
                else if (4 == tpOpt) // case 4
                {
                    int tmpLength = 0;
                    if (StreamHelper.Load(stream, out tmpLength, bRequareByteOrder) == false)
                        return false;

                    StreamHelper.Skip(stream, tmpLength);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the six parts without the trailing count, so it must be paired with
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out year, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out month, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out day, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out hour, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out mininute, bRequareByteOrder) == false)
                return false;

            if (StreamHelper.Load(stream, out second, bRequareByteOrder) == false)
                return false;

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            return SaveJSON(root) ? root.ToString() : "{}";
        }

        /// <summary>
        /// All six parts are added as JSON numbers under their field names, with "mininute" spelled
        /// as the field is.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue("year", year));

            Json_root.Add(new JsonNumericValue("month", month));

            Json_root.Add(new JsonNumericValue("day", day));

            Json_root.Add(new JsonNumericValue("hour", hour));

            Json_root.Add(new JsonNumericValue("mininute", mininute));

            Json_root.Add(new JsonNumericValue("second", second));

            return true;
        }
    };

               
} // end of namespace
