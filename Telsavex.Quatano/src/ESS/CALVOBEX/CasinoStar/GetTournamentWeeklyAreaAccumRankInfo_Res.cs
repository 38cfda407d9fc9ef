/*
 * Carries a reply made of a sequence number, an error code, a user key, a rank list, an area
 * string and a round count. Save writes these six fields in declaration order and ends with a zero
 * optional-entry count. Load reads the same order, returns false at the first field that fails,
 * and skips announced optional entries. SaveWithoutOptional and LoadWithoutOptional drop only the
 * count byte. SaveJSON nests userKey and rankList and writes area and roundCnt as flat values.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
public class GetTournamentWeeklyAreaAccumRankInfo_Res : IDarMsg {
    public static uint msgid_ = 2347934304U;
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetTournamentWeeklyAreaAccumRankInfo_Res";

    #region IDarMsg members
    public uint seqKey;

    public uint errorCode;

    public UserKey userKey = new UserKey();

    /// <summary>
    /// Built with the message and emptied by Clear but not by Init.
    /// </summary>
    public TournamentWeeklyAreaAccumRankInfoList rankList = new TournamentWeeklyAreaAccumRankInfoList();

    /// <summary>
    /// Set to the empty string by Init and Clear, so Save and GetLength see a non-null value unless
    /// the field is reassigned.
    /// </summary>
    public String area;

    public Int32 roundCnt;

    public GetTournamentWeeklyAreaAccumRankInfo_Res() {
        Init();
    }

    public uint GetMessageId() {
        return msgid_;
    }

    public String GetMessageName() {
        return msgname_;
    }

    /// <summary>
    /// errorCode starts at 408 here but Clear sets it to 0, so the two reset paths leave different
    /// error codes.
    /// </summary>
    public void Init() {
        seqKey = 0;
        errorCode = 408;
        area = "";
        roundCnt = default(Int32);
    }

    public void Clear() {
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
        rankList.Clear();
        area = "";
        roundCnt = default(Int32);
    }

    public IDarMsg NewInstance() {
        return new GetTournamentWeeklyAreaAccumRankInfo_Res();
    }

    public int GetLength() {
        int n = 0;
        n += sizeof(uint); // seqKey
        n += sizeof(uint); // errorCode
        n += userKey.GetLength(); // userKey
        n += rankList.GetLength(); // rankList
        // GetLength counts a string as a 4-byte int plus its encoded bytes from
        // StreamHelper.defaultEncoder_; if that encoder uses one byte per character, "abc" adds 4
        // + 3 = 7, and the empty string adds 4.
        n += sizeof(int) + StreamHelper.defaultEncoder_.GetByteCount(area); // area
        n += sizeof(Int32); // roundCnt
        n += 1; // optionalparam
        return n;
    }

    public bool Save(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        if (false == userKey.Save(stream)) {
            return false;
        }
        // rankList is written before area and roundCnt, so its own Load must consume exactly what
        // its Save produced or the string read that follows goes wrong.
        if (false == rankList.Save(stream)) {
            return false;
        }
        StreamHelper.Save(stream, area);
        StreamHelper.Save(stream, roundCnt);
        byte optionallength = 0;
        StreamHelper.Save(stream, optionallength);
        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        if (false == userKey.Save(stream)) {
            return false;
        }
        if (false == rankList.Save(stream)) {
            return false;
        }
        StreamHelper.Save(stream, area);
        StreamHelper.Save(stream, roundCnt);
        return true;
    }
    
    /// <summary>
    /// The reads mirror Save field for field; the bRequareByteOrder flag is passed unchanged to
    /// every nested and scalar load.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
        byte optionallength;
        uint n;
        ushort optionalid, optionaltype;
        int skipLength;
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = rankList.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        // area is read by the string overload of StreamHelper.Load, the counterpart of the write
        // in Save.
        ret = StreamHelper.Load(stream, out area, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out roundCnt, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        ret = StreamHelper.Load(stream, out optionallength, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        for (n = 0; n < optionallength; n++) {
            ret = StreamHelper.Load(stream, out optionalid, bRequareByteOrder);
            if (false == ret) {
                return false;
            }
            // Only the low three bits matter: id 0x0011 masks to 1 and skips 2 bytes, while 5 to 7
            // advance past nothing but the id.
            optionaltype = (ushort)(optionalid & 0x07);
            if (0 == optionaltype) {
                StreamHelper.Skip(stream, 1);
            } else if (1 == optionaltype) {
                StreamHelper.Skip(stream, 2);
            } else if (2 == optionaltype) {
                StreamHelper.Skip(stream, 4);
            } else if (3 == optionaltype) {
                StreamHelper.Skip(stream, 8);
            } else if (4 == optionaltype) {
                ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                if (false == ret) {
                    return false;
                }
                StreamHelper.Skip(stream, skipLength);
            }
        }
        return true;
    }

    /// <summary>
    /// Reads through roundCnt and stops; feeding it Save output leaves the one count byte in the
    /// stream for the next reader.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = rankList.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out area, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out roundCnt, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        return true;
    }
    #endregion

    public override String ToString() {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (false == SaveJSON(Json_root)) {
            return "{}";
        }
        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new JsonNumericValue("errorCode", errorCode));
        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == userKey.SaveJSON(Json_userKey)) {
            return false;
        }
        Json_root.Add(Json_userKey);
        JsonObjectCollection Json_rankList = new JsonObjectCollection("rankList");
        if (false == rankList.SaveJSON(Json_rankList)) {
            return false;
        }
        Json_root.Add(Json_rankList);
        // area becomes a JSON string and roundCnt a number, after the nested userKey and rankList
        // objects.
        Json_root.Add(new JsonStringValue("area", area));
        Json_root.Add(new JsonNumericValue("roundCnt", roundCnt));
        return true;
    }
}

} // namespace
