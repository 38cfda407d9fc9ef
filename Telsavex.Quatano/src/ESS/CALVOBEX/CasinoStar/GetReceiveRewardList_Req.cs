/*
 * Encodes and decodes a request for a user's receive reward list, carrying only a sequence number
 * and a user key. Save and Load use the order seqKey, userKey, then a one-byte optional count that
 * Save writes as zero, and Load skips any optional entries it finds. SaveWithoutOptional and
 * LoadWithoutOptional leave out the count byte and must be used as a pair. ToString renders the
 * same fields as JSON through SaveJSON.
 */
using System.IO;


namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    public class GetReceiveRewardList_Req : IDarMsg {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public uint seqKey = 0u;
        public static uint msgid_ = 1922809306;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetReceiveRewardList_Req";
        public GetReceiveRewardList_Req() {
            Init();
        }
        /// <summary>
        /// Only seqKey is reset here. Clear also empties userKey, so reuse an instance through
        /// Clear rather than Init.
        /// </summary>
        public void Init() {
            seqKey = 0u;
        }
        public void Clear() {
            seqKey = 0u;
            userKey.Clear();
        }
        public IDarMsg NewInstance() {
            return new GetReceiveRewardList_Req();
        }
        /// <summary>
        /// 4 for seqKey, userKey's own length, and 1 for the optional count. With a 12-byte key
        /// this gives 17, matching Save but not SaveWithoutOptional.
        /// </summary>
        public int GetLength() {
            int ret = 0;
            ret += 4;
            ret += userKey.GetLength();
            ret += 1;
            return ret;
        }
        /// <summary>
        /// A false return means userKey failed to write. seqKey is already in the stream, and no
        /// count byte follows.
        /// </summary>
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
        /// The flag is passed unchanged to every read, and the first failed read returns false,
        /// leaving seqKey possibly updated.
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
                    // The low three bits give the payload size: for example, tag 0x0011 gives 1,
                    // so 2 bytes are skipped.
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
                        // Wire type 4 stores a 32-bit length ahead of its payload; the payload is
                        // skipped using that value.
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
        /// Reads no count byte, so it matches only SaveWithoutOptional output.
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
        /// If SaveJSON fails on userKey, the partly filled collection is discarded and "{}" is
        /// returned.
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
