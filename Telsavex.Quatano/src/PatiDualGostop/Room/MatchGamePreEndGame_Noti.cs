/*
 * Carries one _EndGameWinnerInfo, a list of _EndGameLoserInfo, a list of _MatchGameInfo and
 * several scalar fields as a single IDarMsg message. Nested records serialize through their own
 * Save, Load, GetLength and SaveJSON, and this class writes each list as an Int32 count followed
 * by its elements. Save, Load and GetLength all walk the fields in one fixed order, so a field
 * added to one must be added to all three at the same position. The WithoutOptional pair drop the
 * trailing optional-count byte and must only be used with each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Gostop.Room;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
public class MatchGamePreEndGame_Noti :
    IDarMsg
{
    public uint GetMessageId()
    {
        return msgid_;
    }

    public string GetMessageName()
    {
        return msgname_;
    }

    public static uint msgid_ = 4179775862;
    public static string msgname_ = "PatiDualGostop::Room::MatchGamePreEndGame_Noti";

    /// <summary>
    /// The winner object is created once and reset by Clear, never replaced; Load fills it in
    /// place.
    /// </summary>
    public _EndGameWinnerInfo winner = new _EndGameWinnerInfo();

    public List<_EndGameLoserInfo> loser = new List<_EndGameLoserInfo>();

    public Int64 HouseFee;

    public int LastCard;

    public bool bLimitWinMoney;
    public List<_MatchGameInfo> lstMatchInfo = new List<_MatchGameInfo>();

    /// <summary>
    /// These three fields come after lstMatchInfo on the wire, so they are the last fields written
    /// and read before the optional count.
    /// </summary>
    public bool bAllinStop = false;
    public int MatchPlayNagariCount;
    public string MatchPlayGiveupWinID;

    public MatchGamePreEndGame_Noti()
    {
        Init();
    }

    /// <summary>
    /// Init sets only the scalar fields, because the winner and both lists come from field
    /// initializers and are already empty on a new object. Clear also empties them, which makes it
    /// the method to use before reusing an instance.
    /// </summary>
    public void Init()
    {
        HouseFee = 0;
        LastCard = 0;
        bLimitWinMoney = false;
        this.bAllinStop = false;
        this.MatchPlayNagariCount = 0;
        this.MatchPlayGiveupWinID = "";
    }

    public void Clear()
    {
        winner.Clear();
        loser.Clear();
        HouseFee = 0;
        LastCard = 0;
        bLimitWinMoney = false;
        lstMatchInfo.Clear();
        this.bAllinStop = false;
        this.MatchPlayNagariCount = 0;
        this.MatchPlayGiveupWinID = "";
    }

    public IDarMsg NewInstance()
    {
        return new MatchGamePreEndGame_Noti();
    }

    /// <summary>
    /// Counts the winner's own length, then 4 for each list count plus every element's length. It
    /// adds 8 for HouseFee, 4 for LastCard, 1 for each bool, 4 for MatchPlayNagariCount, 4 plus the
    /// encoded bytes of MatchPlayGiveupWinID, and 1 for the optional count. With both lists empty
    /// and an empty id, the total is the winner's length plus 31. One loser of 12 bytes raises it
    /// to the winner's length plus 43.
    /// </summary>
    public Int32 GetLength()
    {
        Int32 nLength = 0;
    
            nLength += winner.GetLength();
            nLength += 4;
            for(int listIndex_ = 0; listIndex_ < loser.Count; ++listIndex_)
            {
                nLength += loser[listIndex_].GetLength();
            }
            nLength += 8;
            nLength += 4;
            nLength += 1;
            nLength += 4;
            for(int listIndex_ = 0; listIndex_ < lstMatchInfo.Count; ++listIndex_)
            {
                nLength += lstMatchInfo[listIndex_].GetLength();
            }
            nLength += 1;
            nLength += 4;
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(this.MatchPlayGiveupWinID);
    
        //Optional
        nLength += 1;
    
        return nLength;
    }

    /// <summary>
    /// Writes the winner, then the loser list, HouseFee, LastCard, bLimitWinMoney, the match list
    /// and the last three fields. A nested Save that returns false stops the write with false, and
    /// the bytes already written stay in the stream.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream )
    {
        
        if(false == winner.Save(stream))
            {
                return false;
            }
        Int32 ListCount = loser.Count;
        StreamHelper.Save(stream, ListCount);
        for(int i = 0; i < ListCount; ++i)
        {
            if(false == loser[i].Save(stream))
            {
                return false;
            }
        }
        
        StreamHelper.Save(stream, HouseFee);
    
        StreamHelper.Save(stream, LastCard);
    
        StreamHelper.Save(stream, bLimitWinMoney);
        
        Int32 MatchInfoCount = lstMatchInfo.Count;
        StreamHelper.Save(stream, MatchInfoCount);
        for(int i = 0; i < MatchInfoCount; ++i)
        {
            if(false == lstMatchInfo[i].Save(stream))
            {
                return false;
            }
        }
    
        StreamHelper.Save(stream, bAllinStop);
    
        StreamHelper.Save(stream, MatchPlayNagariCount);
    
        StreamHelper.Save(stream, MatchPlayGiveupWinID);
    
        //Optional
        byte byOptCount = 0;
        // Writes zero optional entries, so Load reads this byte and skips nothing after it.
        StreamHelper.Save(stream, byOptCount);
    
        return true;
    }

    /// <summary>
    /// Writes the same bytes as Save up to MatchPlayGiveupWinID but no count byte, so its output is
    /// one byte shorter than GetLength reports.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream )
    {
        
        if(false == winner.Save(stream))
            {
                return false;
            }
        Int32 ListCount = loser.Count;
        StreamHelper.Save(stream, ListCount);
        for(int i = 0; i < ListCount; ++i)
        {
            if(false == loser[i].Save(stream))
            {
                return false;
            }
        }
        
        StreamHelper.Save(stream, HouseFee);
    
        StreamHelper.Save(stream, LastCard);
    
        StreamHelper.Save(stream, bLimitWinMoney);
        
        Int32 MatchInfoCount = lstMatchInfo.Count;
        StreamHelper.Save(stream, MatchInfoCount);
        for(int i = 0; i < MatchInfoCount; ++i)
        {
            if(false == lstMatchInfo[i].Save(stream))
            {
                return false;
            }
        }
    
        StreamHelper.Save(stream, bAllinStop);
    
        StreamHelper.Save(stream, MatchPlayNagariCount);
    
        StreamHelper.Save(stream, MatchPlayGiveupWinID);
    
        return true;
    }
    /// <summary>
    /// Reads in Save's order and returns false at the first failure, leaving earlier fields already
    /// changed. The winner is loaded in place and both lists are appended to, so a reused instance
    /// needs Clear first. A list count of zero or below loads no elements for that list.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        //Structure
        if(false == winner.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        Int32 loserCount = 0;
        if(false == StreamHelper.Load(stream, out loserCount, bRequareByteOrder))
        {
            return false;
        }
        for(int LoadCount = 0; LoadCount < loserCount; LoadCount++)
        {
            _EndGameLoserInfo element = new _EndGameLoserInfo();
            if(false == element.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            loser.Add(element);
        }
    
        if(false == StreamHelper.Load(stream, out HouseFee, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out LastCard, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out bLimitWinMoney, bRequareByteOrder))
        {
            return false;
        }
        Int32 lstMatchInfoCount = 0;
        if(false == StreamHelper.Load(stream, out lstMatchInfoCount, bRequareByteOrder))
        {
            return false;
        }
        for(int LoadCount = 0; LoadCount < lstMatchInfoCount; LoadCount++)
        {
            _MatchGameInfo element = new _MatchGameInfo();
            if(false == element.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            lstMatchInfo.Add(element);
        }
    
        if(false == StreamHelper.Load(stream, out bAllinStop, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out MatchPlayNagariCount, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out MatchPlayGiveupWinID, bRequareByteOrder))
        {
            return false;
        }
        
        // Each optional entry counted here is read and discarded, so entries this class does not
        // know are passed over.
        byte byLastOptionalParam = 0;
        if( false == StreamHelper.Load(stream, out byLastOptionalParam, bRequareByteOrder) )
        {
            return false;
        }
        
        //Unused Optional Field
        for(uint i = 0; i < byLastOptionalParam; ++i)
        {
            UInt16 OpTypeLen;
            if( false == StreamHelper.Load(stream, out OpTypeLen, bRequareByteOrder) )
            {
                return false;
            }
            
            // For example, a header of 0x0003 masks to 3, so 8 bytes are skipped. A header of
            // 0x000C masks to 4, so an Int32 length is read and that many bytes are skipped.
            // Values 5 to 7 skip nothing past the header.
            UInt16 DataType = (UInt16)(OpTypeLen & 0x00000007);
            if( 0 == DataType )
            {
                StreamHelper.Skip(stream, 1);
            }
            else if( 1 == DataType )
            {
                StreamHelper.Skip(stream, 2);
            }
            else if( 2 == DataType )
            {
                StreamHelper.Skip(stream, 4);
            }
            else if( 3 == DataType )
            {
                StreamHelper.Skip(stream, 8);
            }
            else if( 4 == DataType )
            {
                Int32 strLen = 0;
                if( false == StreamHelper.Load(stream, out strLen, bRequareByteOrder) )
                {
                    return false;
                }
                
                StreamHelper.Skip(stream, strLen);
            }
        }
    
        return true;
    }
    
    /// <summary>
    /// Reads exactly the layout of SaveWithoutOptional, with no count byte, and appends to both
    /// lists as Load does.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        //Structure
        if(false == winner.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        Int32 loserCount = 0;
        if(false == StreamHelper.Load(stream, out loserCount, bRequareByteOrder))
        {
            return false;
        }
        for(int LoadCount = 0; LoadCount < loserCount; LoadCount++)
        {
            _EndGameLoserInfo element = new _EndGameLoserInfo();
            if(false == element.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            loser.Add(element);
        }
    
        if(false == StreamHelper.Load(stream, out HouseFee, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out LastCard, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out bLimitWinMoney, bRequareByteOrder))
        {
            return false;
        }
        Int32 lstMatchInfoCount = 0;
        if(false == StreamHelper.Load(stream, out lstMatchInfoCount, bRequareByteOrder))
        {
            return false;
        }
        for(int LoadCount = 0; LoadCount < lstMatchInfoCount; LoadCount++)
        {
            _MatchGameInfo element = new _MatchGameInfo();
            if(false == element.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            lstMatchInfo.Add(element);
        }
    
        if(false == StreamHelper.Load(stream, out bAllinStop, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out MatchPlayNagariCount, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out MatchPlayGiveupWinID, bRequareByteOrder))
        {
            return false;
        }
    
        return true;
    }

    /// <summary>
    /// Returns "{}" when any nested SaveJSON fails; otherwise it returns the full JSON object.
    /// </summary>
    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if(false == SaveJSON(Json_root))
        {
            return "{}";
        }
        
        return Json_root.ToString();
    }

    /// <summary>
    /// The winner becomes a named JSON object, and loser and lstMatchInfo become arrays of unnamed
    /// objects. Any nested failure returns false before the remaining fields are added.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        JsonObjectCollection Json_winner = new JsonObjectCollection("winner");
        if(false == winner.SaveJSON(Json_winner))
        {
            return false;
        }
        Json_root.Add(Json_winner);
        
        JsonArrayCollection JSonArrayLoser = new JsonArrayCollection("loser");
    
        for(int i = 0; i < loser.Count; ++i)
        {
            JsonObjectCollection Json_loser = new JsonObjectCollection();
            if(false == loser[i].SaveJSON(Json_loser))
            {
                return false;
            }
            JSonArrayLoser.Add(Json_loser);
        }
        Json_root.Add(JSonArrayLoser);
        
        // HouseFee is an Int64 and is written as a JSON string of its decimal text, unlike
        // LastCard and MatchPlayNagariCount, which stay numbers.
        Json_root.Add(new JsonStringValue("HouseFee", this.HouseFee.ToString()));
        
        Json_root.Add(new JsonNumericValue("LastCard", this.LastCard));
        
        Json_root.Add(new JsonBooleanValue("bLimitWinMoney", this.bLimitWinMoney));
        
        JsonArrayCollection JSonArrayLstMatchInfo = new JsonArrayCollection("lstMatchInfo");
    
        for(int i = 0; i < lstMatchInfo.Count; ++i)
        {
            JsonObjectCollection Json_lstMatchInfo = new JsonObjectCollection();
            if(false == lstMatchInfo[i].SaveJSON(Json_lstMatchInfo))
            {
                return false;
            }
            JSonArrayLstMatchInfo.Add(Json_lstMatchInfo);
        }
        Json_root.Add(JSonArrayLstMatchInfo);
        
        Json_root.Add(new JsonBooleanValue("bAllinStop", this.bAllinStop));
        
        Json_root.Add(new JsonNumericValue("MatchPlayNagariCount", this.MatchPlayNagariCount));
        
        Json_root.Add(new JsonStringValue("MatchPlayGiveupWinID", this.MatchPlayGiveupWinID));
    
        return true;
    }
}
}
