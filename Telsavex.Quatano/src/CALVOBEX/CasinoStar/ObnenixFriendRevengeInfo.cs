/*
 * Carries three Int64 values, uid, looseMoney and regDate, as an IDarMsg with a fixed-size binary
 * form and a JSON form. Save writes them in that order followed by a zero optional-item count.
 * Load reads them back, then the count, and skips each optional item listed. The WithoutOptional
 * methods drop the count byte and must be used together.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class ObnenixFriendRevengeInfo:IDarMsg{
public static UInt32 msgid_=1610555116;
public static String msgname_="CALVOBEX::CasinoStar::ObnenixFriendRevengeInfo";
public Int64 uid;
public Int64 looseMoney;
public Int64 regDate;
public UInt32 GetMessageId() {
return msgid_;
}
	public string GetMessageName() {
		return msgname_;
	}
public ObnenixFriendRevengeInfo() {
 Init();
}
public void Init() {
	this.uid=0;
	this.looseMoney=0;
	this.regDate=0;
}
public void Clear() {
	this.uid=0;
	this.looseMoney=0;
	this.regDate=0;
}
public IDarMsg NewInstance() {
return new ObnenixFriendRevengeInfo();
}

/// <summary>
/// Three 8-byte values plus the 1-byte count give 25 bytes, and the size is constant because there
/// are no strings.
/// </summary>
public int GetLength(){
	int lent=0;
	lent+=8;
	lent+=8;
	lent+=8;
	lent+=1;
	return lent;
}

/// <summary>
/// The field order here is the order Load and LoadWithoutOptional expect, so swapping uid and
/// regDate would load each into the other.
/// </summary>
public  bool Save(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,uid);
	StreamHelper.Save(stream,looseMoney);
	StreamHelper.Save(stream,regDate);
	byte optionalCount=0;
	StreamHelper.Save(stream,optionalCount);
	return true;
}

public bool SaveWithoutOptional(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,uid);
	StreamHelper.Save(stream,looseMoney);
	StreamHelper.Save(stream,regDate);
	return true;
}

/// <summary>
/// Returns false at the first failed read, and any field already read keeps its new value.
/// </summary>
public  bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.uid, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.looseMoney, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.regDate, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	byte optionalCount=0;
	{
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
			// The low three bits of the tag choose the skip: type 0 is 1 byte, 1 is 2, 2 is 4 and
			// 3 is 8, while 4 is an Int32 size followed by that many bytes; tag 0x0014 gives
			// 0x0014 & 7 = 4.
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
/// Reads only the three values, matching SaveWithoutOptional, and consumes no count byte.
/// </summary>
public  bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.uid, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.looseMoney, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.regDate, bRequareByteOrder);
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

public  bool SaveJSON(JsonObjectCollection Json_root){
	// All three Int64 values become JSON strings through ToString, and this method always returns
	// true.
	Json_root.Add(new JsonStringValue("uid",uid.ToString()));
	Json_root.Add(new JsonStringValue("looseMoney",looseMoney.ToString()));
	Json_root.Add(new JsonStringValue("regDate",regDate.ToString()));
	return true;
}
}// class ObnenixFriendRevengeInfo
} // end of namespace
