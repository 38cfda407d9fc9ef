/*
 * Carries an Int64 todayStartDate and an Int32 todaySendCnt as an IDarMsg with a fixed-size binary
 * form and a JSON form. Save writes the two values and then a zero optional-item count. Load reads
 * them, reads the count, and skips the optional items it lists. The WithoutOptional methods leave
 * the count byte out on both sides.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class ObnenixFriendRevengeCntInfo:IDarMsg{
public static UInt32 msgid_=1199776272;
public static String msgname_="CALVOBEX::CasinoStar::ObnenixFriendRevengeCntInfo";
public Int64 todayStartDate;
public Int32 todaySendCnt;
public UInt32 GetMessageId() {
return msgid_;
}
	public string GetMessageName() {
		return msgname_;
	}
public ObnenixFriendRevengeCntInfo() {
 Init();
}
public void Init() {
	this.todayStartDate=0;
	this.todaySendCnt=0;
}
public void Clear() {
	this.todayStartDate=0;
	this.todaySendCnt=0;
}
public IDarMsg NewInstance() {
return new ObnenixFriendRevengeCntInfo();
}

/// <summary>
/// With no strings the size is constant: 8 + 4 + 1 = 13 bytes for what Save writes, or 12 for
/// SaveWithoutOptional.
/// </summary>
public int GetLength(){
	int lent=0;
	lent+=8;
	lent+=4;
	lent+=1;
	return lent;
}

public  bool Save(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,todayStartDate);
	StreamHelper.Save(stream,todaySendCnt);
	byte optionalCount=0;
	StreamHelper.Save(stream,optionalCount);
	return true;
}

public bool SaveWithoutOptional(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,todayStartDate);
	StreamHelper.Save(stream,todaySendCnt);
	return true;
}

/// <summary>
/// A false from any read ends the load at once, and todayStartDate keeps its new value if only the
/// later read fails.
/// </summary>
public  bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.todayStartDate, bRequareByteOrder);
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
		UInt32 i=0;
		for(;i<optionalCount;
		++i){
			UInt16 optionalTag=0;
			bResult=StreamHelper.Load(stream,out optionalTag, bRequareByteOrder);
			if(!bResult) {
				return false;
			}
			// Bits 0 to 2 of the tag select the skip width: types 0, 1, 2 and 3 skip 1, 2, 4 and 8
			// bytes, and type 4 reads an Int32 size first; tag 0x0023 gives 0x0023 & 7 = 3, so 8
			// bytes are skipped.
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
public  bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.todayStartDate, bRequareByteOrder);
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
	// The Int64 goes out as a JSON string through ToString, while the Int32 stays a JSON number.
	Json_root.Add(new JsonStringValue("todayStartDate",todayStartDate.ToString()));
	Json_root.Add(new JsonNumericValue("todaySendCnt",todaySendCnt));
	return true;
}
}// class ObnenixFriendRevengeCntInfo
} // end of namespace
