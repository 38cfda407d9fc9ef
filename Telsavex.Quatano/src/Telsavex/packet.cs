/*
 * Defines five request and response messages of the Selbelor group, each able to write itself to a
 * binary stream, rebuild itself from one, report its encoded size and render itself as JSON. Every
 * message writes its fields in a fixed order: a 32-bit seqKey first, then for responses a 32-bit
 * errorCode, then nested records or count-prefixed lists, and finally one byte that counts
 * optional columns. Save always writes that count as zero. Load reads the count and steps past
 * each optional column using a small type tag, so a stream that carries extra columns still loads.
 * The WithoutOptional pair drops the trailing count byte, so a stream must be read with the same
 * variant that wrote it.
 */
using System;
using System.Collections.Generic;

namespace Telsavex
{
    namespace Quatano
    {
        namespace ESS
        {
            namespace CALVOBEX
            {
                namespace Selbelor
                {
                    //ESS::CALVOBEX::Selbelor::GetGameUserMaster_Req
                    public class GetGameUserMaster_Req : IDarMsg
                    {
                        //メッセージ名
                        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetGameUserMaster_Req";

                        /// <summary>
                        /// Created with the message, so it is never null here. Clear resets it
                        /// through its own Clear, while Init leaves it alone.
                        /// </summary>
                        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();

                        /// <summary>
                        /// seqKey is the first value in the binary layout and the first key in the
                        /// JSON form.
                        /// </summary>
                        public UInt32 seqKey;

                        /// <summary>
                        /// Returns the static id, so every instance of this type reports the same
                        /// value.
                        /// </summary>
                        public UInt32 GetMessageId()
                        {
                            return msgid_;
                        }

                        public string GetMessageName()
                        {
                            return msgname_;
                        }

                        public static UInt32 msgid_ = 0x88A4E624;


                        /// <summary>
                        /// The constructor runs Init, so a new request starts with seqKey at 0 and
                        /// a freshly built userKey.
                        /// </summary>
                        public GetGameUserMaster_Req()
                        {
                            Init();
                        }

                        /// <summary>
                        /// Only seqKey is reset here. Clear also resets the nested userKey.
                        /// </summary>
                        public void Init()
                        {
                            seqKey = 0;
                        }

                        /// <summary>
                        /// Resets every field, including the nested record, so one instance can be
                        /// reused for another Load.
                        /// </summary>
                        public void Clear()
                        {
                            seqKey = 0;
                            userKey.Clear();
                        }

                        /// <summary>
                        /// Returns a new, freshly initialized request of the same type rather than
                        /// a copy of this one's fields.
                        /// </summary>
                        public IDarMsg NewInstance()
                        {
                            return new GetGameUserMaster_Req();
                        }

                        /// <summary>
                        /// The size is 4 for seqKey, plus whatever userKey reports, plus 1 for the
                        /// optional-column count. For example, if userKey reports 8, the total is 4
                        /// + 8 + 1 = 13. That matches Save and is one byte more than
                        /// SaveWithoutOptional writes.
                        /// </summary>
                        public int GetLength()
                        {
                            int _length = 0;
                            _length += 4;
                            _length += userKey.GetLength();
                            _length += 1;
                            return _length;
                        }

                        /// <summary>
                        /// Writes seqKey, then userKey, then the column count. Only the nested Save
                        /// result is checked; if it fails, seqKey is already in the stream.
                        /// </summary>
                        public bool Save(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            if (userKey.Save(stream) == false)
                                return false;
                            // No optional columns are ever written, so the count is always zero
                            // and nothing follows it.
                            Byte optionCols = 0;
                            StreamHelper.Save(stream, optionCols);
                            return true;
                        }

                        /// <summary>
                        /// Same layout as Save without the trailing count byte. The reader must use
                        /// LoadWithoutOptional, or it will take the next byte in the stream as the
                        /// count.
                        /// </summary>
                        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            if (userKey.Save(stream) == false)
                                return false;
                            return true;
                        }


