/*
 * Carries a reply made of a sequence number, an error code, the user key and a ThemeUserInventory
 * object. Save writes the four fields in that order and closes with a zero optional-entry count.
 * Load reads them in the same order, stops with false at the first field that fails, then skips
 * any optional entries. The WithoutOptional variants leave out the count byte, and SaveJSON nests
 * userKey and themeUserInventory as named JSON objects.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
public class GetThemeUserInventory_Res : IDarMsg {
    public static uint msgid_ = 4085868321U;
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetThemeUserInventory_Res";

    #region IDarMsg members
    public uint seqKey;

    public uint errorCode;

    public UserKey userKey = new UserKey();

    /// <summary>
    /// Created with the message, so Save, Load and Clear can call it without a null check unless
    /// the field is reassigned.
    /// </summary>
    public ThemeUserInventory themeUserInventory = new ThemeUserInventory();

    public GetThemeUserInventory_Res() {
        Init();
    }

    public uint GetMessageId() {
        return msgid_;
    }

    public String GetMessageName() {
        return msgname_;
    }

    /// <summary>
    /// A new instance starts with errorCode 408, while Clear sets it to 0, so a constructed message
    /// and a cleared one differ in this field; userKey and themeUserInventory are left as their
    /// initializers built them.
    /// </summary>
    public void Init() {
        seqKey = 0;
        errorCode = 408;
    }

    public void Clear() {
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
        themeUserInventory.Clear();
    }

    public IDarMsg NewInstance() {
        return new GetThemeUserInventory_Res();
    }

    /// <summary>
    /// Matches Save: with a userKey of 10 bytes and an inventory of 20, the result is 4 + 4 + 10 +
    /// 20 + 1 = 39.
    /// </summary>
    public int GetLength() {
        int n = 0;
        n += sizeof(uint); // seqKey
        n += sizeof(uint); // errorCode
        n += userKey.GetLength(); // userKey
        n += themeUserInventory.GetLength(); // themeUserInventory
        n += 1; // optionalparam
        return n;
    }

    public bool Save(BinaryWriter stream) {
        // The scalar writes report no result here; only the nested Save calls can end this method
        // with false.
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        if (false == userKey.Save(stream)) {
            return false;
        }
        if (false == themeUserInventory.Save(stream)) {
            return false;
        }
        byte optionallength = 0;
        StreamHelper.Save(stream, optionallength);
        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        if (false == userKey.Save(stream)) {
            return false;
        }
        if (false == themeUserInventory.Save(stream)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// A false return leaves the fields read so far already overwritten, so the object may hold a
    /// mix of old and new values.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
        byte optionallength;
        uint n;
        ushort optionalid, optionaltype;
        int skipLength;
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = themeUserInventory.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        ret = StreamHelper.Load(stream, out optionallength, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        for (n = 0; n < optionallength; n++) {
            ret = StreamHelper.Load(stream, out optionalid, bRequareByteOrder);
            if (false == ret) {
                return false;
            }
            // Types 0 to 3 skip 1, 2, 4 or 8 bytes; type 4 reads an int length first and skips
            // that many; types 5 to 7 skip nothing beyond the id.
            optionaltype = (ushort)(optionalid & 0x07);
            if (0 == optionaltype) {
                StreamHelper.Skip(stream, 1);
            } else if (1 == optionaltype) {
                StreamHelper.Skip(stream, 2);
            } else if (2 == optionaltype) {
                StreamHelper.Skip(stream, 4);
            } else if (3 == optionaltype) {
                StreamHelper.Skip(stream, 8);
            } else if (4 == optionaltype) {
                ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                if (false == ret) {
                    return false;
                }
                StreamHelper.Skip(stream, skipLength);
            }
        }
        return true;
    }

    /// <summary>
    /// Pairs with SaveWithoutOptional; it stops right after themeUserInventory and never looks for
    /// a count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = themeUserInventory.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        return true;
    }
    #endregion

    /// <summary>
    /// Returns an empty object text when SaveJSON fails, even if some fields were added before the
    /// failure.
    /// </summary>
    public override String ToString() {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (false == SaveJSON(Json_root)) {
            return "{}";
        }
        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new JsonNumericValue("errorCode", errorCode));
        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == userKey.SaveJSON(Json_userKey)) {
            return false;
        }
        Json_root.Add(Json_userKey);
        JsonObjectCollection Json_themeUserInventory = new JsonObjectCollection("themeUserInventory");
        if (false == themeUserInventory.SaveJSON(Json_themeUserInventory)) {
            return false;
        }
        Json_root.Add(Json_themeUserInventory);
        return true;
    }
}

} // namespace
