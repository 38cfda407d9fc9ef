/*
 * Defines a request message holding a sequence key and a nested userKey, with binary and JSON
 * encodings. Save writes seqKey, then userKey, then a count byte of 0 for optional fields. Load
 * reads the same order and then skips any tagged entries by the size their type tag gives.
 * GetLength counts what Save writes, and the WithoutOptional pair leave out the count byte.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.ILoveGostop
{
    /// <summary>
    /// 게임 유저 마스터 조회 요청(ILOVEGOSTOP)
    /// </summary>
    public class GetGameUserMaster_Req : IDarMsg
    {

        #region Constant

        public static uint msgid_	= 0x7DA6C47F; // 2108081279 
        public static string msgname_ = "ESS::CALVOBEX::ILoveGostop::GetGameUserMaster_Req";
        #endregion


        #region IDarMsg Generated

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        #endregion


        #region Field

        ///<summary>
        ///<para>클라이언트 요청 정보</para>
        ///</summary>
        public uint seqKey;
        ///<summary>
        ///<para>유저 정보</para>
        ///</summary>
        public UserKey userKey = new UserKey();
        #endregion


        #region Constructor

        /// <summary> Default constructor </summary> 
        public GetGameUserMaster_Req()
        {
            // Init sets only seqKey, and userKey comes from its field initializer.
            Init();
        }
        #endregion


        #region Public Method

        /// <summary> seqKey의 초기화 </summary> 
        public void Init()
        {
            seqKey = 0;
        }

        /// <summary> 인스턴스의 초기화 </summary> 
        public void Clear()
        {
            // Clear resets userKey as well as seqKey, which Init does not, so reused instances
            // should be cleared rather than re-initialised.
            seqKey = 0;

            userKey.Clear();
        }

        /// <summary> 메시지 인스턴스 생성 </summary> 
        public IDarMsg NewInstance()
        {
            return new GetGameUserMaster_Req();
        }

        /// <summary> 
        /// 저장 시 메시지의 전체 길이 반환 
        /// <para>seqKey, userKey.GetLength() + 1</para>
        /// </summary> 
        public int GetLength() 
        {
            // Worked size: if userKey.GetLength returns L, the total is 4 + L + 1 = L + 5, the 1
            // being the empty optional count.
            int retValue = 0;

            retValue += 4;                                           // seqKey

            retValue += userKey.GetLength();

            // optinal
            retValue += 1;                                                                                  // optional

            return retValue;
        }

        /// <summary> 
        /// 메시지를 파일 스트림에 저장
        /// <para>Validation 체크하지 않음 </para>
        /// </summary> 
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            if(!userKey.Save(stream)) {
                return false;
            }

            // optinal
            {
                // No optional fields exist here, so the block is just this zero byte, and
                // GetLength's + 1 accounts for it.
                byte optionalField_Max = 0; // fieldnum(0)
                StreamHelper.Save(stream, optionalField_Max);        // optinalFiled_Max

            }

            return true;
        }

        /// <summary>
        /// optional field 미포함 저장
        /// </summary> 
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Identical to Save except that the trailing count byte is missing, so
            // LoadWithoutOptional is the only matching reader.
            StreamHelper.Save(stream, seqKey);

            if(!userKey.Save(stream)) {
                return false;
            }

            return true;
        }

        /// <summary> 메시지를 파일 스트림에서 로드 </summary> 
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
                return false;
            }

            if(!userKey.Load(stream, bRequareByteOrder)) {
                return false;
            }

            // Whatever count the sender wrote drives the loop below, so entries added on the
            // sending side are consumed here rather than left in the stream.
            byte OptinalField_Max;
            if(!StreamHelper.Load(stream, out OptinalField_Max, bRequareByteOrder)) {                // optinalFiled_Max
                return false;
            }

            for(uint i = 0; i < OptinalField_Max; ++i) {
                ushort optionalTag;

                if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {                     // field num, type tag.
                    return false;
                }

                // The field number in the upper bits is never checked; every entry is discarded by
                // the size its type bits select.
                ushort type_tag = (ushort)(optionalTag & 0x7);

                if(type_tag == 0)                           // enum
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if(type_tag == 1)                      // ushort
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if(type_tag == 2)                      // int, long, float, DarTime
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if(type_tag == 3)                      // double, longlong
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if(type_tag == 4)                      // string
                {
                    // For type 4 the entry starts with an int length, and exactly that many bytes
                    // are skipped.
                    int str_length = 0;
                    if(!StreamHelper.Load(stream, out str_length, bRequareByteOrder)) {
                        return false;
                    }

                    StreamHelper.Skip(stream, str_length);
                }
            }

            return true;
        }

        /// <summary> optional field 미포함 로드 </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads seqKey and userKey only; nothing for the optional block is expected.
            if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
                return false;
            }

            if(!userKey.Load(stream, bRequareByteOrder)) {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root)) {
                // A false from userKey.SaveJSON makes the text "{}".
                return "{}";
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));						// seqKey
            {
                // userKey goes into a child object named "userKey", which is added to the root
                // only if filling it succeeds.
                JsonObjectCollection Json_prop_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_prop_userKey)) {
                    return false;
                }

                Json_root.Add(Json_prop_userKey);
            }
            return true;
        }
        #endregion
    }
}
