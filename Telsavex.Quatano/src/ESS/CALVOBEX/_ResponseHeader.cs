/*
 * Defines a message holding a sequence key and an errorCode, with binary and JSON encodings. Save
 * writes both fields and then an optional count of 0. Load reads them in the same order and skips
 * any tagged entries by the size their type bits give. GetLength totals 9 bytes, and the
 * WithoutOptional pair cover only the two fixed fields.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX
{
    public class _ResponseHeader : IDarMsg
    {

        #region Constant

        public static uint msgid_	= 0x955CFABE; // 2505898686 
        public static string msgname_ = "ESS::CALVOBEX::_ResponseHeader";
        #endregion


        #region IDarMsg Generated

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        #endregion


        #region Field

        ///<summary>
        ///<para>요청 번호</para>
        ///</summary>
        public uint seqKey;
        ///<summary>
        ///<para>ERC_* 대표 오류코드
        ///<para>GDSERRORINFO ERC_SUCCESS = 0 값을 참조한다.</para></para>
        ///</summary>
        public uint errorCode;
        #endregion


        #region Constructor

        /// <summary> Default constructor </summary> 
        public _ResponseHeader()
        {
            // Init leaves errorCode at 408, not 0, so a newly built header holds a nonzero
            // errorCode until one is assigned.
            Init();
        }
        #endregion


        #region Public Method

        /// <summary> seqKey, errorCode의 초기화 </summary> 
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }

        /// <summary> 인스턴스의 초기화 </summary> 
        public void Clear()
        {
            seqKey = 0;

            // Clear uses 0 rather than Init's 408, so the two resets give different errorCode
            // values.
            errorCode = 0;
        }

        /// <summary> 메시지 인스턴스 생성 </summary> 
        public IDarMsg NewInstance()
        {
            return new _ResponseHeader();
        }

        /// <summary> 
        /// 저장 시 메시지의 전체 길이 반환 
        /// <para>seqKey, errorCode</para>
        /// </summary> 
        public int GetLength() 
        {
            // Worked size: 4 for seqKey, 4 for errorCode and 1 for the count byte give 9, one byte
            // more than SaveWithoutOptional writes.
            int retValue = 0;

            retValue += 4;                                           // seqKey

            retValue += 4;                                           // errorCode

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

            StreamHelper.Save(stream, errorCode);

            // optinal
            {
                // No optional fields are defined, so only this zero count is written.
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
            StreamHelper.Save(stream, seqKey);

            // The output is the two uints with no count byte, to be read by LoadWithoutOptional.
            StreamHelper.Save(stream, errorCode);

            return true;
        }

        /// <summary> 메시지를 파일 스트림에서 로드 </summary> 
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
                return false;
            }

            if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
                return false;
            }

            // The count byte is required here; without it Load would read past the end of the
            // message.
            byte OptinalField_Max;
            if(!StreamHelper.Load(stream, out OptinalField_Max, bRequareByteOrder)) {                // optinalFiled_Max
                return false;
            }

            // Each announced entry is consumed and dropped, so extra fields on the sending side do
            // not disturb the next read.
            for(uint i = 0; i < OptinalField_Max; ++i) {
                ushort optionalTag;

                if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {                     // field num, type tag.
                    return false;
                }

                // Only the low three bits matter, e.g. a tag of 0xFCF2 gives type 2 and a 4-byte
                // skip.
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
                    // The int read here is a byte length, and that many bytes are skipped next.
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
            // Reads seqKey and errorCode only, expecting no count byte.
            if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
                return false;
            }

            if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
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
            // errorCode is written as a plain number, so the 408 from Init also shows up in the
            // JSON text.
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));				// errorCode
            return true;
        }
        #endregion
    }
}
