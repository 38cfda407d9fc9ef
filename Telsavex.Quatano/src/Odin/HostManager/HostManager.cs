/*
 * Two betting-range messages, BetInfo and BuyInInfo, consist only of 64-bit signed values and
 * implement IDarMsg with the same scheme. Binary Save and Load go through StreamHelper in a fixed
 * field order, followed by an optional-field count byte. A WithoutOptional pair leaves out that
 * byte, and SaveJSON provides a JSON view. Each value takes 8 bytes, so GetLength is 8 per field
 * plus 1. In JSON every value appears as a decimal string instead of a number.
 */
using System;
using System.IO;
using Telsavex.Quatano;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
// BetInfo
public class BetInfo : IDarMsg
{
    /// <summary>
    /// Nothing here checks that Min and Max relate to each other; Load accepts any pair, including
    /// one where Min is greater than Max.
    /// </summary>
    public long Min;
    public long Max;

    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }

    public BetInfo()
    {
        Init();
    }


    /// <summary>
    /// Init and Clear do the same reset, and the constructor relies on Init for the starting zeros.
    /// </summary>
    public void Init()
    {
        Min = 0;
        Max = 0;
    }

    public void Clear()
    {
        Min = 0;
        Max = 0;
    }

    public IDarMsg NewInstance()
    {
        return new BetInfo();
    }

    /// <summary>
    /// The total is 8 + 8 + 1 = 17, the extra byte being the optional count; SaveWithoutOptional
    /// writes 16.
    /// </summary>
    public int GetLength()
    {
        int length = 0;
        length += 8;
        length += 8;
        length++;
        return length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, Min);
        StreamHelper.Save(stream, Max);
        // No optional fields exist, so a zero count is always written.
        Byte byOptionalCount__ = 0;
        StreamHelper.Save(stream, byOptionalCount__);
        return true;

    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, Min);
        StreamHelper.Save(stream, Max);
        return true;

    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        // If the Max read fails, Min is already overwritten, and the method returns false with the
        // object half loaded.
        if (!StreamHelper.Load(stream, out Min, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out Max, bRequareByteOrder)) return false;
        Byte byOptionalCount__ = 0;
        if (!StreamHelper.Load(stream, out byOptionalCount__, bRequareByteOrder)) return false;
        // Each optional field is skipped by the type held in the low three bits of its header;
        // strings skip the length read just before them.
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
    /// Pairs only with SaveWithoutOptional, because it expects no count byte after Max.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out Min, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out Max, bRequareByteOrder)) return false;
        return true;
    }

    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (!SaveJSON(Json_root)) return "{}";
        return Json_root.ToString();
    }

    /// <summary>
    /// Values become strings through long.ToString, so a Min of 1000 appears as "1000" and not as
    /// the number 1000.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("Min", Min.ToString()));
        Json_root.Add(new JsonStringValue("Max", Max.ToString()));
        return true;
    }

    public static uint msgid_ = 824704219;
    public static string msgname_ = "Odin::HostManager::BetInfo";
};

// BuyInInfo
public class BuyInInfo : IDarMsg
{
    /// <summary>
    /// Nothing here checks that Default lies between Min and Max.
    /// </summary>
    public long Min;
    public long Max;
    public long Default;

    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }

    public BuyInInfo()
    {
        Init();
    }


    public void Init()
    {
        Min = 0;
        Max = 0;
        Default = 0;
    }

    public void Clear()
    {
        Min = 0;
        Max = 0;
        Default = 0;
    }

    public IDarMsg NewInstance()
    {
        return new BuyInInfo();
    }

    /// <summary>
    /// The total is three 8-byte values plus the count byte, which is 25; SaveWithoutOptional
    /// writes 24.
    /// </summary>
    public int GetLength()
    {
        int length = 0;
        length += 8;
        length += 8;
        length += 8;
        length++;
        return length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, Min);
        StreamHelper.Save(stream, Max);
        StreamHelper.Save(stream, Default);
        Byte byOptionalCount__ = 0;
        StreamHelper.Save(stream, byOptionalCount__);
        return true;

    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, Min);
        StreamHelper.Save(stream, Max);
        StreamHelper.Save(stream, Default);
        return true;

    }

    /// <summary>
    /// Reads Min, Max and Default in that order, then skips optional fields in the same way as
    /// BetInfo.Load.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out Min, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out Max, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out Default, bRequareByteOrder)) return false;
        Byte byOptionalCount__ = 0;
        if (!StreamHelper.Load(stream, out byOptionalCount__, bRequareByteOrder)) return false;
        for(uint i = 0; i < byOptionalCount__; ++i)
        {
            UInt16 optionalPropHeader = 0;
            if (!StreamHelper.Load(stream, out optionalPropHeader, bRequareByteOrder)) return false;
            // Masking with 0x0007 keeps the type bits and drops the rest of the header.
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
    /// Expects exactly 24 bytes, with no optional-count byte after Default.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out Min, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out Max, bRequareByteOrder)) return false;
        if (!StreamHelper.Load(stream, out Default, bRequareByteOrder)) return false;
        return true;
    }

    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (!SaveJSON(Json_root)) return "{}";
        return Json_root.ToString();
    }

    /// <summary>
    /// All three values are written as strings, matching BetInfo.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("Min", Min.ToString()));
        Json_root.Add(new JsonStringValue("Max", Max.ToString()));
        Json_root.Add(new JsonStringValue("Default", Default.ToString()));
        return true;
    }

    /// <summary>
    /// Mutable static fields shared by every BuyInInfo; changing one changes the id or name every
    /// instance reports.
    /// </summary>
    public static uint msgid_ = 2095606429;
    public static string msgname_ = "Odin::HostManager::BuyInInfo";
};
}
