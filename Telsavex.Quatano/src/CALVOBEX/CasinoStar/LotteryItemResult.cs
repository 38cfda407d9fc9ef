/*
 * Carries a list of LotteryItemSpin entries and converts it to and from binary and JSON. The
 * binary form is an int count, then each spin in its own full Save layout, then a count byte of 0
 * because this type has no optional fields. Load reads the spins into the list and skips any
 * tagged entries it finds after them. SaveJSON renders the list as a JSON array of spin objects,
 * which ToString returns as text.
 */
using System.Collections.Generic;
using System.IO;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class LotteryItemResult : IDarMsg
{
/// <summary>
/// Init leaves the list untouched, and only Clear empties it.
/// </summary>
public List<LotteryItemSpin> result = new List<LotteryItemSpin>();

public static uint msgid_ = 2896145667;
public static string msgname_ = "CALVOBEX::CasinoStar::LotteryItemResult";
public uint GetMessageId(){return msgid_;}
public string GetMessageName(){return msgname_;}
public LotteryItemResult()
{
	Init();
}
public void Init()
{
}
public void Clear()
{
	result.Clear();
}
public IDarMsg NewInstance(){ return (IDarMsg)new LotteryItemResult();}

/// <summary>
/// Adds 4 count bytes, each spin's length and 1 count byte; two spins of 17 bytes give 39.
/// </summary>
public int GetLength()
{
	int iRet = 0;
	iRet += (int)4;
	for (int i = 0; i < result.Count; ++ i)
	{
		iRet += result[i].GetLength();
	}
	iRet += (int)1;
	return iRet;
}
public bool Save(BinaryWriter stream)
{
	int resultCount = result.Count;
	StreamHelper.Save(stream,resultCount );
	for (int i = 0; i < resultCount; ++ i)
	{
		// Save stops at the first spin that fails, leaving the earlier spins in the stream.
		bool bRet = result[i].Save(stream);
		if (!bRet) return false;
	}


	/* optional field and fill */
	byte optionalNum = (byte)0;
	StreamHelper.Save(stream,(byte)optionalNum );

/* optional field and fill finish */


	return true;
}
/// <summary>
/// Only the trailing count byte is dropped. Each spin is still written with its full Save, so the
/// list part is the same as in Save.
/// </summary>
public bool SaveWithoutOptional(BinaryWriter stream)
{
	int resultCount = result.Count;
	StreamHelper.Save(stream,resultCount );
	for (int i = 0; i < resultCount; ++ i)
	{
		bool bRet = result[i].Save(stream);
		if (!bRet) return false;
	}


/* optional field and fill */

/* optional field and fill finish */
	return true;
}
public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	int resultCount = 0;
	 // A count of zero or less runs no iterations and leaves the list as it was.
	 bool bRet = StreamHelper.Load(stream,out resultCount,bRequareByteOrder);
	if (bRet == false) {return false;}
	for (int i = 0; i < resultCount; ++ i)
	{
		LotteryItemSpin resultValueTemp = new LotteryItemSpin();
		bRet = resultValueTemp.Load(stream,bRequareByteOrder);
		if (bRet == false) {return false;}
		// Spins are appended, so loading into a non-empty object keeps its existing entries; call
		// Clear first to replace them.
		result.Add(resultValueTemp);
	}


/* optional field and LoadOptional */

	byte optionalNumber = 0;
	bRet =  StreamHelper.Load(stream,out optionalNumber,bRequareByteOrder);
	if (bRet == false) {return false;}
	for (uint optionalIndex = 0; optionalIndex < optionalNumber; ++optionalIndex)
	{
		ushort nameID = 0;
		bRet = StreamHelper.Load(stream,out nameID,bRequareByteOrder);
		if (bRet == false) {return false;}
		// No member is recognised here, so every tagged entry is skipped using only its wire type.
		ushort typeID = (ushort)((int)nameID & 0x7);
		{
			if (0 == typeID)
			{
				StreamHelper.Skip(stream,1);
			}
			else if (1 == typeID)
			{
				StreamHelper.Skip(stream,2);
			}
			else if (2 == typeID)
			{
				StreamHelper.Skip(stream,4);
			}
			else if (3 == typeID)
			{
				StreamHelper.Skip(stream,8);
			}
			else if (4 == typeID)
			{
				int blobSize = 0;
				bRet = StreamHelper.Load(stream, out blobSize,bRequareByteOrder);
				if (bRet == false) {return false;}
				StreamHelper.Skip(stream,blobSize);
			}
		}
	}
/* optional field and LoadOptional finish */

	return true;
}
public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	int resultCount = 0;
	bool bRet = StreamHelper.Load(stream,out resultCount,bRequareByteOrder);
	if (bRet == false) {return false;}
	for (int i = 0; i < resultCount; ++ i)
	{
		LotteryItemSpin resultValueTemp = new LotteryItemSpin();
		// Spins are read with their full Load, including their count byte, which matches the spin
		// layout both save methods write.
		bRet = resultValueTemp.Load(stream,bRequareByteOrder);
		if (bRet == false) {return false;}
		result.Add(resultValueTemp);
	}
	return true;
}
public override string ToString()
{
	JsonObjectCollection Json_root = new JsonObjectCollection();
	if (false == SaveJSON(Json_root))
	{
		return "{}";
	}
	else
	{
		return ((object)Json_root).ToString();
	}
}
//Save
public bool SaveJSON(JsonObjectCollection Json_root)
{
	// An empty list gives an empty "result" array.
	JsonArrayCollection resultArraryString = new JsonArrayCollection("result");
	for(int i = 0; i < result.Count; ++i)
	{
		JsonObjectCollection resultVarTemp = new JsonObjectCollection();
		if (false == result[i].SaveJSON(resultVarTemp))
			return false;
		resultArraryString.Add(resultVarTemp);
	}
	Json_root.Add(resultArraryString);
	return true;
}

}
}
