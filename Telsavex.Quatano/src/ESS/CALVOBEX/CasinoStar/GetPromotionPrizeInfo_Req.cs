/*
 * Encodes and decodes a request for one promotion's prize details, identified by a string key,
 * alongside the user key and a sequence number. Save and Load share the order seqKey, userKey,
 * promotionKey, then a one-byte optional count that Save writes as zero. The WithoutOptional pair
 * leaves out that count. GetLength predicts Save's output size, and SaveJSON gives the same fields
 * as JSON for ToString.
 */
using System.IO;


namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    public class GetPromotionPrizeInfo_Req : IDarMsg {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public uint seqKey = 0u;
        /// <summary>
        /// Starts empty, not null, and Init and Clear both reset it to empty, so GetByteCount and
        /// the string write always receive a string.
        /// </summary>
        public string promotionKey = "";
        public static uint msgid_ = 924086454;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPromotionPrizeInfo_Req";
        public GetPromotionPrizeInfo_Req() {
            Init();
        }
        public void Init() {
            seqKey = 0u;
            promotionKey = "";
        }
        public void Clear() {
            seqKey = 0u;
            userKey.Clear();
            promotionKey = "";
        }
        public IDarMsg NewInstance() {
            return new GetPromotionPrizeInfo_Req();
        }
        /// <summary>
        /// The string takes 4 bytes plus its byte count in defaultEncoder_'s encoding, so the count
        /// assumes a 4-byte length is written before the text. With a 10-byte userKey and a key
        /// that encodes to 6 bytes, the total is 4 + 10 + 4 + 6 + 1 = 25.
        /// </summary>
        public int GetLength() {
            int ret = 0;
            ret += 4;
            ret += userKey.GetLength();
            ret += 4;
            ret += StreamHelper.defaultEncoder_.GetByteCount(promotionKey);
            ret += 1;
            return ret;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) {
                return false;
            }
            // The string goes after userKey. Load reads it in the same slot, so moving it on one
            // side breaks every reader on the other.
            StreamHelper.Save(stream, promotionKey);
            byte _optional_count = 0;
            StreamHelper.Save(stream, _optional_count);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) {
                return false;
            }
            StreamHelper.Save(stream, promotionKey);
            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            // Returns false at the first failed read. A failure here leaves seqKey and userKey
            // already replaced by the stream's values.
            ret = StreamHelper.Load(stream, out promotionKey, bRequareByteOrder);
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
                    // Tag 0x000A has low bits 2, so 4 bytes are skipped. Types 0 to 3 skip fixed
                    // sizes of 1, 2, 4 and 8 bytes.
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
                        // A type 4 entry carries its own 32-bit length, which is read and then
                        // skipped as a block.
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
        /// Must be used only on streams from SaveWithoutOptional. It stops after promotionKey and
        /// reads no count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            ret = StreamHelper.Load(stream, out promotionKey, bRequareByteOrder);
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
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)(seqKey)));
            {
                System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
                if (!userKey.SaveJSON(Json_userKey)) {
                    return false;
                }
                Json_root.Add(Json_userKey);
            }
            // The key is written as a JSON string next to the numeric seqKey and the nested
            // userKey object.
            Json_root.Add(new System.Net.Json.JsonStringValue("promotionKey", promotionKey));
            return true;
        }
    }
}
