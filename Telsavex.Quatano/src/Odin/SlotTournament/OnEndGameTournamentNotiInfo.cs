/*
 * Carries six values, two 64-bit ids, a 32-bit number, a 64-bit amount, a 32-bit rank and a 32-bit
 * count, and converts them to and from a binary stream and JSON. Save writes them in declaration
 * order, mixing 8-byte and 4-byte widths, then a zero count byte. Load must read them in that
 * order with the same widths, or every later value shifts. The WithoutOptional pair leaves out the
 * count byte and pairs only with each other.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.SlotTournament
{
    ///<summary>
    ///도박사 게임 종료 알림
    ///</summary>
    public class OnEndGameTournamentNotiInfo : IDarMsg
{
    [CLSCompliant(false)]
    public static uint msgid_ = 3112915237;
    public static string msgname_ = "Odin::SlotTournament::OnEndGameTournamentNotiInfo";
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
    /// Declaration order is wire order. Here uid precedes gameUid, the reverse of JoinGameResult
    /// and GameUserInfo, so the binary layouts differ even for the shared ids.
    /// </summary>
    public long uid;
    public long gameUid;
    public int tournamentNo;
    public long prizeMoney;
    public int rank;
    public int totPlayerCnt;
    public OnEndGameTournamentNotiInfo()
    {
        Init();
    }
    public void Init()
    {
        uid = 0;
        gameUid = 0;
        tournamentNo = 0;
        prizeMoney = 0;
        rank = 0;
        totPlayerCnt = 0;
    }
    public void Clear()
    {
        uid = 0;
        gameUid = 0;
        tournamentNo = 0;
        prizeMoney = 0;
        rank = 0;
        totPlayerCnt = 0;
    }
    public IDarMsg NewInstance()
    {
        return new OnEndGameTournamentNotiInfo();
    }
    [CLSCompliant(false)]
    public int GetLength()
    {
        // 8 + 8 + 4 + 8 + 4 + 4 bytes of fixed fields plus 1 count byte gives 37, the same for
        // every instance.
        int _dar_length = 0;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 4;
        _dar_length += 8;
        _dar_length += 4;
        _dar_length += 4;
        _dar_length += 1;
        return _dar_length;
    }
    /// <summary>
    /// Ints and longs are interleaved exactly as GetLength counts them. Swapping an int and a long
    /// would keep the total at 37 but misplace every value after them on read.
    /// </summary>
    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, gameUid);
        StreamHelper.Save(stream, tournamentNo);
        StreamHelper.Save(stream, prizeMoney);
        StreamHelper.Save(stream, rank);
        StreamHelper.Save(stream, totPlayerCnt);
        byte field_optcnt = 0;
        StreamHelper.Save(stream, field_optcnt);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, gameUid);
        StreamHelper.Save(stream, tournamentNo);
        StreamHelper.Save(stream, prizeMoney);
        StreamHelper.Save(stream, rank);
        StreamHelper.Save(stream, totPlayerCnt);
        return true;
    }
    /// <summary>
    /// Each read writes straight into its field, so a false return partway leaves earlier fields
    /// updated and later ones unchanged.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        {
            bool _dar_ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out rank, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out totPlayerCnt, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            // The count byte is read even though Save writes zero, so any extra optional blocks
            // are stepped over rather than left in the stream. Each block's wire type decides
            // whether to skip 1, 2, 4 or 8 bytes, or a 4-byte length and then that many bytes.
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
                ushort type_ = (ushort)(header_ & 7);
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
                    int length_ = 0;
                    _dar_ret = StreamHelper.Load(stream, out length_, bRequareByteOrder);
                    if (!_dar_ret)
                        return false;
                    StreamHelper.Skip(stream, length_);
                }
            }
            return true;
        }
    }
    /// <summary>
    /// Counterpart of SaveWithoutOptional: reads the six fixed fields and stops, with no count
    /// byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        {
            bool _dar_ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out rank, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
            bool _dar_ret = StreamHelper.Load(stream, out totPlayerCnt, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        return true;
    }
    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (!SaveJSON(Json_root))
            return "{}";
        return Json_root.ToString();
    }
    /// <summary>
    /// tournamentNo, rank and totPlayerCnt go out as JSON numbers, while uid, gameUid and
    /// prizeMoney go out as decimal strings. The method returns true on every path, so ToString's
    /// "{}" fallback does not occur for this class.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("uid", uid.ToString()));
        Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
        Json_root.Add(new JsonNumericValue("tournamentNo", tournamentNo));
        Json_root.Add(new JsonStringValue("prizeMoney", prizeMoney.ToString()));
        Json_root.Add(new JsonNumericValue("rank", rank));
        Json_root.Add(new JsonNumericValue("totPlayerCnt", totPlayerCnt));
        return true;
    }
}
}
