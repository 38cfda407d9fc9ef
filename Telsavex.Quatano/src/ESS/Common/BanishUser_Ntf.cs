/*
 * Carries one int banishType as an IDarMsg. banishType is written first as a fixed 4-byte field,
 * followed by a count byte of 0 for optional entries, which gives GetLength's 5 bytes. Load reads
 * the fixed field and the count. Its switch has no case, so it then skips every optional entry by
 * wire type. SaveWithoutOptional and LoadWithoutOptional write and read only the fixed field.
 */
using System;
using System.IO;
using System.Linq;
using Telsavex.Quatano.ESS.Common;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.Common {
public class BanishUser_Ntf : IDarMsg {
//data
  public int banishType;
///data


	public static uint msgid_ = 1318642231;
	public static string msgname_ = "ESS::Common::BanishUser_Ntf";

	public uint GetMessageId() {
		return msgid_;
	}
	public string GetMessageName() {
		return msgname_;
	}

	// コンストラクタ
	public BanishUser_Ntf(){
		Init();
	}

	public void Init(){
		banishType = (int)0;
	}

	public void Clear(){
		banishType = (int)0;
	}

	public IDarMsg NewInstance() {
		return new BanishUser_Ntf();
	}

	//必要なbuffサイズ
	public int GetLength() {
		int len = 0;
		len += 4;//banishType
		len += 1;//SSize
//data
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {
  //banishType
		StreamHelper.Save(stream,banishType);// int 
		// The count is written even though it is zero, so that Load, which always reads a count
		// byte after banishType, stays aligned.
		byte optional_num = 0;
		StreamHelper.Save(stream,optional_num);

		//optional
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
//message_id
  //banishType
		StreamHelper.Save(stream,banishType);// int 

		return true;
	}

    public bool Load(System.IO.BinaryReader stream ,bool bRequareByteOrder){
		// Fixed fields must be read in the order Save wrote them, before the optional count.
		if(!StreamHelper.Load(stream,out banishType,bRequareByteOrder)) return false;// int

		byte optional_num = 0;
		if(!StreamHelper.Load(stream,out optional_num,bRequareByteOrder)) return false;

		for(int optional = 0; optional < optional_num; optional++){

		ushort work = 0;
		if(!StreamHelper.Load(stream, out work,bRequareByteOrder)) return false;
		ushort id = (ushort)(work >> 3);
		ushort wiretype = (ushort)(work & 7);
		// No ids are listed, so every entry falls through to the skip below.
		switch(id){
//end
		}

		//読み捨て

		if(StreamHelper.eIDarMsgFieldType.eType_bool == wiretype) StreamHelper.Skip(stream,1);
		else if(StreamHelper.eIDarMsgFieldType.eType_byte == wiretype) StreamHelper.Skip(stream,2);
		else if(StreamHelper.eIDarMsgFieldType.eType_uint == wiretype) StreamHelper.Skip(stream,4);
		else if(StreamHelper.eIDarMsgFieldType.eType_ulong == wiretype) StreamHelper.Skip(stream,8);
		else if(StreamHelper.eIDarMsgFieldType.eType_string == wiretype){
			int skip_length_;
			if(!StreamHelper.Load(stream, out skip_length_,bRequareByteOrder)) return false;
			StreamHelper.Skip(stream,skip_length_);
		}

		}
		return true;
	}

	/// <summary>
	/// Reads only the 4-byte banishType and leaves the stream where the count byte would start.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream ,bool bRequareByteOrder){
//message_id
  //banishType
		if(!StreamHelper.Load(stream,out banishType,bRequareByteOrder)) return false;// int 
		return true;
	}
	
	public override String ToString(){
		JsonObjectCollection json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root)) {
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root){

		//message_id

		//banishType
		Json_root.Add(new JsonNumericValue("banishType",banishType));
		return true;
	}
}

} // Telsavex.Quatano.ESS.Common
