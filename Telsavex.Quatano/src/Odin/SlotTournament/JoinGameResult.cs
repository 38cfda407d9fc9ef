/*
 * Carries three 64-bit ids and converts them to and from a binary stream and JSON. Save writes
 * gameUid, uid and tuid in that order, then a count byte of zero, 25 bytes in all as GetLength
 * reports. Load reads the same three values, then skips whatever optional blocks the count
 * announces, by the width each wire type gives. SaveWithoutOptional and LoadWithoutOptional omit
 * the count byte and must be used together.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.SlotTournament
{
    ///<summary>
    ///토너먼트 참가 결과
    ///</summary>
    public class JoinGameResult : IDarMsg
{
    [CLSCompliant(false)]
    public static uint msgid_ = 491669966;
    public static string msgname_ = "Odin::SlotTournament::JoinGameResult";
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
    /// These three fields are the whole message; it has no optional fields of its own, so nothing
    /// follows them but the count byte.
    /// </summary>
    public long gameUid;
    public long uid;
    public long tuid;
    public JoinGameResult()
    {
        Init();
    }
    public void Init()
    {
        gameUid = 0;
        uid = 0;
        tuid = 0;
    }
    public void Clear()
    {
        gameUid = 0;
        uid = 0;
        tuid = 0;
    }
    public IDarMsg NewInstance()
    {
        return new JoinGameResult();
    }
    [CLSCompliant(false)]
    public int GetLength()
    {
        // 8 bytes for each of the three longs plus 1 for the count byte gives 25, the same for
        // every instance because no field varies in size.
        int _dar_length = 0;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 8;
        _dar_length += 1;
        return _dar_length;
    }
    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, gameUid);
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, tuid);
        // The zero count must still be written, because Load always reads a count byte after the
        // fixed part.
        byte field_optcnt = 0;
        StreamHelper.Save(stream, field_optcnt);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, gameUid);
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, tuid);
        return true;
    }
    /// <summary>
    /// Returns false at the first failed read, with fields read before it already overwritten.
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
            bool _dar_ret = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
            if (!_dar_ret)
                return false;
        }
        {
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
                // No optional id is recognised here, so each announced block is skipped. Types 0
                // to 3 skip 1, 2, 4 or 8 bytes; type 4 reads a 4-byte length and skips that many
                // bytes.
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
    /// Reads only the three fixed values SaveWithoutOptional writes, with no count byte after them.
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
            bool _dar_ret = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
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
    /// All three ids go into JSON as decimal strings rather than numbers.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
        Json_root.Add(new JsonStringValue("uid", uid.ToString()));
        Json_root.Add(new JsonStringValue("tuid", tuid.ToString()));
        return true;
    }
}
}
