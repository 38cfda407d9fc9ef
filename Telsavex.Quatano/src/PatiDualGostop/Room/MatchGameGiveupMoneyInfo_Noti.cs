/*
 * Defines a message that carries only a list of _MatchGameInfo records. On the wire the list is an
 * Int32 count followed by each element's own bytes. Save and Load add a trailing optional-count
 * byte, the WithoutOptional methods leave it out, and each writer must be read by its matching
 * reader. GetLength adds the elements' own lengths to the fixed bytes, and SaveJSON nests each
 * element's JSON in an array named lstMatchInfo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
public class MatchGameGiveupMoneyInfo_Noti :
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

    public static uint msgid_ = 805050194;
    public static string msgname_ = "PatiDualGostop::Room::MatchGameGiveupMoneyInfo_Noti";

    /// <summary>
    /// The list is created by the field initializer and never replaced, which is why Init has
    /// nothing to set and Clear only empties it.
    /// </summary>
    public List<_MatchGameInfo> lstMatchInfo = new List<_MatchGameInfo>();

    public MatchGameGiveupMoneyInfo_Noti()
    {
        Init();
    }

    public void Init()
    {
    }

    public void Clear()
    {
        lstMatchInfo.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new MatchGameGiveupMoneyInfo_Noti();
    }

    /// <summary>
    /// Counts 4 for the list count, each element's GetLength, and 1 for the optional count byte. An
    /// empty list gives 5, and two elements of 20 bytes each give 4 + 40 + 1 = 45.
    /// </summary>
    public Int32 GetLength()
    {
        Int32 nLength = 0;
    
            nLength += 4;
            for(int listIndex_ = 0; listIndex_ < lstMatchInfo.Count; ++listIndex_)
            {
                nLength += lstMatchInfo[listIndex_].GetLength();
            }
    
        //Optional
        nLength += 1;
    
        return nLength;
    }

    public bool Save(System.IO.BinaryWriter stream )
    {
        
        // The count is written before any element, so an element whose Save returns false leaves
        // the count and the earlier elements already in the stream.
        Int32 ListCount = lstMatchInfo.Count;
        StreamHelper.Save(stream, ListCount);
        for(int i = 0; i < ListCount; ++i)
        {
            if(false == lstMatchInfo[i].Save(stream))
            {
                return false;
            }
        }
    
        //Optional
        byte byOptCount = 0;
        StreamHelper.Save(stream, byOptCount);
    
        return true;
    }

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream )
    {
        
        Int32 ListCount = lstMatchInfo.Count;
        StreamHelper.Save(stream, ListCount);
        for(int i = 0; i < ListCount; ++i)
        {
            if(false == lstMatchInfo[i].Save(stream))
            {
                return false;
            }
        }
    
        return true;
    }
    /// <summary>
    /// Elements are appended without clearing the list, so loading into a reused instance needs
    /// Clear first or the old entries stay ahead of the new ones. A count of zero or below reads no
    /// elements.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        //Structure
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
            
            // The low three bits choose the skip: 1, 2, 4 or 8 bytes for types 0 to 3, or an Int32
            // length and then that many bytes for type 4.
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
    /// Reads the layout that SaveWithoutOptional writes and, like Load, appends to the existing
    /// list.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        //Structure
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
    
        return true;
    }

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
    /// Returns false as soon as one element's SaveJSON fails, before the array is added to
    /// Json_root, and ToString turns that into "{}".
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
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
    
        return true;
    }
}
}
