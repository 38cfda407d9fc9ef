/*
 * Holds two strings as an IDarMsg that StreamHelper writes to and reads from binary streams, and
 * that ToString renders as JSON. Save writes both strings and then an optional-item count byte,
 * which is always zero here. Load reads the strings, then that count, and steps past each optional
 * item without storing it. The WithoutOptional pair omits the count byte, so data must be read by
 * the method that matches the one that wrote it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class JallezaAccountInfo:IDarMsg{
public static UInt32 msgid_=528873200;
public static String msgname_="CALVOBEX::CasinoStar::JallezaAccountInfo";
public String jallezaSUID="";
public String jallezaSID="";
public UInt32 GetMessageId() {
return msgid_;
}
	public string GetMessageName() {
		return msgname_;
	}
public JallezaAccountInfo() {
 Init();
}
public void Init() {
	this.jallezaSUID="";
	this.jallezaSID="";
}
public void Clear() {
	this.jallezaSUID="";
	this.jallezaSID="";
}
public IDarMsg NewInstance() {
return new JallezaAccountInfo();
}

/// <summary>
/// Each string counts as 4 bytes plus its encoded byte count, and the final 1 is the count byte
/// Save writes; with 3 and 5 encoded bytes the result is 4+3+4+5+1 = 17.
/// </summary>
public int GetLength(){
	int lent=0;
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(jallezaSUID);
	lent+=4;
	lent+=StreamHelper.defaultEncoder_.GetByteCount(jallezaSID);
	lent+=1;
	return lent;
}

public  bool Save(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,jallezaSUID);
	StreamHelper.Save(stream,jallezaSID);
	byte optionalCount=0;
	StreamHelper.Save(stream,optionalCount);
	return true;
}

public bool SaveWithoutOptional(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,jallezaSUID);
	StreamHelper.Save(stream,jallezaSID);
	return true;
}

/// <summary>
/// Stops with false at the first failed read, and any field read before that keeps its new value,
/// since an out argument is assigned before the call returns.
/// </summary>
public  bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.jallezaSUID, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.jallezaSID, bRequareByteOrder);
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
			// The low three bits of the tag set how much to skip: 0 skips 1 byte, 1 skips 2, 2
			// skips 4 and 3 skips 8, while 4 reads an Int32 size and skips that many bytes; tag
			// 0x000C gives 0x000C & 7 = 4, a sized buffer.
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
	bool bResult=StreamHelper.Load(stream,out this.jallezaSUID, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=StreamHelper.Load(stream,out this.jallezaSID, bRequareByteOrder);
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
	Json_root.Add(new JsonStringValue("jallezaSUID",jallezaSUID));
	Json_root.Add(new JsonStringValue("jallezaSID",jallezaSID));
	return true;
}
}// class JallezaAccountInfo
} // end of namespace
