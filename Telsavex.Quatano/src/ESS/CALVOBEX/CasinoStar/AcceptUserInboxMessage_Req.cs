/*
 * Holds a request of sequence number, user key and a 64-bit message id, and converts it to and
 * from a binary stream and JSON. Save writes the three fields and then an optional count of 0.
 * Load reads them back and skips any tagged optional entries by wire type, since none are defined
 * for this type. The WithoutOptional pair leaves out the count byte and can be used only with each
 * other. GetLength totals the bytes Save produces.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class AcceptUserInboxMessage_Req : IDarMsg
    {
        public uint seqKey;
        public UserKey userKey = new UserKey();
        /// <summary>
        /// 64-bit id written as 8 bytes in the stream and emitted as a string in JSON.
        /// </summary>
        public long messageUid;

        public static uint msgid_ = 2642990754;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptUserInboxMessage_Req";
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public AcceptUserInboxMessage_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets the two scalar fields only; userKey was just created by its initializer.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            messageUid = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            messageUid = 0;
        }

        public IDarMsg NewInstance()
        {
            return new AcceptUserInboxMessage_Req();
        }

        /// <summary>
        /// Counts 4 for seqKey, userKey's length, 8 for messageUid and 1 for the count byte, which
        /// is 13 plus userKey.GetLength().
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
            StreamHelper.Save(stream, messageUid);
            // A zero count keeps the layout Load expects, since Load always reads this byte.
            byte _optionalCnt = 0;
            StreamHelper.Save(stream, _optionalCnt);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream)) { return false; }
            StreamHelper.Save(stream, messageUid);
            return true;
        }

        /// <summary>
        /// Reads in Save's order and returns false at the first read that fails, leaving earlier
        /// fields updated.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out messageUid, bRequareByteOrder) == false) { return false; }
            byte _optionalCnt = 0;
            if (StreamHelper.Load(stream, out _optionalCnt, bRequareByteOrder) == false) { return false; }
            ushort _optionalKey = 0;
            ushort _optionalKeyId = 0;
            ushort wireType = 0;
            int _optionalByteSkip = 0;
            // Skipped entries are consumed tag by tag, so the stream ends up positioned after the
            // whole optional block.
            for (uint _i = 0; _i < _optionalCnt; _i++)
            {
                _optionalKey = 0;
                if (StreamHelper.Load(stream, out _optionalKey, bRequareByteOrder) == false) { return false; }
                _optionalKeyId = (ushort)(_optionalKey >> 3);
                wireType = (byte)(_optionalKey & 7);
                switch (_optionalKeyId)
                {
                    // No id is recognised, so each entry is skipped by wire type: 1, 2, 4 or 8
                    // bytes for types 0 to 3, an int byte count followed by that many bytes for
                    // type 4, and nothing for types 5 to 7.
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
        /// Matches SaveWithoutOptional: three fields and no count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false) { return false; }
            if (userKey.Load(stream, bRequareByteOrder) == false) { return false; }
            if (StreamHelper.Load(stream, out messageUid, bRequareByteOrder) == false) { return false; }
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection _obj = new JsonObjectCollection();
            if (false == SaveJSON(_obj)) { return "{}"; }
            return _obj.ToString();
        }

        /// <summary>
        /// seqKey becomes a JSON number and messageUid a string. The userKey collection is added
        /// only if it builds without error.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
            if (false == userKey.SaveJSON(userKey_col)) { return false; }
            Json_root.Add(userKey_col);
            Json_root.Add(new JsonStringValue("messageUid", messageUid.ToString()));
            return true;
        }

    };

};
