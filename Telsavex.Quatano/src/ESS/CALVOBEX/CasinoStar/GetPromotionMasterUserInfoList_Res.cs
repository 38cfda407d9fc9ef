/*
 * Encodes and decodes the reply to a promotion master user info list request, as binary or JSON.
 * The reply carries a sequence number, an error code, the user key and a nested list object. Save
 * and Load handle the fields in one fixed order: seqKey, errorCode, userKey, the list, and then a
 * one-byte optional count that Save writes as zero. The nested userKey and list objects write,
 * read and report their own lengths, and a failure in either one makes the whole call fail.
 */
using System.IO;


namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    public class GetPromotionMasterUserInfoList_Res : IDarMsg {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Declaration order does not set wire order. Save and Load put seqKey and errorCode before
        /// this key, so a new field must be added to Save, Load, both WithoutOptional methods and
        /// GetLength in the same position.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public uint seqKey = 0u;
        public uint errorCode = 0u;
        public Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionMasterUserInfoList promotionMasterUserInfos = new Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionMasterUserInfoList();
        public static uint msgid_ = 2121527499;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPromotionMasterUserInfoList_Res";
        public GetPromotionMasterUserInfoList_Res() {
            Init();
        }
        public void Init() {
            seqKey = 0u;
            // A new response starts with errorCode 408, but Clear sets it to 0. A response that is
            // built and sent without an explicit code therefore carries 408, while a cleared one
            // carries 0.
            errorCode = 408u;
        }
        public void Clear() {
            seqKey = 0u;
            errorCode = 0u;
            userKey.Clear();
            promotionMasterUserInfos.Clear();
        }
        public IDarMsg NewInstance() {
            return new GetPromotionMasterUserInfoList_Res();
        }
        /// <summary>
        /// The two fixed 4s are seqKey and errorCode, the nested parts add their own lengths, and
        /// the trailing 1 is the optional count byte. With a 10-byte key and a 20-byte list the
        /// total is 39.
        /// </summary>
        public int GetLength() {
            int ret = 0;
            ret += 4;
            ret += 4;
            ret += userKey.GetLength();
            ret += promotionMasterUserInfos.GetLength();
            ret += 1;
            return ret;
        }
        /// <summary>
        /// A false return can come only from the nested objects. By then both uints are already on
        /// the stream, so a failed call leaves a partial record in it.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) {
                return false;
            }
            if (!promotionMasterUserInfos.Save(stream)) {
                return false;
            }
            byte _optional_count = 0;
            StreamHelper.Save(stream, _optional_count);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) {
                return false;
            }
            if (!promotionMasterUserInfos.Save(stream)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Mirrors Save's order exactly. The flag goes unchanged to every scalar read and nested
        /// Load, so all fields are read the same way.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            ret = promotionMasterUserInfos.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            {
                byte _optional_count = 0;
                ret = StreamHelper.Load(stream, out _optional_count, bRequareByteOrder);
                if (!ret) return false;
                // No optional fields are defined here, so each entry's payload is skipped, never
                // stored. A count of zero skips the loop entirely.
                for (uint _optional_index = 0;
                     _optional_index < _optional_count;
                     ++_optional_index) {
                    ushort optionalTag = 0;
                    ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                    if (!ret) return false;
                    // Wire types 0 to 3 mean fixed payloads of 1, 2, 4 and 8 bytes. For example,
                    // tag 0x0021 has low bits 1, so 2 bytes are skipped.
                    ushort wireType = (ushort)(optionalTag & 0x0007);
                    if (wireType == 0) {
                        StreamHelper.Skip(stream, 1);
                    } else if (wireType == 1) {
                        StreamHelper.Skip(stream, 2);
                    } else if (wireType == 2) {
                        StreamHelper.Skip(stream, 4);
                    } else if (wireType == 3) {
                        StreamHelper.Skip(stream, 8);
                    } else if (wireType == 4) {
                        // Type 4 payloads are preceded by a 32-bit int giving their byte length,
                        // which is read and then skipped.
                        int _size = 0;
                        ret = StreamHelper.Load(stream, out _size, bRequareByteOrder);
                        if (!ret) return false;
                        StreamHelper.Skip(stream, _size);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the same four fields as Load but no optional count byte. It matches only streams
        /// written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            ret = promotionMasterUserInfos.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            return true;
        }
        public override string ToString() {
            System.Net.Json.JsonObjectCollection collection = new System.Net.Json.JsonObjectCollection();
            if(!SaveJSON(collection)) {
                return "{}";
            }
            return collection.ToString();
        }
        /// <summary>
        /// JSON keys follow the wire order, and each uint is widened to long so its exact value
        /// survives.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)(seqKey)));
            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", (long)(errorCode)));
            {
                System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey)) {
                    return false;
                }
                Json_root.Add(Json_userKey);
            }
            {
                System.Net.Json.JsonObjectCollection Json_promotionMasterUserInfos = new System.Net.Json.JsonObjectCollection("promotionMasterUserInfos");
                if (!promotionMasterUserInfos.SaveJSON(Json_promotionMasterUserInfos)) {
                    return false;
                }
                Json_root.Add(Json_promotionMasterUserInfos);
            }
            return true;
        }
    }
}
