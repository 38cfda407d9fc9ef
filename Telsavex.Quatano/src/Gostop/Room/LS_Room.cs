/*
 * Defines two room messages that implement IDarMsg: a per-player record with four card lists, and
 * a room record with a seat id, a 64-bit amount and a flag. Each class moves its fields through
 * StreamHelper in one fixed order, and Save, Load, GetLength and SaveJSON all have to keep that
 * order. Save appends a one-byte count of optional fields, which is always zero here. Load reads
 * that count and skips every optional field it finds, so records that carry extra optional fields
 * still load. The WithoutOptional pair leaves out that byte, so both ends of a stream must use
 * that pair together.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Telsavex.Quatano;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{

// _GamePlayerInfo
public class _GamePlayerInfo : IDarMsg
{
    /// <summary>
    /// Player record; Save writes these fields in declaration order, and each card list goes out as
    /// a count followed by its values.
    /// </summary>
    public string strPlayerId;
    public int nLevelId;
    public uint HandCardNum;
    /// <summary>
    /// The four card lists are created once here and never replaced. Init and Clear empty them in
    /// place, so any reference taken to a list stays tied to this instance.
    /// </summary>
    public List<uint> GetGwangCard = new List<uint>();
    public List<uint> GetYulCard = new List<uint>();
    public List<uint> GetTeaCard = new List<uint>();
    public List<uint> GetPeaCard = new List<uint>();
    public uint GoNum;
    public uint ShakeNum;
    public uint BbuckNum;
    public string strGender;
    public int SoundIndex;

    /// <summary>
    /// The id and name come from the static fields at the end of the class, so every instance
    /// reports the same values.
    /// </summary>
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }

    public _GamePlayerInfo()
    {
        // The field initializers have already built the lists, so at construction Init only has to
        // set the scalar fields and empty strings.
        Init();
    }


    /// <summary>
    /// Init and Clear reset exactly the same fields to the same values; either one returns the
    /// object to its freshly constructed state.
    /// </summary>
    public void Init()
    {
        strPlayerId = "";
        nLevelId = 0;
        HandCardNum = 0;
        GetGwangCard.Clear();
        GetYulCard.Clear();
        GetTeaCard.Clear();
        GetPeaCard.Clear();
        GoNum = 0;
        ShakeNum = 0;
        BbuckNum = 0;
        strGender = "";
        SoundIndex = 0;
    }

    public void Clear()
    {
        strPlayerId = "";
        nLevelId = 0;
        HandCardNum = 0;
        GetGwangCard.Clear();
        GetYulCard.Clear();
        GetTeaCard.Clear();
        GetPeaCard.Clear();
        GoNum = 0;
        ShakeNum = 0;
        BbuckNum = 0;
        strGender = "";
        SoundIndex = 0;
    }

    /// <summary>
    /// Lets code that holds only an IDarMsg create an empty object of the same concrete type, for
    /// example to Load the next message of that type.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new _GamePlayerInfo();
    }

    /// <summary>
    /// Returns the byte size Save produces, including the trailing optional-count byte;
    /// SaveWithoutOptional writes one byte less. With empty strings and empty lists this is twelve
    /// 4-byte slots plus 1, which is 49.
    /// </summary>
    public int GetLength()
    {
        int length = 0;
        length += 4;
        // Four bytes are reserved ahead of each string's bytes, and the string size itself comes
        // from StreamHelper.defaultEncoder_, so the total depends on that encoder and not on the
        // character count.
        length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        length += 4;
        length += 4;
        length += 4;
        // Each list costs 4 bytes for its count plus 4 per uint. Two cards here add 8 to the 4
        // already counted on the previous line.
        length += GetGwangCard.Count * 4;
        length += 4;
        length += GetYulCard.Count * 4;
        length += 4;
        length += GetTeaCard.Count * 4;
        length += 4;
        length += GetPeaCard.Count * 4;
        length += 4;
        length += 4;
        length += 4;
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(strGender);
        length += 4;
        length++;
        return length;
    }

    public bool Save(BinaryWriter stream)
    {
        // This order must match Load and GetLength exactly, because nothing on the wire names the
        // fields and a reader takes them by position.
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, nLevelId);
        StreamHelper.Save(stream, HandCardNum);
        // The count is written from List.Count, an int, and Load reads it back into an int before
        // reading that many uint values.
        StreamHelper.Save(stream, GetGwangCard.Count);
        for (int i = 0; i < GetGwangCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetGwangCard[i]);
        }
        StreamHelper.Save(stream, GetYulCard.Count);
        for (int i = 0; i < GetYulCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetYulCard[i]);
        }
        StreamHelper.Save(stream, GetTeaCard.Count);
        for (int i = 0; i < GetTeaCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetTeaCard[i]);
        }
        StreamHelper.Save(stream, GetPeaCard.Count);
        for (int i = 0; i < GetPeaCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetPeaCard[i]);
        }
        StreamHelper.Save(stream, GoNum);
        StreamHelper.Save(stream, ShakeNum);
        StreamHelper.Save(stream, BbuckNum);
        StreamHelper.Save(stream, strGender);
        StreamHelper.Save(stream, SoundIndex);
        // No optional fields are defined for this class, so the count is always zero and a
        // reader's optional loop does nothing.
        Byte byOptionalCount__ = 0;
        StreamHelper.Save(stream, byOptionalCount__);
        return true;

    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, nLevelId);
        StreamHelper.Save(stream, HandCardNum);
        StreamHelper.Save(stream, GetGwangCard.Count);
        for (int i = 0; i < GetGwangCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetGwangCard[i]);
        }
        StreamHelper.Save(stream, GetYulCard.Count);
        for (int i = 0; i < GetYulCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetYulCard[i]);
        }
        StreamHelper.Save(stream, GetTeaCard.Count);
        for (int i = 0; i < GetTeaCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetTeaCard[i]);
        }
        StreamHelper.Save(stream, GetPeaCard.Count);
        for (int i = 0; i < GetPeaCard.Count; ++i)
        {
            StreamHelper.Save(stream, GetPeaCard[i]);
        }
        StreamHelper.Save(stream, GoNum);
        StreamHelper.Save(stream, ShakeNum);
        StreamHelper.Save(stream, BbuckNum);
        StreamHelper.Save(stream, strGender);
        StreamHelper.Save(stream, SoundIndex);
        return true;

    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        // Each read returns false at the first failure. Fields read before that point are already
        // overwritten and later fields keep their old values, so a failed Load leaves a mixed
        // object.
        if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out nLevelId, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out HandCardNum, bRequareByteOrder)) return false;
        int arraylength_GetGwangCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetGwangCard, bRequareByteOrder)) return false;
        // Values are appended to the existing list, so a reused instance needs Clear before Load
        // or its earlier cards remain. A negative count read from the stream makes the loop run
        // zero times.
        for (int i = 0; i < arraylength_GetGwangCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetGwangCard.Add(temp);
        }
        int arraylength_GetYulCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetYulCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetYulCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetYulCard.Add(temp);
        }
        int arraylength_GetTeaCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetTeaCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetTeaCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetTeaCard.Add(temp);
        }
        int arraylength_GetPeaCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetPeaCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetPeaCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetPeaCard.Add(temp);
        }
        if (!StreamHelper.Load(stream, out GoNum, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out ShakeNum, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out BbuckNum, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out strGender, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out SoundIndex, bRequareByteOrder)) return false;
        Byte byOptionalCount__ = 0;
        if (!StreamHelper.Load(stream, out byOptionalCount__, bRequareByteOrder)) return false;
        // Each optional field starts with a 16-bit header, and only its low three bits select how
        // much to skip. For example, a header of 0x001A keeps the value 2.
        for(uint i = 0; i < byOptionalCount__; ++i)
        {
            UInt16 optionalPropHeader = 0;
            if (!StreamHelper.Load(stream, out optionalPropHeader, bRequareByteOrder)) return false;
            UInt16 optionalPropTypeRevert = (UInt16) (optionalPropHeader & 0x0007);
            // Skip sizes are 1 for bool, 2 for byte, 4 for uint and 8 for ulong; a string reads an
            // int length and then skips that many bytes. A type that matches none of these skips
            // nothing, so the next header is read directly after the current one.
            if (StreamHelper.eIDarMsgFieldType.eType_bool == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_byte == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_uint == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_ulong == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_string == optionalPropTypeRevert)
            {
                int strlength = 0;
                if (!StreamHelper.Load(stream, out strlength, bRequareByteOrder)) return false;
                StreamHelper.Skip(stream, strlength);
        }
        }
        return true;
    }

    /// <summary>
    /// Reads the same fields with no optional-count byte and pairs only with SaveWithoutOptional.
    /// Used on output from Save, it leaves the zero count byte unread in the stream.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out nLevelId, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out HandCardNum, bRequareByteOrder)) return false;
        int arraylength_GetGwangCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetGwangCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetGwangCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetGwangCard.Add(temp);
        }
        int arraylength_GetYulCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetYulCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetYulCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetYulCard.Add(temp);
        }
        int arraylength_GetTeaCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetTeaCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetTeaCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetTeaCard.Add(temp);
        }
        int arraylength_GetPeaCard = 0;
        if (!StreamHelper.Load(stream, out arraylength_GetPeaCard, bRequareByteOrder)) return false;
        for (int i = 0; i < arraylength_GetPeaCard; ++i)
        {
            uint temp;
            if (!StreamHelper.Load(stream, out temp, bRequareByteOrder)) return false;
            GetPeaCard.Add(temp);
        }
        if (!StreamHelper.Load(stream, out GoNum, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out ShakeNum, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out BbuckNum, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out strGender, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out SoundIndex, bRequareByteOrder)) return false;
        return true;
    }

    /// <summary>
    /// Renders the JSON built by SaveJSON. The "{}" fallback applies only when SaveJSON returns
    /// false, and the SaveJSON below always returns true.
    /// </summary>
    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (!SaveJSON(Json_root)) return "{}";
        return Json_root.ToString();
    }

    /// <summary>
    /// Adds to a collection the caller supplies, so these fields can be merged into a larger JSON
    /// object. Each card list becomes a named array of numbers.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
        Json_root.Add(new JsonNumericValue("nLevelId", nLevelId));
        Json_root.Add(new JsonNumericValue("HandCardNum", HandCardNum));
        JsonArrayCollection jsonGetGwangCard = new JsonArrayCollection("GetGwangCard");
        for (int i = 0; i < GetGwangCard.Count; ++i)
        {
            jsonGetGwangCard.Add(new JsonNumericValue(GetGwangCard[i]));
        }
        Json_root.Add(jsonGetGwangCard);
        JsonArrayCollection jsonGetYulCard = new JsonArrayCollection("GetYulCard");
        for (int i = 0; i < GetYulCard.Count; ++i)
        {
            jsonGetYulCard.Add(new JsonNumericValue(GetYulCard[i]));
        }
        Json_root.Add(jsonGetYulCard);
        JsonArrayCollection jsonGetTeaCard = new JsonArrayCollection("GetTeaCard");
        for (int i = 0; i < GetTeaCard.Count; ++i)
        {
            jsonGetTeaCard.Add(new JsonNumericValue(GetTeaCard[i]));
        }
        Json_root.Add(jsonGetTeaCard);
        JsonArrayCollection jsonGetPeaCard = new JsonArrayCollection("GetPeaCard");
        for (int i = 0; i < GetPeaCard.Count; ++i)
        {
            jsonGetPeaCard.Add(new JsonNumericValue(GetPeaCard[i]));
        }
        Json_root.Add(jsonGetPeaCard);
        Json_root.Add(new JsonNumericValue("GoNum", GoNum));
        Json_root.Add(new JsonNumericValue("ShakeNum", ShakeNum));
        Json_root.Add(new JsonNumericValue("BbuckNum", BbuckNum));
        Json_root.Add(new JsonStringValue("strGender", strGender));
        Json_root.Add(new JsonNumericValue("SoundIndex", SoundIndex));
        return true;
    }

    /// <summary>
    /// These are public, static and not readonly, so assigning either one changes what every
    /// instance reports.
    /// </summary>
    public static uint msgid_ = 360176111;
    public static string msgname_ = "Gostop::Room::_GamePlayerInfo";
};

// _RoomInfo
public class _RoomInfo : IDarMsg
{
    /// <summary>
    /// Room record; Save writes these three fields in this order before the optional-count byte.
    /// </summary>
    public uint nBossSeatId;
    public long llSeedMoney;
    public bool bPractice;

    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }

    public _RoomInfo()
    {
        Init();
    }


    public void Init()
    {
        nBossSeatId = 0;
        llSeedMoney = 0;
        bPractice = false;
    }

    public void Clear()
    {
        nBossSeatId = 0;
        llSeedMoney = 0;
        bPractice = false;
    }

    public IDarMsg NewInstance()
    {
        return new _RoomInfo();
    }

    /// <summary>
    /// The sum is 4 for the seat id, 8 for the amount, 1 for the flag and 1 for the optional count,
    /// which is 14; SaveWithoutOptional writes 13.
    /// </summary>
    public int GetLength()
    {
        int length = 0;
        length += 4;
        length += 8;
        length++;
        length++;
        return length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, nBossSeatId);
        StreamHelper.Save(stream, llSeedMoney);
        StreamHelper.Save(stream, bPractice);
        // The optional count is always zero for this class.
        Byte byOptionalCount__ = 0;
        StreamHelper.Save(stream, byOptionalCount__);
        return true;

    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, nBossSeatId);
        StreamHelper.Save(stream, llSeedMoney);
        StreamHelper.Save(stream, bPractice);
        return true;

    }

    /// <summary>
    /// Uses the same read-and-skip scheme as _GamePlayerInfo.Load, and a failure partway through
    /// leaves the earlier fields already overwritten.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out nBossSeatId, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out bPractice, bRequareByteOrder)) return false;
        Byte byOptionalCount__ = 0;
        if (!StreamHelper.Load(stream, out byOptionalCount__, bRequareByteOrder)) return false;
        // Only the low three bits of each header decide the skip length; a header whose type
        // matches none of the five branches skips no payload.
        for(uint i = 0; i < byOptionalCount__; ++i)
        {
            UInt16 optionalPropHeader = 0;
            if (!StreamHelper.Load(stream, out optionalPropHeader, bRequareByteOrder)) return false;
            UInt16 optionalPropTypeRevert = (UInt16) (optionalPropHeader & 0x0007);
            if (StreamHelper.eIDarMsgFieldType.eType_bool == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_byte == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_uint == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_ulong == optionalPropTypeRevert)
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (StreamHelper.eIDarMsgFieldType.eType_string == optionalPropTypeRevert)
            {
                int strlength = 0;
                if (!StreamHelper.Load(stream, out strlength, bRequareByteOrder)) return false;
                StreamHelper.Skip(stream, strlength);
        }
        }
        return true;
    }

    /// <summary>
    /// Reads only the three fixed fields, so it must be paired with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out nBossSeatId, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out bPractice, bRequareByteOrder)) return false;
        return true;
    }

    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (!SaveJSON(Json_root)) return "{}";
        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("nBossSeatId", nBossSeatId));
        // The seed money goes out as a JSON string produced by long.ToString, while the seat id
        // stays numeric, so JSON readers have to parse this value.
        Json_root.Add(new JsonStringValue("llSeedMoney", llSeedMoney.ToString()));
        Json_root.Add(new JsonBooleanValue("bPractice", bPractice));
        return true;
    }

    /// <summary>
    /// These are shared by every instance and are mutable because they are not readonly.
    /// </summary>
    public static uint msgid_ = 3993169773;
    public static string msgname_ = "Gostop::Room::_RoomInfo";
};
}
