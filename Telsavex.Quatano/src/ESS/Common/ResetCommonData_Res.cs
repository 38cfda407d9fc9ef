/*
 * Holds a reply with a sequence key, an error code and a 64-bit uid, and converts it to and from a
 * binary stream and JSON. Save writes the three fields and then a zero optional-count byte. Load
 * reads them in the same order and then skips tagged optional entries. The WithoutOptional pair
 * has the same field order without the count byte, so writer and reader must pick the same pair.
 */
namespace Telsavex.Quatano.ESS.Common
{
public class ResetCommonData_Res : IDarMsg
{
    public uint GetMessageId()
    {
        return msgid_; 
    }
    public string GetMessageName()
    {
        return msgname_; 
    }
    
	public uint seqKey;
	public uint errorCode;
	public long uid;

    public ResetCommonData_Res()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
        errorCode = 0;
        uid = 0;
    }
    /// <summary>
    /// Sets the same zeros as Init, because this message has no nested values to clear.
    /// </summary>
    public void Clear()
    {
		seqKey = 0;
		errorCode = 0;
		uid = 0;
    }
    public IDarMsg NewInstance()
    {
        return new ResetCommonData_Res();
    }

    /// <summary>
    /// 4 + 4 + 8 for the fields plus 1 for the count byte, which is 17.
    /// </summary>
    public int GetLength()
    {
		int nSize = 0;
		nSize += 4;
		nSize += 4;
		nSize += 8;
		nSize += 1;
		
		return nSize;
    }

    public bool Save(System.IO.BinaryWriter stream)
    {
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		StreamHelper.Save(stream, uid);

		byte bOpSize = 0;
		StreamHelper.Save(stream, bOpSize);
		return true;
	}

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		StreamHelper.Save(stream, uid);
        return true;
    }
    
    /// <summary>
    /// Stops with false at the first failed read. Fields read before it keep their new values.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
		byte bOpSize;
		uint i;
		ushort tag;
		ushort tagtype;
		int ntemp;

		{ bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out uid, bRequareByteOrder); if (false == b) { return false; } }

		bOpSize = 0;
		{ bool b = StreamHelper.Load(stream, out bOpSize, bRequareByteOrder); if (false == b) { return false; } }
		for (i = 0; i < bOpSize; ++i)
		{
			{ bool b = StreamHelper.Load(stream, out tag, bRequareByteOrder); if (false == b) { return false; } }
			// The low three bits of the tag choose the skip width: 1, 2, 4 or 8 bytes for types 0
			// to 3, or an int length prefix for type 4. Types 5 to 7 match no branch, so only the
			// tag itself is consumed.
			tagtype =(ushort)(tag & 7);
			if (0 == tagtype) StreamHelper.Skip(stream, 1);
			else if (1 == tagtype) StreamHelper.Skip(stream, 2);
			else if (2 == tagtype) StreamHelper.Skip(stream, 4);
			else if (3 == tagtype) StreamHelper.Skip(stream, 8);
			else if (4 == tagtype) { ntemp = 0; { bool b = StreamHelper.Load(stream, out ntemp, bRequareByteOrder); if (false == b) { return false; } } StreamHelper.Skip(stream, ntemp); }
		}
		return true;
	}	

    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
		{ bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out uid, bRequareByteOrder); if (false == b) { return false; } }
		return true;
	}
	
	/// <summary>
	/// Read through GetMessageId by every instance.
	/// </summary>
	public static uint msgid_=230597300;
	public static string msgname_ = "ESS::Common::ResetCommonData_Res";	
	    
    public override string ToString()
    {
        // Falls back to "{}" when SaveJSON reports failure.
        var rootJson = new System.Net.Json.JsonObjectCollection();
        if (false == SaveJSON(rootJson)) return "{}";
        return rootJson.ToString();
    }
    
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
    {
        Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
        // uid is written as a decimal string, unlike the two numeric fields.
        Json_root.Add(new System.Net.Json.JsonStringValue("uid", uid.ToString()));
        return true;
    }
    
}


}
