/*
 * Holds one room's summary (title, host, lock flag, seat and viewer limits, buy-in range, game
 * mode, stakes and seated players) and moves it between this object, a binary stream and JSON.
 * Save writes the fields in declaration order. The player list goes out as a 4-byte count followed
 * by each _PlayerInfo's own Save, and a one-byte optional-field count of zero comes last. Load
 * reads the same order back and skips any optional fields a sender appended. GetLength predicts
 * the byte count Save produces, so a field added to or moved in any of Save, Load or GetLength
 * must be mirrored in the other two.
 */
namespace Telsavex.Quatano.PatiDualGostop.Channel{
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.PatiDualGostop.Lobby;
/*
* 채널에 입장한 사람들이 보는 창의 정보로
* roomlist 내의 를 바로 import 할 수 있도록(
*/
public class _RoomInfo : IDarMsg
{
    public uint nRoomId;                   //     0    4
    public string strRoomTitle;             //     4    4
    public string strRoomHost;              //     8    4
    public bool bIsLockRoom;                //    12    1
    public uint nMaxPlayerCount;           //    13    4
    public uint nMaxViewerCount;           //    17    4
    public int nPlayState;                  //    21    4
    public uint nCurPlayerSeatId;           //    25    4
    public long llMaxBuyinMoney;            //    29    8
    public long llMinBuyinMoney;            //    37    8
    /// <summary>
    /// Travels on the wire as a 4-byte int, not as the enum type.
    /// </summary>
    public _DualGostopGameMode eGameMode;   //    45    4
    public long llSeedMoney;                //    49    8
    public long llWinnerBetMoney;           //    57    8
    /// <summary>
    /// Created once with the object; the reference is never replaced, only filled by the Load
    /// methods or emptied by Clear.
    /// </summary>
    public List<_PlayerInfo> Players = new List<_PlayerInfo>();//    65    4
    public int ViewerNum;                   //    69    4
    public int CurPlayerNum;                //    73    4
    public string strTitle;                 //    77    4

    public uint GetMessageId(){
        return msgid_;
    }
    public string GetMessageName(){
        return msgname_;
    }
    /// <summary>
    /// Static and writable, so every instance reports whatever value this field holds when
    /// GetMessageId is called.
    /// </summary>
    public static uint msgid_ = 3948695131;
    public static string msgname_ = "PatiDualGostop::Channel::_RoomInfo";
    public _RoomInfo()
    {
        Init();
    }

    /// <summary>
    /// Resets every scalar and string field but leaves Players untouched; the constructor can rely
    /// on this only because the field initializer already gives an empty list.
    /// </summary>
    public void Init()
    {
        nRoomId = 0;
        strRoomTitle = "";
        strRoomHost = "";
        bIsLockRoom = false;
        nMaxPlayerCount = 0;
        nMaxViewerCount = 0;
        nPlayState = 0;
        nCurPlayerSeatId = 0;
        llMaxBuyinMoney = 0;
        llMinBuyinMoney = 0;
        eGameMode = _DualGostopGameMode.Normal;
        llSeedMoney = 0;
        llWinnerBetMoney = 0;
        ViewerNum = 0;
        CurPlayerNum = 0;
        strTitle = "";
    }

    /// <summary>
    /// Performs the same resets as Init and also empties Players, which matters before reusing an
    /// instance for Load, since loading appends players.
    /// </summary>
    public void Clear()
    {
        nRoomId = 0;
        strRoomTitle = "";
        strRoomHost = "";
        bIsLockRoom = false;
        nMaxPlayerCount = 0;
        nMaxViewerCount = 0;
        nPlayState = 0;
        nCurPlayerSeatId = 0;
        llMaxBuyinMoney = 0;
        llMinBuyinMoney = 0;
        eGameMode = _DualGostopGameMode.Normal;
        llSeedMoney = 0;
        llWinnerBetMoney = 0;
        Players.Clear();
        ViewerNum = 0;
        CurPlayerNum = 0;
        strTitle = "";
    }

    /// <summary>
    /// Ignores this instance's state and returns a default one, so code holding only an IDarMsg can
    /// make an empty message of the same type.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new _RoomInfo();
    }

