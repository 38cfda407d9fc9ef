/*
 * Holds a link token record and converts it to and from binary and JSON. Save writes eight fixed
 * fields in declaration order, then a count byte of 1 and one tagged entry for fbShareObjectId.
 * Load reads the same order, recognises that entry by its member number and skips any other tagged
 * entry by its wire type. The WithoutOptional pair covers only the fixed fields with no count
 * byte, so the two must be used together. GetLength matches the full Save layout.
 */
using System.IO;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class LinkTokenInfo : IDarMsg
{
public string linktoken;
public string type;
public long puid;
public string bonusMainKey;
public int bonusType;
public int maxEntryCount;
public int curEntryCount;
public int tExpireDate;
public string fbShareObjectId;

public static uint msgid_ = 908167061;
public static string msgname_ = "CALVOBEX::CasinoStar::LinkTokenInfo";
public uint GetMessageId(){return msgid_;}
public string GetMessageName(){return msgname_;}
public LinkTokenInfo()
{
	Init();
}
/// <summary>
/// Init and Clear set identical values, returning every field to empty strings and zeros.
/// </summary>
public void Init()
{
	linktoken = "";
	type = "";
	puid = 0;
	bonusMainKey = "";
	bonusType = 0;
	maxEntryCount = 0;
	curEntryCount = 0;
	tExpireDate = 0;
	fbShareObjectId = "";
}
public void Clear()
{
	linktoken = "";
	type = "";
	puid = 0;
	bonusMainKey = "";
	bonusType = 0;
	maxEntryCount = 0;
	curEntryCount = 0;
	tExpireDate = 0;
	fbShareObjectId = "";
}
public IDarMsg NewInstance(){ return (IDarMsg)new LinkTokenInfo();}

/// <summary>
/// Counts 4 bytes plus the encoded length for each string, 8 for puid and 4 for each int. It then
/// adds 1 count byte, 2 tag bytes, 4 size bytes and the fbShareObjectId string, so with every
/// string empty the total is 47.
/// </summary>
public int GetLength()
{
	int iRet = 0;
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(linktoken);
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(type);
	iRet += (int)8;
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(bonusMainKey);
	iRet += (int)4;
	iRet += (int)4;
	iRet += (int)4;
	iRet += (int)4;
	iRet += (int)1;
	iRet += (int)2;
	iRet += (int)4;
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(fbShareObjectId);
	return iRet;
}
/// <summary>
/// Nothing in this method checks a result, so every call returns true.
/// </summary>
public bool Save(BinaryWriter stream)
{
	StreamHelper.Save(stream,linktoken);
	StreamHelper.Save(stream,type);
 	StreamHelper.Save(stream,puid);
	StreamHelper.Save(stream,bonusMainKey);
	StreamHelper.Save(stream,bonusType);
	StreamHelper.Save(stream,maxEntryCount);
	StreamHelper.Save(stream,curEntryCount);
	StreamHelper.Save(stream,tExpireDate);


	/* optional field and fill */
	byte optionalNum = (byte)1;
	StreamHelper.Save(stream,(byte)optionalNum );
	// 58588 splits into member 7323 (58588 >> 3) and wire type 4 (58588 & 7), which is a
	// size-prefixed blob.
	ushort fbShareObjectIdTag = (ushort)58588;
	StreamHelper.Save(stream,(ushort)fbShareObjectIdTag );
	// The size includes the string's own 4-byte prefix, so a reader that skips the entry lands on
	// the next field.
	uint fbShareObjectIdSize = (uint)StreamHelper.defaultEncoder_.GetByteCount(fbShareObjectId) + 4;
	StreamHelper.Save(stream,(uint)fbShareObjectIdSize);
		StreamHelper.Save(stream,fbShareObjectId);

/* optional field and fill finish */


	return true;
}
/// <summary>
/// Omits the count byte and the tagged entry, so fbShareObjectId is not carried and only
/// LoadWithoutOptional reads this layout.
/// </summary>
public bool SaveWithoutOptional(BinaryWriter stream)
{
	StreamHelper.Save(stream,linktoken);
	StreamHelper.Save(stream,type);
 	StreamHelper.Save(stream,puid);
	StreamHelper.Save(stream,bonusMainKey);
	StreamHelper.Save(stream,bonusType);
	StreamHelper.Save(stream,maxEntryCount);
	StreamHelper.Save(stream,curEntryCount);
	StreamHelper.Save(stream,tExpireDate);

/* optional field and fill */

/* optional field and fill finish */
	return true;
}
/// <summary>
/// Reads into this object's fields in Save's order. A false return leaves the fields read so far
/// set and the rest unchanged.
/// </summary>
public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	bool bRet =  StreamHelper.Load(stream,out linktoken,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out type,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out puid,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out bonusMainKey,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out bonusType,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out maxEntryCount,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out curEntryCount,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out tExpireDate,bRequareByteOrder);
	if (bRet == false) {return false;}



/* optional field and LoadOptional */

	byte optionalNumber = 0;
	bRet =  StreamHelper.Load(stream,out optionalNumber,bRequareByteOrder);
	if (bRet == false) {return false;}
	// A zero count skips the loop, so fbShareObjectId keeps its previous value when the sender
	// wrote no entries.
	for (uint optionalIndex = 0; optionalIndex < optionalNumber; ++optionalIndex)
	{
		ushort nameID = 0;
		bRet = StreamHelper.Load(stream,out nameID,bRequareByteOrder);
		if (bRet == false) {return false;}
		ushort typeID = (ushort)((int)nameID & 0x7);
		ushort memberID = (ushort)((int)nameID >> 3);
		switch(memberID)
		{
		case 7323: //name:fbShareObjectId typeid:4 optional
			// The size is read only to move past it, because the string load consumes its own
			// prefix.
			uint fbShareObjectIdSize = 0;
			bRet = StreamHelper.Load(stream,out fbShareObjectIdSize,bRequareByteOrder);
			if (bRet == false) {return false;}
			bRet =  StreamHelper.Load(stream,out fbShareObjectId,bRequareByteOrder);
			if (bRet == false) {return false;}

			break;
		// Entries for other members are skipped by wire type; type 4 reads an int size and skips
		// that many bytes.
		default:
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
			break;
		}
	}
/* optional field and LoadOptional finish */

	return true;
}
/// <summary>
/// fbShareObjectId is not read and keeps its previous value.
/// </summary>
public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	bool bRet =  StreamHelper.Load(stream,out linktoken,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out type,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out puid,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out bonusMainKey,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out bonusType,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out maxEntryCount,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out curEntryCount,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out tExpireDate,bRequareByteOrder);
	if (bRet == false) {return false;}
	return true;
}
/// <summary>
/// SaveJSON here always returns true, so the "{}" branch is not taken.
/// </summary>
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
	Json_root.Add(new JsonStringValue("linktoken",linktoken));
	Json_root.Add(new JsonStringValue("type",type));
	// puid is written as decimal text, not as a JSON number.
	Json_root.Add(new JsonStringValue("puid", puid.ToString()));
	Json_root.Add(new JsonStringValue("bonusMainKey",bonusMainKey));
	Json_root.Add(new JsonNumericValue("bonusType",bonusType));
	Json_root.Add(new JsonNumericValue("maxEntryCount",maxEntryCount));
	Json_root.Add(new JsonNumericValue("curEntryCount",curEntryCount));
	// tExpireDate goes out as the raw int with no conversion.
	Json_root.Add(new JsonNumericValue("tExpireDate",tExpireDate));
	Json_root.Add(new JsonStringValue("fbShareObjectId",fbShareObjectId));
	return true;
}

}
}
