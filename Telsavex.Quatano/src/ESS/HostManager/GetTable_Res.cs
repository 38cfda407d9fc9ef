/*
 * Holds a reply with a sequence key, an error code, a nested TableInfo and one optional boolean,
 * and converts it to and from a binary stream and to JSON. Save writes the fixed fields and info,
 * then an optional block made of count 1, tag 17232 and the bool. Load decodes that block by tag
 * id 2154 and skips unknown tagged entries by their type. Init leaves info as its field
 * initializer built it, while Clear also calls info.Clear(), so Clear is the reset for a reused
 * instance.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.HostManager;

namespace Telsavex.Quatano.ESS.HostManager
{
public class GetTable_Res : IDarMsg
{
    public uint seqKey;
    public uint errorCode;
    public bool needGameServerInfo;
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// Created with the object, before the constructor runs Init; Init never replaces or clears it.
    /// </summary>
    public TableInfo info = new TableInfo();
    static public uint msgid_ = 2683262821;
    static public string msgname_ = "ESS::HostManager::GetTable_Res";
    public GetTable_Res()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
        errorCode = 0;
        needGameServerInfo = false;

    }
    public void Clear()
    {
        seqKey = 0;
        errorCode = 0;
        info.Clear();
        needGameServerInfo = false;
    }
    public IDarMsg NewInstance()
    {
        return new GetTable_Res();
    }
    /// <summary>
    /// The total is 12 bytes plus info.GetLength(): 4 + 4 for the two uints, then 1 count, 2 tag
    /// and 1 bool for the optional block. Example: an info of 20 bytes gives 32.
    /// </summary>
    public int GetLength()
    {
        int _dar_length_of_whole_ = 0;
        _dar_length_of_whole_ += 4;//uint seqKey
        _dar_length_of_whole_ += 4;//uint errorCode
        _dar_length_of_whole_ += info.GetLength();//Telsavex::Quatano::Odin::HostManager::TableInfo
        ++_dar_length_of_whole_;//_Byte extra_data_length
        _dar_length_of_whole_ += 2;//_UInt16 optional_tag
        ++_dar_length_of_whole_;//bool needGameServerInfo
        return _dar_length_of_whole_;
    }
    public bool Save(BinaryWriter stream)
    {
             StreamHelper.Save(stream, seqKey);
             StreamHelper.Save(stream, errorCode);
             // A failed nested write returns false before the optional block is written, leaving a
             // partial record in the stream.
             if (!info.Save(stream)) return false;
             /*optional*/ byte optional_cnt = 1;
             StreamHelper.Save(stream, optional_cnt);
             // 17232 >> 3 = 2154 and 17232 & 7 = 0, which match the id Load tests and the bool
             // type.
             UInt16  optional_tag = 17232;
             StreamHelper.Save(stream, optional_tag);
             StreamHelper.Save(stream, needGameServerInfo);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
             StreamHelper.Save(stream, seqKey);
             StreamHelper.Save(stream, errorCode);
             if (!info.Save(stream)) return false;
        return true;
    }
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
            if (!info.Load(stream, bRequareByteOrder)) return false;
            byte cnt;
            cnt = 0;
            // A count of zero leaves needGameServerInfo at its previous value.
            if (!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
            for (uint i = 0; i < cnt; ++i)
            {
                UInt16 tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;
                UInt16 tag_id = (UInt16)(tag >> 3);
                UInt16 tag_type = (UInt16)(tag & 0x7);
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
    /// <summary>
    /// Reads only what SaveWithoutOptional writes; needGameServerInfo is left unchanged.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
            if (!info.Load(stream, bRequareByteOrder)) return false;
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
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            // info goes into its own named object. If its write fails, SaveJSON returns false and
            // ToString falls back to "{}".
            JsonObjectCollection JSON_info = new JsonObjectCollection("info");
            if (!info.SaveJSON(JSON_info)) return false;
            Json_root.Add(JSON_info);
            Json_root.Add(new JsonBooleanValue("needGameServerInfo", needGameServerInfo));

        return true;
    }
}
};
