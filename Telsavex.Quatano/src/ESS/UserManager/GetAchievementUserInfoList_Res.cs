/*
 * Carries a response holding a sequence number, an error code, two UserKey values and an
 * AchievementUserInfoList, and converts it to and from a binary stream and JSON. Save and Load
 * process seqKey, errorCode, userKey, targetUserKey and infoList in that order. Save appends a
 * zero optional-field count, and Load reads such a count and skips the entries it announces. The
 * WithoutOptional methods use the same field order without the count byte. Nested members
 * serialise themselves, and the first one that reports failure ends the whole operation with
 * false.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.ESS.UserManager
{
    public class GetAchievementUserInfoList_Res : IDarMsg
    {

    public GetAchievementUserInfoList_Res()
    {
        Init();
    }

    /// <summary>
    /// A new instance starts with errorCode 408, whereas Clear sets it to 0, so a freshly built
    /// object and a cleared one hold different error codes.
    /// </summary>
    public void Init()
    {
        seqKey = 0;
        errorCode = 408;
    }
    
    public void Clear()
    {
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
        targetUserKey.Clear();
        infoList.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GetAchievementUserInfoList_Res();
    }
    
    /// <summary>
    /// Adds 4 for seqKey, 4 for errorCode, the nested lengths and 1 for the optional count. With
    /// 10-byte keys and a 20-byte list this gives 4 + 4 + 10 + 10 + 20 + 1 = 49.
    /// </summary>
    public int GetLength()
    {
        int Total_Length = 0;
        Total_Length += 4;
        Total_Length += 4;
        Total_Length += userKey.GetLength();
        Total_Length += targetUserKey.GetLength();
        Total_Length += infoList.GetLength();

		// Attach the zero terminator of optional fields.
        Total_Length += 1;

        return Total_Length;
    }

    public bool Save(BinaryWriter stream)
    {
        // seqKey and errorCode are written without a result check; only the nested members can
        // make Save return false.
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        bool rc = userKey.Save(stream);
        if (rc == false) return rc;
        rc = targetUserKey.Save(stream);
        if (rc == false) return rc;
        rc = infoList.Save(stream);
        if (rc == false) return rc;

		// Attach the zero terminator of optional fields.
        byte optnum = 0;
        StreamHelper.Save(stream, optnum);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        bool rc = userKey.Save(stream);
        if (rc == false) return rc;
        rc = targetUserKey.Save(stream);
        if (rc == false) return rc;
        rc = infoList.Save(stream);
        if (rc == false) return rc;
        return true;
    }

    /// <summary>
    /// Mirrors Save's order; a failure part way leaves the fields read so far overwritten and the
    /// rest unchanged.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = targetUserKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = infoList.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;

        // About optional fields.
        byte optcomp = 0;
        // Optional entries are consumed only to move the reader past them; none of their values
        // reach this object.
        rc = StreamHelper.Load(stream, out optcomp, bRequareByteOrder);
        if (rc == false) return rc;
        for (uint i = 0; i < optcomp; i++)
        {
            ushort keyid = 0;
            rc = StreamHelper.Load(stream, out keyid, bRequareByteOrder);
            if (rc == false) return rc;

            // The low three bits of keyid pick the payload width: keyid 0x0B gives 11 & 7 = 3, so
            // eight bytes are skipped.
            ushort wireType = (ushort)(keyid & 0x0007);
            if (0 == wireType)
            {
                StreamHelper.Skip(stream, 1);
            }
            else
            if (1 == wireType)
            {
                StreamHelper.Skip(stream, 2);
            }
            else
            if (2 == wireType)
            {
                StreamHelper.Skip(stream, 4);
            }
            else
            if (3 == wireType)
            {
                StreamHelper.Skip(stream, 8);
            }
            else
            if (4 == wireType)
            {
                // For wire type 4, an int read first gives the number of bytes to skip.
                int dynamiclength = 0;
                rc = StreamHelper.Load(stream, out dynamiclength, bRequareByteOrder);
                if (rc == false) return rc;
                StreamHelper.Skip(stream, dynamiclength);
            }
        }

        return true;
    }

    /// <summary>
    /// Stops right after infoList without reading a count byte, so it pairs with data written by
    /// SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = targetUserKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = infoList.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        return true;
    }

        public override String ToString()
	    {
		    JsonObjectCollection jsonRoot = new JsonObjectCollection();
		    if (false == SaveJSON(jsonRoot))
				    return "{}";
		    return jsonRoot.ToString();
	    }

        /// <summary>
        /// errorCode becomes a JSON number and each nested member gets its own named object. If one
        /// fails, false is returned and ToString falls back to "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
                JsonObjectCollection userKeyJsonRoot = new JsonObjectCollection("userKey");
                bool userKeyRC = userKey.SaveJSON(userKeyJsonRoot);
                if (userKeyRC == false) return false;
                Json_root.Add(userKeyJsonRoot);
                JsonObjectCollection targetUserKeyJsonRoot = new JsonObjectCollection("targetUserKey");
                bool targetUserKeyRC = targetUserKey.SaveJSON(targetUserKeyJsonRoot);
                if (targetUserKeyRC == false) return false;
                Json_root.Add(targetUserKeyJsonRoot);
                JsonObjectCollection infoListJsonRoot = new JsonObjectCollection("infoList");
                bool infoListRC = infoList.SaveJSON(infoListJsonRoot);
                if (infoListRC == false) return false;
                Json_root.Add(infoListJsonRoot);

            return true;
        }

    public uint seqKey;
    public uint errorCode;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public Odin.UserManager.UserKey targetUserKey = new Odin.UserManager.UserKey();
    public Odin.UserManager.AchievementUserInfoList infoList = new Odin.UserManager.AchievementUserInfoList();
public uint GetMessageId()
{
    return msgid_;
}

public string GetMessageName()
{
    return msgname_;
}


public static uint msgid_ = 1753282347;
public static string msgname_ = "ESS::UserManager::GetAchievementUserInfoList_Res";

    }
}
