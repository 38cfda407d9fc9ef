/*
 * Defines four binary-and-JSON messages that share one pattern through the IDarMsg interface: a
 * static id and name, public fields, Save/Load pairs that write and read those fields in one fixed
 * order, GetLength that predicts the byte size, and SaveJSON/ToString for a readable dump. Save
 * and Load add a trailer after the fields: a byte counting optional entries, each of which Load
 * skips by a size taken from its tag. The WithoutOptional variants drop only that outer trailer.
 * PresenceInfoResult embeds a PresenceInfo, and PresenceInfoResultList holds PresenceInfoResult
 * items, so size, save, load and JSON calls recurse through those nested objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Shiva.MS.Info
{
    /// <summary>
    /// Presence state message with show, status, priority and gameinfo. Save and Load must keep the
    /// same field order, because nothing in the byte stream names the fields.
    /// </summary>
    public class PresenceData : IDarMsg
    {
        /// <summary>
        /// Static id and name, shared by every instance. GetMessageId and GetMessageName return
        /// them, and NewInstance supplies an empty object of the same type.
        /// </summary>
        public static uint msgid_ = 3026089858;
        public static string msgname_ = "Shiva::MS::Info::PresenceData";
        public Show show;
        public String status;
        public Int32 priority;
        public String gameinfo;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public PresenceData()
        {
            Init();
        }
        /// <summary>
        /// Init and Clear set identical defaults: SHOW_AVAILABLE, empty strings and priority 0. The
        /// constructor runs Init, so a new object never holds null strings.
        /// </summary>
        public void Init()
        {
            show = Show.SHOW_AVAILABLE;
            status = "";
            priority = 0;
            gameinfo = "";
        }
        public void Clear()
        {
            show = Show.SHOW_AVAILABLE;
            status = "";
            priority = 0;
            gameinfo = "";
        }
        public IDarMsg NewInstance()
        {
            return new PresenceData();
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Each string counts as 4 bytes plus its byte count under StreamHelper.defaultEncoder_,
        /// and each int counts as 4. The final byte is the option count. Example: if status encodes
        /// to 4 bytes and gameinfo is empty, the size is 4 + (4+4) + 4 + (4+0) + 1 = 21.
        /// </summary>
        public int GetLength()
        {
            int length__ = 0;
            length__ += 4;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(status);
            length__ += 4;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(gameinfo);
            length__ += 1;
            return length__;
        }
        /// <summary>
        /// Writes show, status, priority and gameinfo, then one option-count byte. The count is
        /// always 0, so no optional entries ever follow.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            // The enum is written as its underlying int, which is why GetLength counts 4 bytes for
            // it.
            int show_length__ = (int)show;
            StreamHelper.Save(stream, show_length__);
            StreamHelper.Save(stream, status);
            StreamHelper.Save(stream, priority);
            StreamHelper.Save(stream, gameinfo);
            byte opts__ = 0;
            StreamHelper.Save(stream, opts__);
            return true;
        }
        /// <summary>
        /// Same fields as Save but with no trailing count byte. Bytes written here must be read
        /// back with LoadWithoutOptional, because Load would take the next byte in the stream as
        /// the option count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int show_length__ = (int)show;
            StreamHelper.Save(stream, show_length__);
            StreamHelper.Save(stream, status);
            StreamHelper.Save(stream, priority);
            StreamHelper.Save(stream, gameinfo);
            return true;
        }
        /// <summary>
        /// Reads fields in Save's order and returns false at the first failed read. Fields read
        /// before the failure keep their new values, and the stream stays partly consumed.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            int show_length__ = 0;
            bool bRet = StreamHelper.Load(stream, out show_length__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            // The cast accepts any int, including values that match no Show member.
            show = (Show)show_length__;
            bRet = StreamHelper.Load(stream, out status, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out priority, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out gameinfo, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            // The trailer starts with a one-byte count, so at most 255 optional entries can be
            // listed. None of them is stored; each is only skipped.
            byte opt_count__ = 0;
            bRet = StreamHelper.Load(stream, out opt_count__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            // Each entry starts with a ushort tag. The tag's low three bits alone decide how many
            // payload bytes follow it.
            for (uint i__ = 0; i__ < opt_count__; ++i__)
            {
                ushort opt_tag__ = 0;
                bRet = StreamHelper.Load(stream, out opt_tag__, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                // Example: tag 0x0012 gives 0x12 & 7 = 2, so 4 bytes are skipped. The higher tag
                // bits are not used by this loader.
                ushort opt_type__ = (ushort)(opt_tag__ & (ushort)7);
                // Types 0 to 3 are fixed widths of 1, 2, 4 and 8 bytes.
                if (0 == opt_type__)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == opt_type__)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == opt_type__)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == opt_type__)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == opt_type__)
                {
                    // Type 4 is a variable-length entry: an int byte count, then that many bytes.
                    // Types 5 to 7 match no branch, skip nothing, and the next tag is read
                    // straight away.
                    int opt_length__ = 0;
                    bRet = StreamHelper.Load(stream, out opt_length__, bRequareByteOrder);
                    if (!bRet)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, opt_length__);
                }
            }
            return true;
        }
        /// <summary>
        /// Counterpart of SaveWithoutOptional. It reads the four fields and stops before any
        /// trailer, leaving the stream at the byte after gameinfo.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            int show_length__ = 0;
            bool bRet = StreamHelper.Load(stream, out show_length__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            show = (Show)show_length__;
            bRet = StreamHelper.Load(stream, out status, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out priority, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out gameinfo, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a JSON object through SaveJSON. It falls back to "{}" only when SaveJSON reports
        /// failure.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds show as its int value plus the other three fields under their field names. It
        /// always returns true.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("show", (int)show));
            Json_root.Add(new JsonStringValue("status", status));
            Json_root.Add(new JsonNumericValue("priority", priority));
            Json_root.Add(new JsonStringValue("gameinfo", gameinfo));
            return true;
        }
    }
    /// <summary>
    /// Presence message that carries the same four fields as PresenceData, in the same order,
    /// followed by userJID. The binary layout therefore matches PresenceData up to gameinfo, then
    /// adds a fifth string before the trailer.
    /// </summary>
    public class PresenceInfo : IDarMsg
    {
        public static uint msgid_ = 200517021;
        public static string msgname_ = "Shiva::MS::Info::PresenceInfo";
        public Show show;
        public string status;
        public Int32 priority;
        public string gameinfo;
        public string userJID;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public PresenceInfo()
        {
            Init();
        }
        public void Init()
        {
            // Init and Clear reset all five fields to the same defaults, so a reset object matches
            // a freshly constructed one.
            show = Show.SHOW_AVAILABLE;
            status = "";
            priority = 0;
            gameinfo = "";
            userJID = "";
        }
        public void Clear()
        {
            show = Show.SHOW_AVAILABLE;
            status = "";
            priority = 0;
            gameinfo = "";
            userJID = "";
        }
        public IDarMsg NewInstance()
        {
            return new PresenceInfo();
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Three strings at 4 bytes plus their encoded size, two 4-byte ints, and the count byte.
        /// Example: with all strings empty, the size is 4+4+4+4+4+1 = 21, the value
        /// PresenceInfoResult adds for its nested copy.
        /// </summary>
        public int GetLength()
        {
            int length__ = 0;
            length__ += 4;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(status);
            length__ += 4;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(gameinfo);
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(userJID);
            length__ += 1;
            return length__;
        }
        /// <summary>
        /// Writes userJID after gameinfo, then a zero option count, so Load sees no optional
        /// entries.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            int show_length__ = (int)show;
            StreamHelper.Save(stream, show_length__);
            StreamHelper.Save(stream, status);
            StreamHelper.Save(stream, priority);
            StreamHelper.Save(stream, gameinfo);
            StreamHelper.Save(stream, userJID);
            byte opts__ = 0;
            StreamHelper.Save(stream, opts__);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int show_length__ = (int)show;
            StreamHelper.Save(stream, show_length__);
            StreamHelper.Save(stream, status);
            StreamHelper.Save(stream, priority);
            StreamHelper.Save(stream, gameinfo);
            StreamHelper.Save(stream, userJID);
            return true;
        }
        /// <summary>
        /// Same read sequence and failure behaviour as PresenceData.Load, with userJID read as the
        /// fifth field before the trailer.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            int show_length__ = 0;
            bool bRet = StreamHelper.Load(stream, out show_length__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            show = (Show)show_length__;
            bRet = StreamHelper.Load(stream, out status, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out priority, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out gameinfo, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out userJID, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            byte opt_count__ = 0;
            bRet = StreamHelper.Load(stream, out opt_count__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            // Optional entries are skipped by the low three bits of their tag, exactly as in
            // PresenceData: 1, 2, 4 or 8 bytes, or an int length then that many bytes.
            for (uint i__ = 0; i__ < opt_count__; ++i__)
            {
                ushort opt_tag__ = 0;
                bRet = StreamHelper.Load(stream, out opt_tag__, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                ushort opt_type__ = (ushort)(opt_tag__ & (ushort)7);
                if (0 == opt_type__)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == opt_type__)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == opt_type__)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == opt_type__)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == opt_type__)
                {
                    int opt_length__ = 0;
                    bRet = StreamHelper.Load(stream, out opt_length__, bRequareByteOrder);
                    if (!bRet)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, opt_length__);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the five fields without a trailer. It pairs with SaveWithoutOptional, not with
        /// Save.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            int show_length__ = 0;
            bool bRet = StreamHelper.Load(stream, out show_length__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            show = (Show)show_length__;
            bRet = StreamHelper.Load(stream, out status, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out priority, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out gameinfo, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out userJID, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds the same keys as PresenceData, plus "userJID".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("show", (int)show));
            Json_root.Add(new JsonStringValue("status", status));
            Json_root.Add(new JsonNumericValue("priority", priority));
            Json_root.Add(new JsonStringValue("gameinfo", gameinfo));
            Json_root.Add(new JsonStringValue("userJID", userJID));
            return true;
        }
    }
    /// <summary>
    /// Wraps one PresenceInfo with a target string and a uint result. The nested object is written
    /// and read inline between result and this message's own trailer.
    /// </summary>
    public class PresenceInfoResult : IDarMsg
    {
        public static uint msgid_ = 3858641919;
        public static string msgname_ = "Shiva::MS::Info::PresenceInfoResult";
        public string target;
        public uint result;
        /// <summary>
        /// Created by the field initializer, so the reference is never null after construction.
        /// Clear resets the object in place instead of replacing it.
        /// </summary>
        public PresenceInfo presenceInfo = new PresenceInfo();
        public uint GetMessageId()
        {
            return msgid_;
        }
        public PresenceInfoResult()
        {
            Init();
        }
        /// <summary>
        /// Resets only target and result, and leaves presenceInfo alone. The constructor still gets
        /// an empty nested object from the field initializer.
        /// </summary>
        public void Init()
        {
            target = "";
            result = 0;
        }
        /// <summary>
        /// Unlike Init, also clears the nested presenceInfo, so a reused instance drops its old
        /// presence fields.
        /// </summary>
        public void Clear()
        {
            target = "";
            result = 0;
            presenceInfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new PresenceInfoResult();
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Adds the nested object's own GetLength, which already includes its option byte, then
        /// this message's option byte. Example: empty target with an empty nested PresenceInfo
        /// gives (4+0) + 4 + 21 + 1 = 30.
        /// </summary>
        public int GetLength()
        {
            int length__ = 0;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(target);
            length__ += 4;
            length__ += presenceInfo.GetLength();
            length__ += 1;
            return length__;
        }
        /// <summary>
        /// Order is target, result, the nested full Save with its own zero-count byte, and then
        /// this message's zero-count byte. A nested failure stops the write at once and returns
        /// false.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, target);
            StreamHelper.Save(stream, result);
            if (!presenceInfo.Save(stream))
            {
                return false;
            }
            byte opts__ = 0;
            StreamHelper.Save(stream, opts__);
            return true;
        }
        /// <summary>
        /// Leaves out only this message's trailer. The nested presenceInfo is still written by its
        /// full Save, so its count byte stays in the output.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, target);
            StreamHelper.Save(stream, result);
            if (!presenceInfo.Save(stream))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The nested Load reads the nested fields and skips the nested trailer. Only after that
        /// does the outer option count follow.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bRet = StreamHelper.Load(stream, out target, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out result, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = presenceInfo.Load(stream, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            byte opt_count__ = 0;
            bRet = StreamHelper.Load(stream, out opt_count__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            for (uint i__ = 0; i__ < opt_count__; ++i__)
            {
                ushort opt_tag__ = 0;
                bRet = StreamHelper.Load(stream, out opt_tag__, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                // Outer optional entries are skipped by tag type the same way as in the nested
                // message's Load.
                ushort opt_type__ = (ushort)(opt_tag__ & (ushort)7);
                if (0 == opt_type__)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == opt_type__)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == opt_type__)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == opt_type__)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == opt_type__)
                {
                    int opt_length__ = 0;
                    bRet = StreamHelper.Load(stream, out opt_length__, bRequareByteOrder);
                    if (!bRet)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, opt_length__);
                }
            }
            return true;
        }
        /// <summary>
        /// Matches SaveWithoutOptional. The nested object goes through its full Load, so its
        /// trailer is still consumed, and no outer trailer is read.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bRet = StreamHelper.Load(stream, out target, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out result, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = presenceInfo.Load(stream, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// result is widened to long, so the full uint range prints as a non-negative number. The
        /// nested fields go into a child object named "presenceInfo", and a false from the nested
        /// SaveJSON makes ToString return "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("target", target));
            Json_root.Add(new JsonNumericValue("result", (long)result));
            JsonObjectCollection presenceInfo_object = new JsonObjectCollection("presenceInfo");
            if (!presenceInfo.SaveJSON(presenceInfo_object))
            {
                return false;
            }
            Json_root.Add(presenceInfo_object);
            return true;
        }
    }
    /// <summary>
    /// List message: an int element count followed by that many PresenceInfoResult records, each
    /// written and read in full, then the usual option trailer.
    /// </summary>
    public class PresenceInfoResultList : IDarMsg
    {
        public static uint msgid_ = 3125411008;
        public static string msgname_ = "Shiva::MS::Info::PresenceInfoResultList";
        public uint GetMessageId()
        {
            return msgid_;
        }
        /// <summary>
        /// Created by the field initializer and never replaced. Clear empties it, and both loaders
        /// append to it.
        /// </summary>
        public List<PresenceInfoResult> presences = new List<PresenceInfoResult>();
        public PresenceInfoResultList()
        {
            Init();
        }
        /// <summary>
        /// Empty because the only field is already initialized by its declaration.
        /// </summary>
        public void Init()
        {
        }
        public void Clear()
        {
            presences.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new PresenceInfoResultList();
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// 4 bytes for the count, each element's own GetLength, and 1 for the trailer. Example: two
        /// elements of 30 bytes each give 4 + 60 + 1 = 65.
        /// </summary>
        public int GetLength()
        {
            int length__ = 0;
            length__ += 4;
            for (int i__ = 0; i__ < presences.Count; ++i__)
            {
                length__ += presences[i__].GetLength();
            }
            length__ += 1;
            return length__;
        }
        /// <summary>
        /// Writes Count as an int, then each element's full Save with its trailer. On the first
        /// element that fails it returns false, and everything already written stays in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            int presences_length__ = presences.Count;
            StreamHelper.Save(stream, presences_length__);
            for (int i = 0; i < presences_length__; ++i)
            {
                bool bResult = presences[i].Save(stream);
                if (!bResult)
                {
                    return false;
                }
            }
            byte opts__ = 0;
            StreamHelper.Save(stream, opts__);
            return true;
        }
        /// <summary>
        /// Skips only the list's own trailer. Each element keeps its full Save, trailers included.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int presences_length__ = presences.Count;
            StreamHelper.Save(stream, presences_length__);
            for (int i = 0; i < presences_length__; ++i)
            {
                bool bResult = presences[i].Save(stream);
                if (!bResult)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Entries are appended to whatever the list already holds. Loading into a used instance
        /// keeps the old entries unless Clear runs first.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            int presences_length__ = 0;
            bool bRet = StreamHelper.Load(stream, out presences_length__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            // A count of zero or less makes the loop run zero times, so no elements are read.
            for (int i = 0; i < presences_length__; i++)
            {
                // Each element is a fresh object loaded with its full Load, matching the element
                // writes in Save and SaveWithoutOptional. It is added only after a successful
                // load.
                PresenceInfoResult tmp = new PresenceInfoResult();
                bRet = tmp.Load(stream, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                presences.Add(tmp);
            }
            byte opt_count__ = 0;
            bRet = StreamHelper.Load(stream, out opt_count__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            for (uint i__ = 0; i__ < opt_count__; ++i__)
            {
                ushort opt_tag__ = 0;
                bRet = StreamHelper.Load(stream, out opt_tag__, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                ushort opt_type__ = (ushort)(opt_tag__ & (ushort)7);
                if (0 == opt_type__)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == opt_type__)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == opt_type__)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == opt_type__)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == opt_type__)
                {
                    int opt_length__ = 0;
                    bRet = StreamHelper.Load(stream, out opt_length__, bRequareByteOrder);
                    if (!bRet)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, opt_length__);
                }
            }
            return true;
        }
        /// <summary>
        /// Same count-then-elements read as Load, without the list trailer. It also appends to the
        /// existing list.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            int presences_length__ = 0;
            bool bRet = StreamHelper.Load(stream, out presences_length__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            for (int i = 0; i < presences_length__; i++)
            {
                PresenceInfoResult tmp = new PresenceInfoResult();
                bRet = tmp.Load(stream, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                presences.Add(tmp);
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Emits a "presences" array of unnamed objects, one per element, filled by each element's
        /// SaveJSON. A false from any element stops the build and returns false.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            JsonArrayCollection presences_array = new JsonArrayCollection("presences");
            for (int i = 0; i < presences.Count; i++)
            {
                JsonObjectCollection presences_object = new JsonObjectCollection();
                bool bRet = presences[i].SaveJSON(presences_object);
                if (!bRet)
                {
                    return false;
                }
                presences_array.Add(presences_object);
            }
            Json_root.Add(presences_array);
            return true;
        }
    }
    /// <summary>
    /// Profile message with three strings and a fixed block of 26 ints between suid and gender.
    /// </summary>
    public class ProfileData : IDarMsg
    {
        public static uint msgid_ = 4273540186;
        public static string msgname_ = "Shiva::MS::Info::ProfileData";
        public string nickname;
        public string suid;
        /// <summary>
        /// Save, Load, GetLength and SaveJSON all use the literal 26, not the array length. The
        /// array must hold at least 26 entries, and only the first 26 are ever written or read.
        /// </summary>
        public int[] avatarInfo = new int[26];
        public string gender;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public ProfileData()
        {
            Init();
        }
        /// <summary>
        /// Zeroes the existing array in place instead of allocating a new one, so any caller
        /// holding the array reference sees the reset.
        /// </summary>
        public void Init()
        {
            nickname = "";
            suid = "";
            for (int i = 0; i < avatarInfo.Length; i++)
            {
                avatarInfo[i] = 0;
            }
            gender = "";
        }
        public void Clear()
        {
            nickname = "";
            suid = "";
            for (int i = 0; i < avatarInfo.Length; i++)
            {
                avatarInfo[i] = 0;
            }
            gender = "";
        }
        public IDarMsg NewInstance()
        {
            return new ProfileData();
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Each string is 4 bytes plus its encoded size, and the int block is 26 * 4 = 104 bytes,
        /// with 1 more for the trailer. Example: with all strings empty, 4 + 4 + 104 + 4 + 1 = 117.
        /// </summary>
        public int GetLength()
        {
            int length__ = 0;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(nickname);
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(suid);
            length__ += 26 * 4;
            length__ += 4;
            length__ += StreamHelper.defaultEncoder_.GetByteCount(gender);
            length__ += 1;
            return length__;
        }
        /// <summary>
        /// Order is nickname, suid, the 26 ints in index order, gender, then a zero option count.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, nickname);
            StreamHelper.Save(stream, suid);
            for (int i = 0; i < 26; ++i)
            {
                StreamHelper.Save(stream, avatarInfo[i]);
            }
            StreamHelper.Save(stream, gender);
            byte opts__ = 0;
            StreamHelper.Save(stream, opts__);
            return true;
        }
        /// <summary>
        /// The same field order as Save, with no count byte at the end.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, nickname);
            StreamHelper.Save(stream, suid);
            for (int i = 0; i < 26; ++i)
            {
                StreamHelper.Save(stream, avatarInfo[i]);
            }
            StreamHelper.Save(stream, gender);
            return true;
        }
        /// <summary>
        /// Reads the fields in Save's order. On failure, any strings and avatar slots already read
        /// keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bRet = StreamHelper.Load(stream, out nickname, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out suid, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            for (int i = 0; i < 26; i++)
            {
                // Each int is loaded straight into its array slot, so the existing array is filled
                // in place.
                bRet = StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
            }
            bRet = StreamHelper.Load(stream, out gender, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            byte opt_count__ = 0;
            bRet = StreamHelper.Load(stream, out opt_count__, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            // Optional entries are skipped by the low three tag bits, as in the other messages.
            // Nothing from them is kept.
            for (uint i__ = 0; i__ < opt_count__; ++i__)
            {
                ushort opt_tag__ = 0;
                bRet = StreamHelper.Load(stream, out opt_tag__, bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
                ushort opt_type__ = (ushort)(opt_tag__ & (ushort)7);
                if (0 == opt_type__)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == opt_type__)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == opt_type__)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == opt_type__)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == opt_type__)
                {
                    int opt_length__ = 0;
                    bRet = StreamHelper.Load(stream, out opt_length__, bRequareByteOrder);
                    if (!bRet)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, opt_length__);
                }
            }
            return true;
        }
        /// <summary>
        /// Same reads as Load without the trailer, and it fills avatarInfo in place.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bRet = StreamHelper.Load(stream, out nickname, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            bRet = StreamHelper.Load(stream, out suid, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            for (int i = 0; i < 26; i++)
            {
                bRet = StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder);
                if (!bRet)
                {
                    return false;
                }
            }
            bRet = StreamHelper.Load(stream, out gender, bRequareByteOrder);
            if (!bRet)
            {
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// avatarInfo becomes a JSON array of 26 unnamed numbers in index order, placed between
        /// "suid" and "gender".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("nickname", nickname));
            Json_root.Add(new JsonStringValue("suid", suid));
            JsonArrayCollection avatarInfo_array = new JsonArrayCollection("avatarInfo");
            for (int i = 0; i < 26; i++)
            {
                avatarInfo_array.Add(new JsonNumericValue(avatarInfo[i]));
            }
            Json_root.Add(avatarInfo_array);
            Json_root.Add(new JsonStringValue("gender", gender));
            return true;
        }
    }
}
