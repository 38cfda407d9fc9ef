/*
 * Answer message holding an int result code, a player id string and a boolean flag, serialized in
 * that fixed order. Save and Load add a trailing optional section: Save writes a zero count, and
 * Load reads the count and skips each announced optional value by the size encoded in its key. The
 * WithoutOptional variants carry the three fields only. GetLength adds the message id, the int,
 * the id's encoded bytes, the bool and the terminator. SaveJSON emits the three fields under their
 * own names.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
public class MoveGukSelect_Ans : IDarMsg {
	public static UInt32 msgid_ = 541619143;
	public static String msgname_ = "Gostop::Room::MoveGukSelect_Ans";
	public UInt32 GetMessageId(){ return msgid_; }
	public String GetMessageName(){ return msgname_; }
	
	/// <summary>
	/// Result code kept as a plain int; no range is checked here, and 0 is the reset value.
	/// </summary>
	public int eResult;
	public String strPlayerId;
	/// <summary>
	/// The JSON key is this exact field name, bMobeGuk, so JSON readers must match that spelling,
	/// unlike bMoveGuk in the request.
	/// </summary>
	public bool bMobeGuk;
	public MoveGukSelect_Ans() {
		Init();
	}
	
	/// <summary>
	/// 참조가 사라질 가능성이 있는 것은 기본값으로 전호나한다.
	/// 이곳에서 각 변수에 대한 기본값을 설정할 수 있다.
	/// </summary>
	public void Init() {
		eResult = 0;
		strPlayerId = "";
		bMobeGuk = false;
		}
	
	/// <summary>
	/// Resets to the same values as Init, so a cleared instance matches a newly constructed one.
	/// </summary>
	public void Clear() {
		eResult = 0;
		strPlayerId = "";
		bMobeGuk = false;
	}
	
	public IDarMsg NewInstance() {
		return new MoveGukSelect_Ans();
	}
	
	/// <summary>
	/// 메시지의 크기를 계산.
	/// </summary>
	public int GetLength() {
		int size = 0;
		size += sizeof(UInt32); // message id
		// With an empty id the total is 4 + 4 + 0 + 1 (bool) + 1 = 10.
		size += sizeof(int);
		size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		size += sizeof(bool);
		size += 1;						// mandatory 종료 마커
		return size;
	}
	
	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, eResult);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, bMobeGuk);
		Byte b = 0;
		StreamHelper.Save(stream, b);
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, eResult);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, bMobeGuk);
		return true;
	}
	
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		// Read order must mirror Save: result, id, flag. Any failed read returns false, and fields
		// read before it are already overwritten.
		if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out bMobeGuk, bRequareByteOrder)) return false;
		// optional 읽기.
		Byte cnt;
		if(!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
		for(uint i = 0; i < cnt; i++) {
			UInt16 key;
			if(!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;
			// The low three bits of the key pick the skip size: 1, 2, 4 or 8 bytes for types 0 to
			// 3, an int-prefixed length for type 4, and nothing for 5 to 7.
			UInt16 tp = (UInt16)(key & 0x0007);
			if(0 == tp) { StreamHelper.Skip(stream, 1); continue; }
			if(1 == tp) { StreamHelper.Skip(stream, 2); continue; }
			if(2 == tp) { StreamHelper.Skip(stream, 4); continue; }
			if(3 == tp) { StreamHelper.Skip(stream, 8); continue; }
			if(4 == tp) { int _cnt; if(!StreamHelper.Load(stream, out _cnt, bRequareByteOrder)) return false; StreamHelper.Skip(stream, _cnt); continue; }
		}
		return true;
	}
	
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out bMobeGuk, bRequareByteOrder)) return false;
		return true;
	}
	
	/// <summary>
	/// 메시지를 문자열로 변환.
	/// </summary>
	public override String ToString() {
		JsonObjectCollection root = new JsonObjectCollection();
		if (!SaveJSON(root)) {
			return "{}";
		}
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
		// The int result is emitted as a JSON number and the flag as a JSON boolean, not as
		// strings.
		Json_root.Add(new JsonNumericValue("eResult", eResult));
		Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add(new JsonBooleanValue("bMobeGuk", bMobeGuk));
		return true;
	}
}
}
