/*
 * Holds one user's record of ids, state, rank, score, money amounts, name and dates, and converts
 * it between fields, a binary stream and JSON. Save writes eight fixed-width fields, then a
 * one-byte count and six optional blocks. Each block starts with a 16-bit header holding the field
 * id in the upper 13 bits and a wire type in the low 3. Load reads that layout back, matches
 * optional blocks by id and skips unknown ids by wire type. GetLength must sum exactly what Save
 * writes, so Save, Load and GetLength change together. SaveWithoutOptional and LoadWithoutOptional
 * handle only the fixed part and pair only with each other.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.SlotTournament
{
    ///<summary>
    ///토너먼트로 받은 정보(요약)
    ///</summary>
    public class GameUserInfo : IDarMsg
{
    /// <summary>
    /// The message id and name are static, so every instance reports the same pair through
    /// GetMessageId and GetMessageName.
    /// </summary>
    [CLSCompliant(false)]
    public static uint msgid_ = 1457100434;
    public static string msgname_ = "Odin::SlotTournament::GameUserInfo";
    [CLSCompliant(false)]
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// The eight fields from gameUid to tableUid are the fixed part, written and read in this order
    /// with no headers; name through endDate are the optional part, carried after the count byte.
    /// </summary>
    public long gameUid;
    public long uid;
    public int state;
    public int rank;
    public long score;
    public long prizeMoney;
    public long credits;
    public long tableUid;
    public string name;
    public string fbid;
    public int accountSite;
    public bool isAcceptPrize;
    public long startDate;
    public long endDate;
    public GameUserInfo()
    {
        Init();
    }
    /// <summary>
    /// Strings default to empty rather than null. Clear below repeats these exact assignments, so a
    /// changed default must be changed in both methods.
    /// </summary>
    public void Init()
    {
        gameUid = 0;
        uid = 0;
        state = 0;
        rank = 0;
        score = 0;
        prizeMoney = 0;
        credits = 0;
        tableUid = 0;
        name = "";
        fbid = "";
        accountSite = 0;
        isAcceptPrize = false;
        startDate = 0;
        endDate = 0;
    }
    public void Clear()
    {
        gameUid = 0;
        uid = 0;
        state = 0;
        rank = 0;
        score = 0;
        prizeMoney = 0;
        credits = 0;
        tableUid = 0;
        name = "";
        fbid = "";
        accountSite = 0;
        isAcceptPrize = false;
        startDate = 0;
        endDate = 0;
    }
    /// <summary>
    /// Returns a new object in its Init state, typed as IDarMsg; no field of this instance is
    /// carried over.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new GameUserInfo();
    }
    [CLSCompliant(false)]
    public int GetLength()
    {
        // Sums the bytes Save writes, in Save's order: 56 for the fixed fields and 1 for the count
        // byte. Each optional block then adds a 2-byte header plus its body, and each string adds
        // a 4-byte body length, 4 more bytes and its encoded byte count. Example: if name and fbid
        // encode to 3 and 5 bytes, the total is 106 + 3 + 5 = 114.
        int _dar_length = 0;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 4;
        _dar_length += 4;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 1;
        _dar_length += 2;
        _dar_length += 4;
        _dar_length += 4;
        _dar_length += StreamHelper.defaultEncoder_.GetByteCount(name);
        _dar_length += 2;
        _dar_length += 4;
        _dar_length += 4;
        _dar_length += StreamHelper.defaultEncoder_.GetByteCount(fbid);
        _dar_length += 2;
        _dar_length += 4;
        _dar_length += 2;
        _dar_length += 1;
        _dar_length += 2;
        _dar_length += 8;
        _dar_length += 2;
        _dar_length += 8;
        return _dar_length;
    }
    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, gameUid);
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, state);
        StreamHelper.Save(stream, rank);
        StreamHelper.Save(stream, score);
        StreamHelper.Save(stream, prizeMoney);
        StreamHelper.Save(stream, credits);
        StreamHelper.Save(stream, tableUid);
        // The literal 6 must equal the number of optional blocks written below; adding or removing
        // a block without changing it makes Load read too few or too many headers.
        byte field_optcnt = 6;
        StreamHelper.Save(stream, field_optcnt);
        // The header is the field id shifted left 3 bits, OR'd with the wire type and cast to 16
        // bits, so ids must stay below 8192. Type 4 marks a length-prefixed body whose length is
        // the encoded byte count plus 4.
        ushort header_name = (ushort)((2749 << 3) | 4);
        StreamHelper.Save(stream, header_name);
        uint body_name = (uint)(StreamHelper.defaultEncoder_.GetByteCount(name) + 4);
        StreamHelper.Save(stream, body_name);
        StreamHelper.Save(stream, name);
        ushort header_fbid = (ushort)((2929 << 3) | 4);
        StreamHelper.Save(stream, header_fbid);
        uint body_fbid = (uint)(StreamHelper.defaultEncoder_.GetByteCount(fbid) + 4);
        StreamHelper.Save(stream, body_fbid);
        StreamHelper.Save(stream, fbid);
        // Wire types follow the value width: 2 for the 4-byte int, 0 for the 1-byte bool, 3 for
        // the 8-byte longs. Load's default branch skips 4, 1 and 8 bytes for these same types.
        ushort header_accountSite = (ushort)((887 << 3) | 2);
        StreamHelper.Save(stream, header_accountSite);
        StreamHelper.Save(stream, accountSite);
        ushort header_isAcceptPrize = (ushort)((7367 << 3) | 0);
        StreamHelper.Save(stream, header_isAcceptPrize);
        StreamHelper.Save(stream, isAcceptPrize);
        ushort header_startDate = (ushort)((7942 << 3) | 3);
        StreamHelper.Save(stream, header_startDate);
        StreamHelper.Save(stream, startDate);
        ushort header_endDate = (ushort)((8079 << 3) | 3);
        StreamHelper.Save(stream, header_endDate);
        StreamHelper.Save(stream, endDate);
        return true;
    }
    /// <summary>
    /// Writes only the eight fixed fields and no count byte. Its output can be read back by
    /// LoadWithoutOptional but not by Load, which expects the count byte next.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, gameUid);
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, state);
        StreamHelper.Save(stream, rank);
        StreamHelper.Save(stream, score);
        StreamHelper.Save(stream, prizeMoney);
        StreamHelper.Save(stream, credits);
        StreamHelper.Save(stream, tableUid);
        return true;
    }
    /// <summary>
    /// Reads the fixed fields in Save's order and returns false at the first failed read. Fields
    /// read before the failure keep their new values, and optional fields absent from the stream
    /// keep whatever they held before the call.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        {
            bool _dar_ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out state, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out rank, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out score, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out credits, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out tableUid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            // The count byte gives how many header-and-body blocks follow; zero means none.
            // Because the loop dispatches by id, the blocks may arrive in any order.
            byte field_optcnt_ = 0;
            bool _dar_ret = StreamHelper.Load(stream, out field_optcnt_, bRequareByteOrder);
            if (!_dar_ret)
                return false;
            for (uint field_optidx_ = 0; field_optidx_ < field_optcnt_; field_optidx_++)
            {
                ushort header_ = 0;
                _dar_ret = StreamHelper.Load(stream, out header_, bRequareByteOrder);
                if (!_dar_ret)
                    return false;
                // Splits the header back into the field id (upper 13 bits) and wire type (low 3
                // bits) that Save packed.
                ushort field_id_ = (ushort)(header_ >> 3);
                ushort type_ = (ushort)(header_ & 7);
                switch (field_id_)
                {
                    case 2749:
                        {
                            // String blocks carry a 4-byte body length ahead of the string, so it
                            // is read first to keep the stream position in step with Save's
                            // layout.
                            uint length_ = 0;
                            _dar_ret = StreamHelper.Load(stream, out length_, bRequareByteOrder);
                            if (!_dar_ret)
                                return false;
                            _dar_ret = StreamHelper.Load(stream, out name, bRequareByteOrder);
                            if (!_dar_ret)
                                return false;
                        }
                        break;
                    case 2929:
                        {
                            uint length_ = 0;
                            _dar_ret = StreamHelper.Load(stream, out length_, bRequareByteOrder);
                            if (!_dar_ret)
                                return false;
                            _dar_ret = StreamHelper.Load(stream, out fbid, bRequareByteOrder);
                            if (!_dar_ret)
                                return false;
                        }
                        break;
                    case 887:
                        _dar_ret = StreamHelper.Load(stream, out accountSite, bRequareByteOrder);
                        if (!_dar_ret)
                            return false;
                        break;
                    case 7367:
                        _dar_ret = StreamHelper.Load(stream, out isAcceptPrize, bRequareByteOrder);
                        if (!_dar_ret)
                            return false;
                        break;
                    case 7942:
                        _dar_ret = StreamHelper.Load(stream, out startDate, bRequareByteOrder);
                        if (!_dar_ret)
                            return false;
                        break;
                    case 8079:
                        _dar_ret = StreamHelper.Load(stream, out endDate, bRequareByteOrder);
                        if (!_dar_ret)
                            return false;
                        break;
                    // Unknown ids are passed over by width: type 0 skips 1 byte, 1 skips 2, 2
                    // skips 4, 3 skips 8, and 4 reads a 4-byte length and skips that many. This
                    // keeps fields this class does not know from shifting later reads.
                    default:
                        // skip with wire-type
                        if (0 == type_)
                        {
                            StreamHelper.Skip(stream, 1);
                        }
                        else if (1 == type_)
                        {
                            StreamHelper.Skip(stream, 2);
                        }
                        else if (2 == type_)
                        {
                            StreamHelper.Skip(stream, 4);
                        }
                        else if (3 == type_)
                        {
                            StreamHelper.Skip(stream, 8);
                        }
                        else if (4 == type_)
                        {
                            // For type 4 the length read is the body length Save writes, which
                            // already includes the extra 4 bytes counted in GetLength, so skipping
                            // it passes the whole body.
                            int length_ = 0;
                            _dar_ret = StreamHelper.Load(stream, out length_, bRequareByteOrder);
                            if (!_dar_ret)
                                return false;
                            StreamHelper.Skip(stream, length_);
                        }
                        break;
                }
            }
            return true;
        }
    }
    /// <summary>
    /// Counterpart of SaveWithoutOptional: reads the fixed part only, reads no count byte and
    /// leaves the optional fields untouched.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        {
            bool _dar_ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out state, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out rank, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out score, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out credits, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out tableUid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        return true;
    }
    /// <summary>
    /// Builds a JSON object through SaveJSON and returns its text. The "{}" fallback applies only
    /// if SaveJSON returns false, which this class's SaveJSON never does.
    /// </summary>
    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (!SaveJSON(Json_root))
            return "{}";
        return Json_root.ToString();
    }
    /// <summary>
    /// Adds one entry per field to the caller's collection. 64-bit values go in as decimal strings,
    /// 32-bit ints as numbers and the bool as a boolean, so readers must parse gameUid, score and
    /// the other long fields from text.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
        Json_root.Add(new JsonStringValue("uid", uid.ToString()));
        Json_root.Add(new JsonNumericValue("state", state));
        Json_root.Add(new JsonNumericValue("rank", rank));
        Json_root.Add(new JsonStringValue("score", score.ToString()));
        Json_root.Add(new JsonStringValue("prizeMoney", prizeMoney.ToString()));
        Json_root.Add(new JsonStringValue("credits", credits.ToString()));
        Json_root.Add(new JsonStringValue("tableUid", tableUid.ToString()));
        Json_root.Add(new JsonStringValue("name", name));
        Json_root.Add(new JsonStringValue("fbid", fbid));
        Json_root.Add(new JsonNumericValue("accountSite", accountSite));
        Json_root.Add(new JsonBooleanValue("isAcceptPrize", isAcceptPrize));
        Json_root.Add(new JsonStringValue("startDate", startDate.ToString()));
        Json_root.Add(new JsonStringValue("endDate", endDate.ToString()));
        return true;
    }
}
}
