/*
 * Holds a request of sequence number, user key and a 64-bit game id, and converts it to and from a
 * binary stream and JSON. This type declares no optional fields, so Save ends with an optional
 * count of 0. Load still reads that count and skips any tagged entries a sender includes, by wire
 * type. The WithoutOptional pair drops the count byte and matches only each other, and GetLength
 * reflects the Save layout.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class AcceptSlotTournamentPrize_Req : IDarMsg
    {
        public uint seqKey;
        public UserKey userKey = new UserKey();
        public long gameUid;

        /// <summary>
        /// Returned by GetMessageId. Because it is public and not readonly, reassigning it changes
        /// what every instance reports.
        /// </summary>
        public static uint msgid_ = 3370843340;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptSlotTournamentPrize_Req";
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public AcceptSlotTournamentPrize_Req()
        {
            Init();
        }

        /// <summary>
        /// Leaves userKey untouched, relying on its field initializer; Clear resets it explicitly.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            gameUid = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            gameUid = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AcceptSlotTournamentPrize_Req();
        }

        /// <summary>
        /// Counts 4 for seqKey, userKey's length, 8 for gameUid and 1 for the optional count byte,
        /// which is 13 plus userKey.GetLength().
        /// </summary>
        public int GetLength()
        {
            int _sum = 0;
            _sum += 4;
            _sum += userKey.GetLength();
            _sum += 8;
            _sum += 1;
            return _sum;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, gameUid);
            // The zero count is still written so that Load, which always reads a count byte, stays
            // aligned.
            byte _optionalCnt = 0;
            StreamHelper.Save(stream, _optionalCnt);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, gameUid);
            return true;
        }

        /// <summary>
        /// Fields are read in Save's order, and the method returns false at the first failure.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out gameUid, bRequareByteOrder) == false) { return false; }
            byte _optionalCnt = 0;
            if (StreamHelper.Load(stream, out _optionalCnt, bRequareByteOrder) == false) { return false; }
            ushort _optionalKey = 0;
            ushort _optionalKeyId = 0;
            ushort wireType = 0;
            int _optionalByteSkip = 0;
            // With a count of 0 this loop does not run. Any entries sent are consumed without
            // changing a field.
            for (uint _i = 0; _i < _optionalCnt; _i++)
            {
                _optionalKey = 0;
                if (StreamHelper.Load(stream, out _optionalKey, bRequareByteOrder) == false) { return false; }
                _optionalKeyId = (ushort)(_optionalKey >> 3);
                wireType = (byte)(_optionalKey & 7);
                switch (_optionalKeyId)
                {
                    // No ids are recognised here, so every entry is skipped by wire type: 1, 2, 4
                    // or 8 bytes for types 0 to 3, an int-prefixed byte run for type 4, and
                    // nothing for types 5 to 7.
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
        /// Expects exactly the output of SaveWithoutOptional: the three fields with no count byte
        /// after them.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out gameUid, bRequareByteOrder) == false) { return false; }
            return true;
        }

        /// <summary>
        /// Returns "{}" when the nested userKey JSON fails to build.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection _obj = new JsonObjectCollection();
            if (false == SaveJSON(_obj)) { return "{}"; }
            return _obj.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(userKey_col)) { return false; }
            Json_root.Add(userKey_col);
            // gameUid goes into the JSON as a string through ToString, while seqKey goes in as a
            // number.
            Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
            return true;
        }

    };

};
