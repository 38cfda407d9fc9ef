/*
 * Holds a response of sequence number, error code, user key, 64-bit game id and a nested result
 * record, and converts it to and from a binary stream and JSON. Save writes those fields in order,
 * hands the nested record its own serialization, and ends with an optional count of 0. Load reads
 * the same sequence, then skips any tagged optional entries by wire type, since this type
 * recognises none. GetLength adds fixed widths to the nested lengths. The WithoutOptional pair
 * omits the count byte.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class AcceptSlotTournamentPrize_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        public UserKey userKey = new UserKey();
        public long gameUid;
        /// <summary>
        /// A nested record whose GetLength, Save, Load, Clear and SaveJSON are called at its
        /// position among this type's fields.
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptSlotTournamentPrizeResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptSlotTournamentPrizeResult();

        public static uint msgid_ = 1928200372;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptSlotTournamentPrize_Res";
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public AcceptSlotTournamentPrize_Res()
        {
            Init();
        }

        /// <summary>
        /// errorCode starts at 408, whereas Clear sets 0. userKey and result are left as their
        /// initializers created them.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            gameUid = 0;
        }

        /// <summary>
        /// Also resets the nested userKey and result, which Init does not touch.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            gameUid = 0;
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AcceptSlotTournamentPrize_Res();
        }

        /// <summary>
        /// Counts 4 for seqKey, 4 for errorCode, userKey's length, 8 for gameUid, result's length
        /// and 1 for the count byte, which is 17 plus the two nested lengths.
        /// </summary>
        public int GetLength()
        {
            int _sum = 0;
            _sum += 4;
            _sum += 4;
            _sum += userKey.GetLength();
            _sum += 8;
            _sum += result.GetLength();
            _sum += 1;
            return _sum;
        }

        /// <summary>
        /// The order (seqKey, errorCode, userKey, gameUid, result, count) must match Load. A nested
        /// failure returns false after earlier bytes have already been written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, gameUid);
            if (false == result.Save(stream)) { return false; }
            // Written even though it is zero, because Load always expects a count byte after
            // result.
            byte _optionalCnt = 0;
            StreamHelper.Save(stream, _optionalCnt);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, gameUid);
            if (false == result.Save(stream)) { return false; }
            return true;
        }

        /// <summary>
        /// Returns false at the first field or nested record that fails to read, leaving earlier
        /// fields overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out gameUid, bRequareByteOrder) == false) { return false; }
            if (result.Load(stream, bRequareByteOrder) == false) { return false; }
            byte _optionalCnt = 0;
            if (StreamHelper.Load(stream, out _optionalCnt, bRequareByteOrder) == false) { return false; }
            ushort _optionalKey = 0;
            ushort _optionalKeyId = 0;
            ushort wireType = 0;
            int _optionalByteSkip = 0;
            // Runs once per announced entry. Each entry's tag gives an id in the high 13 bits and
            // a wire type in the low 3.
            for (uint _i = 0; _i < _optionalCnt; _i++)
            {
                _optionalKey = 0;
                if (StreamHelper.Load(stream, out _optionalKey, bRequareByteOrder) == false) { return false; }
                _optionalKeyId = (ushort)(_optionalKey >> 3);
                wireType = (byte)(_optionalKey & 7);
                switch (_optionalKeyId)
                {
                    // No id is handled, so entries are only skipped: types 0 to 3 by 1, 2, 4 or 8
                    // bytes, type 4 by an int-prefixed length, and types 5 to 7 not at all.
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

        /// <summary>
        /// Reads the same five fields as Load but no count byte, so it pairs with
        /// SaveWithoutOptional only.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out gameUid, bRequareByteOrder) == false) { return false; }
            if (result.Load(stream, bRequareByteOrder) == false) { return false; }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection _obj = new JsonObjectCollection();
            if (false == SaveJSON(_obj)) { return "{}"; }
            return _obj.ToString();
        }

        /// <summary>
        /// errorCode goes in as a number and gameUid as a string. Nested collections are added only
        /// after their own SaveJSON succeeds.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(userKey_col)) { return false; }
            Json_root.Add(userKey_col);
            Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
            JsonObjectCollection result_col = new JsonObjectCollection("result");
            if (false == result.SaveJSON(result_col)) { return false; }
            Json_root.Add(result_col);
            return true;
        }

    };

};
