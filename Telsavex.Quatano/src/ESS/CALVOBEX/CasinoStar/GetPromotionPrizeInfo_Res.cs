/*
 * Encodes and decodes the reply carrying one promotion's prize information, as binary or JSON.
 * Save and Load handle the fields in the order seqKey, errorCode, userKey, promotionKey and
 * promotionInfo, then a one-byte optional count that Save writes as zero. The nested userKey and
 * promotionInfo objects serialize themselves, and a false result from either ends the whole call
 * with false. Load skips any optional entries by their encoded size, while the WithoutOptional
 * pair omits the count byte entirely.
 */
using System.IO;


namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    public class GetPromotionPrizeInfo_Res : IDarMsg {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public uint seqKey = 0u;
        public uint errorCode = 0u;
        public string promotionKey = "";
        public Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfo promotionInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfo();
        public static uint msgid_ = 2846709282;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPromotionPrizeInfo_Res";
        public GetPromotionPrizeInfo_Res() {
            Init();
        }
        public void Init() {
            seqKey = 0u;
            // A freshly built reply holds errorCode 408, while Clear resets it to 0. Code that
            // sends a reply without setting the code therefore sends 408 unless Clear was called
            // first.
            errorCode = 408u;
            promotionKey = "";
        }
        public void Clear() {
            seqKey = 0u;
            errorCode = 0u;
            userKey.Clear();
            promotionKey = "";
            promotionInfo.Clear();
        }
        public IDarMsg NewInstance() {
            return new GetPromotionPrizeInfo_Res();
        }
        /// <summary>
        /// Adds 4 each for seqKey and errorCode, the userKey length, 4 plus the encoded byte count
        /// for promotionKey, the promotionInfo length, and 1 for the optional count. With a 10-byte
        /// key, a 5-byte string and a 30-byte info, the total is 4 + 4 + 10 + 4 + 5 + 30 + 1 = 58.
        /// </summary>
        public int GetLength() {
            int ret = 0;
            ret += 4;
            ret += 4;
            ret += userKey.GetLength();
            ret += 4;
            ret += StreamHelper.defaultEncoder_.GetByteCount(promotionKey);
            ret += promotionInfo.GetLength();
            ret += 1;
            return ret;
        }
        /// <summary>
        /// Writes in the fixed wire order. When a nested object fails, the bytes already written
        /// stay in the stream and the optional count is not written.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) {
                return false;
            }
            StreamHelper.Save(stream, promotionKey);
            if (!promotionInfo.Save(stream)) {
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
            StreamHelper.Save(stream, promotionKey);
            if (!promotionInfo.Save(stream)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads exactly in Save's order. Each failed read returns false at once, and fields loaded
        /// before it keep their new values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out promotionKey, bRequareByteOrder);
            if (!ret) return false;
            // promotionInfo is read after the string, so promotionKey's encoded length decides
            // where this nested object starts.
            ret = promotionInfo.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            {
                byte _optional_count = 0;
                ret = StreamHelper.Load(stream, out _optional_count, bRequareByteOrder);
                if (!ret) return false;
                for (uint _optional_index = 0;
                     _optional_index < _optional_count;
                     ++_optional_index) {
                    ushort optionalTag = 0;
                    ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                    if (!ret) return false;
                    // For example, tag 0x0024 has low bits 4, so a 32-bit length follows and that
                    // many bytes are skipped. Types 0 to 3 skip fixed sizes of 1, 2, 4 and 8
                    // bytes.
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
        /// Reads the five fields with no trailing count byte, so it suits only streams from
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out promotionKey, bRequareByteOrder);
            if (!ret) return false;
            ret = promotionInfo.Load(stream, bRequareByteOrder);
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
        /// The numeric fields are widened from uint to long so large values keep their exact value.
        /// The nested objects become named child collections.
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
            // The string sits between the userKey and promotionInfo objects, the same position it
            // holds on the wire.
            Json_root.Add(new System.Net.Json.JsonStringValue("promotionKey", promotionKey));
            {
                System.Net.Json.JsonObjectCollection Json_promotionInfo = new System.Net.Json.JsonObjectCollection("promotionInfo");
                if (!promotionInfo.SaveJSON(Json_promotionInfo)) {
                    return false;
                }
                Json_root.Add(Json_promotionInfo);
            }
            return true;
        }
    }
}