    /// <summary>
    /// Adds up the bytes Save will write. For a freshly initialized room with empty strings and no
    /// players, that is 4 + (4 + 0) + (4 + 0) + 1 + 4 + 4 + 4 + 4 + 8 + 8 + 4 + 8 + 8 + 4 + 4 + 4 +
    /// (4 + 0) + 1 = 82.
    /// </summary>
    public int GetLength()
    {
        int ret = 0;
        ret += 4;  // uint len
        ret += 4;  // int len
        // Counts encoded bytes from StreamHelper.defaultEncoder_, not characters, so a character
        // that encodes to several bytes adds several; the 4 on the line before is the length
        // prefix.
        ret += StreamHelper.defaultEncoder_.GetByteCount(this.strRoomTitle);  // string len
        ret += 4;  // int len
        ret += StreamHelper.defaultEncoder_.GetByteCount(this.strRoomHost);  // string len
        ret += 1;  // bool len
        ret += 4;  // uint len
        ret += 4;  // uint len
        ret += 4;  // int len
        ret += 4;  // uint len
        ret += 8;  // long len
        ret += 8;  // long len
        ret += 4;  // int len
        ret += 8;  // long len
        ret += 8;  // long len
        // This 4 covers the player count; each player then adds its own GetLength, so nested size
        // changes are picked up automatically.
        ret += 4; // for size of
        for(int i=0; i<Players.Count; ++i)
        {
            ret += Players[i].GetLength();
        }
        ret += 4;  // int len
        ret += 4;  // int len
        ret += 4;  // int len
        ret += StreamHelper.defaultEncoder_.GetByteCount(this.strTitle);  // string len
        // This byte is the optional-field count that Save appends, so SaveWithoutOptional output
        // is exactly one byte shorter than this total.
        ret += 1; // optional check
        return ret;
    }

