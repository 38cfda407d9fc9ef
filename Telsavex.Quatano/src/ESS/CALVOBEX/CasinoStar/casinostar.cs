/*
 * Defines request and response messages that implement IDarMsg, each turning its public fields
 * into bytes, back from bytes, and into JSON. Save writes the fields in a fixed order through
 * StreamHelper and the nested objects' own Save, then writes a zero count byte for optional
 * entries. Load must read the same fields in the same order, then read that count and skip every
 * optional entry by the size that the low three bits of its header select. The WithoutOptional
 * variants leave out the count byte on both sides, so a writer and its reader must use the same
 * pair. ToString goes through SaveJSON and falls back to "{}" when a nested object fails.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // ----------------------------------------------------------------------
    // 
    // desc : 특정 GameGroup의 전체 유저 정보를 요청하는 메시지이다.
    // 
    // ----------------------------------------------------------------------
    public class GetGameUserList_Res : IDarMsg
    {
        /// <summary>
        /// Shared by every instance of this class; GetMessageId returns it, so the id is tied to
        /// the type, not to the object's contents.
        /// </summary>
        public static uint      msgid_ = 1350261206;
        public static string    msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserList_Res";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }





        /// GM의 SequenceKey를 그대로 가지고 있는다.
        public uint         seqKey;             
        /// <summary>
        /// Init gives this 408 while Clear gives it 0, so a newly built response and a cleared one
        /// start with different values here.
        /// </summary>
        public uint         errorCode;          
        /// 요청자의 계정정보
        public UserKey      userKey = new UserKey();           
        /// 유저정보를 받을 유저들(GameUserKey들)
        public UserKeyList  targetUserKeyList = new UserKeyList();
        /// GameUserList 실어준다.
        public GameUserList gameUserList = new GameUserList();  


        // 생성자
        public GetGameUserList_Res()
        {
            // Init resets only the two numeric fields; the nested objects come from the field
            // initializers, so they start as new instances.
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            // A response built by the constructor or NewInstance carries 408 until a handler
            // overwrites it.
            errorCode = 408;
        }

        /// <summary>
        /// Unlike Init, this sets errorCode to 0 and also clears the three nested objects through
        /// their own Clear, so reusing an object leaves nothing from a previous message behind.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            targetUserKeyList.Clear();
            gameUserList.Clear();
        }

        /// <summary>
        /// Returns a new object at its Init defaults, not a copy of this one, so seqKey and the
        /// lists are not carried over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetGameUserList_Res();
        }

        /// <summary>
        /// Adds 4 for seqKey, 4 for errorCode, the three nested lengths and 1 for the optional
        /// count; if the nested objects report 10, 4 and 4 bytes, the result is 4+4+10+4+4+1 = 27.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;

            nLength += 4;
            nLength += 4;
            nLength += userKey.GetLength();
            nLength += targetUserKeyList.GetLength();
            nLength += gameUserList.GetLength();

            // This byte matches the count that Save writes, so SaveWithoutOptional writes one byte
            // fewer than this method reports.
            nLength++;  //optional code 길이

            return nLength;
        }

        /// <summary>
        /// The two uints are written without a result check; if a nested Save returns false, the
        /// method stops there and the bytes already written stay in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            if (targetUserKeyList.Save(stream) == false)
            {
                return false;
            }

            if (gameUserList.Save(stream) == false)
            {
                return false;
            }

            // Writing zero means a Load of this message runs its skip loop no times and ends right
            // after this byte.
            byte nOptional = 0;
            StreamHelper.Save(stream, nOptional);

            return true;
        }

        /// <summary>
        /// Writes the same fields as Save but no count byte, so its output must be read with
        /// LoadWithoutOptional; Load would take the next byte in the stream as the count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            if (targetUserKeyList.Save(stream) == false)
            {
                return false;
            }

            if (gameUserList.Save(stream) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// The bRequareByteOrder flag is passed to every StreamHelper call and nested Load alike,
        /// so all fields are read under the same setting; on a false return the fields read so far
        /// keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            if (targetUserKeyList.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            if (gameUserList.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }


            //
            // 선택항목 부분
            //

            byte nOptional = 0;
            // One byte, so at most 255 optional entries can follow.
            if (StreamHelper.Load(stream, out nOptional, bRequareByteOrder) == false)
            {
                return false;
            }

            for (uint i = 0; i < nOptional; i++)
            {
                ushort nOpHead = 0;

                if (StreamHelper.Load(stream, out nOpHead, bRequareByteOrder) == false)
                {
                    return false;
                }

                // Only the low three bits choose how much to skip; for a header of 0x0012, 0x12 &
                // 7 is 2, so 4 bytes are skipped and the upper bits are never looked at.
                ushort wireType = (ushort) (nOpHead & 0x0007);

                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    // For type 4 the entry carries its own length as an int before the payload.
                    int nL = 0;

                    // The length is read with the same byte-order flag as the other fields, and a
                    // failed read ends the whole Load with false.
                    if (StreamHelper.Load(stream, out nL, bRequareByteOrder) == false)
                    {
                        return false;
                    }

                    // After the 4-byte length is read, exactly nL more bytes are skipped; with nL
                    // = 6 the stream moves 6 bytes past the end of the length.
                    StreamHelper.Skip(stream, nL);  // 가변길이는 앞에 int type 길이만 스킵하면 된다.
                }
            }

            // Optional entries are only skipped and never stored, so nothing from them reaches the
            // fields of this object.
            return true;
        }

        /// <summary>
        /// Reads the same fields in the same order as Load and stops right after gameUserList,
        /// leaving any bytes that follow unread for the caller.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            if (targetUserKeyList.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            if (gameUserList.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a fresh JSON root on each call; if any nested SaveJSON fails, the partly filled
        /// root is dropped and "{}" is returned.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (SaveJSON(json_root) == false)
            {
                return "{}";
            }
            return json_root.ToString();
        }

        /// <summary>
        /// The scalar fields are added first; when a nested SaveJSON fails, the entries added
        /// before it stay in Json_root, so a caller that passes its own collection may be left with
        /// a partial object.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));

            JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
            if (userKey.SaveJSON(Json_userKey) == false)
            {
                return false;
            }
            Json_root.Add(Json_userKey);

            JsonObjectCollection Json_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
            if (targetUserKeyList.SaveJSON(Json_targetUserKeyList) == false)
            {
                return false;
            }
            Json_root.Add(Json_targetUserKeyList);

            JsonObjectCollection Json_gameUserList = new JsonObjectCollection("gameUserList");
            if (gameUserList.SaveJSON(Json_gameUserList) == false)
            {
                return false;
            }
            Json_root.Add(Json_gameUserList);

            return true;
        }

        
    }


    /// <summary>
    /// A request with only seqKey and userKey and no errorCode; its layout is 4 bytes of seqKey,
    /// then userKey, then the optional count.
    /// </summary>
    public class GetGameUserMaster_Req : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId for every instance, so this value, not the fields, separates
        /// this request from others with the same layout.
        /// </summary>
        public static uint      msgid_ = 986841915;
        public static string    msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserMaster_Req";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }





        /// GM의 SequenceKey를 그대로 가지고 있는다.
        public uint    seqKey;         
        /// 요청자의 정보를 담는다.
        public UserKey userKey = new UserKey();         


        // 생성자
        public GetGameUserMaster_Req()
        {
            Init();
        }

        /// <summary>
        /// Only seqKey is reset here; userKey keeps whatever it holds until Clear is called.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }

        /// <summary>
        /// Clears userKey as well as seqKey, which Init does not do.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetGameUserMaster_Req();
        }

        /// <summary>
        /// 4 bytes for seqKey plus userKey's length plus 1 for the count byte; a userKey of 12
        /// bytes gives 4+12+1 = 17.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;

            nLength += 4;
            nLength += userKey.GetLength();

            nLength++;  //optional code 길이

            return nLength;
        }

        /// <summary>
        /// seqKey is written before userKey, and Load depends on that same order; if userKey.Save
        /// fails, the 4 bytes of seqKey are already in the stream and no count byte follows.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            // A zero count means nothing optional follows, so the message ends with this byte.
            byte nOptional = 0;
            StreamHelper.Save(stream, nOptional);

            return true;
        }

        /// <summary>
        /// Leaves out the count byte, so its output is one byte shorter than GetLength and must be
        /// read back with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reads seqKey and userKey in the order Save writes them, then the optional section; a
        /// failure part way leaves seqKey already overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }


            //
            // 선택항목 부분
            //

            byte nOptional = 0;
            if (StreamHelper.Load(stream, out nOptional, bRequareByteOrder) == false)
            {
                return false;
            }

            for (uint i = 0; i < nOptional; i++)
            {
                ushort nOpHead = 0;

                if (StreamHelper.Load(stream, out nOpHead, bRequareByteOrder) == false)
                {
                    return false;
                }

                // Masking with 0x0007 keeps the values 0 to 4 used by the branches below, which
                // skip 1, 2, 4 or 8 bytes, or a length-prefixed block.
                ushort wireType = (ushort) (nOpHead & 0x0007);

                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int nL = 0;

                    if (StreamHelper.Load(stream, out nL, bRequareByteOrder) == false)
                    {
                        return false;
                    }

                    // The skipped byte count comes from the stream itself, so a type 4 entry can
                    // be any length the int holds.
                    StreamHelper.Skip(stream, nL);  // 가변길이는 앞에 int type 길이만 스킵하면 된다.
                }
            }

            return true;
        }

        /// <summary>
        /// Stops after userKey, so a message written by Save leaves its count byte unread in the
        /// stream when loaded this way.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (SaveJSON(json_root) == false)
            {
                return "{}";
            }
            return json_root.ToString();
        }

        /// <summary>
        /// Adds seqKey as a number and userKey as a nested collection named "userKey"; the nested
        /// collection is added to Json_root only after it has been filled.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));

            JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
            if (userKey.SaveJSON(Json_userKey) == false)
            {
                return false;
            }
            Json_root.Add(Json_userKey);

            return true;
        }

        
    }


    /// <summary>
    /// A response carrying seqKey, errorCode and one nested gameUserMaster, written in that order.
    /// </summary>
    public class GetGameUserMaster_Res : IDarMsg
    {
        public static uint      msgid_ = 2997566259;
        public static string    msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserMaster_Res";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }





        /// GM의 SequenceKey를 그대로 가지고 있는다.
        public uint     seqKey;         
        /// <summary>
        /// Init sets 408 and Clear sets 0, so the value left here after Clear differs from a newly
        /// built response.
        /// </summary>
        public uint     errorCode;          
        /// <summary>
        /// Built by the field initializer and never replaced, so Clear and Load work on this same
        /// instance.
        /// </summary>
        public GameUserMaster gameUserMaster = new GameUserMaster();


        // 생성자
        public GetGameUserMaster_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            // The constructor calls this, so 408 is what any response built by NewInstance starts
            // with.
            errorCode = 408;
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            gameUserMaster.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetGameUserMaster_Res();
        }

        /// <summary>
        /// Two 4-byte uints, gameUserMaster's own length and 1 for the count byte; if
        /// gameUserMaster reports 20 bytes, this returns 4+4+20+1 = 29.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;

            nLength += 4;
            nLength += 4;
            nLength += gameUserMaster.GetLength();

            nLength++;  //optional code 길이

            return nLength;
        }

        /// <summary>
        /// Writes seqKey and errorCode, then gameUserMaster; the count byte is written only if the
        /// nested Save succeeds.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);

            if (gameUserMaster.Save(stream) == false)
            {
                return false;
            }

            byte nOptional = 0;
            StreamHelper.Save(stream, nOptional);

            return true;
        }

        /// <summary>
        /// Same bytes as Save without the final count byte, to be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);

            if (gameUserMaster.Save(stream) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// The read order seqKey, errorCode, gameUserMaster must match Save exactly, because the
        /// fields carry no tags and are told apart only by position.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
            {
                return false;
            }

            if (gameUserMaster.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }


            //
            // 선택항목 부분
            //

            byte nOptional = 0;
            // The count read here is the number of header-plus-payload entries to skip below.
            if (StreamHelper.Load(stream, out nOptional, bRequareByteOrder) == false)
            {
                return false;
            }

            for (uint i = 0; i < nOptional; i++)
            {
                ushort nOpHead = 0;

                if (StreamHelper.Load(stream, out nOpHead, bRequareByteOrder) == false)
                {
                    return false;
                }

                // The result is always between 0 and 7; for a header of 0x0003 the type is 3, so 8
                // bytes are skipped.
                ushort wireType = (ushort) (nOpHead & 0x0007);

                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int nL = 0;

                    if (StreamHelper.Load(stream, out nL, bRequareByteOrder) == false)
                    {
                        return false;
                    }

                    // The length was read as an int, and that value is the number of bytes skipped
                    // here.
                    StreamHelper.Skip(stream, nL);  // 가변길이는 앞에 int type 길이만 스킵하면 된다.
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the three fields and stops, without reading a count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
            {
                return false;
            }

            if (gameUserMaster.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (SaveJSON(json_root) == false)
            {
                return "{}";
            }
            return json_root.ToString();
        }

        /// <summary>
        /// Adds seqKey and errorCode, then gameUserMaster as a collection of that name; a false
        /// from the nested SaveJSON makes ToString return "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));

            JsonObjectCollection Json_gameUserMaster = new JsonObjectCollection("gameUserMaster");
            if (gameUserMaster.SaveJSON(Json_gameUserMaster) == false)
            {
                return false;
            }
            Json_root.Add(Json_gameUserMaster);

            return true;
        }

        
    }


    /// <summary>
    /// Uses the same fields and byte layout as GetGameUserMaster_Req, so the bytes of the two
    /// cannot be told apart; only the value from GetMessageId differs.
    /// </summary>
    public class GetGostopGameUserRecord_Req : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId for every instance of this request.
        /// </summary>
        public static uint      msgid_ = 187996906;
        public static string    msgname_ = "ESS::CALVOBEX::CasinoStar::GetGostopGameUserRecord_Req";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }





        /// GM의 SequenceKey를 그대로 가지고 있는다.
        public uint    seqKey;         
        /// 요청자의 정보를 담는다.
        public UserKey userKey = new UserKey();         


        // 생성자
        public GetGostopGameUserRecord_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets seqKey only; userKey is cleared only by Clear.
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
        {
            return new GetGostopGameUserRecord_Req();
        }

        /// <summary>
        /// 4 for seqKey, userKey's length and 1 for the count byte; a userKey of 8 bytes gives 13.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;

            nLength += 4;
            nLength += userKey.GetLength();

            nLength++;  //optional code 길이

            return nLength;
        }

        /// <summary>
        /// seqKey first, then userKey, then a zero count byte; Load expects this order.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            byte nOptional = 0;
            StreamHelper.Save(stream, nOptional);

            return true;
        }

        /// <summary>
        /// No count byte is written, so its output is one byte shorter than GetLength.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reads seqKey, userKey and then the optional section; a failed read returns false with
        /// the fields read so far already replaced.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }


            //
            // 선택항목 부분
            //

            byte nOptional = 0;
            if (StreamHelper.Load(stream, out nOptional, bRequareByteOrder) == false)
            {
                return false;
            }

            for (uint i = 0; i < nOptional; i++)
            {
                ushort nOpHead = 0;

                if (StreamHelper.Load(stream, out nOpHead, bRequareByteOrder) == false)
                {
                    return false;
                }

                // The low three bits pick the payload size; a header of 0x0009 gives 9 & 7 = 1, so
                // 2 bytes are skipped.
                ushort wireType = (ushort) (nOpHead & 0x0007);

                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int nL = 0;

                    if (StreamHelper.Load(stream, out nL, bRequareByteOrder) == false)
                    {
                        return false;
                    }

                    // The int length read just before tells how many payload bytes to skip.
                    StreamHelper.Skip(stream, nL);  // 가변길이는 앞에 int type 길이만 스킵하면 된다.
                }
            }

            return true;
        }

        /// <summary>
        /// Stops after userKey and reads no count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (SaveJSON(json_root) == false)
            {
                return "{}";
            }
            return json_root.ToString();
        }

        /// <summary>
        /// Writes seqKey and a nested "userKey" collection, and returns false at once if the nested
        /// write fails.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));

            JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
            if (userKey.SaveJSON(Json_userKey) == false)
            {
                return false;
            }
            Json_root.Add(Json_userKey);

            return true;
        }

        
    }


    /// <summary>
    /// A response holding seqKey, errorCode, the requester's userKey and a GostopUserRecordInfo
    /// named result, in that byte order.
    /// </summary>
    public class GetGostopGameUserRecord_Res : IDarMsg
    {
        public static uint      msgid_ = 138175095;
        public static string    msgname_ = "ESS::CALVOBEX::CasinoStar::GetGostopGameUserRecord_Res";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }





        /// GM의 SequenceKey를 그대로 가지고 있는다.
        public uint   seqKey;      
        public uint   errorCode;   
        /// <summary>
        /// Built by the field initializer; Clear resets its contents and Init leaves it as it is.
        /// </summary>
        public UserKey    userKey = new UserKey();     
        /// <summary>
        /// Written and read after userKey, so moving either field changes the byte layout for both
        /// sides.
        /// </summary>
        public GostopUserRecordInfo    result = new GostopUserRecordInfo();     


        // 생성자
        public GetGostopGameUserRecord_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            // Every new response starts with 408, while Clear sets the field to 0.
            errorCode = 408;
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetGostopGameUserRecord_Res();
        }

        /// <summary>
        /// 8 bytes for the two uints, the lengths of userKey and result, and 1 for the count; if
        /// those two report 10 and 16, the total is 8+10+16+1 = 35.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;

            nLength += 4;
            nLength += 4;
            nLength += userKey.GetLength();
            nLength += result.GetLength();

            nLength++;  //optional code 길이

            return nLength;
        }

        /// <summary>
        /// The uints are written unchecked; a failure in userKey or result stops the method before
        /// the count byte is written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            if (result.Save(stream) == false)
            {
                return false;
            }

            byte nOptional = 0;
            StreamHelper.Save(stream, nOptional);

            return true;
        }

        /// <summary>
        /// Writes the same four fields as Save and no count byte.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            if (result.Save(stream) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reads the four fields in Save's order and then the optional section; all reads share the
        /// same byte-order flag.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            if (result.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }


            //
            // 선택항목 부분
            //

            byte nOptional = 0;
            if (StreamHelper.Load(stream, out nOptional, bRequareByteOrder) == false)
            {
                return false;
            }

            for (uint i = 0; i < nOptional; i++)
            {
                ushort nOpHead = 0;

                if (StreamHelper.Load(stream, out nOpHead, bRequareByteOrder) == false)
                {
                    return false;
                }

                // A header of 0x0014 gives 0x14 & 7 = 4, the branch that reads an int length and
                // skips that many bytes.
                ushort wireType = (ushort) (nOpHead & 0x0007);

                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int nL = 0;

                    if (StreamHelper.Load(stream, out nL, bRequareByteOrder) == false)
                    {
                        return false;
                    }

                    // Only the payload after the length is skipped here, since the length itself
                    // was already consumed by the Load above.
                    StreamHelper.Skip(stream, nL);  // 가변길이는 앞에 int type 길이만 스킵하면 된다.
                }
            }

            // Reaching here means every optional entry was read and skipped.
            return true;
        }

        /// <summary>
        /// Reads the four fields and stops, so it must be paired with SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            if (result.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (SaveJSON(json_root) == false)
            {
                return "{}";
            }
            return json_root.ToString();
        }

        /// <summary>
        /// Adds the scalars first, then "userKey" and "result" as nested collections; a failure in
        /// result leaves the earlier entries in Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));

            JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
            if (userKey.SaveJSON(Json_userKey) == false)
            {
                return false;
            }
            Json_root.Add(Json_userKey);

            JsonObjectCollection Json_result = new JsonObjectCollection("result");
            if (result.SaveJSON(Json_result) == false)
            {
                return false;
            }
            Json_root.Add(Json_result);

            return true;
        }

        
    }


    /// <summary>
    /// Another request with only seqKey and userKey; its encoding is the same as the other requests
    /// in this namespace, and its id is what tells it apart.
    /// </summary>
    public class GetGostopUserTodayMission_Req : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId, shared by all instances.
        /// </summary>
        public static uint      msgid_ = 2155785236;
        public static string    msgname_ = "ESS::CALVOBEX::CasinoStar::GetGostopUserTodayMission_Req";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }





        /// GM의 SequenceKey를 그대로 가지고 있는다.
        public uint    seqKey;         
        /// 요청자의 정보를 담는다.
        public UserKey userKey = new UserKey();         


        // 생성자
        public GetGostopUserTodayMission_Req()
        {
            Init();
        }

        /// <summary>
        /// Only seqKey is reset; userKey keeps its contents until Clear is called.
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
        {
            return new GetGostopUserTodayMission_Req();
        }

        /// <summary>
        /// Returns 4 plus userKey's length plus 1; with a userKey of 12 bytes that is 17.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;

            nLength += 4;
            nLength += userKey.GetLength();

            nLength++;  //optional code 길이

            return nLength;
        }

        /// <summary>
        /// Writes seqKey, then userKey, then a zero count byte; if userKey.Save fails, false comes
        /// back with seqKey already written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            byte nOptional = 0;
            StreamHelper.Save(stream, nOptional);

            return true;
        }

        /// <summary>
        /// The same fields without the count byte, so the result is one byte shorter than
        /// GetLength.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if (userKey.Save(stream) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reads the fields in Save's order, then the count byte and the optional entries, which
        /// are skipped and not kept.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }


            //
            // 선택항목 부분
            //

            byte nOptional = 0;
            if (StreamHelper.Load(stream, out nOptional, bRequareByteOrder) == false)
            {
                return false;
            }

            for (uint i = 0; i < nOptional; i++)
            {
                ushort nOpHead = 0;

                if (StreamHelper.Load(stream, out nOpHead, bRequareByteOrder) == false)
                {
                    return false;
                }

                // Only the low three bits matter; a header of 0x000A gives 10 & 7 = 2, so 4 bytes
                // are skipped.
                ushort wireType = (ushort) (nOpHead & 0x0007);

                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int nL = 0;

                    if (StreamHelper.Load(stream, out nL, bRequareByteOrder) == false)
                    {
                        return false;
                    }

                    // For type 4 the byte count comes from the int read just before and is skipped
                    // whole.
                    StreamHelper.Skip(stream, nL);  // 가변길이는 앞에 int type 길이만 스킵하면 된다.
                }
            }

            return true;
        }

        /// <summary>
        /// Stops after userKey; a stream written by Save still has its count byte unread
        /// afterwards.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
            {
                return false;
            }

            if (userKey.Load(stream, bRequareByteOrder) == false)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (SaveJSON(json_root) == false)
            {
                return "{}";
            }
            return json_root.ToString();
        }

        /// <summary>
        /// Adds seqKey and a nested "userKey" collection; ToString turns a false return here into
        /// "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));

            JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
            if (userKey.SaveJSON(Json_userKey) == false)
            {
                return false;
            }
            Json_root.Add(Json_userKey);

            return true;
        }

        
    }

}
