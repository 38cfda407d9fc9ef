/*
 * Carries the answer to an arena-list request: a result code, a player id and a list of
 * _PatiDualGostopChannelInfo entries, with the same binary and JSON handling as the room message.
 * Save writes eResult, strPlayerId, a 4-byte channel count and each channel's own Save, then a
 * zero optional-field count. Load reads that back and skips any optional fields present. Load must
 * be paired with Save and LoadWithoutOptional with SaveWithoutOptional, because only the first
 * pair carries the trailing count byte.
 */
namespace Telsavex.Quatano.PatiDualGostop.Lobby{
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
public class GetPatiDualGostopArenaList_Ans : IDarMsg
{
    public int eResult;               //     0    4
    public string strPlayerId;          //     4    4
    /// <summary>
    /// Created once and never replaced; both Load methods append to it, so a reused instance needs
    /// Clear first.
    /// </summary>
    public List<_PatiDualGostopChannelInfo> lstChannelInfo = new List<_PatiDualGostopChannelInfo>();//     8    4

    public uint GetMessageId(){
        return msgid_;
    }
    public string GetMessageName(){
        return msgname_;
    }
    public static uint msgid_ = 365831729;
    public static string msgname_ = "PatiDualGostop::Lobby::GetPatiDualGostopArenaList_Ans";
    public GetPatiDualGostopArenaList_Ans()
    {
        Init();
    }

    /// <summary>
    /// Resets the two scalar fields only and leaves lstChannelInfo as it is.
    /// </summary>
    public void Init()
    {
        eResult = 0;
        strPlayerId = "";
    }

    public void Clear()
    {
        eResult = 0;
        strPlayerId = "";
        lstChannelInfo.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GetPatiDualGostopArenaList_Ans();
    }

    /// <summary>
    /// For an empty player id and no channels this gives 4 + 4 + 0 + 4 + 1 = 13 bytes. Each channel
    /// adds its own GetLength, and the string adds its encoded byte count.
    /// </summary>
    public int GetLength()
    {
        int ret = 0;
        ret += 4;  // uint len
        ret += 4;  // int len
        ret += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);  // string len
        ret += 4; // for size of
        for(int i=0; i<lstChannelInfo.Count; ++i)
        {
            ret += lstChannelInfo[i].GetLength();
        }
        ret += 1; // optional check
        return ret;
    }

    /// <summary>
    /// Returns false only if a channel's Save fails; whatever was already written stays in the
    /// stream.
    /// </summary>
    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, eResult);   //     0    4
        StreamHelper.Save(stream, strPlayerId);  //     4    4
        // PatiDualGostop::Channel::_PatiDualGostopChannelInfo
        int lstChannelInfo_sz = lstChannelInfo.Count;
        StreamHelper.Save(stream, lstChannelInfo_sz);
        for(int i=0; i<lstChannelInfo_sz; ++i)
        {
            if(!lstChannelInfo[i].Save(stream)){
                return false;
            }
        }
        // Always zero, but Load expects the byte, so it cannot be dropped from this method.
        byte optional_cnt = 0;
        StreamHelper.Save(stream, optional_cnt);
        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, eResult);   //     0    4
        StreamHelper.Save(stream, strPlayerId);  //     4    4
        // PatiDualGostop::Channel::_PatiDualGostopChannelInfo
        int lstChannelInfo_sz = lstChannelInfo.Count;
        StreamHelper.Save(stream, lstChannelInfo_sz);
        for(int i=0; i<lstChannelInfo_sz; ++i)
        {
            if(!lstChannelInfo[i].Save(stream)){
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Reads in Save's order and stops with false at the first failed read. bRequareByteOrder
    /// reaches every field and each nested channel Load.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))   //     0    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))  //     4    4
        {
            return false;
        }
        // PatiDualGostop::Channel::_PatiDualGostopChannelInfo
        int lstChannelInfo_sz = 0;
        // A zero or negative count reads no channels.
        if(!StreamHelper.Load(stream, out lstChannelInfo_sz, bRequareByteOrder))
        {
            return false;
        }
        for(int i=0; i<lstChannelInfo_sz; ++i)
        {
            _PatiDualGostopChannelInfo tmp = new _PatiDualGostopChannelInfo();
            if(!tmp.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            // Only channels that loaded fully are appended.
            lstChannelInfo.Add(tmp);
        }
        byte optional_cnt = 0;
        if(!StreamHelper.Load(stream, out optional_cnt, bRequareByteOrder))
        {
            return false;
        }
        for(uint optional_i = 0; optional_i < optional_cnt; ++optional_i)
        {
            ushort optionalTag = 0;
            if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
            {
                return false;
            }
            // The low three bits choose the skip width: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads a
            // length and skips that many, and 5 to 7 skip nothing.
            ushort data_type = (ushort)(optionalTag & 0x0007);
            if(0 == data_type) // uint8
            {
                StreamHelper.Skip(stream, 1);
            }
            else if(1 == data_type) // uint16
            {
                StreamHelper.Skip(stream, 2);
            }
            else if(2 == data_type) // uint32
            {
                StreamHelper.Skip(stream, 4);
            }
            else if(3 == data_type) // uint64
            {
                StreamHelper.Skip(stream, 8);
            }
            else if(4 == data_type) // libfixbuffer string
            {
                int optional_string_size = 0;
                if(!StreamHelper.Load(stream, out optional_string_size, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, optional_string_size);
            }
        }
        return true;
    }

    /// <summary>
    /// Stops after the channel list and reads no optional-field count.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))   //     0    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))  //     4    4
        {
            return false;
        }
        // PatiDualGostop::Channel::_PatiDualGostopChannelInfo
        int lstChannelInfo_sz = 0;
        if(!StreamHelper.Load(stream, out lstChannelInfo_sz, bRequareByteOrder))
        {
            return false;
        }
        for(int i=0; i<lstChannelInfo_sz; ++i)
        {
            _PatiDualGostopChannelInfo tmp = new _PatiDualGostopChannelInfo();
            if(!tmp.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            lstChannelInfo.Add(tmp);
        }
        return true;
    }

    public override string ToString()
    {
        JsonObjectCollection root = new JsonObjectCollection();
        if( !this.SaveJSON(root)){
            return "{}";
        }
        return root.ToString();
    }

    /// <summary>
    /// A failing channel returns false with Json_root partly filled, which makes ToString return
    /// "{}".
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("eResult", eResult));
        Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
        JsonArrayCollection lstChannelInfo_json_root = new JsonArrayCollection("lstChannelInfo");
        for(int i=0; i<lstChannelInfo.Count; ++i)
        {
            JsonObjectCollection sz_element = new JsonObjectCollection();
            if(!lstChannelInfo[i].SaveJSON(sz_element))
            {
                return false;
            }
            lstChannelInfo_json_root.Add(sz_element);
        }
        Json_root.Add(lstChannelInfo_json_root);
        return true;
    }
};


} // end of namespace Telsavex.Quatano.PatiDualGostop.Lobby
