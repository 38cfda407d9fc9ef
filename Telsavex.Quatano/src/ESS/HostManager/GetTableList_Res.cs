/*
 * Holds one reply made of scalar fields, a string and a nested TableList, and converts it to and
 * from a binary stream and to JSON. GetLength predicts the byte size of what Save writes. Save and
 * Load walk the fields in the same fixed order, then handle a one-byte count of optional tagged
 * entries. Save always writes that count as zero, and Load reads it and skips any entries that
 * follow. The WithoutOptional pair leaves that trailing byte out, so output of SaveWithoutOptional
 * must be read back with LoadWithoutOptional. ToString builds its text through SaveJSON, and
 * Clear, unlike Init, also resets tableList.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.HostManager;

namespace Telsavex.Quatano.ESS.HostManager
{
public class GetTableList_Res : IDarMsg
{
    public uint seqKey;
    public uint errorCode;
    public string gameId;
    public int channelCode;
    public int startRank;
    public int getCnt;
    public int totTableCnt;
    /// <summary>
    /// Both accessors return the static msgid_ and msgname_, so every instance reports the same id
    /// and name whatever its field values.
    /// </summary>
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// Created with the object, before the constructor runs Init; Init does not touch it, and only
    /// Clear resets it through tableList.Clear().
    /// </summary>
    public TableList tableList = new TableList();
    static public uint msgid_ = 1421220935;
    static public string msgname_ = "ESS::HostManager::GetTableList_Res";
    public GetTableList_Res()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
        errorCode = 0;
        gameId = "";
        channelCode = 0;
        startRank = 0;
        getCnt = 0;
        totTableCnt = 0;

    }
    public void Clear()
    {
        seqKey = 0;
        errorCode = 0;
        gameId = "";
        channelCode = 0;
        startRank = 0;
        getCnt = 0;
        totTableCnt = 0;
        tableList.Clear();
    }
    /// <summary>
    /// Factory for an empty message of the same type: the new instance holds Init's defaults and
    /// its own fresh TableList.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new GetTableList_Res();
    }
    /// <summary>
    /// Sums the bytes Save writes: 4 per uint or int, 4 for gameId's length plus its encoded bytes,
    /// the nested list's own length, and 1 for the optional count. Example: a gameId the encoder
    /// turns into 3 bytes gives 4+4+4+3+16+1 = 32, plus tableList.GetLength().
    /// </summary>
    public int GetLength()
    {
        int _dar_length_of_whole_ = 0;
        _dar_length_of_whole_ += 4;//uint seqKey
        _dar_length_of_whole_ += 4;//uint errorCode
        _dar_length_of_whole_ += 4;//Xml::XString length
        _dar_length_of_whole_ += StreamHelper.defaultEncoder_.GetByteCount(gameId);//Xml::XString
        _dar_length_of_whole_ += 4;//int channelCode
        _dar_length_of_whole_ += 4;//int startRank
        _dar_length_of_whole_ += 4;//int getCnt
        _dar_length_of_whole_ += 4;//int totTableCnt
        _dar_length_of_whole_ += tableList.GetLength();//Telsavex::Quatano::Odin::HostManager::TableList
        // Save writes this byte but SaveWithoutOptional does not, so the latter's output is one
        // byte shorter than this total.
        ++_dar_length_of_whole_;//_Byte extra_data_length
        return _dar_length_of_whole_;
    }
    public bool Save(BinaryWriter stream)
    {
             StreamHelper.Save(stream, seqKey);
             StreamHelper.Save(stream, errorCode);
             StreamHelper.Save(stream, gameId);
             StreamHelper.Save(stream, channelCode);
             StreamHelper.Save(stream, startRank);
             StreamHelper.Save(stream, getCnt);
             StreamHelper.Save(stream, totTableCnt);
             // A nested failure stops the write at once, and bytes already written stay in the
             // stream.
             if (!tableList.Save(stream)) return false;
             // This message defines no optional fields, so the count is always zero and no tagged
             // entries follow it.
             byte optional_cnt = 0;
            StreamHelper.Save(stream, optional_cnt);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
             StreamHelper.Save(stream, seqKey);
             StreamHelper.Save(stream, errorCode);
             StreamHelper.Save(stream, gameId);
             StreamHelper.Save(stream, channelCode);
             StreamHelper.Save(stream, startRank);
             StreamHelper.Save(stream, getCnt);
             StreamHelper.Save(stream, totTableCnt);
             if (!tableList.Save(stream)) return false;
        return true;
    }
    /// <summary>
    /// Reads the fields in Save's order and returns false at the first failed read; fields read
    /// before that keep their new values. bRequareByteOrder is passed unchanged to every read,
    /// nested ones included.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
            byte cnt;
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out startRank, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder)) return false;
            if (!tableList.Load(stream, bRequareByteOrder)) return false;
            cnt = 0;
            if (!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
            // Every tagged entry is skipped according to the type in its low three bits, because
            // this message knows no tags. This keeps the reader positioned after the record when a
            // writer adds entries. Example: tag 17232 has type 17232 & 7 = 0, so one byte is
            // skipped.
            for (uint i = 0; i < cnt; ++i)
            {
                UInt16 tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;
                UInt16 tag_id = (UInt16)(tag >> 3);
                UInt16 tag_type = (UInt16)(tag & 0x7);
                if ( 0 == tag_type ) // Bool type
                    StreamHelper.Skip(stream, 1); // Skip 1 Byte Data
                else if ( 1 == tag_type ) // Byte type
                    StreamHelper.Skip(stream, 2); // Skip 2 Byte Data
                else if ( 2 == tag_type ) // UInt32 type
                    StreamHelper.Skip(stream, 4); // Skip 4 Byte Data
                else if ( 3 == tag_type ) // UInt64 type
                    StreamHelper.Skip(stream, 8); // Skip 8 Byte Data
                else if ( 4 == tag_type ) // Length Delimited Storage
                {
                    // A type 4 entry first carries a 4-byte length, and then that many bytes are
                    // skipped.
                    int length; // Call by Reference int
                    if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, length); // Skip length Byte Data
                }
                  
            }
        return true;
    }
    /// <summary>
    /// Counterpart of SaveWithoutOptional: it stops after tableList and reads no count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out startRank, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder)) return false;
            if (!tableList.Load(stream, bRequareByteOrder)) return false;
        return true;
    }
    /// <summary>
    /// Returns "{}" when any part of SaveJSON fails, instead of partial JSON.
    /// </summary>
    public override string ToString()
    {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (!SaveJSON(json_root)) return "{}";
            return json_root.ToString();
    }
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            Json_root.Add(new JsonStringValue("gameId", gameId));
            Json_root.Add(new JsonNumericValue("channelCode", channelCode));
            Json_root.Add(new JsonNumericValue("startRank", startRank));
            Json_root.Add(new JsonNumericValue("getCnt", getCnt));
            Json_root.Add(new JsonNumericValue("totTableCnt", totTableCnt));
            // The list is written into its own named object, which is added to the root only after
            // the nested write succeeds.
            JsonObjectCollection JSON_tableList = new JsonObjectCollection("tableList");
            if (!tableList.SaveJSON(JSON_tableList)) return false;
            Json_root.Add(JSON_tableList);

        return true;
    }
}
};