                        /// <summary>
                        /// Reads in the same order Save writes. Any failed read returns false at
                        /// once, leaving the fields read so far filled in and the rest as they
                        /// were.
                        /// </summary>
                        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            // userKey is filled in place, so its earlier contents are replaced
                            // only as far as its own Load sets them.
                            loadOk = userKey.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            Byte optionCols = 0;
                            // The count says how many optional columns follow. Save writes 0 here,
                            // so a stream from this class ends the loop at once.
                            loadOk = StreamHelper.Load(stream, out optionCols, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            // Each optional column is a 16-bit header followed by a payload whose
                            // size depends on the header. The payload is skipped, not stored.
                            for (UInt32 i = 0; i < optionCols; i++)
                            {
                                UInt16 colHeader = 0;
                                loadOk = StreamHelper.Load(stream, out colHeader, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // Only the low three bits select the payload kind. A header of
                                // 0x0012 gives 0x12 & 7 = 2.
                                UInt16 type = (UInt16)(colHeader & 7);
                                // Tags 0 to 3 mean fixed payloads of 1, 2, 4 and 8 bytes. With tag
                                // 2, four bytes are skipped.
                                if (0 == type)
                                    StreamHelper.Skip(stream, 1);
                                else if (1 == type)
                                    StreamHelper.Skip(stream, 2);
                                else if (2 == type)
                                    StreamHelper.Skip(stream, 4);
                                else if (3 == type)
                                    StreamHelper.Skip(stream, 8);
                                else if (4 == type)
                                {
                                    // Tag 4 means a variable payload: a length is read first, then
                                    // that many bytes are skipped. A length of 6 skips six bytes
                                    // after the length itself.
                                    int skipSize = 0;
                                    loadOk = StreamHelper.Load(stream, out skipSize, bRequareByteOrder);
                                    if (loadOk == false)
                                        return false;
                                    StreamHelper.Skip(stream, skipSize);
                                }
                            }
                            // Success means all required fields were read and every optional
                            // column was passed over. None of the optional values are kept.
                            return true;
                        }

                        /// <summary>
                        /// Reads exactly what SaveWithoutOptional writes and leaves the stream just
                        /// past userKey, with no column count expected.
                        /// </summary>
                        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = userKey.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            return true;
                        }

                        /// <summary>
                        /// Builds the JSON form through SaveJSON and returns "{}" if any nested
                        /// record fails to render.
                        /// </summary>
                        public override string ToString()
                        {
                            System.Net.Json.JsonObjectCollection jsonBase = new System.Net.Json.JsonObjectCollection();
                            if (SaveJSON(jsonBase) == false)
                                return "{}";
                            return jsonBase.ToString();
                        }

                        /// <summary>
                        /// Adds seqKey, then a named object for userKey. If the nested SaveJSON
                        /// fails, false is returned after seqKey has already been added to
                        /// Json_root.
                        /// </summary>
                        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
                        {
                            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
                            var userKeyJson = new System.Net.Json.JsonObjectCollection("userKey");
                            if (userKey.SaveJSON(userKeyJson) == false)
                                return false;
                            Json_root.Add(userKeyJson);
                            return true;
                        }
                    };
                };
            };
        };
    };
};

namespace Telsavex
{
    namespace Quatano
    {
        namespace ESS
        {
            namespace CALVOBEX
            {
                namespace Selbelor
                {
                    //ESS::CALVOBEX::Selbelor::GetGameUserMaster_Res
                    public class GetGameUserMaster_Res : IDarMsg
                    {
                        //メッセージ名
                        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetGameUserMaster_Res";

                        /// <summary>
                        /// Created with the message, so Load can fill it in place and SaveJSON can
                        /// always read it.
                        /// </summary>
                        public Telsavex.Quatano.CALVOBEX.Selbelor.GameUserMaster gameUserMaster = new Telsavex.Quatano.CALVOBEX.Selbelor.GameUserMaster();

                        public UInt32 seqKey;
                        /// <summary>
                        /// errorCode starts at 0x198 after construction or Init, but becomes 0
                        /// after Clear.
                        /// </summary>
                        public UInt32 errorCode;

                        /// <summary>
                        /// Returns the id shared by every instance of this response type.
                        /// </summary>
                        public UInt32 GetMessageId()
                        {
                            return msgid_;
                        }

                        public string GetMessageName()
                        {
                            return msgname_;
                        }

                        public static UInt32 msgid_ = 0x05229F8F;


