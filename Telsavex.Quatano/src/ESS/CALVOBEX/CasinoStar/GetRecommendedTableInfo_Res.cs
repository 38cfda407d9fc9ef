/*
 * Carries the reply: sequence key, error code, user key and table uid, with the same binary and
 * JSON handling as the request. Save writes the fixed fields and then a zero optional count. Load
 * reads that count but only skips any entries that follow, because this message handles no
 * optional field numbers. GetLength includes the count byte, so it matches Save but is one byte
 * more than SaveWithoutOptional writes.
 */
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin;
using Telsavex.Quatano.Odin.UserManager;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // msgid : calvobex_casinostar_getrecommendedtableinfo_res
    public class GetRecommendedTableInfo_Res : IDarMsg
    {
    	public static uint msgid_ = 2311460208u;
    	public uint GetMessageId ()
    	{
    		return msgid_;
    	}
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetRecommendedTableInfo_Res";
    	public string GetMessageName ()
    	{
    		return msgname_;
    	}
        public uint seqKey; /* 시퀀스 키 */
        public uint errorCode; /* 객체 변경 에러 코드(ERROR_SUCCESS : 성공, 그외실패) */
        public UserKey userKey = new UserKey(); /* 유저키 */
        /// <summary>
        /// tableUid is a 64-bit value, and SaveJSON writes it as a string rather than a number.
        /// </summary>
        public long tableUid; /* 테이블 유일 아이디 */
        /// <summary>
        /// Calls Init, so a new reply starts with errorCode 408 rather than 0.
        /// </summary>
        public GetRecommendedTableInfo_Res ()
        {
            Init ();
        }
        
        /* Default 값으로 초기화 */
        public void Init ()
        {
            seqKey = 0;
            errorCode = 408u;
            tableUid = 0;
        }
        
        /* 데이터를 Clear */
        public void Clear ()
        {
            // Unlike Init, Clear sets errorCode to 0 and also clears userKey.
            seqKey = 0;
            errorCode = 0;
            userKey.Clear ();
            tableUid = 0;
        }
        
        /* 동적 생성 함수 new Message() 와 동일. */
        public IDarMsg NewInstance ()
        {
            return new GetRecommendedTableInfo_Res ();
        }
        
        /* 스트림에 저장될 크기를 구함 */
        public int GetLength ()
        {
            // Adds 4 + 4 for seqKey and errorCode, userKey's length, 8 for tableUid and 1 for the
            // count byte. With a userKey of n bytes, that is 17 + n.
            int size = 0;
            size += sizeof(uint);
            size += sizeof(uint);
            size += userKey.GetLength ();
            size += sizeof(long);
            ++size; 
            return size;
        }
        
        /* 스트림에 데이타 저장 */
        public bool Save (BinaryWriter stream)
        {
            StreamHelper.Save (stream, seqKey);
            StreamHelper.Save (stream, errorCode);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            StreamHelper.Save (stream, tableUid);
            // No optional entries are written, but the count byte is still needed because Load
            // always reads it.
            byte optionalFieldMapCount = 0;
            StreamHelper.Save (stream, optionalFieldMapCount);
            return true;
        }
        
        /* optional 을 제외한 모든 요소를 저장 */
        public bool SaveWithoutOptional (BinaryWriter stream)
        {
            // Writes no count byte, so GetLength reports one byte more than this method writes.
            StreamHelper.Save (stream, seqKey);
            StreamHelper.Save (stream, errorCode);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            StreamHelper.Save (stream, tableUid);
            return true;
        }
        
        /* 스트림으로부터 critical 한 항목을 먼저 읽고, optional 쌍을 읽은 후,
           끝에 붙어있을 추가 optional 항목을 마저 읽음 */
        public bool Load (BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads in Save's order and returns false on the first failed read, keeping the fields
            // read before it.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out errorCode, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out tableUid, bRequareByteOrder);
            if (!bRet)
                return false;
            byte optionalFieldMapCount = 0;
            bRet = StreamHelper.Load (stream, out optionalFieldMapCount, bRequareByteOrder);
            if (!bRet)
                return false;
            // Every optional entry is skipped by its wire type, since no field number is handled.
            // With the count of 0 that Save writes, the loop does not run.
            for (uint i = 0; i < optionalFieldMapCount; i++) {
                ushort optionalTag;
                bRet = StreamHelper.Load (stream, out optionalTag, bRequareByteOrder);
                if (!bRet)
                    return false;
                // Wire types 0 to 3 skip 1, 2, 4 and 8 bytes; type 4 reads an int length and skips
                // that many bytes.
                ushort wireType = (ushort) (optionalTag & 0x7);
                // field id
                if (0 == wireType) {
                    StreamHelper.Skip (stream, 1);
                } else if (1 == wireType) {
                    StreamHelper.Skip (stream, 2);
                } else if (2 == wireType) {
                    StreamHelper.Skip (stream, 4);
                } else if (3 == wireType) {
                    StreamHelper.Skip (stream, 8);
                } else if (4 == wireType) {
                    int sz;
                    bRet = StreamHelper.Load (stream, out sz, bRequareByteOrder);
                    if (!bRet)
                        return false;
                    StreamHelper.Skip (stream, sz);
                }
            }
            return true;
        }
        
        /* optional 을 제외한 모든 요소를 로드 */
        // 스트림이 아직 완전하지 않을 때 서버 네트워크에서 해당 메쏘드를 사용함.
        // 클라는 모든 데이타를 받은 경우만 로드하므로 optional 정보를 무시하고 로드함.
        public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads only the fixed fields and leaves the count byte unread, matching what
            // SaveWithoutOptional writes.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out errorCode, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out tableUid, bRequareByteOrder);
            if (!bRet)
                return false;
            return true;
        }
        
        /* 데이터 문자열화 */
        public override string ToString ()
        {
            // Returns "{}" only when userKey fails to write its JSON.
            JsonObjectCollection json_collection = new JsonObjectCollection ();
            bool ret = SaveJSON (json_collection);
            if (false == ret) {
                return "{}";
            }
            return json_collection.ToString ();
        }
        public bool SaveJSON (JsonObjectCollection Json_root)
        {
            Json_root.Add (new JsonNumericValue ("seqKey", seqKey));
            Json_root.Add (new JsonNumericValue ("errorCode", errorCode));
            JsonObjectCollection json_collection_userKey = new JsonObjectCollection ("userKey");
            if (false == userKey.SaveJSON (json_collection_userKey))
                return false;
            Json_root.Add (json_collection_userKey);
            // tableUid goes through ToString and is written as a JSON string, while seqKey and
            // errorCode are written as numbers.
            Json_root.Add (new JsonStringValue ("tableUid", tableUid.ToString ()));
            return true;
        }
    }//class
}
