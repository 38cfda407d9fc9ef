/*
 * Defines seven lobby message classes that turn their public fields into a binary stream, read
 * them back, and render them as JSON text. Each class writes its fields in declaration order
 * through StreamHelper, and Save then writes one optional-count byte that is always zero. Load
 * reads the same fields in the same order, then reads that count and skips each optional entry it
 * announces, using a size code in the entry's low three bits. The WithoutOptional pair reads and
 * writes only the fixed fields, so data must be read with the pair that matches how it was
 * written. GetLength adds up the byte counts of the fields plus the count byte, and ToString
 * builds its text through SaveJSON.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.PatiBase.Lobby {
/// <summary>
/// The field order strPlayerId, strGameId, Row, Col is the wire order. Save, Load, both
/// WithoutOptional methods and GetLength all follow it, so reordering or adding a field means
/// changing all five together.
/// </summary>
public class Puzzle_Receive_Prize_Req : IDarMsg
{
    //Optional : 0 strPlayerId : string  strGameId : string  Row : int  Col : int
	public string strPlayerId;
	public string strGameId;
	public int Row;
	public int Col;

    /// <summary>
    /// msgid_ and msgname_ are public static and not readonly. GetMessageId and GetMessageName
    /// return whatever they hold at call time, so assigning either one changes the value reported
    /// by every instance of this class.
    /// </summary>
    public static uint msgid_ = 2246992649;
    public static string msgname_ = "PatiBase::Lobby::Puzzle_Receive_Prize_Req";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	/// <summary>
	/// Calling Init here means a new object starts with empty strings and zero coordinates rather
	/// than null strings. GetLength and Save both pass those strings straight to StreamHelper.
	/// </summary>
	public Puzzle_Receive_Prize_Req()
	{
		
		Init();
	}
	
	public void Init()
	{
		
        	strPlayerId = "";
        	strGameId = "";
        	Row = 0;
        	Col = 0;
        	
	}
	
	/// <summary>
	/// Clear sets exactly the values Init sets, so a cleared object matches a new one. When a field
	/// is added, both methods need the same line.
	/// </summary>
	public void Clear()
	{
        	strPlayerId = "";
        	strGameId = "";
        	Row = 0;
        	Col = 0;
	}
	
	/// <summary>
	/// Returns a new object with default values, not a copy of this one's fields. A caller holding
	/// only the IDarMsg interface can use it to get a blank object of the same concrete type.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new Puzzle_Receive_Prize_Req();
	}
	
	/// <summary>
	/// Counts each string as a 4-byte prefix plus its encoded byte count from defaultEncoder_, and
	/// each int as 4 bytes. For example, if strPlayerId encodes to 3 bytes and strGameId to 5, the
	/// total is 4+3+4+5+4+4+1 = 25.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
        nLength += 4;
        nLength += 4;
		//OptionalLength
		nLength += 1; 
		// The final 1 counts the optional-count byte that only Save writes. The result is
		// therefore one byte more than the fields SaveWithoutOptional writes.
		return nLength;
	}
	
	/// <summary>
	/// Returns true in every case. Because the count written is zero, a reader using Load finds no
	/// optional entries after Col.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, strGameId);
        StreamHelper.Save(stream, Row);
        StreamHelper.Save(stream, Col);
		// The count is a single byte, so a message can announce at most 255 optional entries.
		// Writing zero here keeps the output readable by Load.
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	/// <summary>
	/// Writes the same four fields as Save but omits the count byte. Its output must be read with
	/// LoadWithoutOptional, or Load will take the next byte on the stream as the count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, strGameId);
        StreamHelper.Save(stream, Row);
        StreamHelper.Save(stream, Col);
		return true;
	}
	
	/// <summary>
	/// Reads fields in Save order and returns false at the first failed read. Fields read before
	/// the failure keep their new values, because Load does not reset them. bRequareByteOrder is
	/// passed unchanged to every StreamHelper call.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
        bool bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out Row, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out Col, bRequareByteOrder);
        if(!bLoadResult){return false;}
		// A count of zero, as Save writes, makes the loop below run no times, so Load ends right
		// after the count byte.
		nOptionalCount = 0;
		bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			// Only the low three bits of each entry's ushort header choose its size. For example,
			// a header of 0x0012 gives 0x0012 & 7 = 2, so 4 bytes are skipped. The upper bits are
			// read but not used here.
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				// Code 4 means a variable-length entry. An int length is read first, then that
				// many bytes are skipped. For example, a length of 6 skips 6 bytes after the
				// 4-byte length itself.
				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		// Optional entries are only skipped, never stored, so after Load the object holds just its
		// four fixed fields.
		return true;

	}
	
	/// <summary>
	/// Reads the four fields and no count byte. Use it only on data written by SaveWithoutOptional;
	/// on Save output it leaves the count byte unread on the stream.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
        bool bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out Row, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out Col, bRequareByteOrder);
        if(!bLoadResult){return false;}
		return true;
	}
	
	/// <summary>
	/// SaveJSON returns true in every class here, so the "{}" fallback is not reached, and the text
	/// comes from the filled JsonObjectCollection.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// Uses the field names as JSON keys. The strings go in as string values and Row and Col as
	/// numeric values.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
        Json_root.Add(new JsonStringValue("strGameId", strGameId));
        Json_root.Add(new JsonNumericValue("Row", Row));
        Json_root.Add(new JsonNumericValue("Col", Col));
		
		return true;
	}
}

/// <summary>
/// A message with no fields. Its entire Save output is the one optional-count byte, and its JSON
/// form is an empty collection.
/// </summary>
public class Puzzle_Start_Noti : IDarMsg
{
    //Optional : 0
	

    public static uint msgid_ = 3901281494;
    public static string msgname_ = "PatiBase::Lobby::Puzzle_Start_Noti";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	public Puzzle_Start_Noti()
	{
		
		Init();
	}
	
	/// <summary>
	/// Init and Clear have nothing to reset because the class declares no instance fields.
	/// </summary>
	public void Init()
	{
		
		
	}
	
	public void Clear()
	{
        	
	}
	
	public IDarMsg NewInstance()
	{
		return new Puzzle_Start_Noti();
	}
	
	/// <summary>
	/// Returns 1, which is only the optional-count byte that Save writes.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
		//OptionalLength
		nLength += 1; 
		return nLength;
	}
	
	public bool Save(System.IO.BinaryWriter stream)
	{
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	/// <summary>
	/// Writes nothing and returns true. LoadWithoutOptional below likewise reads nothing, so the
	/// pair moves no bytes on the stream.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		return true;
	}
	
	/// <summary>
	/// With no fixed fields, Load only reads the count and skips the announced entries, using the
	/// same size codes as the other classes.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
		nOptionalCount = 0;
		bool bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		return true;

	}
	
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// Adds no members, so ToString returns the text of an empty collection.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		return true;
	}
}

/// <summary>
/// Carries four strings, written in the order strPlayerID, ErrorType, CallStack, DebugLog. Note
/// that strPlayerID here ends in uppercase ID, unlike strPlayerId in the other classes, and the
/// same spelling is used as its JSON key.
/// </summary>
public class ReportError_Noti : IDarMsg
{
    //Optional : 0 strPlayerID : string  ErrorType : string  CallStack : string  DebugLog : string
	public string strPlayerID;
	public string ErrorType;
	public string CallStack;
	public string DebugLog;

    public static uint msgid_ = 2701067403;
    public static string msgname_ = "PatiBase::Lobby::ReportError_Noti";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	public ReportError_Noti()
	{
		
		Init();
	}
	
	public void Init()
	{
		
        	strPlayerID = "";
        	ErrorType = "";
        	CallStack = "";
        	DebugLog = "";
        	
	}
	
	public void Clear()
	{
        	strPlayerID = "";
        	ErrorType = "";
        	CallStack = "";
        	DebugLog = "";
	}
	
	public IDarMsg NewInstance()
	{
		return new ReportError_Noti();
	}
	
	/// <summary>
	/// Each of the four strings costs a 4-byte prefix plus its encoded bytes. With all four empty
	/// after Init, the total is 4×4+0+1 = 17. CallStack and DebugLog can make the total large,
	/// since none of the strings is size-limited here.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerID);
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(ErrorType);
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(CallStack);
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(DebugLog);
		//OptionalLength
		nLength += 1; 
		return nLength;
	}
	
	/// <summary>
	/// Writes the strings in field order and then a zero count byte. It returns true whatever the
	/// string contents.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, strPlayerID);
        StreamHelper.Save(stream, ErrorType);
        StreamHelper.Save(stream, CallStack);
        StreamHelper.Save(stream, DebugLog);
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, strPlayerID);
        StreamHelper.Save(stream, ErrorType);
        StreamHelper.Save(stream, CallStack);
        StreamHelper.Save(stream, DebugLog);
		return true;
	}
	
	/// <summary>
	/// Any failed string read stops the load at once with false. Strings read before it keep the
	/// values just loaded.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
        bool bLoadResult = StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out ErrorType, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out CallStack, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out DebugLog, bRequareByteOrder);
        if(!bLoadResult){return false;}
		nOptionalCount = 0;
		// The count is read only after all four strings, so a short stream fails on a string
		// before the count is reached.
		bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		return true;

	}
	
	/// <summary>
	/// Reads the four strings without a count byte, pairing only with SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
        bool bLoadResult = StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out ErrorType, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out CallStack, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out DebugLog, bRequareByteOrder);
        if(!bLoadResult){return false;}
		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// All four values go into the JSON as string values under their field names.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        Json_root.Add(new JsonStringValue("strPlayerID", strPlayerID));
        Json_root.Add(new JsonStringValue("ErrorType", ErrorType));
        Json_root.Add(new JsonStringValue("CallStack", CallStack));
        Json_root.Add(new JsonStringValue("DebugLog", DebugLog));
		
		return true;
	}
}

/// <summary>
/// Answer message with an int eResult written before strPlayerId. Init sets eResult to 0, and that
/// is also what an unset result serializes as.
/// </summary>
public class SelectNickName_Ans : IDarMsg
{
    //Optional : 0 eResult : int  strPlayerId : string
	public int eResult;
	public string strPlayerId;

    public static uint msgid_ = 3504389475;
    public static string msgname_ = "PatiBase::Lobby::SelectNickName_Ans";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	public SelectNickName_Ans()
	{
		
		Init();
	}
	
	public void Init()
	{
		
        	eResult = 0;
        	strPlayerId = "";
        	
	}
	
	public void Clear()
	{
        	eResult = 0;
        	strPlayerId = "";
	}
	
	public IDarMsg NewInstance()
	{
		return new SelectNickName_Ans();
	}
	
	/// <summary>
	/// Counts 4 bytes for eResult, then 4 plus the encoded bytes of strPlayerId, then the count
	/// byte. With an empty strPlayerId the total is 4+4+0+1 = 9.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
        nLength += 4;
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		//OptionalLength
		nLength += 1; 
		return nLength;
	}
	
	/// <summary>
	/// Writes eResult first. A reader must load the int before the string, as Load and
	/// LoadWithoutOptional do.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, eResult);
        StreamHelper.Save(stream, strPlayerId);
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, eResult);
        StreamHelper.Save(stream, strPlayerId);
		return true;
	}
	
	/// <summary>
	/// Loads eResult, then strPlayerId, then the count and any optional entries, returning false on
	/// the first failed read.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
        bool bLoadResult = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
		nOptionalCount = 0;
		bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		return true;

	}
	
	/// <summary>
	/// Reads only eResult and strPlayerId, in that order, matching SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
        bool bLoadResult = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// eResult appears as a JSON number and strPlayerId as a string.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        Json_root.Add(new JsonNumericValue("eResult", eResult));
        Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
		
		return true;
	}
}

/// <summary>
/// Another field-less message, laid out like Puzzle_Start_Noti. Save writes one zero byte,
/// GetLength is 1, and the WithoutOptional pair moves nothing.
/// </summary>
public class SelectNickName_Noti : IDarMsg
{
    //Optional : 0
	

    public static uint msgid_ = 1513652645;
    public static string msgname_ = "PatiBase::Lobby::SelectNickName_Noti";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	public SelectNickName_Noti()
	{
		
		Init();
	}
	
	/// <summary>
	/// No fields exist, so Init and Clear leave nothing to set.
	/// </summary>
	public void Init()
	{
		
		
	}
	
	public void Clear()
	{
        	
	}
	
	public IDarMsg NewInstance()
	{
		return new SelectNickName_Noti();
	}
	
	/// <summary>
	/// Returns 1 for the optional-count byte alone.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
		//OptionalLength
		nLength += 1; 
		return nLength;
	}
	
	public bool Save(System.IO.BinaryWriter stream)
	{
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		return true;
	}
	
	/// <summary>
	/// Reads the count byte and skips each optional entry by its low-three-bit size code. Nothing
	/// is stored.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
		nOptionalCount = 0;
		bool bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		return true;

	}
	
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// Adds no members, so ToString gives the text of an empty collection.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		
		return true;
	}
}

/// <summary>
/// Request with three strings followed by a bool. bCheckDuplication is the last fixed field on the
/// wire, right before the count byte.
/// </summary>
public class SelectNickName_Req : IDarMsg
{
    //Optional : 0 strPlayerId : string  strGameId : string  NickName : string  bCheckDuplication : bool
	public string strPlayerId;
	public string strGameId;
	public string NickName;
	public bool bCheckDuplication;

    public static uint msgid_ = 1104341289;
    public static string msgname_ = "PatiBase::Lobby::SelectNickName_Req";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	public SelectNickName_Req()
	{
		
		Init();
	}
	
	public void Init()
	{
		
        	strPlayerId = "";
        	strGameId = "";
        	NickName = "";
        	bCheckDuplication = false;
        	
	}
	
	public void Clear()
	{
        	strPlayerId = "";
        	strGameId = "";
        	NickName = "";
        	bCheckDuplication = false;
	}
	
	public IDarMsg NewInstance()
	{
		return new SelectNickName_Req();
	}
	
	/// <summary>
	/// The bool is counted as 1 byte, with no prefix. For example, if the three strings encode to
	/// 2, 3 and 4 bytes, the total is 4+2+4+3+4+4+1+1 = 23.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(NickName);
        nLength += 1;
		//OptionalLength
		nLength += 1; 
		return nLength;
	}
	
	/// <summary>
	/// Writes the strings, then the bool, then a zero count byte. The bool's position must match
	/// Load, which reads it after NickName.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, strGameId);
        StreamHelper.Save(stream, NickName);
        StreamHelper.Save(stream, bCheckDuplication);
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, strGameId);
        StreamHelper.Save(stream, NickName);
        StreamHelper.Save(stream, bCheckDuplication);
		return true;
	}
	
	/// <summary>
	/// Reads the three strings and then the bool. Any failed read returns false and leaves earlier
	/// fields updated.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
        bool bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out NickName, bRequareByteOrder);
        if(!bLoadResult){return false;}
        // The bool is read last among the fixed fields, so the byte right after it on the stream
        // is taken as the optional count.
        bLoadResult = StreamHelper.Load(stream, out bCheckDuplication, bRequareByteOrder);
        if(!bLoadResult){return false;}
		nOptionalCount = 0;
		bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		return true;

	}
	
	/// <summary>
	/// Reads the same four fixed fields with no count byte, pairing with SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
        bool bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out NickName, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out bCheckDuplication, bRequareByteOrder);
        if(!bLoadResult){return false;}
		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// The strings go in as string values and bCheckDuplication as a JSON boolean value.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
        Json_root.Add(new JsonStringValue("strGameId", strGameId));
        Json_root.Add(new JsonStringValue("NickName", NickName));
        Json_root.Add(new JsonBooleanValue("bCheckDuplication", bCheckDuplication));
		
		return true;
	}
}

/// <summary>
/// Answer carrying eResult, strPlayerId and a long WearSeq, in that wire order. Init sets both
/// numbers to zero and the string to empty.
/// </summary>
public class WearAvatar_Ans : IDarMsg
{
    //Optional : 0 eResult : int  strPlayerId : string  WearSeq : long
	public int eResult;
	public string strPlayerId;
	public long WearSeq;

    public static uint msgid_ = 1409009652;
    public static string msgname_ = "PatiBase::Lobby::WearAvatar_Ans";
	public uint GetMessageId()
    {
        return msgid_;
    }
	public string GetMessageName()
    {
        return msgname_;
    }
	
	public WearAvatar_Ans()
	{
		
		Init();
	}
	
	public void Init()
	{
		
        	eResult = 0;
        	strPlayerId = "";
        	WearSeq = 0;
        	
	}
	
	public void Clear()
	{
        	eResult = 0;
        	strPlayerId = "";
        	WearSeq = 0;
	}
	
	public IDarMsg NewInstance()
	{
		return new WearAvatar_Ans();
	}
	
	/// <summary>
	/// Counts 4 for eResult, 4 plus the encoded bytes of strPlayerId, 8 for the long WearSeq, and 1
	/// for the count. With an empty strPlayerId this gives 4+4+0+8+1 = 17.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;
        nLength += 4;
        nLength += 4;
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        nLength += 8;
		//OptionalLength
		nLength += 1; 
		return nLength;
	}
	
	/// <summary>
	/// Writes eResult, strPlayerId and WearSeq, then a zero count byte. It returns true in every
	/// case.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, eResult);
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, WearSeq);
		byte nOptionalCount = 0;
		StreamHelper.Save(stream, nOptionalCount);// Nobody Here
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
        StreamHelper.Save(stream, eResult);
        StreamHelper.Save(stream, strPlayerId);
        StreamHelper.Save(stream, WearSeq);
		return true;
	}
	
	/// <summary>
	/// Reads the three fields in Save order, then the count and any optional entries. It returns
	/// false at the first failed read.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		byte nOptionalCount;
		uint nLoopIndex;
		ushort nOptionalSequence,nOptionalTypeMask;
		int nLengthLength;
        bool bLoadResult = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out WearSeq, bRequareByteOrder);
        if(!bLoadResult){return false;}
		nOptionalCount = 0;
		bLoadResult = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
		if(!bLoadResult){return false;}
		for(nLoopIndex = 0 ; nLoopIndex < nOptionalCount; ++nLoopIndex)
		{
			nOptionalSequence = 0;
			bLoadResult = StreamHelper.Load(stream, out nOptionalSequence, bRequareByteOrder);
			if(!bLoadResult){return false;}
			nOptionalTypeMask = (ushort)(nOptionalSequence & 0x0007);
			if(0 == nOptionalTypeMask)
			{//1byte
				StreamHelper.Skip(stream, 1);
			}
			else if(1 == nOptionalTypeMask)
			{//2byte
				StreamHelper.Skip(stream, 2);
			}
			else if(2 == nOptionalTypeMask)
			{//4byte
				StreamHelper.Skip(stream, 4);
			}
			else if(3 == nOptionalTypeMask)
			{//8byte
				StreamHelper.Skip(stream, 8);
			}
			else if(4 == nOptionalTypeMask)
			{//Length

				nLengthLength = 0;
				bLoadResult = StreamHelper.Load(stream, out nLengthLength, bRequareByteOrder);
				if(!bLoadResult){return false;}
				StreamHelper.Skip(stream, nLengthLength);
			}


		}

		return true;

	}
	
	/// <summary>
	/// Reads eResult, strPlayerId and WearSeq with no count byte, matching SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
        bool bLoadResult = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
        if(!bLoadResult){return false;}
        bLoadResult = StreamHelper.Load(stream, out WearSeq, bRequareByteOrder);
        if(!bLoadResult){return false;}
		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(false == SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}
	
	/// <summary>
	/// eResult goes in as a JSON number, but WearSeq is written as its decimal ToString text inside
	/// a string value. A JSON reader gets WearSeq as a string, for example "42" rather than 42.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        Json_root.Add(new JsonNumericValue("eResult", eResult));
        Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
        Json_root.Add(new JsonStringValue("WearSeq", WearSeq.ToString()));
		
		return true;
	}
}

}
