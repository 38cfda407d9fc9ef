/*
 * Carries a single uint tick as a binary message that implements IDarMsg. Save writes a count
 * byte, then each tagged entry, which here is one ushort tag followed by tick. Load reads the
 * count and walks that many tagged entries, filling tick when the tag matches and skipping any
 * other entry by its wire type. GetLength sums the same 1 + 2 + 4 bytes that Save writes, and
 * ToString renders the SaveJSON output.
 */
using System;
using System.IO;
using System.Linq;
using Telsavex.Quatano.ESS.Common;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.Common {
public class AliveCheck_Req : IDarMsg {
//data
  public uint tick;
///data


	public static uint msgid_ = 1489065743;
	public static string msgname_ = "ESS::Common::AliveCheck_Req";

	public uint GetMessageId() {
		return msgid_;
	}
	public string GetMessageName() {
		return msgname_;
	}

	// コンストラクタ
	public AliveCheck_Req(){
		Init();
	}

	public void Init(){
		tick = (uint)0;
	}

	public void Clear(){
		tick = (uint)0;
	}

	public IDarMsg NewInstance() {
		return new AliveCheck_Req();
	}

	//必要なbuffサイズ
	public int GetLength() {
		int len = 0;
		len += 1;//SSize
		len += 2;//MID
		len += 4;//tick
//data
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {
		byte optional_num = 1;
		StreamHelper.Save(stream,optional_num);
//message_id
  // MID save
		ushort mid_save = 44970;
		// 44970 >> 3 is 5621 and 44970 & 7 is 2, so Load's tag split sends this entry to case
		// 5621. Change this tag and that case together.
		StreamHelper.Save(stream,mid_save);
  //tick
		StreamHelper.Save(stream,tick);// uint 

		//optional
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
//message_id

		return true;
	}

    public bool Load(System.IO.BinaryReader stream ,bool bRequareByteOrder){
		byte optional_num = 0;
		if(!StreamHelper.Load(stream,out optional_num,bRequareByteOrder)) return false;

		for(int optional = 0; optional < optional_num; optional++){

		ushort work = 0;
		if(!StreamHelper.Load(stream, out work,bRequareByteOrder)) return false;
		// The upper 13 bits of the tag select the field, and the low 3 bits give the wire type
		// used to skip any entry that no case handles.
		ushort id = (ushort)(work >> 3);
		ushort wiretype = (ushort)(work & 7);
		switch(id){
//message_id
  //tick
		case 5621:
			// A missing entry leaves tick at its earlier value, since Load never resets it. A
			// repeated entry overwrites it, so the last one wins.
			if(!StreamHelper.Load(stream,out tick,bRequareByteOrder)) return false;
			continue;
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

	public bool LoadWithoutOptional(System.IO.BinaryReader stream ,bool bRequareByteOrder){
//message_id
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

		//tick
		Json_root.Add(new JsonNumericValue("tick",tick));
		return true;
	}
}

} // Telsavex.Quatano.ESS.Common
