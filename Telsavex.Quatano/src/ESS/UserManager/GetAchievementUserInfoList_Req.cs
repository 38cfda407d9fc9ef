/*
 * Carries a request made of a sequence number, two UserKey values and a 64-bit uid, and moves it
 * to and from a binary stream and JSON. Save and Load handle the fields in one fixed order:
 * seqKey, userKey, targetUserKey, uid, then a one-byte optional-field count. The WithoutOptional
 * pair uses the same order but stops before that count. Save always writes a count of zero, while
 * Load reads and skips whatever optional entries the stream announces and stores none of them.
 * GetLength predicts the size of Save's output.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.ESS.UserManager
{
    public class GetAchievementUserInfoList_Req : IDarMsg
    {

    public GetAchievementUserInfoList_Req()
    {
        Init();
    }

    public void Init()
    {
        seqKey = 0;
        uid = 0;
    }
    
    /// <summary>
    /// Unlike Init, this also resets both keys, so it is the one to call before reusing an
    /// instance.
    /// </summary>
    public void Clear()
    {
        seqKey = 0;
        userKey.Clear();
        targetUserKey.Clear();
        uid = 0;
    }

    public IDarMsg NewInstance()
    {
        return new GetAchievementUserInfoList_Req();
    }
    
    /// <summary>
    /// Counts in Save's order: 4 bytes for seqKey, each key's own length, 8 for the long uid and 1
    /// for the optional count. With 10-byte keys that is 4 + 10 + 10 + 8 + 1 = 33, one more than
    /// SaveWithoutOptional writes.
    /// </summary>
    public int GetLength()
    {
        int Total_Length = 0;
        Total_Length += 4;
        Total_Length += userKey.GetLength();
        Total_Length += targetUserKey.GetLength();
        Total_Length += 8;

		// Attach the zero terminator of optional fields.
        Total_Length += 1;

        return Total_Length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        bool rc = userKey.Save(stream);
        if (rc == false) return rc;
        rc = targetUserKey.Save(stream);
        if (rc == false) return rc;
        StreamHelper.Save(stream, uid);

		// Attach the zero terminator of optional fields.
        byte optnum = 0;
        StreamHelper.Save(stream, optnum);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        bool rc = userKey.Save(stream);
        if (rc == false) return rc;
        rc = targetUserKey.Save(stream);
        if (rc == false) return rc;
        StreamHelper.Save(stream, uid);
        return true;
    }

    /// <summary>
    /// Any failed read returns false at once, leaving earlier fields updated and later ones as they
    /// were.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = targetUserKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = StreamHelper.Load(stream, out uid, bRequareByteOrder);
        if (rc == false) return rc;

        // About optional fields.
        byte optcomp = 0;
        // Save writes this count as 0, so for this class's own output the skipping loop does not
        // run.
        rc = StreamHelper.Load(stream, out optcomp, bRequareByteOrder);
        if (rc == false) return rc;
        for (uint i = 0; i < optcomp; i++)
        {
            ushort keyid = 0;
            rc = StreamHelper.Load(stream, out keyid, bRequareByteOrder);
            if (rc == false) return rc;

            // The low three bits of keyid decide how many payload bytes to skip; keyid 0x1A gives
            // 0x1A & 7 = 2, so four bytes are skipped.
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
                int dynamiclength = 0;
                // Wire type 4 carries its size in front: an int length is read, then that many
                // bytes are skipped.
                rc = StreamHelper.Load(stream, out dynamiclength, bRequareByteOrder);
                if (rc == false) return rc;
                StreamHelper.Skip(stream, dynamiclength);
            }
        }

        return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = targetUserKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = StreamHelper.Load(stream, out uid, bRequareByteOrder);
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

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
                JsonObjectCollection userKeyJsonRoot = new JsonObjectCollection("userKey");
                bool userKeyRC = userKey.SaveJSON(userKeyJsonRoot);
                if (userKeyRC == false) return false;
                Json_root.Add(userKeyJsonRoot);
                JsonObjectCollection targetUserKeyJsonRoot = new JsonObjectCollection("targetUserKey");
                bool targetUserKeyRC = targetUserKey.SaveJSON(targetUserKeyJsonRoot);
                if (targetUserKeyRC == false) return false;
                Json_root.Add(targetUserKeyJsonRoot);
            // uid is written as a string value, so its full 64-bit value appears as text rather
            // than as a JSON number.
            Json_root.Add(new JsonStringValue("uid", uid.ToString()));

            return true;
        }

    public uint seqKey;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public Odin.UserManager.UserKey targetUserKey = new Odin.UserManager.UserKey();
    public long uid;
public uint GetMessageId()
{
    return msgid_;
}

public string GetMessageName()
{
    return msgname_;
}


public static uint msgid_ = 2330697340;
public static string msgname_ = "ESS::UserManager::GetAchievementUserInfoList_Req";

    }
}
