/*
 * Holds a date and time as six 16-bit fields, and converts them to and from a binary stream and
 * JSON. It also serves as a nested field of other messages, such as GetUTCTime_Res, which call its
 * Save, Load, Clear and SaveJSON. Save writes year, month, day, hour, mininute and second, then a
 * zero optional-count byte. Load reads in that order and skips any tagged optional entries. No
 * range is checked anywhere, so any short value, including the zeros left by Init, is saved and
 * loaded as it is.
 */
namespace Telsavex.Quatano.ESS.Common
{
public class Time : IDarMsg
{
    public uint GetMessageId()
    {
        return msgid_; 
    }
    public string GetMessageName()
    {
        return msgname_; 
    }
    
	public short year;
	public short month;
	public short day;
	public short hour;
	/// <summary>
	/// The name is spelled this way in the code, and the JSON key below uses the same spelling.
	/// </summary>
	public short mininute;
	public short second;

    public Time()
    {
        Init();
    }
    public void Init()
    {
        year = 0;
        month = 0;
        day = 0;
        hour = 0;
        mininute = 0;
        second = 0;
    }
    public void Clear()
    {
		year = 0;
		month = 0;
		day = 0;
		hour = 0;
		mininute = 0;
		second = 0;
    }
    public IDarMsg NewInstance()
    {
        return new Time();
    }

    /// <summary>
    /// Six fields of 2 each plus 1 for the count byte, giving 13. GetUTCTime_Res.GetLength adds
    /// this figure for its nested time.
    /// </summary>
    public int GetLength()
    {
		int nSize = 0;
		nSize += 2;
		nSize += 2;
		nSize += 2;
		nSize += 2;
		nSize += 2;
		nSize += 2;
		nSize += 1;
		
		return nSize;
    }

    /// <summary>
    /// Always returns true in this code. The count byte written last is part of what an embedding
    /// message's Load expects to read back through Time.Load.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream)
    {
		StreamHelper.Save(stream, year);
		StreamHelper.Save(stream, month);
		StreamHelper.Save(stream, day);
		StreamHelper.Save(stream, hour);
		StreamHelper.Save(stream, mininute);
		StreamHelper.Save(stream, second);

		byte bOpSize = 0;
		StreamHelper.Save(stream, bOpSize);
		return true;
	}

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
		StreamHelper.Save(stream, year);
		StreamHelper.Save(stream, month);
		StreamHelper.Save(stream, day);
		StreamHelper.Save(stream, hour);
		StreamHelper.Save(stream, mininute);
		StreamHelper.Save(stream, second);
        return true;
    }
    
    /// <summary>
    /// If a read fails, the method returns false at once. Fields already read keep their new
    /// values, and the enclosing message's Load then returns false as well.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
		byte bOpSize;
		uint i;
		ushort tag;
		ushort tagtype;
		int ntemp;

		{ bool b = StreamHelper.Load(stream, out year, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out month, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out day, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out hour, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out mininute, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out second, bRequareByteOrder); if (false == b) { return false; } }

		bOpSize = 0;
		{ bool b = StreamHelper.Load(stream, out bOpSize, bRequareByteOrder); if (false == b) { return false; } }
		// Each tag's low three bits give the width to skip. Tag 0x0010 gives type 0, so 1 byte is
		// skipped.
		for (i = 0; i < bOpSize; ++i)
		{
			{ bool b = StreamHelper.Load(stream, out tag, bRequareByteOrder); if (false == b) { return false; } }
			tagtype =(ushort)(tag & 7);
			if (0 == tagtype) StreamHelper.Skip(stream, 1);
			else if (1 == tagtype) StreamHelper.Skip(stream, 2);
			else if (2 == tagtype) StreamHelper.Skip(stream, 4);
			else if (3 == tagtype) StreamHelper.Skip(stream, 8);
			else if (4 == tagtype) { ntemp = 0; { bool b = StreamHelper.Load(stream, out ntemp, bRequareByteOrder); if (false == b) { return false; } } StreamHelper.Skip(stream, ntemp); }
		}
		return true;
	}	

    /// <summary>
    /// Reads the six shorts with no count byte after them. Using it on data written by Save leaves
    /// that count byte unread in the stream.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
		{ bool b = StreamHelper.Load(stream, out year, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out month, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out day, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out hour, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out mininute, bRequareByteOrder); if (false == b) { return false; } }
		{ bool b = StreamHelper.Load(stream, out second, bRequareByteOrder); if (false == b) { return false; } }
		return true;
	}
	
	/// <summary>
	/// GetMessageId returns this static value, so all Time instances report the same id.
	/// </summary>
	public static uint msgid_=1889380884;
	public static string msgname_ = "ESS::Common::Time";	
	    
    public override string ToString()
    {
        var rootJson = new System.Net.Json.JsonObjectCollection();
        if (false == SaveJSON(rootJson)) return "{}";
        return rootJson.ToString();
    }
    
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
    {
        Json_root.Add(new System.Net.Json.JsonNumericValue("year", year));
        Json_root.Add(new System.Net.Json.JsonNumericValue("month", month));
        Json_root.Add(new System.Net.Json.JsonNumericValue("day", day));
        Json_root.Add(new System.Net.Json.JsonNumericValue("hour", hour));
        // The key keeps the field's spelling "mininute", so anything reading this JSON must look
        // for that exact key.
        Json_root.Add(new System.Net.Json.JsonNumericValue("mininute", mininute));
        Json_root.Add(new System.Net.Json.JsonNumericValue("second", second));
        return true;
    }
    
}


}
