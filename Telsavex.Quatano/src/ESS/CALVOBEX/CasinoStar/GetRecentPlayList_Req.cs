using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin;
using Telsavex.Quatano.Odin.UserManager;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // msgid : calvobex_casinostar_getrecentplaylist_req
    public class GetRecentPlayList_Req : IDarMsg
    {
    	/// <summary>
    	/// Fixed message id used for dispatch. Changing it breaks every peer that sends or expects
    	/// this request.
    	/// </summary>
    	public static uint msgid_ = 2166710473u;
    	public uint GetMessageId ()
    	{
    		return msgid_;
    	}
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetRecentPlayList_Req";
    	public string GetMessageName ()
    	{
    		return msgname_;
    	}
        public uint seqKey; /* 시퀀스 키 */
        public UserKey userKey = new UserKey(); /* 유저키 */
        public GetRecentPlayList_Req ()
        {
            Init ();
        }
        
        /* Default 값으로 초기화 */
        public void Init ()
        {
            // Init does not touch userKey, which keeps whatever its own constructor set.
            seqKey = 0;
        }
        
        /* 데이터를 Clear */
        public void Clear ()
        {
            seqKey = 0;
            userKey.Clear ();
        }
        
        /* 동적 생성 함수 new Message() 와 동일. */
        public IDarMsg NewInstance ()
        {
            return new GetRecentPlayList_Req ();
        }
        
        /* 스트림에 저장될 크기를 구함 */
        public int GetLength ()
        {
            // Size is 4 for seqKey, plus userKey, plus 1 for the optional-field count byte Save
            // always writes.
            int size = 0;
            size += sizeof(uint);
            size += userKey.GetLength ();
            ++size; 
            return size;
        }
        
        /* 스트림에 데이타 저장 */
        public bool Save (BinaryWriter stream)
        {
            StreamHelper.Save (stream, seqKey);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            // No optional fields are defined, so the count written is 0. Load still reads this
            // byte.
            byte optionalFieldMapCount = 0;
            StreamHelper.Save (stream, optionalFieldMapCount);
            return true;
        }
        
        /* optional 을 제외한 모든 요소를 저장 */
        public bool SaveWithoutOptional (BinaryWriter stream)
        {
            // Omits the trailing count byte, so this output must not be read back with Load.
            StreamHelper.Save (stream, seqKey);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            return true;
        }
        
        /* 스트림으로부터 critical 한 항목을 먼저 읽고, optional 쌍을 읽은 후,
           끝에 붙어있을 추가 optional 항목을 마저 읽음 */
        public bool Load (BinaryReader stream, bool bRequareByteOrder)
        {
            // Read order must match Save. A failed read returns false with the earlier fields
            // already replaced.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            byte optionalFieldMapCount = 0;
            bRet = StreamHelper.Load (stream, out optionalFieldMapCount, bRequareByteOrder);
            if (!bRet)
                return false;
            // Every optional entry is unknown to this class and is skipped by the width in the low
            // 3 bits of its tag, so newer senders stay readable.
            for (uint i = 0; i < optionalFieldMapCount; i++) {
                ushort optionalTag;
                bRet = StreamHelper.Load (stream, out optionalTag, bRequareByteOrder);
                if (!bRet)
                    return false;
                // Low 3 bits: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int
                // length and skips that many bytes.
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
            // Reads only the fixed part and leaves any optional tail in the stream.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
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
                // A failed nested SaveJSON yields "{}" instead of partial output.
                return "{}";
            }
            return json_collection.ToString ();
        }
        public bool SaveJSON (JsonObjectCollection Json_root)
        {
            Json_root.Add (new JsonNumericValue ("seqKey", seqKey));
            JsonObjectCollection json_collection_userKey = new JsonObjectCollection ("userKey");
            if (false == userKey.SaveJSON (json_collection_userKey))
                return false;
            Json_root.Add (json_collection_userKey);
            return true;
        }
    }//class
}
