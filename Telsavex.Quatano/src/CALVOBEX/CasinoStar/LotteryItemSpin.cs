/*
 * Holds one lottery spin's bonus money, multiple and money, and converts it to and from binary and
 * JSON. The binary form is three fixed fields followed by a zero count byte. Load skips any tagged
 * entries after that count without storing them. LotteryItemResult writes and reads each spin
 * through the full Save and Load.
 */
using System.IO;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class LotteryItemSpin : IDarMsg
{
public int bonusMoney;
public int multiple;
public long money;

public static uint msgid_ = 3265864834;
public static string msgname_ = "CALVOBEX::CasinoStar::LotteryItemSpin";
public uint GetMessageId(){return msgid_;}
public string GetMessageName(){return msgname_;}
public LotteryItemSpin()
{
	Init();
}
/// <summary>
/// Init and Clear set the same values.
/// </summary>
public void Init()
{
	bonusMoney = 0;
	multiple = 0;
	money = 0;
}
public void Clear()
{
	bonusMoney = 0;
	multiple = 0;
	money = 0;
}
public IDarMsg NewInstance(){ return (IDarMsg)new LotteryItemSpin();}

/// <summary>
/// A fixed size of 17 bytes: 4 for bonusMoney, 4 for multiple, 8 for money and 1 for the count
/// byte.
/// </summary>
public int GetLength()
{
	int iRet = 0;
	iRet += (int)4;
	iRet += (int)4;
	iRet += (int)8;
	iRet += (int)1;
	return iRet;
}
public bool Save(BinaryWriter stream)
{
	StreamHelper.Save(stream,bonusMoney);
	StreamHelper.Save(stream,multiple);
 	StreamHelper.Save(stream,money);


	/* optional field and fill */
	byte optionalNum = (byte)0;
	StreamHelper.Save(stream,(byte)optionalNum );

/* optional field and fill finish */


	return true;
}
/// <summary>
/// Writes 16 bytes with no count byte, so only LoadWithoutOptional reads this form.
/// </summary>
public bool SaveWithoutOptional(BinaryWriter stream)
{
	StreamHelper.Save(stream,bonusMoney);
	StreamHelper.Save(stream,multiple);
 	StreamHelper.Save(stream,money);

/* optional field and fill */

/* optional field and fill finish */
	return true;
}
/// <summary>
/// Fields are assigned as they are read, so a false return leaves the later fields unchanged.
/// </summary>
public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	bool bRet =  StreamHelper.Load(stream,out bonusMoney,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out multiple,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out money,bRequareByteOrder);
	if (bRet == false) {return false;}



/* optional field and LoadOptional */

	byte optionalNumber = 0;
	bRet =  StreamHelper.Load(stream,out optionalNumber,bRequareByteOrder);
	if (bRet == false) {return false;}
	for (uint optionalIndex = 0; optionalIndex < optionalNumber; ++optionalIndex)
	{
		ushort nameID = 0;
		bRet = StreamHelper.Load(stream,out nameID,bRequareByteOrder);
		if (bRet == false) {return false;}
		// With no known members, only the wire type matters. Types 0 to 3 skip 1, 2, 4 or 8 bytes,
		// and type 4 skips an int-sized blob.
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
	bool bRet =  StreamHelper.Load(stream,out bonusMoney,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out multiple,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out money,bRequareByteOrder);
	if (bRet == false) {return false;}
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
	Json_root.Add(new JsonNumericValue("bonusMoney",bonusMoney));
	Json_root.Add(new JsonNumericValue("multiple",multiple));
	// money is a long and goes out as decimal text, while the two ints are JSON numbers.
	Json_root.Add(new JsonStringValue("money", money.ToString()));
	// Always returns true, so ToString never returns "{}".
	return true;
}

}
}
