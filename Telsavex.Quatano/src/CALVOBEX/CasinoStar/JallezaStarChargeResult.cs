/*
 * Pairs an Int64 addMoney with a nested ItemInfoListResult and serializes both to binary streams
 * and to JSON. Save, Load, GetLength and SaveJSON each handle addMoney first and then call the
 * nested object's method of the same name, so the layout is addMoney followed by whatever that
 * object writes. Save adds a zero optional-item count after the nested data, and Load skips any
 * optional items it finds there.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
public class JallezaStarChargeResult:IDarMsg{
public static UInt32 msgid_=306115137;
public static String msgname_="CALVOBEX::CasinoStar::JallezaStarChargeResult";
public Int64 addMoney;
public UInt32 GetMessageId() {
return msgid_;
}
	public string GetMessageName() {
		return msgname_;
	}
public Telsavex.Quatano.Odin.UserManager.ItemInfoListResult itemInfoListResult=new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();
public JallezaStarChargeResult() {
 Init();
}
/// <summary>
/// Init resets only addMoney, while Clear also calls itemInfoListResult.Clear(); a fresh instance
/// gets its nested object from the field initializer.
/// </summary>
public void Init() {
	this.addMoney=0;
}
public void Clear() {
	this.addMoney=0;
	this.itemInfoListResult.Clear();
}
public IDarMsg NewInstance() {
return new JallezaStarChargeResult();
}

/// <summary>
/// 8 bytes for addMoney, plus the nested object's own length, plus 1 for the count byte.
/// </summary>
public int GetLength(){
	int lent=0;
	lent+=8;
	lent+=itemInfoListResult.GetLength();
	lent+=1;
	return lent;
}

public  bool Save(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,addMoney);
	// If the nested write fails, false is returned after addMoney has already gone to the stream.
	if(!itemInfoListResult.Save(stream)) {
		return false;
	}
	byte optionalCount=0;
	StreamHelper.Save(stream,optionalCount);
	return true;
}

public bool SaveWithoutOptional(System.IO.BinaryWriter stream){
	StreamHelper.Save(stream,addMoney);
	// Even here the nested object is written with its full Save, so LoadWithoutOptional reads it
	// back with its full Load.
	if(!itemInfoListResult.Save(stream)) {
		return false;
	}
	return true;
}

public  bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.addMoney, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=itemInfoListResult.Load(stream, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	byte optionalCount=0;
	bResult=StreamHelper.Load(stream,out optionalCount, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	for(UInt32 index=0;index<optionalCount;++index){
		UInt16 typeTag=0;
		bResult=StreamHelper.Load(stream,out typeTag, bRequareByteOrder);
		if(!bResult) {
			return false;
		}
		UInt16 itemType=(UInt16)(typeTag&0x0007);
		if(itemType==0) {
			StreamHelper.Skip(stream,1);
		} else if(itemType==1) {
			StreamHelper.Skip(stream,2);
		} else if(itemType==2) {
			StreamHelper.Skip(stream,4);
		} else if(itemType==3) {
			StreamHelper.Skip(stream,8);
		} else if(itemType==4) {
			Int32 size=0;
			bResult=StreamHelper.Load(stream,out size, bRequareByteOrder);
			if(!bResult) {
				return false;
			}
			StreamHelper.Skip(stream,size);
		}
	}
	return true;
}
public  bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder){
	bool bResult=StreamHelper.Load(stream,out this.addMoney, bRequareByteOrder);
	if(!bResult) {
		return false;
	}
	bResult=itemInfoListResult.Load(stream, bRequareByteOrder);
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
	// addMoney is written as a JSON string through ToString, and the nested object becomes a named
	// child collection; a false from its SaveJSON makes ToString return "{}".
	Json_root.Add(new JsonStringValue("addMoney",addMoney.ToString()));
	JsonObjectCollection itemInfoListResultJson=new JsonObjectCollection("itemInfoListResult");
	if(!itemInfoListResult.SaveJSON(itemInfoListResultJson)) {
		return false;
	}
	Json_root.Add(itemInfoListResultJson);
	return true;
}
}// class JallezaStarChargeResult
} // end of namespace
