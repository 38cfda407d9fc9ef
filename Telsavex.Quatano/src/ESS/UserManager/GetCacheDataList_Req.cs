/*
 * Carries a request of a sequence number and one UserKey, and converts it to and from a binary
 * stream and JSON. Save writes seqKey, userKey and a zero optional-field count. Load reads them
 * back in the same order and skips over any optional entries the count announces. The
 * WithoutOptional pair drops the count byte.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.ESS.UserManager
{
    public class GetCacheDataList_Req : IDarMsg
    {

    public GetCacheDataList_Req()
    {
        Init();
    }

    public void Init()
    {
        seqKey = 0;
    }
    
    /// <summary>
    /// Init only resets seqKey; Clear also resets userKey, so use Clear before loading into a
    /// reused instance.
    /// </summary>
    public void Clear()
    {
        seqKey = 0;
        userKey.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GetCacheDataList_Req();
    }
    
    /// <summary>
    /// With a 10-byte userKey this is 4 + 10 + 1 = 15 bytes, the last byte being the optional count
    /// that SaveWithoutOptional leaves out.
    /// </summary>
    public int GetLength()
    {
        int Total_Length = 0;
        Total_Length += 4;
        Total_Length += userKey.GetLength();

		// Attach the zero terminator of optional fields.
        Total_Length += 1;

        return Total_Length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        // A failed key write returns false before the count byte, leaving only seqKey and whatever
        // the key wrote in the stream.
        if (false == userKey.Save(stream))
				    return false;

		// Attach the zero terminator of optional fields.
        byte optnum = 0;
        StreamHelper.Save(stream, optnum);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        if (false == userKey.Save(stream))
				    return false;
        return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;

        // About optional fields.
        byte optcomp = 0;
        rc = StreamHelper.Load(stream, out optcomp, bRequareByteOrder);
        if (rc == false) return rc;
        for (uint i = 0; i < optcomp; i++)
        {
            ushort keyid = 0;
            rc = StreamHelper.Load(stream, out keyid, bRequareByteOrder);
            if (rc == false) return rc;

            // keyid 0x08 gives 8 & 7 = 0, the one-byte case. Types 1 to 3 skip 2, 4 or 8 bytes,
            // and type 4 reads an int length first.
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
                rc = StreamHelper.Load(stream, out dynamiclength, bRequareByteOrder);
                if (rc == false) return rc;
                StreamHelper.Skip(stream, dynamiclength);
            }
        }

        return true;
    }

    /// <summary>
    /// Reads exactly seqKey and userKey, leaving the stream where SaveWithoutOptional ended.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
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
        /// Emits seqKey as a number and userKey as a nested object named "userKey".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
                JsonObjectCollection userKeyJsonRoot = new JsonObjectCollection("userKey");
                bool userKeyRC = userKey.SaveJSON(userKeyJsonRoot);
                if (userKeyRC == false) return false;
                Json_root.Add(userKeyJsonRoot);

            return true;
        }

    public uint seqKey;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
public uint GetMessageId()
{
    return msgid_;
}

public string GetMessageName()
{
    return msgname_;
}


/// <summary>
/// Shared by all instances and returned by GetMessageId, as msgname_ is by GetMessageName.
/// </summary>
public static uint msgid_ = 2929352901;
public static string msgname_ = "ESS::UserManager::GetCacheDataList_Req";

    }
}