                        public GetGameUserMaster_Res()
                        {
                            Init();
                        }

                        /// <summary>
                        /// Init sets errorCode to 0x198 while Clear sets it to 0, so a cleared
                        /// response does not match a newly built one.
                        /// </summary>
                        public void Init()
                        {
                            seqKey = 0;
                            errorCode = 0x198;
                        }

                        /// <summary>
                        /// Resets both scalars and the nested record, so the instance can take
                        /// another Load.
                        /// </summary>
                        public void Clear()
                        {
                            seqKey = 0;
                            errorCode = 0;
                            gameUserMaster.Clear();
                        }

                        /// <summary>
                        /// Returns a freshly constructed response, with errorCode back at its Init
                        /// value.
                        /// </summary>
                        public IDarMsg NewInstance()
                        {
                            return new GetGameUserMaster_Res();
                        }

                        /// <summary>
                        /// The size is 4 for seqKey, 4 for errorCode, the nested record's own size,
                        /// and 1 count byte. If gameUserMaster reports 20, the total is 29.
                        /// </summary>
                        public int GetLength()
                        {
                            int _length = 0;
                            _length += 4;
                            _length += 4;
                            _length += gameUserMaster.GetLength();
                            _length += 1;
                            return _length;
                        }

                        /// <summary>
                        /// Writes seqKey, errorCode, gameUserMaster and then a zero column count,
                        /// in that order. The scalars are already written if the nested Save fails.
                        /// </summary>
                        public bool Save(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            StreamHelper.Save(stream, errorCode);
                            if (gameUserMaster.Save(stream) == false)
                                return false;
                            Byte optionCols = 0;
                            StreamHelper.Save(stream, optionCols);
                            return true;
                        }

                        /// <summary>
                        /// Omits only the final count byte, so its output is GetLength minus 1 and
                        /// must be read back with LoadWithoutOptional.
                        /// </summary>
                        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            StreamHelper.Save(stream, errorCode);
                            if (gameUserMaster.Save(stream) == false)
                                return false;
                            return true;
                        }


                        /// <summary>
                        /// Reads fields in Save order. Any failed read stops the load and returns
                        /// false with a partly filled message.
                        /// </summary>
                        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = gameUserMaster.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            // Zero optional columns ends the load right after gameUserMaster.
                            Byte optionCols = 0;
                            loadOk = StreamHelper.Load(stream, out optionCols, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            for (UInt32 i = 0; i < optionCols; i++)
                            {
                                UInt16 colHeader = 0;
                                loadOk = StreamHelper.Load(stream, out colHeader, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // Low three bits of the header pick how many bytes to skip. For
                                // example, 0x000B & 7 = 3 skips eight bytes.
                                UInt16 type = (UInt16)(colHeader & 7);
                                if (0 == type)
                                    StreamHelper.Skip(stream, 1);
                                else if (1 == type)
                                    StreamHelper.Skip(stream, 2);
                                else if (2 == type)
                                    StreamHelper.Skip(stream, 4);
                                else if (3 == type)
                                    StreamHelper.Skip(stream, 8);
                                else if (4 == type)
                                {
                                    // For tag 4, the payload length is read from the stream before
                                    // skipping. A length of 0 skips nothing.
                                    int skipSize = 0;
                                    loadOk = StreamHelper.Load(stream, out skipSize, bRequareByteOrder);
                                    if (loadOk == false)
                                        return false;
                                    StreamHelper.Skip(stream, skipSize);
                                }
                            }
                            return true;
                        }

                        /// <summary>
                        /// Mirror of SaveWithoutOptional. It stops after gameUserMaster without
                        /// reading a count byte.
                        /// </summary>
                        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = gameUserMaster.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            return true;
                        }

                        /// <summary>
                        /// Returns "{}" when the nested record cannot render itself.
                        /// </summary>
                        public override string ToString()
                        {
                            System.Net.Json.JsonObjectCollection jsonBase = new System.Net.Json.JsonObjectCollection();
                            if (SaveJSON(jsonBase) == false)
                                return "{}";
                            return jsonBase.ToString();
                        }

