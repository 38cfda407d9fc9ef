/*
 * Wraps one uint seqKey as an IDarMsg with a fixed-field layout: seqKey first, then a count byte
 * of optional entries. Save always writes a count of 0, giving the 5 bytes GetLength returns. Load
 * accepts any count and discards each entry by its wire type, since no id is matched. The
 * WithoutOptional methods carry seqKey only.
 */
using System;
using System.IO;
using System.Linq;
using Telsavex.Quatano.ESS.Common;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.Common {
public class GetUTCTime_Req : IDarMsg {
//data
  public uint seqKey;
///data


	public static uint msgid_ = 1268278766;
	public static string msgname_ = "ESS::Common::GetUTCTime_Req";

	public uint GetMessageId() {
		return msgid_;
	}
	public string GetMessageName() {
		return msgname_;
	}

	// コンストラクタ
	public GetUTCTime_Req(){
		Init();
	}

	public void Init(){
		seqKey = (uint)0;
	}

	public void Clear(){
		seqKey = (uint)0;
	}

	public IDarMsg NewInstance() {
		return new GetUTCTime_Req();
	}

	//必要なbuffサイズ
	public int GetLength() {
		int len = 0;
		len += 4;//seqKey
		len += 1;//SSize
//data
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {
  //seqKey
		StreamHelper.Save(stream,seqKey);// uint 
		byte optional_num = 0;
		StreamHelper.Save(stream,optional_num);

		//optional
		return true;
	}

	/// <summary>
	/// Omits the count byte, so this output has to be read with LoadWithoutOptional rather than
	/// Load to stay aligned.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
//message_id
  //seqKey
		StreamHelper.Save(stream,seqKey);// uint 

		return true;
	}

    public bool Load(System.IO.BinaryReader stream ,bool bRequareByteOrder){
		if(!StreamHelper.Load(stream,out seqKey,bRequareByteOrder)) return false;// uint

		byte optional_num = 0;
		if(!StreamHelper.Load(stream,out optional_num,bRequareByteOrder)) return false;

		// optional_num is a byte, so at most 255 entries are walked, and each one costs at least
		// its 2-byte tag.
		for(int optional = 0; optional < optional_num; optional++){

		ushort work = 0;
		if(!StreamHelper.Load(stream, out work,bRequareByteOrder)) return false;
		ushort id = (ushort)(work >> 3);
		// The low three bits are kept apart from the id so that an unknown entry's size can still
		// be found.
		ushort wiretype = (ushort)(work & 7);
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
	/// Returns false if StreamHelper.Load reports failure for seqKey. Otherwise nothing after its 4
	/// bytes is consumed.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream ,bool bRequareByteOrder){
//message_id
  //seqKey
		if(!StreamHelper.Load(stream,out seqKey,bRequareByteOrder)) return false;// uint 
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

		//seqKey
		Json_root.Add(new JsonNumericValue("seqKey",seqKey));
		return true;
	}
}

} // Telsavex.Quatano.ESS.Common
