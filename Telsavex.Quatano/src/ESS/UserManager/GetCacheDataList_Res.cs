/*
 * Carries a response made of a sequence number, an error code, a UserKey and a CacheInfoList, and
 * converts it to and from a binary stream and JSON. Save and Load handle these fields in that
 * order. Save ends with a zero optional-field count, and Load reads a count and passes over each
 * announced optional entry without keeping it. SaveWithoutOptional and LoadWithoutOptional form a
 * matched pair that omits the count byte. Mixing one of them with Save or Load leaves one byte
 * unread or reads one byte too many.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.ESS.UserManager
{
    public class GetCacheDataList_Res : IDarMsg
    {

    public GetCacheDataList_Res()
    {
        Init();
    }

    /// <summary>
    /// errorCode starts at 408 here but Clear sets it to 0, so the two reset paths leave different
    /// codes.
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
        cacheInfoList.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GetCacheDataList_Res();
    }
    
    /// <summary>
    /// With a 10-byte userKey and a 30-byte cacheInfoList this gives 4 + 4 + 10 + 30 + 1 = 49,
    /// counting the trailing optional-count byte.
    /// </summary>
    public int GetLength()
    {
        int Total_Length = 0;
        Total_Length += 4;
        Total_Length += 4;
        Total_Length += userKey.GetLength();
        Total_Length += cacheInfoList.GetLength();

		// Attach the zero terminator of optional fields.
        Total_Length += 1;

        return Total_Length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        // Only the nested members return a result; the first false stops Save before the count
        // byte is written.
        bool rc = userKey.Save(stream);
        if (rc == false) return rc;
        rc = cacheInfoList.Save(stream);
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
        rc = cacheInfoList.Save(stream);
        if (rc == false) return rc;
        return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = cacheInfoList.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;

        // About optional fields.
        byte optcomp = 0;
        // Save writes 0 here, so re-reading its own output skips the loop entirely.
        rc = StreamHelper.Load(stream, out optcomp, bRequareByteOrder);
        if (rc == false) return rc;
        for (uint i = 0; i < optcomp; i++)
        {
            ushort keyid = 0;
            rc = StreamHelper.Load(stream, out keyid, bRequareByteOrder);
            if (rc == false) return rc;

            // keyid 0x21 gives 33 & 7 = 1, so two bytes are skipped; types 0, 2 and 3 skip 1, 4
            // and 8 bytes.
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
                // The int length read here sets how many bytes the wire-type-4 entry occupies
                // after it.
                int dynamiclength = 0;
                rc = StreamHelper.Load(stream, out dynamiclength, bRequareByteOrder);
                if (rc == false) return rc;
                StreamHelper.Skip(stream, dynamiclength);
            }
        }

        return true;
    }

    /// <summary>
    /// Ends right after cacheInfoList, without reading a count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        rc = cacheInfoList.Load(stream, bRequareByteOrder);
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
        /// Each nested member is serialised into a named child object before being added, so a
        /// failure leaves the root holding only the entries already added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
                JsonObjectCollection userKeyJsonRoot = new JsonObjectCollection("userKey");
                bool userKeyRC = userKey.SaveJSON(userKeyJsonRoot);
                if (userKeyRC == false) return false;
                Json_root.Add(userKeyJsonRoot);
                JsonObjectCollection cacheInfoListJsonRoot = new JsonObjectCollection("cacheInfoList");
                bool cacheInfoListRC = cacheInfoList.SaveJSON(cacheInfoListJsonRoot);
                if (cacheInfoListRC == false) return false;
                Json_root.Add(cacheInfoListJsonRoot);

            return true;
        }

    public uint seqKey;
    public uint errorCode;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public Odin.UserManager.CacheInfoList cacheInfoList = new Odin.UserManager.CacheInfoList();
public uint GetMessageId()
{
    return msgid_;
}

public string GetMessageName()
{
    return msgname_;
}


/// <summary>
/// Shared by every instance and returned by GetMessageId; GetMessageName returns msgname_.
/// </summary>
public static uint msgid_ = 1218248633;
public static string msgname_ = "ESS::UserManager::GetCacheDataList_Res";

    }
}
