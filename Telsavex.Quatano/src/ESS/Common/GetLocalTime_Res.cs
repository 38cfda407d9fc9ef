/*
 * Carries seqKey, errorCode, a nested Time value and an int tick as fixed fields, and writes no
 * optional entries. Save and Load walk the four fields in one order and hand the Time part to its
 * own Save and Load. Both end with a count byte, which is 0 on write and is walked by skipping on
 * read. GetLength adds the nested Time's length to the 4 + 4 + 4 + 1 bytes of the rest, and
 * SaveJSON nests the Time under its own key.
 */
using System;
using System.IO;
using System.Linq;
using Telsavex.Quatano.ESS.Common;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.Common {
public class GetLocalTime_Res : IDarMsg {
//data
  public uint seqKey;
  public uint errorCode;
  /// <summary>
  /// The field initializer creates the Time object. Init does not touch it, while Clear calls its
  /// Clear to reset it in place.
  /// </summary>
  public Time currentLocalTime = new Time();
  public int currentLocalimeTick;
///data


	public static uint msgid_ = 867558440;
	public static string msgname_ = "ESS::Common::GetLocalTime_Res";

	public uint GetMessageId() {
		return msgid_;
	}
	public string GetMessageName() {
		return msgname_;
	}

	// コンストラクタ
	public GetLocalTime_Res(){
		Init();
	}

	public void Init(){
		seqKey = (uint)0;
		errorCode = (uint)0;
		currentLocalimeTick = (int)0;
	}

	public void Clear(){
		seqKey = (uint)0;
		errorCode = (uint)0;
		currentLocalTime.Clear();
		currentLocalimeTick = (int)0;
	}

	public IDarMsg NewInstance() {
		return new GetLocalTime_Res();
	}

	//必要なbuffサイズ
	public int GetLength() {
		int len = 0;
		len += 4;//seqKey
		len += 4;//errorCode
		// The total depends on the nested Time's length. For example, if that returned 8, the sum
		// would be 4 + 4 + 8 + 4 + 1 = 21.
		len += currentLocalTime.GetLength();//currentLocalTime
		len += 4;//currentLocalimeTick
		len += 1;//SSize
//data
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {
  //seqKey
		StreamHelper.Save(stream,seqKey);// uint 
  //errorCode
		StreamHelper.Save(stream,errorCode);// uint 
  //currentLocalTime
		if(!currentLocalTime.Save(stream)) return false;
  //currentLocalimeTick
		StreamHelper.Save(stream,currentLocalimeTick);// int 
		// The zero count is written after all the fixed fields, which is where Load expects it.
		byte optional_num = 0;
		StreamHelper.Save(stream,optional_num);

		//optional
		return true;
	}

	/// <summary>
	/// Writes the same four fixed fields as Save but no count byte, so its output is one byte
	/// shorter than GetLength reports.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
//message_id
  //seqKey
		StreamHelper.Save(stream,seqKey);// uint 
  //errorCode
		StreamHelper.Save(stream,errorCode);// uint 
  //currentLocalTime
		if(!currentLocalTime.Save(stream)) return false;
  //currentLocalimeTick
		StreamHelper.Save(stream,currentLocalimeTick);// int 

		return true;
	}

    public bool Load(System.IO.BinaryReader stream ,bool bRequareByteOrder){
		if(!StreamHelper.Load(stream,out seqKey,bRequareByteOrder)) return false;// uint
		if(!StreamHelper.Load(stream,out errorCode,bRequareByteOrder)) return false;// uint
		// If the nested Time read fails, Load stops here with seqKey and errorCode already
		// replaced and currentLocalimeTick untouched.
		if(!currentLocalTime.Load(stream,bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream,out currentLocalimeTick,bRequareByteOrder)) return false;// int

		byte optional_num = 0;
		if(!StreamHelper.Load(stream,out optional_num,bRequareByteOrder)) return false;

		for(int optional = 0; optional < optional_num; optional++){

		ushort work = 0;
		if(!StreamHelper.Load(stream, out work,bRequareByteOrder)) return false;
		ushort id = (ushort)(work >> 3);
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

	public bool LoadWithoutOptional(System.IO.BinaryReader stream ,bool bRequareByteOrder){
//message_id
  //seqKey
		if(!StreamHelper.Load(stream,out seqKey,bRequareByteOrder)) return false;// uint 
  //errorCode
		if(!StreamHelper.Load(stream,out errorCode,bRequareByteOrder)) return false;// uint 
  //currentLocalTime
		if(!currentLocalTime.Load(stream,bRequareByteOrder)) return false;
  //currentLocalimeTick
		if(!StreamHelper.Load(stream,out currentLocalimeTick,bRequareByteOrder)) return false;// int 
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
		//errorCode
		Json_root.Add(new JsonNumericValue("errorCode",errorCode));
		//currentLocalTime;
		JsonObjectCollection currentLocalTime_json = new JsonObjectCollection("currentLocalTime");
		// If the nested Time cannot render its JSON, this returns false and ToString falls back to
		// "{}" rather than a partial object.
		if(!currentLocalTime.SaveJSON(currentLocalTime_json)) return false;
		Json_root.Add(currentLocalTime_json);
		//currentLocalimeTick
		Json_root.Add(new JsonNumericValue("currentLocalimeTick",currentLocalimeTick));
		return true;
	}
}

} // Telsavex.Quatano.ESS.Common
