using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // msgid : calvobex_casinostar_getreceiverewardlist_res
    public class GetReceiveRewardList_Res : IDarMsg
    {
    	/// <summary>
    	/// Fixed message id that the receiver matches to pick this class. It must stay unique and
    	/// unchanged, or peers will read the body as a different message.
    	/// </summary>
    	public static uint msgid_ = 2648181755u;
    	public uint GetMessageId ()
    	{
    		return msgid_;
    	}
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetReceiveRewardList_Res";
    	public string GetMessageName ()
    	{
    		return msgname_;
    	}
        public uint seqKey; /* 시퀀스 키 */
        public uint errorCode; /* 객체 변경 에러 코드(ERROR_SUCCESS : 성공, 그외실패) */
        public UserKey userKey = new UserKey(); /* 유저키 */
        /// <summary>
        /// Nested structure written inline after userKey. Its own Save, Load and GetLength set how
        /// many bytes it takes.
        /// </summary>
        public ReceiveRewardInfo rewardInfo = new ReceiveRewardInfo(); /* 지난 7일간 수령한 리워드 정보 */
        public GetReceiveRewardList_Res ()
        {
            Init ();
        }
        
        /* Default 값으로 초기화 */
        public void Init ()
        {
            // Init leaves userKey and rewardInfo as they are. Only the scalar fields are reset to
            // their defaults.
            seqKey = 0;
            // A new reply starts with this non-zero code, so it reads as a failure until a handler
            // sets errorCode. Clear sets it to 0 instead, so a cleared object and a fresh one
            // differ.
            errorCode = 408u;
        }
        
        /* 데이터를 Clear */
        public void Clear ()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear ();
            rewardInfo.Clear ();
        }
        
        /* 동적 생성 함수 new Message() 와 동일. */
        public IDarMsg NewInstance ()
        {
            return new GetReceiveRewardList_Res ();
        }
        
        /* 스트림에 저장될 크기를 구함 */
        public int GetLength ()
        {
            // Must equal the bytes Save writes: 4 + 4 + userKey + rewardInfo + 1 count byte. For
            // example, a 10-byte userKey and a 20-byte rewardInfo give 39.
            int size = 0;
            size += sizeof(uint);
            size += sizeof(uint);
            size += userKey.GetLength ();
            size += rewardInfo.GetLength ();
            // The single byte is the optional-field count that Save always appends, even when it
            // is 0.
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
            bRet = rewardInfo.Save (stream);
            if (!bRet)
                return false;
            // This message has no optional fields, so the count is 0. Load still expects this byte
            // to be present.
            byte optionalFieldMapCount = 0;
            StreamHelper.Save (stream, optionalFieldMapCount);
            return true;
        }
        
        /* optional 을 제외한 모든 요소를 저장 */
        public bool SaveWithoutOptional (BinaryWriter stream)
        {
            // Writes the same prefix as Save but without the count byte. Only LoadWithoutOptional
            // can read this output back.
            StreamHelper.Save (stream, seqKey);
            StreamHelper.Save (stream, errorCode);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            bRet = rewardInfo.Save (stream);
            if (!bRet)
                return false;
            return true;
        }
        
        /* 스트림으로부터 critical 한 항목을 먼저 읽고, optional 쌍을 읽은 후,
           끝에 붙어있을 추가 optional 항목을 마저 읽음 */
        public bool Load (BinaryReader stream, bool bRequareByteOrder)
        {
            // Fields must be read in exactly the order Save writes them. Any failed read returns
            // false at once, leaving the earlier fields already overwritten.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out errorCode, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = rewardInfo.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            // Each optional entry is a ushort tag followed by a value. The low 3 bits of the tag
            // give the value's width, and the upper bits give the field number.
            byte optionalFieldMapCount = 0;
            bRet = StreamHelper.Load (stream, out optionalFieldMapCount, bRequareByteOrder);
            if (!bRet)
                return false;
            // Since no field is known here, every tagged value is skipped. This lets a peer with
            // newer fields still be read.
            for (uint i = 0; i < optionalFieldMapCount; i++) {
                ushort optionalTag;
                bRet = StreamHelper.Load (stream, out optionalTag, bRequareByteOrder);
                if (!bRet)
                    return false;
                // Width codes: 0 means 1 byte, 1 means 2, 2 means 4 and 3 means 8. Code 4 means an
                // int length prefix followed by that many bytes.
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
            // Reads only the fixed prefix and leaves the optional tail unread in the stream.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out errorCode, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = rewardInfo.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            return true;
        }
        
        /* 데이터 문자열화 */
        public override string ToString ()
        {
            JsonObjectCollection json_collection = new JsonObjectCollection ();
            bool ret = SaveJSON (json_collection);
            if (false == ret) {
                // If a nested SaveJSON fails, this returns an empty object rather than partial
                // JSON.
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
            JsonObjectCollection json_collection_rewardInfo = new JsonObjectCollection ("rewardInfo");
            if (false == rewardInfo.SaveJSON (json_collection_rewardInfo))
                return false;
            Json_root.Add (json_collection_rewardInfo);
            return true;
        }
    }//class
}
