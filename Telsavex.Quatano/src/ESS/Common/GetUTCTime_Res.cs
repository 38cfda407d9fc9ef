/*
 * Holds a reply made of a sequence key, an error code, a nested Time value and an integer tick,
 * and moves it between its fields, a binary stream and JSON. Save writes the four fields in a
 * fixed order and then a zero optional-count byte. Load reads them back in the same order and then
 * skips whatever tagged optional entries that count announces. The WithoutOptional pair keeps the
 * same field order but has no count byte, so writer and reader must use matching pairs. The nested
 * Time is saved, loaded, cleared and turned into JSON through its own methods.
 */
namespace Telsavex.Quatano.ESS.Common
{
public class GetUTCTime_Res : IDarMsg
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
	/// <summary>
	/// The field initializer creates this before the constructor body runs, so Init can leave it
	/// alone. Clear resets it in place rather than replacing it.
	/// </summary>
	public Telsavex.Quatano.ESS.Common.Time currentUTCTime = new Telsavex.Quatano.ESS.Common.Time();
	public int currentUTCTimeTick;

    public GetUTCTime_Res()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
        errorCode = 0;
        currentUTCTimeTick = 0;
    }
    public void Clear()
    {
		seqKey = 0;
		errorCode = 0;
		currentUTCTime.Clear();
		currentUTCTimeTick = 0;
    }
    public IDarMsg NewInstance()
    {
        return new GetUTCTime_Res();
    }

    /// <summary>
    /// Adds 4 for seqKey, 4 for errorCode, the nested Time's length, 4 for the tick and 1 for the
    /// optional-count byte: 4+4+13+4+1 = 26 with the Time in this document.
    /// </summary>
    public int GetLength()
    {
		int nSize = 0;
		nSize += 4;
		nSize += 4;
		nSize += currentUTCTime.GetLength();
		nSize += 4;
		nSize += 1;
		
		return nSize;
    }

    public bool Save(System.IO.BinaryWriter stream)
    {
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
 		// Time.Save writes its own zero count byte, so the nested value carries its own trailer
 		// inside this message.
 		if(false == currentUTCTime.Save(stream)) { return false; }
		StreamHelper.Save(stream, currentUTCTimeTick);

		// No optional entries are written. This byte must come after the fixed fields because Load
		// reads it there.
		byte bOpSize = 0;
		StreamHelper.Save(stream, bOpSize);
		return true;
	}

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
 		if(false == currentUTCTime.Save(stream)) { return false; }
			StreamHelper.Save(stream, currentUTCTimeTick);
        return true;
    }
    
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
		byte bOpSize;
		uint i;
		ushort tag;
		ushort tagtype;
		int ntemp;

		{ bool b = StreamHelper.Load(stream, out seqKey, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out errorCode, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = currentUTCTime.Load(stream, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out currentUTCTimeTick, bRequareByteOrder); if (false == b) { return false; } }

		bOpSize = 0;
		{ bool b = StreamHelper.Load(stream, out bOpSize, bRequareByteOrder); if (false == b) { return false; } }
		for (i = 0; i < bOpSize; ++i)
		{
			{ bool b = StreamHelper.Load(stream, out tag, bRequareByteOrder); if (false == b) { return false; } }
			// The low three bits of each tag give the width to skip. For example, tag 0x0012 gives
			// type 2, so 4 bytes are skipped. Type 4 reads an int length and then skips that many
			// bytes.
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
		{ bool b = currentUTCTime.Load(stream, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out currentUTCTimeTick, bRequareByteOrder); if (false == b) { return false; } }
		return true;
	}
	
	/// <summary>
	/// GetMessageId returns this static value, so every instance reports the same id.
	/// </summary>
	public static uint msgid_=3630890719;
	public static string msgname_ = "ESS::Common::GetUTCTime_Res";	
	    
    public override string ToString()
    {
        var rootJson = new System.Net.Json.JsonObjectCollection();
        if (false == SaveJSON(rootJson)) return "{}";
        return rootJson.ToString();
    }
    
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
    {
        Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
        // The nested Time becomes a named child object. If it fails, the root already holds seqKey
        // and errorCode, and ToString falls back to "{}".
        System.Net.Json.JsonObjectCollection Json_currentUTCTime = new System.Net.Json.JsonObjectCollection("currentUTCTime");
        if (false == currentUTCTime.SaveJSON(Json_currentUTCTime)) return false;
        Json_root.Add(Json_currentUTCTime);
        Json_root.Add(new System.Net.Json.JsonNumericValue("currentUTCTimeTick", currentUTCTimeTick));
        return true;
    }
    
}


}
