/*
 * Holds a response of sequence number, error code, user key, promotion key and a nested
 * promotionInfo record, plus one optional extra-info string, and converts it to and from a binary
 * stream and JSON. Save writes the required fields in order, then a count byte and one tagged,
 * sized extraInfo entry. Load reads the same order and skips tagged entries it does not recognise.
 * The nested records serialize themselves, and their lengths and results feed into this type's
 * GetLength, Save and Load. The WithoutOptional methods omit the trailing block and pair only with
 * each other.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class AcceptPromotionPrizeInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        public UserKey userKey = new UserKey();
        public string promotionKey;
        /// <summary>
        /// A nested record that supplies its own GetLength, Save, Load, Clear and SaveJSON, each
        /// called in sequence by the matching method here.
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfo promotionInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfo();
        public string extraInfo;

        public static uint msgid_ = 528745298;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptPromotionPrizeInfo_Res";
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public AcceptPromotionPrizeInfo_Res()
        {
            Init();
        }

        /// <summary>
        /// A fresh response starts with errorCode 408, while Clear sets it to 0, so a new object
        /// and a cleared one differ in this field. userKey and promotionInfo are left as their
        /// initializers made them.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            promotionKey = "";
            extraInfo = "";
        }

        /// <summary>
        /// Unlike Init, this also clears the nested userKey and promotionInfo.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            promotionKey = "";
            promotionInfo.Clear();
            extraInfo = "";
        }

        public IDarMsg NewInstance()
        {
            return new AcceptPromotionPrizeInfo_Res();
        }

        /// <summary>
        /// Mirrors Save byte for byte. With both strings empty the total is 4+4+4+1+2+4+4 = 23 plus
        /// the lengths of userKey and promotionInfo. A change to the field order or to the optional
        /// block has to be made here as well.
        /// </summary>
        public int GetLength()
        {
            int _sum = 0;
            _sum += 4;
            _sum += 4;
            _sum += userKey.GetLength();
            _sum += 4;
            _sum += StreamHelper.defaultEncoder_.GetByteCount(promotionKey);
            _sum += promotionInfo.GetLength();
            _sum += 1;
            _sum += 2;
            _sum += 4;
            _sum += 4;
            _sum += StreamHelper.defaultEncoder_.GetByteCount(extraInfo);
            return _sum;
        }

        /// <summary>
        /// The write order (seqKey, errorCode, userKey, promotionKey, promotionInfo, then the
        /// optional block) must match Load exactly. When a nested Save fails the method returns
        /// false, but the bytes written before it remain in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, promotionKey);
            if (false == promotionInfo.Save(stream)) { return false; }
            byte _optionalCnt = 1;
            StreamHelper.Save(stream, _optionalCnt);
            // Same tag as the request: 7052 << 3 | 4 = 56420, which gives field 7052 with wire
            // type 4.
            ushort _optionalKey = (65535 & (7052 << 3)) | (4);
            StreamHelper.Save(stream, _optionalKey);
            // The size is the string's encoded bytes plus its 4-byte prefix, so "abc" in a
            // one-byte-per-character encoding gives 7.
            uint _optionalSize = (uint)(StreamHelper.defaultEncoder_.GetByteCount(extraInfo) + sizeof(uint));
            StreamHelper.Save(stream, _optionalSize);
            StreamHelper.Save(stream, extraInfo);
            return true;
        }

        /// <summary>
        /// Stops after promotionInfo with no count byte, so only LoadWithoutOptional can read this
        /// output.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, promotionKey);
            if (false == promotionInfo.Save(stream)) { return false; }
            return true;
        }

        /// <summary>
        /// Reads in Save's order and returns false at the first failure, leaving earlier fields
        /// already overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out promotionKey, bRequareByteOrder) == false) { return false; }
            if (promotionInfo.Load(stream, bRequareByteOrder) == false) { return false; }
            byte _optionalCnt = 0;
            if (StreamHelper.Load(stream, out _optionalCnt, bRequareByteOrder) == false) { return false; }
            ushort _optionalKey = 0;
            ushort _optionalKeyId = 0;
            ushort wireType = 0;
            uint _optionalSize = 0;
            int _optionalByteSkip = 0;
            // Runs once per entry announced by the count byte, and each entry is consumed in full
            // before the next tag is read.
            for (uint _i = 0; _i < _optionalCnt; _i++)
            {
                _optionalKey = 0;
                if (StreamHelper.Load(stream, out _optionalKey, bRequareByteOrder) == false) { return false; }
                _optionalKeyId = (ushort)(_optionalKey >> 3);
                wireType = (byte)(_optionalKey & 7);
                switch (_optionalKeyId)
                {
                    case 7052:
                        _optionalSize = 0;
                        if (StreamHelper.Load(stream, out _optionalSize, bRequareByteOrder) == false) { return false; }
                        if (StreamHelper.Load(stream, out extraInfo, bRequareByteOrder) == false) { return false; }
                        break;
                    // An unknown id is skipped by wire type: types 0 to 3 are fixed 1, 2, 4 or 8
                    // bytes, and type 4 reads an int count and skips it. Since Save writes the
                    // size as bytes plus 4, this passes over both the prefix and the text.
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
            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out promotionKey, bRequareByteOrder) == false) { return false; }
            if (promotionInfo.Load(stream, bRequareByteOrder) == false) { return false; }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection _obj = new JsonObjectCollection();
            if (false == SaveJSON(_obj)) { return "{}"; }
            return _obj.ToString();
        }

        /// <summary>
        /// Numeric fields go in as JSON numbers, and each nested record gets its own named
        /// collection. A nested failure returns false, and the root keeps the entries already
        /// added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(userKey_col)) { return false; }
            Json_root.Add(userKey_col);
            Json_root.Add(new JsonStringValue("promotionKey", promotionKey));
            JsonObjectCollection promotionInfo_col = new JsonObjectCollection("promotionInfo");
            if (false == promotionInfo.SaveJSON(promotionInfo_col)) { return false; }
            Json_root.Add(promotionInfo_col);
            Json_root.Add(new JsonStringValue("extraInfo", extraInfo));
            return true;
        }

    };

};