                        /// <summary>
                        /// Key order is seqKey, errorCode, then the gameUserMaster object. If the
                        /// nested call fails, Json_root keeps the two numbers already added.
                        /// </summary>
                        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
                        {
                            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
                            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
                            var gameUserMasterJson = new System.Net.Json.JsonObjectCollection("gameUserMaster");
                            if (gameUserMaster.SaveJSON(gameUserMasterJson) == false)
                                return false;
                            Json_root.Add(gameUserMasterJson);
                            return true;
                        }
                    };
                };
            };
        };
    };
};

namespace Telsavex
{
    namespace Quatano
    {
        namespace ESS
        {
            namespace CALVOBEX
            {
                namespace Selbelor
                {
                    //ESS::CALVOBEX::Selbelor::GetUserAvatarInfos_Req
                    public class GetUserAvatarInfos_Req : IDarMsg
                    {
                        //メッセージ名
                        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetUserAvatarInfos_Req";

                        /// <summary>
                        /// Created empty with the message. Load appends to it and Clear empties it.
                        /// </summary>
                        public List<Telsavex.Quatano.CALVOBEX.Selbelor.UserKeyEx> userKeyExs = new List<Telsavex.Quatano.CALVOBEX.Selbelor.UserKeyEx>();

                        public UInt32 seqKey;

                        public UInt32 GetMessageId()
                        {
                            return msgid_;
                        }

                        public string GetMessageName()
                        {
                            return msgname_;
                        }

                        public static UInt32 msgid_ = 0x83C3A5C5;


                        public GetUserAvatarInfos_Req()
                        {
                            Init();
                        }

                        public void Init()
                        {
                            seqKey = 0;
                        }

                        /// <summary>
                        /// Empties the list as well as resetting seqKey. Load does not clear the
                        /// list itself, so call this before reusing an instance.
                        /// </summary>
                        public void Clear()
                        {
                            seqKey = 0;
                            userKeyExs.Clear();
                        }

                        public IDarMsg NewInstance()
                        {
                            return new GetUserAvatarInfos_Req();
                        }

                        /// <summary>
                        /// The size is 4 for seqKey, 4 for the element count, each element's own
                        /// size, and 1 count byte. With two entries of 10 bytes each, the total is
                        /// 4 + 4 + 20 + 1 = 29. An empty list gives 9.
                        /// </summary>
                        public int GetLength()
                        {
                            int _length = 0;
                            _length += 4;
                            _length += 4;
                            for (int i1 = 0; i1 < userKeyExs.Count; i1++)
                                _length += userKeyExs[i1].GetLength();
                            _length += 1;
                            return _length;
                        }

                        /// <summary>
                        /// Writes seqKey, the element count, each element in list order, and a zero
                        /// column count.
                        /// </summary>
                        public bool Save(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            // The count is written as an int before any element, so a reader knows
                            // how many to read.
                            int userKeyExsSize = userKeyExs.Count;
                            StreamHelper.Save(stream, userKeyExsSize);
                            // Stops at the first element whose Save fails. The count and earlier
                            // elements are already in the stream by then.
                            for (int i = 0; i < userKeyExsSize; i++)
                                if (userKeyExs[i].Save(stream) == false)
                                    return false;
                            Byte optionCols = 0;
                            StreamHelper.Save(stream, optionCols);
                            return true;
                        }

                        /// <summary>
                        /// Same as Save up to the last element, with no trailing count byte.
                        /// </summary>
                        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            int userKeyExsSize = userKeyExs.Count;
                            StreamHelper.Save(stream, userKeyExsSize);
                            for (int i = 0; i < userKeyExsSize; i++)
                                if (userKeyExs[i].Save(stream) == false)
                                    return false;
                            return true;
                        }


