/*
 * Encodes and decodes a request carrying a sequence number and a user key, both as a compact
 * binary record and as JSON text. Save and Load walk the fields in one fixed order, seqKey then
 * userKey, and end with a one-byte count of optional entries. Save writes that count as zero, and
 * Load skips any optional entries it finds. SaveWithoutOptional and LoadWithoutOptional leave out
 * the trailing byte, so a stream must be read with the variant that matches how it was written.
 */
using System.IO;


namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    public class GetPromotionMasterUserInfoList_Req : IDarMsg {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public uint seqKey = 0u;
        public static uint msgid_ = 2717204144;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPromotionMasterUserInfoList_Req";
        public GetPromotionMasterUserInfoList_Req() {
            Init();
        }
        /// <summary>
        /// Resets only seqKey; the constructor gets a fresh userKey from the field initializer,
        /// while Clear also empties an existing one.
        /// </summary>
        public void Init() {
            seqKey = 0u;
        }
        public void Clear() {
            seqKey = 0u;
            userKey.Clear();
        }
        public IDarMsg NewInstance() {
            return new GetPromotionMasterUserInfoList_Req();
        }
        /// <summary>
        /// Sums the bytes Save writes: 4 for the uint seqKey, whatever userKey reports, and 1 for
        /// the optional count byte. With a 10-byte userKey the result is 15, one more than
        /// SaveWithoutOptional writes.
        /// </summary>
        public int GetLength() {
            int ret = 0;
            ret += 4;
            ret += userKey.GetLength();
            ret += 1;
            return ret;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) {
                return false;
            }
            byte _optional_count = 0;
            StreamHelper.Save(stream, _optional_count);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads fields in the order Save wrote them and returns false at the first failed read.
        /// Fields read before the failure keep their new values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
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
                    // Only the low three bits pick the payload size. For example, tag 0x0013 gives
                    // 3, so 8 bytes are skipped.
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
        /// Pairs only with SaveWithoutOptional. It reads no optional count byte, so on a stream
        /// written by Save that byte stays unread.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (!ret) return false;
            ret = userKey.Load(stream, bRequareByteOrder);
            if (!ret) return false;
            return true;
        }
        /// <summary>
        /// If any nested part fails to serialize, the partial collection is dropped and "{}" is
        /// returned instead.
        /// </summary>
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
            return true;
        }
    }
}
