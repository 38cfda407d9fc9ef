/*
 * Holds a link prize record and converts it to and from a binary stream and a JSON object. Save
 * writes four fixed fields, then a one-byte count and four tagged optional entries. Load reads the
 * same order and picks each tagged entry by the member number packed in its tag, skipping unknown
 * entries by the size their wire type implies. SaveWithoutOptional and LoadWithoutOptional cover
 * only the fixed part with no count byte, so each must be paired with the other. GetLength matches
 * the full Save layout, and ToString renders the SaveJSON output.
 */
using System.IO;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class LinkPrizeInfo : IDarMsg
{
public string linktoken;
public int state;
public long prize;
/// <summary>
/// puserId is created here and never replaced; Init leaves it alone while Clear resets it in place.
/// </summary>
public Telsavex.Quatano.Odin.UserManager.UserId puserId = new Telsavex.Quatano.Odin.UserManager.UserId();
public int bonusType;
public string bonusKey;
public string fbShareObjectId;
public long starLeagueRewardMoney;

public static uint msgid_ = 1185163849;
public static string msgname_ = "CALVOBEX::CasinoStar::LinkPrizeInfo";
public uint GetMessageId(){return msgid_;}
public string GetMessageName(){return msgname_;}
public LinkPrizeInfo()
{
	Init();
}
public void Init()
{
	linktoken = "";
	state = 0;
	prize = 0;
	bonusType = 0;
	bonusKey = "";
	fbShareObjectId = "";
	starLeagueRewardMoney = 0;
}
/// <summary>
/// Differs from Init only by also resetting puserId.
/// </summary>
public void Clear()
{
	linktoken = "";
	state = 0;
	prize = 0;
	puserId.Clear();
	bonusType = 0;
	bonusKey = "";
	fbShareObjectId = "";
	starLeagueRewardMoney = 0;
}
public IDarMsg NewInstance(){ return (IDarMsg)new LinkPrizeInfo();}

/// <summary>
/// Sums the byte size of Save's output. Each string counts 4 bytes plus its encoded byte count, and
/// each optional entry adds a 2-byte tag; string entries also add a 4-byte size. With every string
/// empty this gives 53 plus puserId.GetLength().
/// </summary>
public int GetLength()
{
	int iRet = 0;
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(linktoken);
	iRet += (int)4;
	iRet += (int)8;
	iRet += puserId.GetLength();
	iRet += (int)1;
	iRet += (int)2;
	iRet += (int)4;
	iRet += (int)2;
	iRet += (int)4;
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(bonusKey);
	iRet += (int)2;
	iRet += (int)4;
	iRet += (int)4;
	iRet += StreamHelper.defaultEncoder_.GetByteCount(fbShareObjectId);
	iRet += (int)2;
	iRet += (int)8;
	return iRet;
}
public bool Save(BinaryWriter stream)
{
	StreamHelper.Save(stream,linktoken);
	StreamHelper.Save(stream,state);
 	StreamHelper.Save(stream,prize);
	// Save returns false only when puserId fails, and the bytes already written stay in the
	// stream.
	if (false == puserId.Save(stream)) {return false;}


	/* optional field and fill */
	byte optionalNum = (byte)4;
	StreamHelper.Save(stream,(byte)optionalNum );
	// The tag packs member number and wire type: 45810 >> 3 is 5726, the case Load uses for
	// bonusType.
	ushort bonusTypeTag = (ushort)45810;
	StreamHelper.Save(stream,(ushort)bonusTypeTag );
	StreamHelper.Save(stream,bonusType);

	ushort bonusKeyTag = (ushort)12388;
	StreamHelper.Save(stream,(ushort)bonusKeyTag );
	// The size covers the string as written, which is its 4-byte prefix plus its encoded bytes, so
	// a key of 3 encoded bytes gives 7. A reader that does not know this tag skips exactly that
	// many bytes.
	uint bonusKeySize = (uint)StreamHelper.defaultEncoder_.GetByteCount(bonusKey) + 4;
	StreamHelper.Save(stream,(uint)bonusKeySize);
		StreamHelper.Save(stream,bonusKey);

	ushort fbShareObjectIdTag = (ushort)58588;
	StreamHelper.Save(stream,(ushort)fbShareObjectIdTag );
	uint fbShareObjectIdSize = (uint)StreamHelper.defaultEncoder_.GetByteCount(fbShareObjectId) + 4;
	StreamHelper.Save(stream,(uint)fbShareObjectIdSize);
		StreamHelper.Save(stream,fbShareObjectId);

	// 50595 splits into member 6324 and low bits 3, so a reader that does not know it skips 8
	// bytes, the width of a long.
	ushort starLeagueRewardMoneyTag = (ushort)50595;
	StreamHelper.Save(stream,(ushort)starLeagueRewardMoneyTag );
	StreamHelper.Save(stream,starLeagueRewardMoney);

/* optional field and fill finish */


	return true;
}
/// <summary>
/// Writes no optional count byte, so the result is readable only by LoadWithoutOptional.
/// </summary>
public bool SaveWithoutOptional(BinaryWriter stream)
{
	StreamHelper.Save(stream,linktoken);
	StreamHelper.Save(stream,state);
 	StreamHelper.Save(stream,prize);
	if (false == puserId.Save(stream)) {return false;}


/* optional field and fill */

/* optional field and fill finish */
	return true;
}
/// <summary>
/// Fields are assigned as they are read, so a false return leaves the fields read so far set.
/// Optional fields absent from the stream keep their current values.
/// </summary>
public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	bool bRet =  StreamHelper.Load(stream,out linktoken,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out state,bRequareByteOrder);
	if (bRet == false) {return false;}


	bRet =  StreamHelper.Load(stream,out prize,bRequareByteOrder);
	if (bRet == false) {return false;}


	//read complex fields
	bRet =  puserId.Load(stream,bRequareByteOrder);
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
		// The low three bits give the wire type and the rest the member number; for example, 12388
		// splits into type 4 and member 1548.
		ushort typeID = (ushort)((int)nameID & 0x7);
		ushort memberID = (ushort)((int)nameID >> 3);
		switch(memberID)
		{
		case 5726: //name:bonusType typeid:0 optional
			 bRet =  StreamHelper.Load(stream,out bonusType,bRequareByteOrder);
			if (bRet == false) {return false;}

			break;
		case 1548: //name:bonusKey typeid:4 optional
			// The stored size is read and dropped because the string load consumes its own length
			// prefix.
			uint bonusKeySize = 0;
			bRet = StreamHelper.Load(stream,out bonusKeySize,bRequareByteOrder);
			if (bRet == false) {return false;}
			bRet =  StreamHelper.Load(stream,out bonusKey,bRequareByteOrder);
			if (bRet == false) {return false;}

			break;
		case 7323: //name:fbShareObjectId typeid:4 optional
			uint fbShareObjectIdSize = 0;
			bRet = StreamHelper.Load(stream,out fbShareObjectIdSize,bRequareByteOrder);
			if (bRet == false) {return false;}
			bRet =  StreamHelper.Load(stream,out fbShareObjectId,bRequareByteOrder);
			if (bRet == false) {return false;}

			break;
		case 6324: //name:starLeagueRewardMoney typeid:3 optional
			 bRet =  StreamHelper.Load(stream,out starLeagueRewardMoney,bRequareByteOrder);
			if (bRet == false) {return false;}

			break;
		// Unknown members are skipped by wire type. Types 0 to 3 are fixed widths of 1, 2, 4 and 8
		// bytes, and type 4 is an int size followed by that many bytes.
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
/// Reads only the fixed fields; the optional fields keep whatever values they had.
/// </summary>
public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
	//read required fields
	bool bRet =  StreamHelper.Load(stream,out linktoken,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out state,bRequareByteOrder);
	if (bRet == false) {return false;}
	bRet =  StreamHelper.Load(stream,out prize,bRequareByteOrder);
	if (bRet == false) {return false;}
	//read complex fields
	bRet =  puserId.Load(stream,bRequareByteOrder);
	if (bRet == false) {return false;}
	return true;
}
/// <summary>
/// Returns "{}" only when SaveJSON fails, which happens only if puserId.SaveJSON fails.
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
	Json_root.Add(new JsonNumericValue("state",state));
	// The long values go out as decimal text rather than JSON numbers, unlike the int fields.
	Json_root.Add(new JsonStringValue("prize", prize.ToString()));
	JsonObjectCollection puserIdJson = new JsonObjectCollection("puserId");
	// On failure Json_root keeps the three entries already added.
	if (false == puserId.SaveJSON(puserIdJson))
		return false;
	Json_root.Add(puserIdJson);
	Json_root.Add(new JsonNumericValue("bonusType",bonusType));
	Json_root.Add(new JsonStringValue("bonusKey",bonusKey));
	Json_root.Add(new JsonStringValue("fbShareObjectId",fbShareObjectId));
	Json_root.Add(new JsonStringValue("starLeagueRewardMoney", starLeagueRewardMoney.ToString()));
	return true;
}

}
}
