/*
 * Wraps a list of GameUserInfo entries for the same binary and JSON conversions. On the wire it is
 * a 4-byte element count, then each element in its own full Save layout, then a one-byte optional
 * count that Save always writes as zero. Load reads the entries in order and skips any optional
 * blocks by wire type, since this message defines none. The WithoutOptional pair drops only the
 * list's trailing count byte, not the elements' own optional parts.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.Odin.SlotTournament
{
    ///<summary>
    ///요약된 토너먼트 정보 리스트
    ///</summary>
    public class GameUserInfoList : IDarMsg
{
    [CLSCompliant(false)]
    public static uint msgid_ = 572443853;
    public static string msgname_ = "Odin::SlotTournament::GameUserInfoList";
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
    /// Initialized at declaration, so Init has nothing to set. Clear empties this same list object
    /// instead of replacing it, so other references to it see it emptied.
    /// </summary>
    public List<GameUserInfo> infoList = new List<GameUserInfo>();
    public GameUserInfoList()
    {
        Init();
    }
    public void Init()
    {
    }
    public void Clear()
    {
        infoList.Clear();
    }
    public IDarMsg NewInstance()
    {
        return new GameUserInfoList();
    }
    [CLSCompliant(false)]
    public int GetLength()
    {
        // Counts 4 for the element count, each element's own GetLength, and 1 for the trailing
        // count byte. Example: two entries measuring 110 and 114 give 4 + 110 + 114 + 1 = 229.
        int _dar_length = 0;
        _dar_length += 4;
        for (int infoList_idx = 0; infoList_idx < infoList.Count; infoList_idx++)
        {
            _dar_length += infoList[infoList_idx].GetLength();
        }
        _dar_length++;
        return _dar_length;
    }
    public bool Save(BinaryWriter stream)
    {
        // The count is written before the elements so Load knows how many to read. An element
        // whose Save returns false stops the write with the stream already partly written.
        int infoList_count = infoList.Count;
        StreamHelper.Save(stream, infoList_count);
        for (int infoList_idx = 0; infoList_idx < infoList_count; infoList_idx++)
        {
            bool _dar_ret = infoList[infoList_idx].Save(stream);
            if (!_dar_ret)
                return false;
        }
        byte field_optcnt = 0;
        StreamHelper.Save(stream, field_optcnt);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        int infoList_count = infoList.Count;
        StreamHelper.Save(stream, infoList_count);
        for (int infoList_idx = 0; infoList_idx < infoList_count; infoList_idx++)
        {
            bool _dar_ret = infoList[infoList_idx].Save(stream);
            if (!_dar_ret)
                return false;
        }
        return true;
    }
    /// <summary>
    /// Appends to infoList without clearing it first, so loading into a non-empty object adds to
    /// the entries already there. A zero or negative count reads no entries. If an element's read
    /// fails, entries already loaded stay and the failed one is not added.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        {
            int length_ = 0;
            bool _dar_ret = StreamHelper.Load(stream, out length_, bRequareByteOrder);
            if (!_dar_ret)
                return false;
            for (int infoList_idx = 0; infoList_idx < length_; infoList_idx++)
            {
                GameUserInfo elem_ = new GameUserInfo();
                _dar_ret = elem_.Load(stream, bRequareByteOrder);
                if (!_dar_ret)
                    return false;
                infoList.Add(elem_);
            }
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
                // Only the wire type is used because no optional field ids exist for this message;
                // every announced block is skipped by its width.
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
    /// Elements are still read with their full Load, matching SaveWithoutOptional, which writes
    /// them with full Save.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        {
            int length_ = 0;
            bool _dar_ret = StreamHelper.Load(stream, out length_, bRequareByteOrder);
            if (!_dar_ret)
                return false;
            for (int infoList_idx = 0; infoList_idx < length_; infoList_idx++)
            {
                GameUserInfo elem_ = new GameUserInfo();
                _dar_ret = elem_.Load(stream, bRequareByteOrder);
                if (!_dar_ret)
                    return false;
                infoList.Add(elem_);
            }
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
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        // Each entry becomes a nested JSON object in an infoList array. The array is added to the
        // root only after every entry succeeds, so a failure leaves the root without it.
        JsonArrayCollection jsonarr_infoList = new JsonArrayCollection("infoList");
        for (int infoList_idx = 0; infoList_idx < infoList.Count; infoList_idx++)
        {
            JsonObjectCollection elem = new JsonObjectCollection();
            bool _inner_ret = infoList[infoList_idx].SaveJSON(elem);
            if (!_inner_ret)
                return false;
            jsonarr_infoList.Add(elem);
        }
        Json_root.Add(jsonarr_infoList);
        return true;
    }
}
}
