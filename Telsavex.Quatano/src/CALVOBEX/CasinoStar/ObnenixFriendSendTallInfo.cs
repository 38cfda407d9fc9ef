/*
 * Carries two Int64 values, firstSendDate and todaySendDate, and two Int32 counts, totalSendCnt
 * and todaySendCnt, as an IDarMsg with a fixed-size binary form and a JSON form. Save writes the
 * four values in declared order followed by a zero optional-item count. Load reads them, reads the
 * count, and skips each optional item. The WithoutOptional methods omit that byte on both ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class ObnenixFriendSendTallInfo:IDarMsg{
public static UInt32 msgid_=2019549458;
public static String msgname_="CALVOBEX::CasinoStar::ObnenixFriendSendTallInfo";
public Int64 firstSendDate;
public Int64 todaySendDate;
public Int32 totalSendCnt;
public Int32 todaySendCnt;
public UInt32 GetMessageId() {
return msgid_;
}
	public string GetMessageName() {
		return msgname_;
	}
public ObnenixFriendSendTallInfo() {
 Init();
}
/// <summary>
/// Init and Clear set the same zeros, so a new field must be reset in both.
/// </summary>
public void Init() {
	this.firstSendDate=0;
	this.todaySendDate=0;
	this.totalSendCnt=0;
	this.todaySendCnt=0;
}
public void Clear() {
	this.firstSendDate=0;
	this.todaySendDate=0;
	this.totalSendCnt=0;
	this.todaySendCnt=0;
}
public IDarMsg NewInstance() {
return new ObnenixFriendSendTallInfo();
}

/// <summary>
/// 8 + 8 + 4 + 4 + 1 = 25 bytes whatever the values, since every field has a fixed width.
/// </summary>
public int GetLength(){
	int lent=0;
	lent+=8;
	lent+=8;
	lent+=4;
	lent+=4;
	lent+=1;
	return lent;
}

/// <summary>
/// Load reads in exactly this order, so the two Int64 values must stay ahead of the two Int32
/// counts.
/// </summary>
public  bool Save(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,firstSendDate);
	StreamHelper.Save(stream,todaySendDate);
	StreamHelper.Save(stream,totalSendCnt);
	StreamHelper.Save(stream,todaySendCnt);
	byte optionalCount=0;
	StreamHelper.Save(stream,optionalCount);
	return true;
}

public bool SaveWithoutOptional(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,firstSendDate);
	StreamHelper.Save(stream,todaySendDate);
	StreamHelper.Save(stream,totalSendCnt);
	StreamHelper.Save(stream,todaySendCnt);
	return true;
}

/// <summary>
/// A failed read returns false at once, and values read before it are kept.
/// </summary>
public  bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.firstSendDate, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.todaySendDate, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.totalSendCnt, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.todaySendCnt, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	byte optionalCount=0;
	{
		bResult=StreamHelper.Load(stream,out optionalCount, bRequareByteOrder);
		if(!bResult) {
			return false;
		}
		// The counter is a UInt32 compared against a byte count, so the loop runs between 0 and
		// 255 times.
		UInt32 i=0;
		for(;i<optionalCount;
		++i){
			UInt16 optionalTag=0;
			bResult=StreamHelper.Load(stream,out optionalTag, bRequareByteOrder);
			if(!bResult) {
				return false;
			}
			// Only bits 0 to 2 of the tag matter: types 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes,
			// and type 4 reads an Int32 size and skips that many bytes; tag 0x000A gives 0x000A &
			// 7 = 2, a 4-byte skip.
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
/// Stops after todaySendCnt without reading a count byte, which matches SaveWithoutOptional.
/// </summary>
public  bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.firstSendDate, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.todaySendDate, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.totalSendCnt, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.todaySendCnt, bRequareByteOrder);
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
	// The Int64 values are written as JSON strings and the Int32 counts as JSON numbers, and the
	// method always returns true.
	Json_root.Add(new JsonStringValue("firstSendDate",firstSendDate.ToString()));
	Json_root.Add(new JsonStringValue("todaySendDate",todaySendDate.ToString()));
	Json_root.Add(new JsonNumericValue("totalSendCnt",totalSendCnt));
	Json_root.Add(new JsonNumericValue("todaySendCnt",todaySendCnt));
	return true;
}
}// class ObnenixFriendSendTallInfo
} // end of namespace