                        /// <summary>
                        /// Reads seqKey, the element count, that many elements and the optional
                        /// columns. Elements are appended to what the list already holds.
                        /// </summary>
                        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            int userKeyExsSize = 0;
                            // A count of zero or less leaves the loop body unrun, so no elements
                            // are read.
                            loadOk = StreamHelper.Load(stream, out userKeyExsSize, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            for (int i = 0; i < userKeyExsSize; i++)
                            {
                                // Each element is a new record, so list entries never share state
                                // with one another.
                                Telsavex.Quatano.CALVOBEX.Selbelor.UserKeyEx userKeyEx = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKeyEx();
                                loadOk = userKeyEx.Load(stream, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // An element is added only after it loads fully. A failing element
                                // is dropped, and the ones before it stay in the list.
                                userKeyExs.Add(userKeyEx);
                            }
                            Byte optionCols = 0;
                            loadOk = StreamHelper.Load(stream, out optionCols, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            // The optional-column section follows the last element. Each column is
                            // a header plus a payload that is skipped.
                            for (UInt32 i = 0; i < optionCols; i++)
                            {
                                UInt16 colHeader = 0;
                                loadOk = StreamHelper.Load(stream, out colHeader, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // The low three bits of the header select a skip of 1, 2, 4 or 8
                                // bytes, or for tag 4 a length-prefixed skip.
                                UInt16 type = (UInt16)(colHeader & 7);
                                if (0 == type)
                                    StreamHelper.Skip(stream, 1);
                                else if (1 == type)
                                    StreamHelper.Skip(stream, 2);
                                else if (2 == type)
                                    StreamHelper.Skip(stream, 4);
                                else if (3 == type)
                                    StreamHelper.Skip(stream, 8);
                                else if (4 == type)
                                {
                                    // The variable payload's length comes from the stream itself.
                                    int skipSize = 0;
                                    loadOk = StreamHelper.Load(stream, out skipSize, bRequareByteOrder);
                                    if (loadOk == false)
                                        return false;
                                    StreamHelper.Skip(stream, skipSize);
                                }
                            }
                            return true;
                        }

                        /// <summary>
                        /// Reads the same count and elements as Load, then stops without expecting
                        /// a column count.
                        /// </summary>
                        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            int userKeyExsSize = 0;
                            loadOk = StreamHelper.Load(stream, out userKeyExsSize, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            for (int i = 0; i < userKeyExsSize; i++)
                            {
                                Telsavex.Quatano.CALVOBEX.Selbelor.UserKeyEx userKeyEx = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKeyEx();
                                loadOk = userKeyEx.Load(stream, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                userKeyExs.Add(userKeyEx);
                            }
                            return true;
                        }

                        /// <summary>
                        /// Falls back to "{}" if any element fails to render.
                        /// </summary>
                        public override string ToString()
                        {
                            System.Net.Json.JsonObjectCollection jsonBase = new System.Net.Json.JsonObjectCollection();
                            if (SaveJSON(jsonBase) == false)
                                return "{}";
                            return jsonBase.ToString();
                        }

                        /// <summary>
                        /// Puts seqKey first, then an array named userKeyExs holding one object per
                        /// element in list order. An empty list yields an empty array.
                        /// </summary>
                        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
                        {
                            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
                            var userKeyExsJson = new System.Net.Json.JsonArrayCollection("userKeyExs");
                            for (int _s = 0; _s < userKeyExs.Count; _s++)
                            {
                                // Array members are unnamed objects, and each element fills its
                                // own.
                                var userKeyExsData = new System.Net.Json.JsonObjectCollection();
                                // A failing element returns false before the array is added to
                                // Json_root, so the root then holds only seqKey.
                                if (userKeyExs[_s].SaveJSON(userKeyExsData) == false)
                                    return false;
                                userKeyExsJson.Add(userKeyExsData);
                            }
                            Json_root.Add(userKeyExsJson);
                            return true;
                        }
                    };
                };
            };
        };
    };
};

namespace Telsavex
{
    namespace Quatano
    {
        namespace ESS
        {
            namespace CALVOBEX
            {
                namespace Selbelor
                {
                    //ESS::CALVOBEX::Selbelor::GetUserAvatarInfos_Res
                    public class GetUserAvatarInfos_Res : IDarMsg
                    {
                        //メッセージ名
                        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetUserAvatarInfos_Res";

                        /// <summary>
                        /// The list starts empty. Load adds to it and Clear empties it.
                        /// </summary>
                        public List<Telsavex.Quatano.CALVOBEX.Selbelor.GameUserAvatarEx> gameUserAvatarExs = new List<Telsavex.Quatano.CALVOBEX.Selbelor.GameUserAvatarEx>();

