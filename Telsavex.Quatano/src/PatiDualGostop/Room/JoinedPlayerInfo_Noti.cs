/*
 * Defines a message about one player who has joined a room. It carries two identity strings, two
 * Int64 money amounts, a seat, a level, a gender, an avatar item, a sound index and game and win
 * counts. Through the IDarMsg contract, GetLength predicts the bytes Save writes, and Load reads
 * the same fields back in the same order. Save and Load also carry a trailing optional-field count
 * byte, but the WithoutOptional pair do not, so each writer must be read by its own matching
 * reader. ToString renders the fields as JSON.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
public class JoinedPlayerInfo_Noti :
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

    /// <summary>
    /// These are public static and writable, and GetMessageId and GetMessageName read them on every
    /// call, so assigning either one changes the identity reported by all instances.
    /// </summary>
    public static uint msgid_ = 3379236760;
    public static string msgname_ = "PatiDualGostop::Room::JoinedPlayerInfo_Noti";

    public string strPlayerId;

    public string strNickname;

    public Int64 llTotalMoney;

    public Int64 llPlayingMoney;

    public Int32 nSeatId;

    public Int32 nLevel;

    public string strGender;

    public string strAvatarItemId;

    public Int32 SoundIndex;

    public Int32 nGameCount;

    public Int32 nWinCount;

    /// <summary>
    /// The constructor calls Init, so a fresh instance holds empty strings and zero numbers, the
    /// same state that Clear produces.
    /// </summary>
    public JoinedPlayerInfo_Noti()
    {
        Init();
    }

    public void Init()
    {
        strPlayerId = "";
        strNickname = "";
        llTotalMoney = 0;
        llPlayingMoney = 0;
        nSeatId = 0;
        nLevel = 0;
        strGender = "";
        strAvatarItemId = "";
        SoundIndex = 0;
        nGameCount = 0;
        nWinCount = 0;
    }

    public void Clear()
    {
        strPlayerId = "";
        strNickname = "";
        llTotalMoney = 0;
        llPlayingMoney = 0;
        nSeatId = 0;
        nLevel = 0;
        strGender = "";
        strAvatarItemId = "";
        SoundIndex = 0;
        nGameCount = 0;
        nWinCount = 0;
    }

    /// <summary>
    /// Returns a new blank message of this type, so code that holds only an IDarMsg can create an
    /// instance to Load into.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new JoinedPlayerInfo_Noti();
    }

    /// <summary>
    /// Adds up the bytes Save writes, in field order: 4 plus the StreamHelper.defaultEncoder_ byte
    /// count for each string, 8 for each Int64, 4 for each Int32, then 1 for the optional count
    /// byte. With all strings empty the total is 16 + 16 + 20 + 1 = 53. If the encoder counts 3
    /// bytes for strPlayerId, the total becomes 56. This total matches Save; SaveWithoutOptional
    /// writes one byte fewer.
    /// </summary>
    public Int32 GetLength()
    {
        Int32 nLength = 0;
    
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strNickname);
            nLength += 8;
            nLength += 8;
            nLength += 4;
            nLength += 4;
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strGender);
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strAvatarItemId);
            nLength += 4;
            nLength += 4;
            nLength += 4;
    
    
        //Optional
        nLength += 1;
    
        return nLength;
    }

    /// <summary>
    /// Writes the fields in the fixed order Load reads them, so position alone tells the reader
    /// which value is which. Returns true in every case.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream )
    {
        
        StreamHelper.Save(stream, strPlayerId);
    
        StreamHelper.Save(stream, strNickname);
    
        StreamHelper.Save(stream, llTotalMoney);
    
        StreamHelper.Save(stream, llPlayingMoney);
    
        StreamHelper.Save(stream, nSeatId);
    
        StreamHelper.Save(stream, nLevel);
    
        StreamHelper.Save(stream, strGender);
    
        StreamHelper.Save(stream, strAvatarItemId);
    
        StreamHelper.Save(stream, SoundIndex);
    
        StreamHelper.Save(stream, nGameCount);
    
        StreamHelper.Save(stream, nWinCount);
    
        //Optional
        byte byOptCount = 0;
        // Writes an optional-entry count of zero, so Load reads this byte and then skips nothing.
        StreamHelper.Save(stream, byOptCount);
    
        return true;
    }

    /// <summary>
    /// Writes the same bytes as Save minus the trailing count byte. Only LoadWithoutOptional reads
    /// this layout correctly, because Load would take the next byte of the stream as its count.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream )
    {
        
        StreamHelper.Save(stream, strPlayerId);
    
        StreamHelper.Save(stream, strNickname);
    
        StreamHelper.Save(stream, llTotalMoney);
    
        StreamHelper.Save(stream, llPlayingMoney);
    
        StreamHelper.Save(stream, nSeatId);
    
        StreamHelper.Save(stream, nLevel);
    
        StreamHelper.Save(stream, strGender);
    
        StreamHelper.Save(stream, strAvatarItemId);
    
        StreamHelper.Save(stream, SoundIndex);
    
        StreamHelper.Save(stream, nGameCount);
    
        StreamHelper.Save(stream, nWinCount);
    
        return true;
    }
    /// <summary>
    /// Reads each field in Save's order and returns false at the first failed read; fields read
    /// before the failure keep their new values. bRequareByteOrder is passed unchanged to every
    /// StreamHelper.Load call.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        //Structure
        if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nLevel, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out strGender, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out strAvatarItemId, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out SoundIndex, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nGameCount, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nWinCount, bRequareByteOrder))
        {
            return false;
        }
        
        // Each optional entry counted here is read and discarded, so entries this class has no
        // field for are passed over instead of breaking the read.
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
            
            // The low three bits of the header select how much to skip: types 0 to 3 are 1, 2, 4
            // and 8 bytes, and type 4 is an Int32 length followed by that many bytes. For example,
            // a header of 0x000C masks to 4, so the code reads a length such as 5 and skips 5
            // bytes. Values 5 to 7 match no branch and skip nothing past the header.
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
    /// Reads the same fields as Load but no count byte, matching the layout of SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        //Structure
        if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nLevel, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out strGender, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out strAvatarItemId, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out SoundIndex, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nGameCount, bRequareByteOrder))
        {
            return false;
        }
        if(false == StreamHelper.Load(stream, out nWinCount, bRequareByteOrder))
        {
            return false;
        }
    
        return true;
    }

    /// <summary>
    /// SaveJSON in this class always returns true, so the "{}" fallback is never returned here.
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

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
        
        Json_root.Add(new JsonStringValue("strNickname", this.strNickname));
        
        // The Int64 money fields become JSON strings of their decimal text, so 1500 appears as
        // "1500". The Int32 fields stay JSON numbers.
        Json_root.Add(new JsonStringValue("llTotalMoney", this.llTotalMoney.ToString()));
        
        Json_root.Add(new JsonStringValue("llPlayingMoney", this.llPlayingMoney.ToString()));
        
        Json_root.Add(new JsonNumericValue("nSeatId", this.nSeatId));
        
        Json_root.Add(new JsonNumericValue("nLevel", this.nLevel));
        
        Json_root.Add(new JsonStringValue("strGender", this.strGender));
        
        Json_root.Add(new JsonStringValue("strAvatarItemId", this.strAvatarItemId));
        
        Json_root.Add(new JsonNumericValue("SoundIndex", this.SoundIndex));
        
        Json_root.Add(new JsonNumericValue("nGameCount", this.nGameCount));
        
        Json_root.Add(new JsonNumericValue("nWinCount", this.nWinCount));
    
        return true;
    }
}
}
