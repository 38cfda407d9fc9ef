/*
 * Carries nine fields, five strings and four Int32 values, as an IDarMsg for binary streams and
 * JSON. Save, Load, GetLength and SaveJSON all walk the fields in the same declared order, from
 * chargeno to channelCode, and the binary layout depends on that order. Save ends with an
 * optional-item count byte that is always zero, and Load reads that count and skips each optional
 * item it announces. SaveWithoutOptional and LoadWithoutOptional leave that byte out and only work
 * as a pair.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class JallezaStarChargeInfo:IDarMsg{
public static UInt32 msgid_=1389518771;
public static String msgname_="CALVOBEX::CasinoStar::JallezaStarChargeInfo";
public String chargeno="";
public String productId="";
public Int32 useKCoin;
public Int32 remainKCoinCashReal;
public Int32 remainKCoinCashBonus;
public String location="";
public String gameId="";
public String subGameId="";
public Int32 channelCode;
public UInt32 GetMessageId() {
return msgid_;
}
	public string GetMessageName() {
		return msgname_;
	}
public JallezaStarChargeInfo() {
 Init();
}
/// <summary>
/// Init and Clear set the same values, the zeros and empty strings the field initializers give, so
/// a field added to the message must be reset in both.
/// </summary>
public void Init() {
	this.chargeno="";
	this.productId="";
	this.useKCoin=0;
	this.remainKCoinCashReal=0;
	this.remainKCoinCashBonus=0;
	this.location="";
	this.gameId="";
	this.subGameId="";
	this.channelCode=0;
}
public void Clear() {
	this.chargeno="";
	this.productId="";
	this.useKCoin=0;
	this.remainKCoinCashReal=0;
	this.remainKCoinCashBonus=0;
	this.location="";
	this.gameId="";
	this.subGameId="";
	this.channelCode=0;
}
public IDarMsg NewInstance() {
return new JallezaStarChargeInfo();
}

/// <summary>
/// The fixed part is 37 bytes: 4 before each of the five strings, 4 for each of the four Int32
/// fields and 1 for Save's count byte. The strings' encoded bytes add to that, so chargeno at 10
/// bytes and the other four strings at 2 each give 37 + 10 + 8 = 55.
/// </summary>
public int GetLength(){
	int lent=0;
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(chargeno);
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(productId);
	lent+=4;
	lent+=4;
	lent+=4;
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(location);
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(gameId);
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(subGameId);
	lent+=4;
	lent+=1;
	return lent;
}

/// <summary>
/// The write order must match the read order in Load, because moving a line shifts every later
/// field for the reader.
/// </summary>
public  bool Save(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,chargeno);
	StreamHelper.Save(stream,productId);
	StreamHelper.Save(stream,useKCoin);
	StreamHelper.Save(stream,remainKCoinCashReal);
	StreamHelper.Save(stream,remainKCoinCashBonus);
	StreamHelper.Save(stream,location);
	StreamHelper.Save(stream,gameId);
	StreamHelper.Save(stream,subGameId);
	StreamHelper.Save(stream,channelCode);
	byte optionalCount=0;
	StreamHelper.Save(stream,optionalCount);
	return true;
}

public bool SaveWithoutOptional(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,chargeno);
	StreamHelper.Save(stream,productId);
	StreamHelper.Save(stream,useKCoin);
	StreamHelper.Save(stream,remainKCoinCashReal);
	StreamHelper.Save(stream,remainKCoinCashBonus);
	StreamHelper.Save(stream,location);
	StreamHelper.Save(stream,gameId);
	StreamHelper.Save(stream,subGameId);
	StreamHelper.Save(stream,channelCode);
	return true;
}

/// <summary>
/// Each read passes bRequareByteOrder on unchanged. A failed read returns false at once, and fields
/// read before it keep their new values, since an out argument is assigned before the call returns.
/// </summary>
public  bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.chargeno, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.productId, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.useKCoin, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.remainKCoinCashReal, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.remainKCoinCashBonus, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.location, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.gameId, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.subGameId, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.channelCode, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	byte optionalCount=0;
	{
		// The count is a single byte, so at most 255 optional items follow, and a zero count,
		// which is what Save writes, skips the loop.
		bResult=StreamHelper.Load(stream,out optionalCount, bRequareByteOrder);
		if(!bResult) {
			return false;
		}
		UInt32 i=0;
		for(;i<optionalCount;
		++i){
			UInt16 optionalTag=0;
			bResult=StreamHelper.Load(stream,out optionalTag, bRequareByteOrder);
			if(!bResult) {
				return false;
			}
			// The low three bits of the tag set the skip width: 0 skips 1 byte, 1 skips 2, 2 skips
			// 4 and 3 skips 8; tag 0x0011 gives 0x0011 & 7 = 1, so 2 bytes are skipped.
			UInt16 itemType=(UInt16)(optionalTag&0x0007);
			const UInt16 Int8TypeId=0;
			if(Int8TypeId==itemType) {
				StreamHelper.Skip(stream,1);
			} else {
				const UInt16 Int16TypeId=1;
				if(Int16TypeId==itemType) {
					StreamHelper.Skip(stream,2);
				} else {
					const UInt16 Int32TypeId=2;
					if(Int32TypeId==itemType) {
						StreamHelper.Skip(stream,4);
					} else {
						const UInt16 Int64TypeId=3;
						if(Int64TypeId==itemType) {
							StreamHelper.Skip(stream,8);
						} else {
							const UInt16 BufferTypeId=4;
							if(BufferTypeId==itemType) {
								// A buffer item carries its own Int32 length, which is read here
								// before that many bytes are skipped.
								Int32 size=0;
								bResult=StreamHelper.Load(stream,out size, bRequareByteOrder);
								if(!bResult) {
									return false;
								}
								StreamHelper.Skip(stream,size);
							}
						}
					}
				}
			}
		}
	}
	return true;
}
/// <summary>
/// Reads the nine fields with no count byte, which matches SaveWithoutOptional.
/// </summary>
public  bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.chargeno, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.productId, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.useKCoin, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.remainKCoinCashReal, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.remainKCoinCashBonus, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.location, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.gameId, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.subGameId, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.channelCode, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	return true;
}

public  override String ToString(){
	JsonObjectCollection root=new JsonObjectCollection();

	if(!SaveJSON(root)) {
		return "{}";
	}
	return root.ToString();
}

/// <summary>
/// The four Int32 fields become JSON numbers and the strings become JSON strings, and this method
/// always returns true.
/// </summary>
public  bool SaveJSON(JsonObjectCollection Json_root){
	Json_root.Add(new JsonStringValue("chargeno",chargeno));
	Json_root.Add(new JsonStringValue("productId",productId));
	Json_root.Add(new JsonNumericValue("useKCoin",useKCoin));
	Json_root.Add(new JsonNumericValue("remainKCoinCashReal",remainKCoinCashReal));
	Json_root.Add(new JsonNumericValue("remainKCoinCashBonus",remainKCoinCashBonus));
	Json_root.Add(new JsonStringValue("location",location));
	Json_root.Add(new JsonStringValue("gameId",gameId));
	Json_root.Add(new JsonStringValue("subGameId",subGameId));
	Json_root.Add(new JsonNumericValue("channelCode",channelCode));
	return true;
}
}// class JallezaStarChargeInfo
} // end of namespace
