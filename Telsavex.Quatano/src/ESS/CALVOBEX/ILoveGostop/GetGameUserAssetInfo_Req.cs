/*
 * Defines a request message that carries a sequence key, a user key and an asset key, and encodes
 * it as binary or as JSON. Save writes seqKey, then the nested userKey, then an optional block
 * holding one tagged entry for assetKey. Load reads the same order back: it takes assetKey when
 * its tag appears and skips any other tagged entry by the size its type tag implies. GetLength
 * adds up the bytes Save is meant to emit. The WithoutOptional pair omit the optional block, so
 * sender and receiver must use matching pairs.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.ILoveGostop
{
    /// <summary>
    /// 게임 에셋 정보 조회 요청(ILOVEGOSTOP)
    /// </summary>
    public class GetGameUserAssetInfo_Req : IDarMsg
    {

        #region Constant

        public static uint msgid_	= 0x6CB3901F; // 1823707167 
        public static string msgname_ = "ESS::CALVOBEX::ILoveGostop::GetGameUserAssetInfo_Req";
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
        ///<summary>
        ///<para>에셋 일련번호(0 : 전체)</para>
        ///</summary>
        public int assetKey;
        #endregion


        #region Constructor

        /// <summary> Default constructor </summary> 
        public GetGameUserAssetInfo_Req()
        {
            // Only Init runs here; userKey already comes from its field initializer, so a new
            // instance has seqKey and assetKey at 0 and userKey as its own constructor left it.
            Init();
        }
        #endregion


        #region Public Method

        /// <summary> seqKey, assetKey의 초기화 </summary> 
        public void Init()
        {
            seqKey = 0;
            assetKey = 0;
        }

        /// <summary> 인스턴스의 초기화 </summary> 
        public void Clear()
        {
            // Unlike Init, Clear also resets the nested userKey, so Clear is the one to call when
            // reusing an instance that already held data.
            seqKey = 0;

            userKey.Clear();

            assetKey = 0;
        }

        /// <summary> 메시지 인스턴스 생성 </summary> 
        public IDarMsg NewInstance()
        {
            return new GetGameUserAssetInfo_Req();
        }

        /// <summary> 
        /// 저장 시 메시지의 전체 길이 반환 
        /// <para>seqKey, userKey.GetLength() + 1, assetKey</para>
        /// </summary> 
        public int GetLength() 
        {
            // Worked size: if userKey.GetLength returns L, the total is 4 + L + 1 + 2 + 4 = L +
            // 11, and the last seven bytes are the optional block that SaveWithoutOptional leaves
            // out.
            int retValue = 0;

            retValue += 4;                                           // seqKey

            retValue += userKey.GetLength();

            // optinal
            retValue += 1;                                                                                  // optional
            // These two bytes are the ushort tag written in Save: its upper bits carry field
            // number 8094 and its low three bits carry the type.
            retValue += 2;                                             // fieldnum(8094) + type(010:int)
            retValue += 4;                                           // assetKey

            return retValue;
        }

        /// <summary> 
        /// 메시지를 파일 스트림에 저장
        /// <para>Validation 체크하지 않음 </para>
        /// </summary> 
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);

            // seqKey is already in the stream when this fails, so a false return leaves a partial
            // message behind.
            if(!userKey.Save(stream)) {
                return false;
            }

            // optinal
            {
                // This count of tagged entries is what Load loops over.
                byte optionalField_Max = 1; // fieldnum(1)
                StreamHelper.Save(stream, optionalField_Max);        // optinalFiled_Max

                // 8094 shifted left three bits is 64752 (0xFCF0), and OR-ing type 2 gives 0xFCF2;
                // Load gets 8094 back with >> 3 and 2 with & 0x7.
                ushort fieldNum_Tag = 0xFCF2; // field num 8094
                StreamHelper.Save(stream, fieldNum_Tag); 
                StreamHelper.Save(stream, assetKey); 
            }

            return true;
        }

        /// <summary>
        /// optional field 미포함 저장
        /// </summary> 
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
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

            // Load expects the count byte that Save writes, and output from SaveWithoutOptional
            // has none, so Load pairs only with Save.
            byte OptinalField_Max;
            if(!StreamHelper.Load(stream, out OptinalField_Max, bRequareByteOrder)) {                // optinalFiled_Max
                return false;
            }

            // A count of 0 skips the loop; if no assetKey entry appears, assetKey keeps whatever
            // value it had before Load.
            for(uint i = 0; i < OptinalField_Max; ++i) {
                ushort optionalTag;

                if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {                     // field num, type tag.
                    return false;
                }

                ushort field_num = (ushort)(optionalTag >> 3);
                ushort type_tag = (ushort)(optionalTag & 0x7);

                // The field number alone picks the branch, so for 8094 the value is read as an int
                // whatever the type bits say.
                switch(field_num) {
                    // assetKey
                    case 8094:
                    {
                        if(!StreamHelper.Load(stream, out assetKey, bRequareByteOrder)) {
                            return false;
                        }
                    }
                    // continue bypasses the size-based skipping below, because this entry's value
                    // has already been consumed.
                    continue;
                    default:
                    break;
                }

                // Fields this class does not know are skipped by a byte count chosen from the type
                // bits, so a stream that carries them still loads.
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
            // Reads only seqKey and userKey, matching SaveWithoutOptional; assetKey is left
            // untouched.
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
                return "{}";
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));						// seqKey
            {
                // userKey is filled into its own object named "userKey" and added to the root only
                // if that succeeds; otherwise ToString falls back to "{}".
                JsonObjectCollection Json_prop_userKey = new JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_prop_userKey)) {
                    return false;
                }

                Json_root.Add(Json_prop_userKey);
            }
            Json_root.Add(new JsonNumericValue("assetKey", assetKey));					// assetKey
            return true;
        }
        #endregion
    }
}
