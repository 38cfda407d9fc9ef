/*
 * Carries a sequence number and a user key as one request message and moves it between fields, a
 * binary stream and JSON. Save writes seqKey, then userKey, then a one-byte optional-entry count
 * that is always zero. Load reads them back in that order and skips any optional entries the count
 * announces. SaveWithoutOptional and LoadWithoutOptional drop that trailing byte, so a stream must
 * be read by the partner of the method that wrote it.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
public class GetThemeUserInventory_Req : IDarMsg {
    /// <summary>
    /// Both are static, so every instance reports the same id and name through GetMessageId and
    /// GetMessageName.
    /// </summary>
    public static uint msgid_ = 216224406U;
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetThemeUserInventory_Req";

    #region IDarMsg members
    public uint seqKey;

    public UserKey userKey = new UserKey();

    public GetThemeUserInventory_Req() {
        Init();
    }

    public uint GetMessageId() {
        return msgid_;
    }

    public String GetMessageName() {
        return msgname_;
    }

    public void Init() {
        seqKey = 0;
    }

    /// <summary>
    /// Unlike Init, which the constructor runs, Clear also empties the nested userKey.
    /// </summary>
    public void Clear() {
        seqKey = 0;
        userKey.Clear();
    }

    public IDarMsg NewInstance() {
        return new GetThemeUserInventory_Req();
    }

    /// <summary>
    /// Counts the bytes Save writes, not SaveWithoutOptional: if userKey.GetLength() gives 10, the
    /// total is 4 + 10 + 1 = 15.
    /// </summary>
    public int GetLength() {
        int n = 0;
        n += sizeof(uint); // seqKey
        n += userKey.GetLength(); // userKey
        n += 1; // optionalparam
        return n;
    }

    public bool Save(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        if (false == userKey.Save(stream)) {
            return false;
        }
        // A zero count tells Load to run its skip loop no times.
        byte optionallength = 0;
        StreamHelper.Save(stream, optionallength);
        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream) {
        StreamHelper.Save(stream, seqKey);
        if (false == userKey.Save(stream)) {
            return false;
        }
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
        byte optionallength;
        uint n;
        ushort optionalid, optionaltype;
        int skipLength;
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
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
            // Each optional entry starts with a ushort id whose low three bits choose how much
            // payload to skip; for example id 0x0013 masks to 3 and skips 8 bytes.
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
    /// Reads no count byte, so on Save output it leaves that byte unread in the stream.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
        bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (false == ret) {
            return false;
        }
        ret = userKey.Load(stream, bRequareByteOrder);
        if (false == ret) {
            return false;
        }

        return true;
    }
    #endregion

    public override String ToString() {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        // Any fields SaveJSON added before failing are dropped in favour of an empty object.
        if (false == SaveJSON(Json_root)) {
            return "{}";
        }
        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root) {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));
        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == userKey.SaveJSON(Json_userKey)) {
            return false;
        }
        Json_root.Add(Json_userKey);
        return true;
    }
}

} // namespace
