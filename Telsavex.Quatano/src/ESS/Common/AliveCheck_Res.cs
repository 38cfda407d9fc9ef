/*
 * Holds one uint tick and moves it through the binary stream and JSON forms required by IDarMsg.
 * Save emits a count byte of 1, a ushort tag and the 4-byte tick, which matches GetLength's total
 * of 7. Load reads the count and handles that many tag-prefixed entries, storing tick when the
 * tag's id is 5621 and passing over other entries by wire type. A failed read makes Load return
 * false, with any field read before it already overwritten.
 */
using System;
using System.IO;
using System.Linq;
using Telsavex.Quatano.ESS.Common;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.Common {
public class AliveCheck_Res : IDarMsg {
//data
  public uint tick;
///data


	public static uint msgid_ = 1624668497;
	public static string msgname_ = "ESS::Common::AliveCheck_Res";

	public uint GetMessageId() {
		return msgid_;
	}
	public string GetMessageName() {
		return msgname_;
	}

	// コンストラクタ
	public AliveCheck_Res(){
		Init();
	}

	public void Init(){
		tick = (uint)0;
	}

	public void Clear(){
		tick = (uint)0;
	}

	public IDarMsg NewInstance() {
		return new AliveCheck_Res();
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
		// This tag must split to id 5621 in Load: 44970 >> 3 = 5621, with 2 left in the low three
		// bits.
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

		// With a count of zero the loop never runs, and Load succeeds with tick unchanged.
		for(int optional = 0; optional < optional_num; optional++){

		ushort work = 0;
		if(!StreamHelper.Load(stream, out work,bRequareByteOrder)) return false;
		ushort id = (ushort)(work >> 3);
		ushort wiretype = (ushort)(work & 7);
		switch(id){
//message_id
  //tick
		case 5621:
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
			// An unknown string-typed entry carries an int length. That length is read first, and
			// then that many bytes are skipped.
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