                        public UInt32 seqKey;
                        /// <summary>
                        /// errorCode is set to 0x198 by Init and to 0 by Clear.
                        /// </summary>
                        public UInt32 errorCode;

                        public UInt32 GetMessageId()
                        {
                            return msgid_;
                        }

                        public string GetMessageName()
                        {
                            return msgname_;
                        }

                        public static UInt32 msgid_ = 0x7FBC4E8C;


                        public GetUserAvatarInfos_Res()
                        {
                            Init();
                        }

                        /// <summary>
                        /// Leaves the list untouched. Only Clear empties gameUserAvatarExs.
                        /// </summary>
                        public void Init()
                        {
                            seqKey = 0;
                            errorCode = 0x198;
                        }

                        /// <summary>
                        /// Resets both scalars and empties the list, which Load needs if the
                        /// instance is reused, since Load only appends.
                        /// </summary>
                        public void Clear()
                        {
                            seqKey = 0;
                            errorCode = 0;
                            gameUserAvatarExs.Clear();
                        }

                        public IDarMsg NewInstance()
                        {
                            return new GetUserAvatarInfos_Res();
                        }

                        /// <summary>
                        /// The total is 4 for seqKey, 4 for errorCode, 4 for the element count, the
                        /// element sizes, and 1 count byte. Three elements of 12 bytes give 4 + 4 +
                        /// 4 + 36 + 1 = 49.
                        /// </summary>
                        public int GetLength()
                        {
                            int _length = 0;
                            _length += 4;
                            _length += 4;
                            _length += 4;
                            for (int i1 = 0; i1 < gameUserAvatarExs.Count; i1++)
                                _length += gameUserAvatarExs[i1].GetLength();
                            _length += 1;
                            return _length;
                        }

                        /// <summary>
                        /// Layout is seqKey, errorCode, the element count, each element, then a
                        /// zero column count. The first failing element ends the write with false.
                        /// </summary>
                        public bool Save(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            StreamHelper.Save(stream, errorCode);
                            int gameUserAvatarExsSize = gameUserAvatarExs.Count;
                            StreamHelper.Save(stream, gameUserAvatarExsSize);
                            for (int i = 0; i < gameUserAvatarExsSize; i++)
                                if (gameUserAvatarExs[i].Save(stream) == false)
                                    return false;
                            Byte optionCols = 0;
                            StreamHelper.Save(stream, optionCols);
                            return true;
                        }

                        /// <summary>
                        /// Identical to Save apart from the missing count byte at the end.
                        /// </summary>
                        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            StreamHelper.Save(stream, errorCode);
                            int gameUserAvatarExsSize = gameUserAvatarExs.Count;
                            StreamHelper.Save(stream, gameUserAvatarExsSize);
                            for (int i = 0; i < gameUserAvatarExsSize; i++)
                                if (gameUserAvatarExs[i].Save(stream) == false)
                                    return false;
                            return true;
                        }