    /// <summary>
    /// Returns false only when a player's Save fails, and the bytes already written stay in the
    /// stream.
    /// </summary>
    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, nRoomId);   //     0    4
        StreamHelper.Save(stream, strRoomTitle);  //     4    4
        StreamHelper.Save(stream, strRoomHost);  //     8    4
        StreamHelper.Save(stream, bIsLockRoom);   //    12    1
        StreamHelper.Save(stream, nMaxPlayerCount);   //    13    4
        StreamHelper.Save(stream, nMaxViewerCount);   //    17    4
        StreamHelper.Save(stream, nPlayState);    //    21    4
        StreamHelper.Save(stream, nCurPlayerSeatId);   //    25    4
        StreamHelper.Save(stream, llMaxBuyinMoney);    //    29    8
        StreamHelper.Save(stream, llMinBuyinMoney);    //    37    8
        // The enum is cast to int so it occupies 4 bytes; Load casts it back the same way.
        int eGameMode_tmp__ = (int)eGameMode;
        StreamHelper.Save(stream, eGameMode_tmp__);    //    45    4
        StreamHelper.Save(stream, llSeedMoney);    //    49    8
        StreamHelper.Save(stream, llWinnerBetMoney);    //    57    8
        // PatiDualGostop::Channel::_PlayerInfo
        int Players_sz = Players.Count;
        // The count precedes the elements so Load knows how many _PlayerInfo records to read.
        StreamHelper.Save(stream, Players_sz);
        for(int i=0; i<Players_sz; ++i)
        {
            if(!Players[i].Save(stream)){
                return false;
            }
        }
        StreamHelper.Save(stream, ViewerNum);    //    69    4
        StreamHelper.Save(stream, CurPlayerNum);    //    73    4
        StreamHelper.Save(stream, strTitle);  //    77    4

        // No optional fields are ever emitted; the zero count still has to be written because Load
        // always reads it.
        byte optional_cnt = 0;
        StreamHelper.Save(stream, optional_cnt);
        return true;
    }

    /// <summary>
    /// Writes the same bytes as Save without the trailing count, so its output must be read with
    /// LoadWithoutOptional.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, nRoomId);   //     0    4
        StreamHelper.Save(stream, strRoomTitle);  //     4    4
        StreamHelper.Save(stream, strRoomHost);  //     8    4
        StreamHelper.Save(stream, bIsLockRoom);   //    12    1
        StreamHelper.Save(stream, nMaxPlayerCount);   //    13    4
        StreamHelper.Save(stream, nMaxViewerCount);   //    17    4
        StreamHelper.Save(stream, nPlayState);    //    21    4
        StreamHelper.Save(stream, nCurPlayerSeatId);   //    25    4
        StreamHelper.Save(stream, llMaxBuyinMoney);    //    29    8
        StreamHelper.Save(stream, llMinBuyinMoney);    //    37    8
        int eGameMode_tmp__ = (int)eGameMode;
        StreamHelper.Save(stream, eGameMode_tmp__);    //    45    4
        StreamHelper.Save(stream, llSeedMoney);    //    49    8
        StreamHelper.Save(stream, llWinnerBetMoney);    //    57    8
        // PatiDualGostop::Channel::_PlayerInfo
        int Players_sz = Players.Count;
        StreamHelper.Save(stream, Players_sz);
        for(int i=0; i<Players_sz; ++i)
        {
            if(!Players[i].Save(stream)){
                return false;
            }
        }
        StreamHelper.Save(stream, ViewerNum);    //    69    4
        StreamHelper.Save(stream, CurPlayerNum);    //    73    4
        StreamHelper.Save(stream, strTitle);  //    77    4
        return true;
    }

    /// <summary>
    /// Reads fields in Save's order and returns false at the first failed read. Fields read before
    /// that point keep their new values and the rest keep their old ones. bRequareByteOrder is
    /// passed unchanged to every read, including each nested _PlayerInfo.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))   //     0    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder))  //     4    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder))  //     8    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder))   //    12    1
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder))   //    13    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nMaxViewerCount, bRequareByteOrder))   //    17    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nPlayState, bRequareByteOrder))    //    21    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nCurPlayerSeatId, bRequareByteOrder))   //    25    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out llMaxBuyinMoney, bRequareByteOrder))    //    29    8
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out llMinBuyinMoney, bRequareByteOrder))    //    37    8
        {
            return false;
        }
        int eGameMode_tmp__ = 0;
        if(!StreamHelper.Load(stream, out eGameMode_tmp__, bRequareByteOrder))    //    45    4
        {
            return false;
        }
        // The cast is unchecked, so any int read is stored even if it names no defined game mode.
        eGameMode = (_DualGostopGameMode)eGameMode_tmp__;
        if(!StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder))    //    49    8
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out llWinnerBetMoney, bRequareByteOrder))    //    57    8
        {
            return false;
        }
        // PatiDualGostop::Channel::_PlayerInfo
        int Players_sz = 0;
        // A zero or negative count makes the loop below run no times, leaving Players as it was.
        if(!StreamHelper.Load(stream, out Players_sz, bRequareByteOrder))
        {
            return false;
        }
        for(int i=0; i<Players_sz; ++i)
        {
            _PlayerInfo tmp = new _PlayerInfo();
            if(!tmp.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            // A player is added only after its own Load succeeds, so a failed element is never
            // appended.
            Players.Add(tmp);
        }
        if(!StreamHelper.Load(stream, out ViewerNum, bRequareByteOrder))    //    69    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out CurPlayerNum, bRequareByteOrder))    //    73    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strTitle, bRequareByteOrder))  //    77    4
        {
            return false;
        }
        // Reads the optional section that Save ends with; a stream without it fails here, which is
        // why SaveWithoutOptional output needs LoadWithoutOptional.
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
            // The low three bits of the tag give the value's width. For example, tag 0x0012 masks
            // to 2 and skips 4 bytes. Results 5 to 7 match no branch, so nothing beyond the tag is
            // skipped for them.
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
                // A string option carries a 4-byte length that is read here and then skipped over
                // in bytes.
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
    /// Same reads as Load, ending after strTitle without consuming an optional-field count.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))   //     0    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder))  //     4    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder))  //     8    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder))   //    12    1
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder))   //    13    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nMaxViewerCount, bRequareByteOrder))   //    17    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nPlayState, bRequareByteOrder))    //    21    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out nCurPlayerSeatId, bRequareByteOrder))   //    25    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out llMaxBuyinMoney, bRequareByteOrder))    //    29    8
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out llMinBuyinMoney, bRequareByteOrder))    //    37    8
        {
            return false;
        }
        int eGameMode_tmp__ = 0;
        if(!StreamHelper.Load(stream, out eGameMode_tmp__, bRequareByteOrder))    //    45    4
        {
            return false;
        }
        eGameMode = (_DualGostopGameMode)eGameMode_tmp__;
        if(!StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder))    //    49    8
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out llWinnerBetMoney, bRequareByteOrder))    //    57    8
        {
            return false;
        }
        // PatiDualGostop::Channel::_PlayerInfo
        int Players_sz = 0;
        if(!StreamHelper.Load(stream, out Players_sz, bRequareByteOrder))
        {
            return false;
        }
        for(int i=0; i<Players_sz; ++i)
        {
            _PlayerInfo tmp = new _PlayerInfo();
            if(!tmp.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            Players.Add(tmp);
        }
        if(!StreamHelper.Load(stream, out ViewerNum, bRequareByteOrder))    //    69    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out CurPlayerNum, bRequareByteOrder))    //    73    4
        {
            return false;
        }
        if(!StreamHelper.Load(stream, out strTitle, bRequareByteOrder))  //    77    4
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the JSON text, or "{}" if any player fails to serialize.
    /// </summary>
    public override string ToString()
    {
        JsonObjectCollection root = new JsonObjectCollection();
        if( !this.SaveJSON(root)){
            return "{}";
        }
        return root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        // Unsigned fields are widened to long so every uint value fits the numeric JSON type.
        Json_root.Add(new JsonNumericValue("nRoomId", (long)nRoomId));
        Json_root.Add(new JsonStringValue("strRoomTitle", strRoomTitle));
        Json_root.Add(new JsonStringValue("strRoomHost", strRoomHost));
        Json_root.Add(new JsonBooleanValue("bIsLockRoom", bIsLockRoom));
        Json_root.Add(new JsonNumericValue("nMaxPlayerCount", (long)nMaxPlayerCount));
        Json_root.Add(new JsonNumericValue("nMaxViewerCount", (long)nMaxViewerCount));
        Json_root.Add(new JsonNumericValue("nPlayState", nPlayState));
        Json_root.Add(new JsonNumericValue("nCurPlayerSeatId", (long)nCurPlayerSeatId));
        // The 64-bit money fields go out as decimal strings, so 1000000 appears as "1000000" in
        // quotes rather than as a number.
        Json_root.Add(new JsonStringValue("llMaxBuyinMoney", llMaxBuyinMoney.ToString()));
        Json_root.Add(new JsonStringValue("llMinBuyinMoney", llMinBuyinMoney.ToString()));
        Json_root.Add(new JsonNumericValue("eGameMode", (int)eGameMode));
        Json_root.Add(new JsonStringValue("llSeedMoney", llSeedMoney.ToString()));
        Json_root.Add(new JsonStringValue("llWinnerBetMoney", llWinnerBetMoney.ToString()));
        // Players become an array of objects, each filled by that player's SaveJSON. A failure
        // returns false with Json_root already partly filled.
        JsonArrayCollection Players_json_root = new JsonArrayCollection("Players");
        for(int i=0; i<Players.Count; ++i)
        {
            JsonObjectCollection sz_element = new JsonObjectCollection();
            if(!Players[i].SaveJSON(sz_element))
            {
                return false;
            }
            Players_json_root.Add(sz_element);
        }
        Json_root.Add(Players_json_root);
        Json_root.Add(new JsonNumericValue("ViewerNum", ViewerNum));
        Json_root.Add(new JsonNumericValue("CurPlayerNum", CurPlayerNum));
        Json_root.Add(new JsonStringValue("strTitle", strTitle));
        return true;
    }
};


} // end of namespace Telsavex.Quatano.PatiDualGostop.Channel
