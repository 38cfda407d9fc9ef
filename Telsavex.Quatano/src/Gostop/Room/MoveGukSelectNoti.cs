/*
 * Message carrying only a player id string. Save writes the id and then a zero byte announcing no
 * optional fields. Load reads the id, then that count byte, and skips any optional fields listed
 * after it. SaveWithoutOptional and LoadWithoutOptional handle just the id, so both ends must use
 * the same pair. ToString builds JSON with a single PlayerId entry.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
public class MoveGukSelectNoti : IDarMsg {
	public static UInt32 msgid_ = 93256963;
	public static String msgname_ = "Gostop::Room::MoveGukSelectNoti";
	public UInt32 GetMessageId(){ return msgid_; }
	public String GetMessageName(){ return msgname_; }
	
	public String PlayerId;
	public MoveGukSelectNoti() {
		Init();
	}
	
	/// <summary>
	/// 참조가 사라질 가능성이 있는 것은 기본값으로 전호나한다.
	/// 이곳에서 각 변수에 대한 기본값을 설정할 수 있다.
	/// </summary>
	public void Init() {
		// Empty string rather than null, so the length count and the JSON output have a value to
		// use.
		PlayerId = "";
		}
	
	public void Clear() {
		PlayerId = "";
	}
	
	public IDarMsg NewInstance() {
		return new MoveGukSelectNoti();
	}
	
	/// <summary>
	/// 메시지의 크기를 계산.
	/// </summary>
	public int GetLength() {
		int size = 0;
		size += sizeof(UInt32); // message id
		// Only the encoded bytes of the id are counted; for an empty id the total is 4 + 0 + 1 =
		// 5.
		size += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
		size += 1;						// mandatory 종료 마커
		return size;
	}
	
	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, PlayerId);
		// This one byte acts as both terminator and optional-field count: zero means Load's skip
		// loop runs no times.
		Byte b = 0;
		StreamHelper.Save(stream, b);
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, PlayerId);
		return true;
	}
	
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		if(!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder)) return false;
		// optional 읽기.
		Byte cnt;
		if(!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
		for(uint i = 0; i < cnt; i++) {
			UInt16 key;
			if(!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;
			// The key's low three bits select the skip: 0, 1, 2 and 3 pass over 1, 2, 4 and 8
			// bytes, and 4 reads an int length first and skips that many; other values skip
			// nothing.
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
		if(!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder)) return false;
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
		Json_root.Add(new JsonStringValue("PlayerId", PlayerId));
		return true;
	}
}
}
