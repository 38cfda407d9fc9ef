/*
 * Carries a request with a sequence number, a user key and a 64-bit baseDate, and moves it between
 * fields, a binary stream and JSON. Save writes seqKey, userKey and baseDate in order, then a zero
 * optional-entry count. Load reads the same sequence and skips any optional entries the count
 * lists. SaveWithoutOptional and LoadWithoutOptional use the same three fields without the count
 * byte.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
public class GetTournamentWeeklyAreaAccumRankInfo_Req : IDarMsg {
    public static uint msgid_ = 3873605976U;
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetTournamentWeeklyAreaAccumRankInfo_Req";

    #region IDarMsg members
    public uint seqKey;

    public UserKey userKey = new UserKey();

    /// <summary>
    /// Zero after both Init and Clear; the code stores and sends it as given and checks no range.
    /// </summary>
    public long baseDate;

    public GetTournamentWeeklyAreaAccumRankInfo_Req() {
        Init();
    }

    public uint GetMessageId() {
        return msgid_;
    }

    public String GetMessageName() {
        return msgname_;
    }

    public void Init() {
        seqKey = 0;
        baseDate = 0;
    }

    public void Clear() {
        seqKey = 0;
        userKey.Clear();
        baseDate = 0;
    }

    public IDarMsg NewInstance() {
        return new GetTournamentWeeklyAreaAccumRankInfo_Req();
    }

    /// <summary>
    /// Follows the Save layout: with a 10-byte userKey this gives 4 + 10 + 8 + 1 = 23, one more
    /// than SaveWithoutOptional writes.
    /// </summary>
    public int GetLength() {
        int n = 0;
        n += sizeof(uint); // seqKey
        n += userKey.GetLength(); // userKey
        n += sizeof(long); // baseDate
        n += 1; // optionalparam
        return n;
    }

    public bool Save(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        if (false == userKey.Save(stream)) {
            return false;
        }
        // Written after userKey, so Load must read userKey fully before baseDate; changing one
        // order without the other misaligns every later field.
        StreamHelper.Save(stream, baseDate);
        byte optionallength = 0;
        StreamHelper.Save(stream, optionallength);
        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        if (false == userKey.Save(stream)) {
            return false;
        }
        StreamHelper.Save(stream, baseDate);
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
        byte optionallength;
        uint n;
        ushort optionalid, optionaltype;
        int skipLength;
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out baseDate, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        // Read only after all fixed fields; on Save output it is 0 and the loop below does
        // nothing.
        ret = StreamHelper.Load(stream, out optionallength, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        for (n = 0; n < optionallength; n++) {
            ret = StreamHelper.Load(stream, out optionalid, bRequareByteOrder);
            if (false == ret) {
                return false;
            }
            // The mask keeps the low three bits: id 0x000C gives 4, so an int length is read next
            // and that many bytes are skipped.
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
    /// Expects exactly the three fields SaveWithoutOptional writes and reads nothing after
    /// baseDate.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out baseDate, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        return true;
    }
    #endregion

    public override String ToString() {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        // Any partial JSON built before a failure is discarded in favour of an empty object.
        if (false == SaveJSON(Json_root)) {
            return "{}";
        }
        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));
        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == userKey.SaveJSON(Json_userKey)) {
            return false;
        }
        Json_root.Add(Json_userKey);
        // baseDate goes out as a JSON string made by long.ToString(), while seqKey stays numeric.
        Json_root.Add(new JsonStringValue("baseDate", baseDate.ToString()));
        return true;
    }
}

} // namespace