                        /// <summary>
                        /// Reads in Save order, appending each fully loaded element. On any failure
                        /// it returns false with what was read so far kept.
                        /// </summary>
                        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            int gameUserAvatarExsSize = 0;
                            // The count read here decides how many element loads follow. Zero or a
                            // negative value reads none.
                            loadOk = StreamHelper.Load(stream, out gameUserAvatarExsSize, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            for (int i = 0; i < gameUserAvatarExsSize; i++)
                            {
                                Telsavex.Quatano.CALVOBEX.Selbelor.GameUserAvatarEx gameUserAvatarEx = new Telsavex.Quatano.CALVOBEX.Selbelor.GameUserAvatarEx();
                                loadOk = gameUserAvatarEx.Load(stream, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // Only complete elements reach the list.
                                gameUserAvatarExs.Add(gameUserAvatarEx);
                            }
                            Byte optionCols = 0;
                            loadOk = StreamHelper.Load(stream, out optionCols, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            // Optional columns after the list are passed over one at a time.
                            for (UInt32 i = 0; i < optionCols; i++)
                            {
                                UInt16 colHeader = 0;
                                loadOk = StreamHelper.Load(stream, out colHeader, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // Header bits above the low three do not affect how much is
                                // skipped.
                                UInt16 type = (UInt16)(colHeader & 7);
                                if (0 == type)
                                    StreamHelper.Skip(stream, 1);
                                else if (1 == type)
                                    StreamHelper.Skip(stream, 2);
                                else if (2 == type)
                                    StreamHelper.Skip(stream, 4);
                                else if (3 == type)
                                    StreamHelper.Skip(stream, 8);
                                else if (4 == type)
                                {
                                    // For tag 4, the length is read as an int and that many bytes
                                    // are skipped.
                                    int skipSize = 0;
                                    loadOk = StreamHelper.Load(stream, out skipSize, bRequareByteOrder);
                                    if (loadOk == false)
                                        return false;
                                    StreamHelper.Skip(stream, skipSize);
                                }
                            }
                            return true;
                        }

                        /// <summary>
                        /// Reads exactly what SaveWithoutOptional writes, ending after the last
                        /// element.
                        /// </summary>
                        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            int gameUserAvatarExsSize = 0;
                            loadOk = StreamHelper.Load(stream, out gameUserAvatarExsSize, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            for (int i = 0; i < gameUserAvatarExsSize; i++)
                            {
                                Telsavex.Quatano.CALVOBEX.Selbelor.GameUserAvatarEx gameUserAvatarEx = new Telsavex.Quatano.CALVOBEX.Selbelor.GameUserAvatarEx();
                                loadOk = gameUserAvatarEx.Load(stream, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                gameUserAvatarExs.Add(gameUserAvatarEx);
                            }
                            return true;
                        }

                        public override string ToString()
                        {
                            System.Net.Json.JsonObjectCollection jsonBase = new System.Net.Json.JsonObjectCollection();
                            if (SaveJSON(jsonBase) == false)
                                return "{}";
                            return jsonBase.ToString();
                        }

                        /// <summary>
                        /// Keys come out as seqKey, errorCode, then the gameUserAvatarExs array. A
                        /// failing element returns false before the array is attached.
                        /// </summary>
                        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
                        {
                            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
                            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
                            var gameUserAvatarExsJson = new System.Net.Json.JsonArrayCollection("gameUserAvatarExs");
                            for (int _s = 0; _s < gameUserAvatarExs.Count; _s++)
                            {
                                var gameUserAvatarExsData = new System.Net.Json.JsonObjectCollection();
                                if (gameUserAvatarExs[_s].SaveJSON(gameUserAvatarExsData) == false)
                                    return false;
                                gameUserAvatarExsJson.Add(gameUserAvatarExsData);
                            }
                            Json_root.Add(gameUserAvatarExsJson);
                            return true;
                        }
                    };
                };
            };
        };
    };
};

namespace Telsavex
{
    namespace Quatano
    {
        namespace ESS
        {
            namespace CALVOBEX
            {
                namespace Selbelor
                {
                    //ESS::CALVOBEX::Selbelor::PayDailyCharge_Req
                    public class PayDailyCharge_Req : IDarMsg
                    {
                        //メッセージ名
                        public static string msgname_ = "ESS::CALVOBEX::Selbelor::PayDailyCharge_Req";

                        /// <summary>
                        /// Both nested records are built with the message and reset by Clear, not
                        /// by Init.
                        /// </summary>
                        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
                        public Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo gameIdInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo();

                        /// <summary>
                        /// seqKey leads the wire layout, ahead of both nested records.
                        /// </summary>
                        public UInt32 seqKey;

                        public UInt32 GetMessageId()
                        {
                            return msgid_;
                        }

                        public string GetMessageName()
                        {
                            return msgname_;
                        }

                        public static UInt32 msgid_ = 0x61D34733;


                        public PayDailyCharge_Req()
                        {
                            Init();
                        }

                        /// <summary>
                        /// Resets only seqKey.
                        /// </summary>
                        public void Init()
                        {
                            seqKey = 0;
                        }

                        /// <summary>
                        /// Resets seqKey and both nested records so the instance can be loaded
                        /// again.
                        /// </summary>
                        public void Clear()
                        {
                            seqKey = 0;
                            userKey.Clear();
                            gameIdInfo.Clear();
                        }

                        public IDarMsg NewInstance()
                        {
                            return new PayDailyCharge_Req();
                        }

