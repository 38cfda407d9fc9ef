/*
 * Holds a request carrying a sequence key, a 64-bit tuid and one optional boolean, and converts it
 * to and from a binary stream and to JSON. The boolean travels as the single tagged optional
 * entry: Save writes count 1, tag 17232 and then the value. Load recognizes the boolean by the tag
 * id 17232 >> 3 = 2154 and skips any other tagged entry by its type. The WithoutOptional pair
 * moves only seqKey and tuid, so needGameServerInfo is neither written nor changed by them.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.HostManager;

namespace Telsavex.Quatano.ESS.HostManager
{
public class GetTable_Req : IDarMsg
{
    public uint seqKey;
    public long tuid;
    public bool needGameServerInfo;
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    static public uint msgid_ = 2477072370;
    static public string msgname_ = "ESS::HostManager::GetTable_Req";
    public GetTable_Req()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
        tuid = 0L;
        needGameServerInfo = false;

    }
    public void Clear()
    {
        seqKey = 0;
        tuid = 0L;
        needGameServerInfo = false;
    }
    /// <summary>
    /// Factory for a fresh request that holds Init's defaults.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new GetTable_Req();
    }
    /// <summary>
    /// The size is fixed because no field varies in length: 4 + 8 + 1 count + 2 tag + 1 bool = 16
    /// bytes, matching Save. SaveWithoutOptional writes only the first 12 of them.
    /// </summary>
    public int GetLength()
    {
        int _dar_length_of_whole_ = 0;
        _dar_length_of_whole_ += 4;//uint seqKey
        _dar_length_of_whole_ += 8;//long tuid
        ++_dar_length_of_whole_;//_Byte extra_data_length
        _dar_length_of_whole_ += 2;//_UInt16 optional_tag
        ++_dar_length_of_whole_;//bool needGameServerInfo
        return _dar_length_of_whole_;
    }
    /// <summary>
    /// Writes seqKey and tuid, then the optional block; the bool is always sent, false included.
    /// </summary>
    public bool Save(BinaryWriter stream)
    {
             StreamHelper.Save(stream, seqKey);
             StreamHelper.Save(stream, tuid);
             /*optional*/ byte optional_cnt = 1;
             StreamHelper.Save(stream, optional_cnt);
             // 17232 = 2154 * 8 + 0, which puts id 2154 in the high bits and type 0 (bool) in the
             // low three; that id is the one Load matches below.
             UInt16  optional_tag = 17232;
             StreamHelper.Save(stream, optional_tag);
             StreamHelper.Save(stream, needGameServerInfo);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
             StreamHelper.Save(stream, seqKey);
             StreamHelper.Save(stream, tuid);
        return true;
    }
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out tuid, bRequareByteOrder)) return false;
            byte cnt;
            // With a count of zero the loop does not run, and needGameServerInfo keeps its
            // previous value instead of resetting to false.
            cnt = 0;
            if (!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
            for (uint i = 0; i < cnt; ++i)
            {
                UInt16 tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;
                UInt16 tag_id = (UInt16)(tag >> 3);
                UInt16 tag_type = (UInt16)(tag & 0x7);
                // The id is checked before the type, and continue bypasses the type-based skipping
                // because the value has already been read.
                if ( 2154 == tag_id) // Tag:needGameServerInfo
                {
                    if (!StreamHelper.Load(stream, out needGameServerInfo, bRequareByteOrder)) return false;
                    continue;
                }
                else if ( 0 == tag_type ) // Bool type
                    StreamHelper.Skip(stream, 1); // Skip 1 Byte Data
                else if ( 1 == tag_type ) // Byte type
                    StreamHelper.Skip(stream, 2); // Skip 2 Byte Data
                else if ( 2 == tag_type ) // UInt32 type
                    StreamHelper.Skip(stream, 4); // Skip 4 Byte Data
                else if ( 3 == tag_type ) // UInt64 type
                    StreamHelper.Skip(stream, 8); // Skip 8 Byte Data
                else if ( 4 == tag_type ) // Length Delimited Storage
                {
                    int length; // Call by Reference int
                    if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, length); // Skip length Byte Data
                }
                  
            }
        return true;
    }
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out tuid, bRequareByteOrder)) return false;
        return true;
    }
    public override string ToString()
    {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (!SaveJSON(json_root)) return "{}";
            return json_root.ToString();
    }
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            // tuid is written as a JSON string of its decimal digits, so the full 64-bit value
            // survives readers that hold JSON numbers as doubles.
            Json_root.Add(new JsonStringValue("tuid", tuid.ToString()));
            Json_root.Add(new JsonBooleanValue("needGameServerInfo", needGameServerInfo));

        return true;
    }
}
};
