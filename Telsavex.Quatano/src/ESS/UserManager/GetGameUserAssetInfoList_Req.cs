/*
 * Carries a request of a sequence number, a UserKey and a list of int asset keys, and converts it
 * to and from a binary stream and JSON. The list travels after userKey as an int count followed by
 * that many ints. Save then adds a zero optional-field count, which Load reads before skipping any
 * announced optional entries. Load appends decoded keys to assetKeys rather than replacing them,
 * so the instance should be cleared before reuse. In JSON the keys become an array named
 * assetKeys.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.ESS.UserManager
{
    public class GetGameUserAssetInfoList_Req : IDarMsg
    {

    public GetGameUserAssetInfoList_Req()
    {
        Init();
    }

    /// <summary>
    /// Empties assetKeys but leaves userKey as it is; Clear resets both.
    /// </summary>
    public void Init()
    {
        seqKey = 0;
        assetKeys.Clear();
    }
    
    public void Clear()
    {
        seqKey = 0;
        userKey.Clear();
        assetKeys.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new GetGameUserAssetInfoList_Req();
    }
    
    /// <summary>
    /// The list costs 4 bytes for its count plus 4 per key. With three keys and a 10-byte userKey
    /// this gives 4 + 10 + 4 + 12 + 1 = 31.
    /// </summary>
    public int GetLength()
    {
        int Total_Length = 0;
        Total_Length += 4;
        Total_Length += userKey.GetLength();
        Total_Length += 4;
        Total_Length += assetKeys.Count * 4;

		// Attach the zero terminator of optional fields.
        Total_Length += 1;

        return Total_Length;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        bool rc = userKey.Save(stream);
        if (rc == false) return rc;
        // The count is written first so Load knows how many ints to read; GetLength reckons 4
        // bytes for it.
        StreamHelper.Save(stream, assetKeys.Count);
        for (int i = 0; i < assetKeys.Count; ++i) 
        { 
            StreamHelper.Save(stream, assetKeys[i]); 
        } 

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
        StreamHelper.Save(stream, assetKeys.Count);
        for (int i = 0; i < assetKeys.Count; ++i) 
        { 
            StreamHelper.Save(stream, assetKeys[i]); 
        } 
        return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        {
            // A count of zero or less reads no entries; each decoded int is appended to whatever
            // assetKeys already holds.
            int count = 0;
            rc = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (rc == false) return false; 
            for (int i = 0; i < count; ++i) 
            { 
                int data = 0; 
                rc = StreamHelper.Load(stream, out data, bRequareByteOrder);
                if (rc == false) return rc;
                assetKeys.Add(data); 
            } 
        } 

        // About optional fields.
        byte optcomp = 0;
        rc = StreamHelper.Load(stream, out optcomp, bRequareByteOrder);
        if (rc == false) return rc;
        for (uint i = 0; i < optcomp; i++)
        {
            ushort keyid = 0;
            rc = StreamHelper.Load(stream, out keyid, bRequareByteOrder);
            if (rc == false) return rc;

            // keyid 0x14 gives 20 & 7 = 4, the length-prefixed case; types 0 to 3 skip 1, 2, 4 or
            // 8 bytes.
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
                // The int read here is the payload length, and exactly that many bytes are skipped
                // next.
                int dynamiclength = 0;
                rc = StreamHelper.Load(stream, out dynamiclength, bRequareByteOrder);
                if (rc == false) return rc;
                StreamHelper.Skip(stream, dynamiclength);
            }
        }

        return true;
    }

    /// <summary>
    /// Follows the same appending rule as Load and stops after the last asset key without reading a
    /// count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        bool rc = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (rc == false) return rc;
        rc = userKey.Load(stream, bRequareByteOrder);
        if (rc == false) return rc;
        {
            int count = 0;
            rc = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (rc == false) return false; 
            for (int i = 0; i < count; ++i) 
            { 
                int data = 0; 
                rc = StreamHelper.Load(stream, out data, bRequareByteOrder);
                if (rc == false) return rc;
                assetKeys.Add(data); 
            } 
        } 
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
                // Each key becomes an unnamed numeric element of the assetKeys array, in list
                // order.
                JsonArrayCollection assetKeysJson = new JsonArrayCollection("assetKeys"); 
                for (int i = 0; i < assetKeys.Count; ++i) 
                { 
                    assetKeysJson.Add(new JsonNumericValue(assetKeys[i]));
                }
                Json_root.Add(assetKeysJson);

            return true;
        }

    public uint seqKey;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public List<int> assetKeys = new List<int>();
public uint GetMessageId()
{
    return msgid_;
}

public string GetMessageName()
{
    return msgname_;
}


/// <summary>
/// Static, so all instances share this id and the name below.
/// </summary>
public static uint msgid_ = 529445915;
public static string msgname_ = "ESS::UserManager::GetGameUserAssetInfoList_Req";

    }
}
