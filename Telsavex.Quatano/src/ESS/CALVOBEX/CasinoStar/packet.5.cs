/*
 * Defines five message classes that each hold a few fields and move them between memory, a binary
 * stream and a JSON tree. For the binary form, GetLength predicts the byte count, Save writes the
 * fields in a fixed order followed by a zero optionalCount byte, and Load reads them back in that
 * same order and then skips any optional fields it finds. SaveWithoutOptional and
 * LoadWithoutOptional are a separate pair that leave that trailing byte out. The nested userKey,
 * userIdList and infoList objects write and read their own bytes and JSON, and a false from any of
 * them stops the outer method at once. Each class reports its message id and name through static
 * fields shared by all of its instances.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Request carrying a user key and a list of social-network ids. Save, Load and GetLength must
    /// list the fields in the same order: seqKey, userKey, fbidList, then the optionalCount byte.
    /// </summary>
    public class GetUserIdFromFBIdList_Req : IDarMsg
    {
        /// <summary>
        /// seqKey fills the first four bytes of both binary forms, and Init and Clear both reset it
        /// to zero.
        /// </summary>
        public uint seqKey;
        /// <summary>
        /// This returns the static msgid_, so every instance of the class reports the same id.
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
        /// userKey is created once when the object is built, and only Clear resets it. Init leaves
        /// it unchanged.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        /// <summary>
        /// Load appends to this list rather than replacing it, so any entries already present stay
        /// ahead of the loaded ones.
        /// </summary>
        public List<string> fbidList = new List<string>();
        /// <summary>
        /// Because the constructor runs Init, a new instance and any object returned by NewInstance
        /// start with seqKey zero and an empty fbidList.
        /// </summary>
        public GetUserIdFromFBIdList_Req()
        { Init(); }
        /// <summary>
        /// Init differs from Clear only in that it does not call userKey.Clear.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            fbidList.Clear();
        }
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            fbidList.Clear();
        }
        /// <summary>
        /// This returns a fresh object in its Init state. No field values are carried over from
        /// this instance.
        /// </summary>
        public IDarMsg NewInstance()
        { return new GetUserIdFromFBIdList_Req(); }
        /// <summary>
        /// The byte count must match exactly what Save writes. Example: with fbidList ["abc", "de"]
        /// and one byte per character, the list takes 4 + (4 + 3) + (4 + 2) = 17 bytes. Adding 4
        /// for seqKey and 1 for the optionalCount gives 22 plus userKey.GetLength().
        /// </summary>
        public int GetLength()
        {
            int len = 0;

            len += sizeof(uint); // seqKey
            len += userKey.GetLength(); // userKey
            {
                // The four-byte count is included even when fbidList is empty, so an empty list
                // still adds 4 bytes.
                len += sizeof(int); // count
                for (int i = 0; i < fbidList.Count; ++i)
                {
                    len += sizeof(int); // size
                    // The length depends on defaultEncoder_, so a string of n characters may take
                    // more than n bytes. Each string also adds its own four-byte size prefix.
                    len += StreamHelper.defaultEncoder_.GetByteCount(fbidList[i]);
                }
            }

            // The optionalCount byte is counted here, so GetLength matches Save. It is one byte
            // more than SaveWithoutOptional writes.
            len += sizeof(byte); // optionalCount

            return len;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            // If userKey.Save fails, the four seqKey bytes are already in the stream when false is
            // returned.
            if (!userKey.Save(stream)) return false;
            {
                // The count goes before the strings so that Load knows how many strings to read.
                // An empty list writes a count of 0 and no strings.
                StreamHelper.Save(stream, fbidList.Count);
                for (int i = 0; i < fbidList.Count; ++i)
                    StreamHelper.Save(stream, fbidList[i]);
            }

            // An optionalCount of zero tells the reader that no optional fields follow.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// This writes the same fields as Save but without the optionalCount byte. Data written here can
        /// only be read back by LoadWithoutOptional, and it is one byte shorter than GetLength
        /// reports.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) return false;
            {
                StreamHelper.Save(stream, fbidList.Count);
                for (int i = 0; i < fbidList.Count; ++i)
                    StreamHelper.Save(stream, fbidList[i]);
            }


            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // Each read returns false as soon as it fails. Any fields read before that point keep
            // their new values.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            {
                int Length = 0;
                // A count of zero or less makes the loop below run no times, and the list is left
                // as it was.
                if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                    return false;
                for (int i = 0; i < Length; ++i)
                {
                    string Data = "";
                    if (!StreamHelper.Load(stream, out Data, bRequareByteOrder))
                        return false;
                    fbidList.Add(Data);
                }
            }

            // The optionalCount is the number of optional fields that follow. Each one is skipped, so
            // newer writers can add fields this reader does not know.
            byte optionalCount;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;
            // The loop index is a uint compared against a byte, so at most 255 optional fields can
            // be skipped.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort OptionalHeader;
                if (!StreamHelper.Load(stream, out OptionalHeader, bRequareByteOrder))
                    return false;

                // Only the low three bits of the header choose how much to skip, and the loop does
                // not look at the other 13 bits. Example: a header of 0x000C gives 0x000C & 0x0007
                // = 4, the length-prefixed case, while 0x000A gives 2, which skips 4 bytes.
                ushort OptionalType = (ushort)(OptionalHeader & 0x0007);

                // Types 0 to 3 skip fixed widths of 1, 2, 4 and 8 bytes. Types 5, 6 and 7 match no
                // branch, so for them only the two header bytes are consumed.
                if (0 == OptionalType)
                    StreamHelper.Skip(stream, 1);
                else if (1 == OptionalType)
                    StreamHelper.Skip(stream, 2);
                else if (2 == OptionalType)
                    StreamHelper.Skip(stream, 4);
                else if (3 == OptionalType)
                    StreamHelper.Skip(stream, 8);
                else if (4 == OptionalType)
                {
                    int Length;
                    // For type 4, the int length prefix is read with the same byte-order flag as
                    // the fields, and then exactly that many bytes are skipped.
                    if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, Length);
                }
            }

            return true;
        }
        /// <summary>
        /// This is the counterpart of SaveWithoutOptional. It reads no optionalCount, so using it on
        /// data written by Save leaves the optionalCount byte unread in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // This reads the same fields in the same order as Load and stops after the last
            // string, so the stream must end there or hold other data next.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            {
                int Length = 0;
                if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                    return false;
                for (int i = 0; i < Length; ++i)
                {
                    string Data = "";
                    if (!StreamHelper.Load(stream, out Data, bRequareByteOrder))
                        return false;
                    fbidList.Add(Data);
                }
            }


            return true;
        }

        /// <summary>
        /// This builds a fresh JSON object through SaveJSON and returns "{}" if that fails.
        /// Concatenating with empty strings turns the collection into its text form.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return "" + Json_root + "";
        }
        /// <summary>
        /// Entries are added to the caller's collection as they are produced. If userKey.SaveJSON
        /// fails, the seqKey entry has already been added when false is returned.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // auto
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            // field
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey))
                    return false;
                Json_root.Add(Json_userKey);
            }
            // The list becomes a JSON array in which each string value also carries the name
            // "fbidList".
            JsonArrayCollection jsonarr_fbidList = new JsonArrayCollection("fbidList");
            for (int i = 0; i < fbidList.Count; ++i)
                jsonarr_fbidList.Add(new JsonStringValue("fbidList", this.fbidList[i]));
            Json_root.Add(jsonarr_fbidList);


            return true;
        }
        /// <summary>
        /// This is public and static, and GetMessageId returns it, so every instance shares one
        /// value.
        /// </summary>
        public static uint msgid_ = (uint)665754594;
        /// <summary>
        /// The name gives the namespace path with "::" separators and ends with the class name.
        /// </summary>
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserIdFromFBIdList_Req";
    }
}

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Response to the id lookup. It echoes seqKey, userKey and fbidList, and adds errorCode and
    /// userIdList. The field order is seqKey, errorCode, userKey, fbidList, userIdList, then the
    /// optionalCount.
    /// </summary>
    public class GetUserIdFromFBIdList_Res : IDarMsg
    {
        /// <summary>
        /// seqKey is written first, just as in the request class.
        /// </summary>
        public uint seqKey;
        /// <summary>
        /// errorCode is written second, between seqKey and userKey, so the two fixed four-byte
        /// fields come first.
        /// </summary>
        public uint errorCode;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Only Clear resets this nested key. Init leaves it untouched.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public List<string> fbidList = new List<string>();
        /// <summary>
        /// userIdList is written and read after fbidList. Init does not clear it, but Clear does.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserIdList userIdList = new Telsavex.Quatano.Odin.UserManager.UserIdList();
        public GetUserIdFromFBIdList_Res()
        { Init(); }
        public void Init()
        {
            seqKey = 0;
            // Init sets 408 and Clear sets 0, so a freshly built or NewInstance object reports 408
            // until errorCode is assigned or loaded.
            errorCode = 408;
            fbidList.Clear();
        }
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            fbidList.Clear();
            userIdList.Clear();
        }
        public IDarMsg NewInstance()
        { return new GetUserIdFromFBIdList_Res(); }
        /// <summary>
        /// Example: with an empty fbidList the fixed part is 4 + 4 + 4 + 1 = 13 bytes, plus
        /// userKey.GetLength() and userIdList.GetLength().
        /// </summary>
        public int GetLength()
        {
            int len = 0;

            len += sizeof(uint); // seqKey
            len += sizeof(uint); // errorCode
            len += userKey.GetLength(); // userKey
            {
                len += sizeof(int); // count
                for (int i = 0; i < fbidList.Count; ++i)
                {
                    len += sizeof(int); // size
                    len += StreamHelper.defaultEncoder_.GetByteCount(fbidList[i]);
                }
            }
            len += userIdList.GetLength(); // userIdList

            len += sizeof(byte); // optionalCount

            return len;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            // If this fails, seqKey and errorCode, eight bytes in all, are already in the stream.
            if (!userKey.Save(stream)) return false;
            {
                StreamHelper.Save(stream, fbidList.Count);
                for (int i = 0; i < fbidList.Count; ++i)
                    StreamHelper.Save(stream, fbidList[i]);
            }
            // userIdList writes its own bytes after the strings. A false here returns before the
            // optionalCount is written.
            if (!userIdList.Save(stream)) return false;

            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// This leaves out the trailing optionalCount, so it pairs only with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Apart from the missing optionalCount byte, this writes the same bytes in the same
            // order as Save.
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) return false;
            {
                StreamHelper.Save(stream, fbidList.Count);
                for (int i = 0; i < fbidList.Count; ++i)
                    StreamHelper.Save(stream, fbidList[i]);
            }
            if (!userIdList.Save(stream)) return false;


            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            // errorCode must be read second to match the order in which Save writes it.
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            {
                int Length = 0;
                if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                    return false;
                for (int i = 0; i < Length; ++i)
                {
                    string Data = "";
                    if (!StreamHelper.Load(stream, out Data, bRequareByteOrder))
                        return false;
                    // As in the request class, entries are appended, so call Clear first to hold
                    // only the loaded list.
                    fbidList.Add(Data);
                }
            }
            // userIdList reads its own bytes. If it fails, seqKey, errorCode, userKey and fbidList
            // already hold the values read so far.
            if (!userIdList.Load(stream, bRequareByteOrder))
                return false;

            byte optionalCount;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort OptionalHeader;
                if (!StreamHelper.Load(stream, out OptionalHeader, bRequareByteOrder))
                    return false;

                // Example: a header of 0x0013 gives 0x0013 & 0x0007 = 3, so 8 bytes are skipped.
                ushort OptionalType = (ushort)(OptionalHeader & 0x0007);

                if (0 == OptionalType)
                    StreamHelper.Skip(stream, 1);
                else if (1 == OptionalType)
                    StreamHelper.Skip(stream, 2);
                else if (2 == OptionalType)
                    StreamHelper.Skip(stream, 4);
                else if (3 == OptionalType)
                    StreamHelper.Skip(stream, 8);
                else if (4 == OptionalType)
                {
                    int Length;
                    if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, Length);
                }
            }

            return true;
        }
        /// <summary>
        /// This is the counterpart of SaveWithoutOptional. It stops after userIdList and does not
        /// look for an optionalCount.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            {
                int Length = 0;
                if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                    return false;
                for (int i = 0; i < Length; ++i)
                {
                    string Data = "";
                    if (!StreamHelper.Load(stream, out Data, bRequareByteOrder))
                        return false;
                    fbidList.Add(Data);
                }
            }
            if (!userIdList.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return "" + Json_root + "";
        }
        /// <summary>
        /// Entries are added in the binary field order. If userIdList.SaveJSON fails, the four
        /// entries before it are already in Json_root, and ToString then gives "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // auto
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            // field
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey))
                    return false;
                Json_root.Add(Json_userKey);
            }
            JsonArrayCollection jsonarr_fbidList = new JsonArrayCollection("fbidList");
            for (int i = 0; i < fbidList.Count; ++i)
                jsonarr_fbidList.Add(new JsonStringValue("fbidList", this.fbidList[i]));
            Json_root.Add(jsonarr_fbidList);
            {
                JsonObjectCollection Json_userIdList = new JsonObjectCollection("userIdList");
                if (!userIdList.SaveJSON(Json_userIdList))
                    return false;
                Json_root.Add(Json_userIdList);
            }


            return true;
        }
        /// <summary>
        /// This shares the same public static pattern as the request id and has a different value.
        /// </summary>
        public static uint msgid_ = (uint)3144938697;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserIdFromFBIdList_Res";
    }
}

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Inbox request holding only seqKey and userKey. Its binary form is seqKey, userKey, then the
    /// optionalCount byte.
    /// </summary>
    public class GetUserInboxMessageList_Req : IDarMsg
    {
        /// <summary>
        /// seqKey and userKey are the only fields of this message.
        /// </summary>
        public uint seqKey;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// userKey writes and reads its own bytes. Its length is the only part of GetLength that is
        /// not fixed.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public GetUserInboxMessageList_Req()
        { Init(); }
        /// <summary>
        /// Init resets only seqKey, while Clear also clears userKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
        }
        public IDarMsg NewInstance()
        { return new GetUserInboxMessageList_Req(); }
        /// <summary>
        /// Example: 4 bytes for seqKey plus 1 for the optionalCount, giving 5 plus userKey.GetLength().
        /// </summary>
        public int GetLength()
        {
            int len = 0;

            len += sizeof(uint); // seqKey
            len += userKey.GetLength(); // userKey

            len += sizeof(byte); // optionalCount

            return len;
        }
        /// <summary>
        /// The output is the 4-byte seqKey, then the userKey bytes, then a single zero byte.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            // If userKey.Save fails, the four seqKey bytes have already been written.
            if (!userKey.Save(stream)) return false;

            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// This produces one byte fewer than GetLength reports, because the optionalCount is left
        /// out.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) return false;


            return true;
        }
        /// <summary>
        /// Load reads seqKey, then userKey, then the optionalCount. A false from any step stops the
        /// method.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;

            byte optionalCount;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;
            // An optionalCount of zero, which is what Save writes, skips the loop entirely.
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort OptionalHeader;
                if (!StreamHelper.Load(stream, out OptionalHeader, bRequareByteOrder))
                    return false;

                // Example: a header of 0x0009 gives 0x0009 & 0x0007 = 1, so 2 bytes are skipped.
                ushort OptionalType = (ushort)(OptionalHeader & 0x0007);

                if (0 == OptionalType)
                    StreamHelper.Skip(stream, 1);
                else if (1 == OptionalType)
                    StreamHelper.Skip(stream, 2);
                else if (2 == OptionalType)
                    StreamHelper.Skip(stream, 4);
                else if (3 == OptionalType)
                    StreamHelper.Skip(stream, 8);
                else if (4 == OptionalType)
                {
                    int Length;
                    // The length comes from the stream itself, so the amount skipped for type 4 is
                    // whatever that int holds.
                    if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, Length);
                }
            }

            return true;
        }
        /// <summary>
        /// This reads no optionalCount byte and so pairs only with SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return "" + Json_root + "";
        }
        /// <summary>
        /// The JSON has a numeric seqKey entry and a nested userKey object. A failure in
        /// userKey.SaveJSON leaves the seqKey entry in Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // auto
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            // field
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey))
                    return false;
                Json_root.Add(Json_userKey);
            }


            return true;
        }
        /// <summary>
        /// GetMessageId returns this shared static value.
        /// </summary>
        public static uint msgid_ = (uint)929677782;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserInboxMessageList_Req";
    }
}

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Inbox response: seqKey, errorCode, userKey and infoList, then the optionalCount. infoList writes
    /// and reads its own contents.
    /// </summary>
    public class GetUserInboxMessageList_Res : IDarMsg
    {
        /// <summary>
        /// seqKey comes first in the binary form and JSON, and errorCode comes second.
        /// </summary>
        public uint seqKey;
        public uint errorCode;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        /// <summary>
        /// The infoList type lives in a different namespace from the message. It supplies its own
        /// GetLength, Save, Load, Clear and SaveJSON.
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.CasinoStar.UserInboxMessageInfoList infoList = new Telsavex.Quatano.CALVOBEX.CasinoStar.UserInboxMessageInfoList();
        public GetUserInboxMessageList_Res()
        { Init(); }
        public void Init()
        {
            seqKey = 0;
            // Init sets errorCode to 408 but does not clear userKey or infoList. Clear sets
            // errorCode to 0 and clears both.
            errorCode = 408;
        }
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            infoList.Clear();
        }
        public IDarMsg NewInstance()
        { return new GetUserInboxMessageList_Res(); }
        /// <summary>
        /// Example: the fixed part is 4 + 4 + 1 = 9 bytes, plus userKey.GetLength() and
        /// infoList.GetLength().
        /// </summary>
        public int GetLength()
        {
            int len = 0;

            len += sizeof(uint); // seqKey
            len += sizeof(uint); // errorCode
            len += userKey.GetLength(); // userKey
            len += infoList.GetLength(); // infoList

            len += sizeof(byte); // optionalCount

            return len;
        }
        public bool Save(BinaryWriter stream)
        {
            // The fields are written as seqKey, errorCode, userKey, infoList, then the zero
            // optionalCount.
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) return false;
            // infoList.Save can fail. In that case false is returned and nothing after it,
            // including the optionalCount, is written.
            if (!infoList.Save(stream)) return false;

            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// This writes the same fields as Save without the trailing byte, so its output can only be
        /// read by LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) return false;
            if (!infoList.Save(stream)) return false;


            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            // infoList must be read before the optionalCount because Save writes it first.
            if (!infoList.Load(stream, bRequareByteOrder))
                return false;

            byte optionalCount;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort OptionalHeader;
                if (!StreamHelper.Load(stream, out OptionalHeader, bRequareByteOrder))
                    return false;

                // Example: a header of 0x0004 gives type 4, so an int length is read and that many
                // bytes are skipped.
                ushort OptionalType = (ushort)(OptionalHeader & 0x0007);

                if (0 == OptionalType)
                    StreamHelper.Skip(stream, 1);
                else if (1 == OptionalType)
                    StreamHelper.Skip(stream, 2);
                else if (2 == OptionalType)
                    StreamHelper.Skip(stream, 4);
                else if (3 == OptionalType)
                    StreamHelper.Skip(stream, 8);
                else if (4 == OptionalType)
                {
                    int Length;
                    if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, Length);
                }
            }

            return true;
        }
        /// <summary>
        /// This reads the four fields in Save order and leaves any following optionalCount byte in
        /// the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!infoList.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return "" + Json_root + "";
        }
        /// <summary>
        /// infoList becomes a nested object named "infoList". A failure there returns false after
        /// seqKey, errorCode and userKey are already added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // auto
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            // field
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey))
                    return false;
                Json_root.Add(Json_userKey);
            }
            {
                JsonObjectCollection Json_infoList = new JsonObjectCollection("infoList");
                if (!infoList.SaveJSON(Json_infoList))
                    return false;
                Json_root.Add(Json_infoList);
            }


            return true;
        }
        /// <summary>
        /// This id is unique to this class and is shared by all its instances.
        /// </summary>
        public static uint msgid_ = (uint)3823539700;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserInboxMessageList_Res";
    }
}

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Lucky-pocket request with the same layout as the inbox request: seqKey, userKey, optionalCount.
    /// </summary>
    public class GetUserLuckyPocketInfo_Req : IDarMsg
    {
        /// <summary>
        /// seqKey and userKey make up the whole message, laid out the same way as the inbox
        /// request.
        /// </summary>
        public uint seqKey;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public GetUserLuckyPocketInfo_Req()
        { Init(); }
        /// <summary>
        /// Init resets only seqKey. Clear also resets userKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
        }
        public IDarMsg NewInstance()
        { return new GetUserLuckyPocketInfo_Req(); }
        public int GetLength()
        {
            int len = 0;

            len += sizeof(uint); // seqKey
            len += userKey.GetLength(); // userKey

            // The total is 5 bytes plus userKey.GetLength() when the optionalCount is included.
            len += sizeof(byte); // optionalCount

            return len;
        }
        /// <summary>
        /// If userKey.Save fails, false is returned after the four seqKey bytes and before the zero
        /// optionalCount byte.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) return false;

            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// Without the optionalCount the output is 4 bytes plus the userKey bytes.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) return false;


            return true;
        }
        /// <summary>
        /// The reads follow Save order: seqKey, userKey, then the optionalCount that controls the
        /// skip loop.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;

            byte optionalCount;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                return false;
            for (uint i = 0; i < optionalCount; ++i)
            {
                ushort OptionalHeader;
                if (!StreamHelper.Load(stream, out OptionalHeader, bRequareByteOrder))
                    return false;

                // Example: a header of 0x0006 gives 6, which matches no branch, so only the two
                // header bytes are consumed for that field.
                ushort OptionalType = (ushort)(OptionalHeader & 0x0007);

                if (0 == OptionalType)
                    StreamHelper.Skip(stream, 1);
                else if (1 == OptionalType)
                    StreamHelper.Skip(stream, 2);
                else if (2 == OptionalType)
                    StreamHelper.Skip(stream, 4);
                else if (3 == OptionalType)
                    StreamHelper.Skip(stream, 8);
                else if (4 == OptionalType)
                {
                    int Length;
                    if (!StreamHelper.Load(stream, out Length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, Length);
                }
            }

            return true;
        }
        /// <summary>
        /// This returns after userKey with no optionalCount read, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;


            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }
            return "" + Json_root + "";
        }
        /// <summary>
        /// The output is a numeric seqKey and a nested userKey object. ToString gives "{}" if
        /// userKey.SaveJSON fails.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // auto
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            // field
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey))
                    return false;
                Json_root.Add(Json_userKey);
            }


            return true;
        }
        /// <summary>
        /// msgid_ and msgname_ are public and static, and GetMessageId and GetMessageName return
        /// them.
        /// </summary>
        public static uint msgid_ = (uint)3044968719;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserLuckyPocketInfo_Req";
    }
}
