/*
 * Holds a request's sequence key, user key, game and sub-game ids, channel code and recommendation
 * type, and turns them into bytes, back from bytes, and into JSON. Fixed fields go on the stream
 * in a set order, followed by a one-byte count of optional entries, each a ushort tag and its
 * value. Here the only optional entry carries recommandType. Save and Load must agree on that
 * order, and GetLength must count exactly the bytes Save writes. The WithoutOptional pair handles
 * only the fixed fields, and ToString builds its text through SaveJSON.
 */
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin;
using Telsavex.Quatano.Odin.UserManager;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    // msgid : calvobex_casinostar_getrecommendedtableinfo_req
    public class GetRecommendedTableInfo_Req : IDarMsg
    {
    	/// <summary>
    	/// The id and name returned by GetMessageId and GetMessageName are static, so every
    	/// instance reports the same pair.
    	/// </summary>
    	public static uint msgid_ = 1139328491u;
    	public uint GetMessageId ()
    	{
    		return msgid_;
    	}
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetRecommendedTableInfo_Req";
    	public string GetMessageName ()
    	{
    		return msgname_;
    	}
        public uint seqKey; /* 시퀀스 키 */
        public UserKey userKey = new UserKey(); /* 유저키 */
        public string gameId; /* 게임 아이디 */
        public string subGameId; /* 서브 게임 아이디 */
        public int channelCode; /* 채널코드 */
        /// <summary>
        /// recommandType is the only optional field: Save always writes it, but Load sets it only
        /// when an entry with field number 141 appears.
        /// </summary>
        public int recommandType; /* 추천방타입 */
        /// <summary>
        /// Runs Init so the strings start empty rather than null, since GetByteCount in GetLength
        /// would fail on a null string.
        /// </summary>
        public GetRecommendedTableInfo_Req ()
        {
            Init ();
        }
        
        /* Default 값으로 초기화 */
        public void Init ()
        {
            // Unlike Clear, Init leaves userKey as constructed and does not call its Clear.
            seqKey = 0;
            gameId = "";
            subGameId = "";
            channelCode = 0;
            recommandType = 0;
        }
        
        /* 데이터를 Clear */
        public void Clear ()
        {
            seqKey = 0;
            userKey.Clear ();
            gameId = "";
            subGameId = "";
            channelCode = 0;
            recommandType = 0;
        }
        
        /* 동적 생성 함수 new Message() 와 동일. */
        public IDarMsg NewInstance ()
        {
            return new GetRecommendedTableInfo_Req ();
        }
        
        /* 스트림에 저장될 크기를 구함 */
        public int GetLength ()
        {
            // Counts bytes in Save's order: 4 for seqKey, then userKey's own length, then 4 plus
            // the encoded bytes for each string, 4 for channelCode, 1 for the optional count, 2
            // for the tag and 4 for recommandType. With empty strings that is 23 plus userKey's
            // length.
            int size = 0;
            size += sizeof(uint);
            size += userKey.GetLength ();
            size += sizeof(int);
            size += StreamHelper.defaultEncoder_.GetByteCount (gameId);
            size += sizeof(int);
            size += StreamHelper.defaultEncoder_.GetByteCount (subGameId);
            size += sizeof(int);
            ++size; //dummyFieldNumber1233
            size += sizeof(ushort); //(field id 1130)
            size += sizeof(int);
            return size;
        }
        
        /* 스트림에 데이타 저장 */
        public bool Save (BinaryWriter stream)
        {
            // Writes fields in the order Load reads them; if the userKey write fails, it returns
            // false after seqKey is already on the stream.
            StreamHelper.Save (stream, seqKey);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            StreamHelper.Save (stream, gameId);
            StreamHelper.Save (stream, subGameId);
            StreamHelper.Save (stream, channelCode);
            // Exactly one optional entry follows, so this count must change if more entries are
            // written.
            byte optionalFieldMapCount = 1;
            StreamHelper.Save (stream, optionalFieldMapCount);
            // Tag 1130 packs the field number and wire type: 1130 >> 3 is 141 and 1130 & 7 is 2,
            // which Load reads as field 141 with a four-byte value.
            ushort recommandType_fieldid = 1130;
            StreamHelper.Save (stream, recommandType_fieldid);
            StreamHelper.Save (stream, recommandType);
            return true;
        }
        
        /* optional 을 제외한 모든 요소를 저장 */
        public bool SaveWithoutOptional (BinaryWriter stream)
        {
            // Writes only the fixed fields with no count byte, so this output is read back by
            // LoadWithoutOptional, not Load.
            StreamHelper.Save (stream, seqKey);
            bool bRet;
            bRet = userKey.Save (stream);
            if (!bRet)
                return false;
            StreamHelper.Save (stream, gameId);
            StreamHelper.Save (stream, subGameId);
            StreamHelper.Save (stream, channelCode);
            return true;
        }
        
        /* 스트림으로부터 critical 한 항목을 먼저 읽고, optional 쌍을 읽은 후,
           끝에 붙어있을 추가 optional 항목을 마저 읽음 */
        public bool Load (BinaryReader stream, bool bRequareByteOrder)
        {
            // Each read returns false at the first failure and keeps the fields already read;
            // bRequareByteOrder is passed on to every read.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out gameId, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out subGameId, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out channelCode, bRequareByteOrder);
            if (!bRet)
                return false;
            byte optionalFieldMapCount = 0;
            bRet = StreamHelper.Load (stream, out optionalFieldMapCount, bRequareByteOrder);
            if (!bRet)
                return false;
            // Loops as many times as the count read from the stream, so a count of zero leaves
            // recommandType at its previous value.
            for (uint i = 0; i < optionalFieldMapCount; i++) {
                ushort optionalTag;
                bRet = StreamHelper.Load (stream, out optionalTag, bRequareByteOrder);
                if (!bRet)
                    return false;
                // The low three bits give the wire type and the remaining bits give the field
                // number.
                ushort wireType = (ushort) (optionalTag & 0x7);
                ushort fieldnumber = (ushort) (optionalTag >> 3);
                switch (fieldnumber)
                {
                    // Field 141 is the entry Save writes under tag 1130.
                    case 141:
                    {
                        bRet = StreamHelper.Load (stream, out recommandType, bRequareByteOrder);
                        if (!bRet)
                            return false;
                        break;
                    }
                    // Unknown fields are skipped by wire type: types 0, 1, 2 and 3 skip 1, 2, 4
                    // and 8 bytes, and type 4 reads an int length and then skips that many bytes.
                    default:
                    {
                    // 호환성을 위해 이 클래스가 모르는 필드는 SKIP 하도록 구현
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
                    break;
                }
            }
            return true;
        }
        
        /* optional 을 제외한 모든 요소를 로드 */
        // 스트림이 아직 완전하지 않을 때 서버 네트워크에서 해당 메쏘드를 사용함.
        // 클라는 모든 데이타를 받은 경우만 로드하므로 optional 정보를 무시하고 로드함.
        public bool LoadWithoutOptional (BinaryReader stream, bool bRequareByteOrder)
        {
            // Stops after channelCode without reading the optional count byte, so recommandType
            // keeps whatever value it had before.
            bool bRet = StreamHelper.Load (stream, out seqKey, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = userKey.Load (stream, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out gameId, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out subGameId, bRequareByteOrder);
            if (!bRet)
                return false;
            bRet = StreamHelper.Load (stream, out channelCode, bRequareByteOrder);
            if (!bRet)
                return false;
            return true;
        }
        
        /* 데이터 문자열화 */
        public override string ToString ()
        {
            // Falls back to "{}" when SaveJSON fails, which happens only if userKey cannot write
            // its JSON.
            JsonObjectCollection json_collection = new JsonObjectCollection ();
            bool ret = SaveJSON (json_collection);
            if (false == ret) {
                return "{}";
            }
            return json_collection.ToString ();
        }
        public bool SaveJSON (JsonObjectCollection Json_root)
        {
            // userKey is nested as its own object named userKey; the other fields go in as flat
            // name and value pairs.
            Json_root.Add (new JsonNumericValue ("seqKey", seqKey));
            JsonObjectCollection json_collection_userKey = new JsonObjectCollection ("userKey");
            if (false == userKey.SaveJSON (json_collection_userKey))
                return false;
            Json_root.Add (json_collection_userKey);
            Json_root.Add (new JsonStringValue ("gameId", gameId));
            Json_root.Add (new JsonStringValue ("subGameId", subGameId));
            Json_root.Add (new JsonNumericValue ("channelCode", channelCode));
            Json_root.Add (new JsonNumericValue ("recommandType", recommandType));
            return true;
        }
    }//class
}
