/*
 * Holds a request of a sequence number, a user key and a promotion key, plus one optional
 * extra-info string, and converts it to and from a binary stream and JSON. Save writes the
 * required fields in a fixed order, then a one-byte count of optional entries, and for each entry
 * a 16-bit tag, a 32-bit size and the value. Load reads in the same order and uses each tag either
 * to fill extraInfo or to skip an entry it does not know. The WithoutOptional pair leaves that
 * trailing block out and matches only each other. GetLength has to stay in step with what Save
 * writes.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class AcceptPromotionPrizeInfo_Req : IDarMsg
    {
        public uint seqKey;
        public UserKey userKey = new UserKey();
        public string promotionKey;
        public string extraInfo;

        /// <summary>
        /// Both statics are public and writable, so GetMessageId and GetMessageName return whatever
        /// these hold at the time of the call.
        /// </summary>
        public static uint msgid_ = 2179140070;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptPromotionPrizeInfo_Req";
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public AcceptPromotionPrizeInfo_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets the scalars and strings but not userKey, which the field initializer has just
        /// created; Clear also clears userKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            promotionKey = "";
            extraInfo = "";
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            promotionKey = "";
            extraInfo = "";
        }

        /// <summary>
        /// Gives a caller that holds only an IDarMsg a fresh object of this type, already reset by
        /// Init.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new AcceptPromotionPrizeInfo_Req();
        }

        /// <summary>
        /// Counts the bytes Save writes: 4 for seqKey, userKey's own length, promotionKey as a
        /// 4-byte prefix plus its encoded bytes, then the count byte 1, the tag 2, the size 4, and
        /// extraInfo as a prefix plus bytes. With both strings empty the result is 4+4+1+2+4+4 = 19
        /// plus userKey.GetLength().
        /// </summary>
        public int GetLength()
        {
            int _sum = 0;
            _sum += 4;
            _sum += userKey.GetLength();
            _sum += 4;
            _sum += StreamHelper.defaultEncoder_.GetByteCount(promotionKey);
            _sum += 1;
            _sum += 2;
            _sum += 4;
            _sum += 4;
            _sum += StreamHelper.defaultEncoder_.GetByteCount(extraInfo);
            return _sum;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, promotionKey);
            byte _optionalCnt = 1;
            StreamHelper.Save(stream, _optionalCnt);
            // The field id goes in the high 13 bits and wire type 4 in the low 3: 7052 << 3 =
            // 56416, and | 4 gives 56420. Load splits this back with >> 3 and & 7.
            ushort _optionalKey = (65535 & (7052 << 3)) | (4);
            StreamHelper.Save(stream, _optionalKey);
            // The size covers the string's bytes plus its 4-byte length prefix, so an empty
            // extraInfo gives 4. A reader that does not know this tag skips exactly that many
            // bytes.
            uint _optionalSize = (uint)(StreamHelper.defaultEncoder_.GetByteCount(extraInfo) + sizeof(uint));
            StreamHelper.Save(stream, _optionalSize);
            StreamHelper.Save(stream, extraInfo);
            return true;
        }

        /// <summary>
        /// Writes no count byte, so its output can be read back by LoadWithoutOptional but not by
        /// Load, which would take the next byte as the count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, promotionKey);
            return true;
        }

        /// <summary>
        /// Returns false at the first field that fails to read, and the fields read before it keep
        /// their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out promotionKey, bRequareByteOrder) == false) { return false; }
            byte _optionalCnt = 0;
            if (StreamHelper.Load(stream, out _optionalCnt, bRequareByteOrder) == false) { return false; }
            ushort _optionalKey = 0;
            ushort _optionalKeyId = 0;
            ushort wireType = 0;
            uint _optionalSize = 0;
            int _optionalByteSkip = 0;
            // Each entry begins with its tag. A count of zero leaves extraInfo at its current
            // value.
            for (uint _i = 0; _i < _optionalCnt; _i++)
            {
                _optionalKey = 0;
                if (StreamHelper.Load(stream, out _optionalKey, bRequareByteOrder) == false) { return false; }
                _optionalKeyId = (ushort)(_optionalKey >> 3);
                wireType = (byte)(_optionalKey & 7);
                switch (_optionalKeyId)
                {
                    // The size is read only to move past it; extraInfo is then read through its
                    // own length prefix.
                    case 7052:
                        _optionalSize = 0;
                        if (StreamHelper.Load(stream, out _optionalSize, bRequareByteOrder) == false) { return false; }
                        if (StreamHelper.Load(stream, out extraInfo, bRequareByteOrder) == false) { return false; }
                        break;
                    // Unknown tags are passed over by wire type: types 0 to 3 skip 1, 2, 4 or 8
                    // bytes, type 4 reads an int byte count and skips that many, and types 5 to 7
                    // skip nothing.
                    default:
                        if (0 == wireType) { StreamHelper.Skip(stream, sizeof(byte)); }
                        else if (1 == wireType) { StreamHelper.Skip(stream, sizeof(short)); }
                        else if (2 == wireType) { StreamHelper.Skip(stream, sizeof(int)); }
                        else if (3 == wireType) { StreamHelper.Skip(stream, sizeof(long)); }
                        else if (4 == wireType)
                        {
                            _optionalByteSkip = 0;
                            if (StreamHelper.Load(stream, out _optionalByteSkip, bRequareByteOrder) == false) { return false; }
                            StreamHelper.Skip(stream, _optionalByteSkip * 1);
                        }
                        break;
                }
            }
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out promotionKey, bRequareByteOrder) == false) { return false; }
            return true;
        }

        public override string ToString()
        {
            // Returns "{}" when a nested SaveJSON fails, and otherwise the JSON that SaveJSON
            // builds.
            JsonObjectCollection _obj = new JsonObjectCollection();
            if (false == SaveJSON(_obj)) { return "{}"; }
            return _obj.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            // The nested collection is added to the root only after userKey fills it without
            // error.
            JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(userKey_col)) { return false; }
            Json_root.Add(userKey_col);
            Json_root.Add(new JsonStringValue("promotionKey", promotionKey));
            Json_root.Add(new JsonStringValue("extraInfo", extraInfo));
            return true;
        }

    };

};