                        /// <summary>
                        /// The total is 4 for seqKey, plus both nested sizes, plus 1 count byte. If
                        /// userKey reports 8 and gameIdInfo reports 6, the total is 19.
                        /// </summary>
                        public int GetLength()
                        {
                            int _length = 0;
                            _length += 4;
                            _length += userKey.GetLength();
                            _length += gameIdInfo.GetLength();
                            _length += 1;
                            return _length;
                        }

                        /// <summary>
                        /// userKey is written before gameIdInfo, and Load depends on that order. If
                        /// userKey fails, gameIdInfo is not written.
                        /// </summary>
                        public bool Save(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            if (userKey.Save(stream) == false)
                                return false;
                            if (gameIdInfo.Save(stream) == false)
                                return false;
                            // Always zero, so the reading side's column loop does not run for data
                            // written here.
                            Byte optionCols = 0;
                            StreamHelper.Save(stream, optionCols);
                            return true;
                        }

                        /// <summary>
                        /// Same order as Save, ending after gameIdInfo with no count byte.
                        /// </summary>
                        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
                        {
                            StreamHelper.Save(stream, seqKey);
                            if (userKey.Save(stream) == false)
                                return false;
                            if (gameIdInfo.Save(stream) == false)
                                return false;
                            return true;
                        }


                        /// <summary>
                        /// Reads seqKey, userKey, gameIdInfo and the column count in that order.
                        /// Swapping the two nested loads would misread both.
                        /// </summary>
                        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = userKey.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = gameIdInfo.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            Byte optionCols = 0;
                            loadOk = StreamHelper.Load(stream, out optionCols, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            // Steps over any optional columns after gameIdInfo without storing
                            // them.
                            for (UInt32 i = 0; i < optionCols; i++)
                            {
                                UInt16 colHeader = 0;
                                loadOk = StreamHelper.Load(stream, out colHeader, bRequareByteOrder);
                                if (loadOk == false)
                                    return false;
                                // The header's low three bits choose the skip size.
                                UInt16 type = (UInt16)(colHeader & 7);
                                if (0 == type)
                                    StreamHelper.Skip(stream, 1);
                                else if (1 == type)
                                    StreamHelper.Skip(stream, 2);
                                else if (2 == type)
                                    StreamHelper.Skip(stream, 4);
                                else if (3 == type)
                                    StreamHelper.Skip(stream, 8);
                                else if (4 == type)
                                {
                                    // A length-prefixed payload is skipped by the length read
                                    // here.
                                    int skipSize = 0;
                                    loadOk = StreamHelper.Load(stream, out skipSize, bRequareByteOrder);
                                    if (loadOk == false)
                                        return false;
                                    StreamHelper.Skip(stream, skipSize);
                                }
                            }
                            return true;
                        }

                        /// <summary>
                        /// Stops after gameIdInfo and expects no column count.
                        /// </summary>
                        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
                        {
                            bool loadOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = userKey.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            loadOk = gameIdInfo.Load(stream, bRequareByteOrder);
                            if (loadOk == false)
                                return false;
                            return true;
                        }

                        /// <summary>
                        /// Gives "{}" if either nested record fails to render.
                        /// </summary>
                        public override string ToString()
                        {
                            System.Net.Json.JsonObjectCollection jsonBase = new System.Net.Json.JsonObjectCollection();
                            if (SaveJSON(jsonBase) == false)
                                return "{}";
                            return jsonBase.ToString();
                        }

                        /// <summary>
                        /// Adds seqKey, then the userKey object, then the gameIdInfo object. A
                        /// failure in either nested call returns false with the earlier entries
                        /// already in Json_root.
                        /// </summary>
                        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
                        {
                            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
                            var userKeyJson = new System.Net.Json.JsonObjectCollection("userKey");
                            if (userKey.SaveJSON(userKeyJson) == false)
                                return false;
                            Json_root.Add(userKeyJson);
                            var gameIdInfoJson = new System.Net.Json.JsonObjectCollection("gameIdInfo");
                            if (gameIdInfo.SaveJSON(gameIdInfoJson) == false)
                                return false;
                            Json_root.Add(gameIdInfoJson);
                            return true;
                        }
                    };
                };
            };
        };
    };
};
