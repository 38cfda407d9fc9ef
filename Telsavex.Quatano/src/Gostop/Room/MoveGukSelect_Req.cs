/*
 * Request message with a player id, a game id and a boolean flag, kept in that order on the wire
 * and in JSON. Save writes the three fields, then a zero byte announcing no optional fields. Load
 * reads the same fields, then consumes that count plus any optional values it announces, skipping
 * each by the size class in its key. The WithoutOptional pair leaves out the trailing section, so
 * writer and reader must pick matching variants. GetLength totals the same parts and adds one
 * extra four-byte term alongside strGameId.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
public class MoveGukSelect_Req : IDarMsg {
	public static UInt32 msgid_ = 2454523684;
	public static String msgname_ = "Gostop::Room::MoveGukSelect_Req";
	public UInt32 GetMessageId(){ return msgid_; }
	public String GetMessageName(){ return msgname_; }
	
	public String strPlayerId;
	public String strGameId;
	/// <summary>
	/// Used as the JSON key under this exact name, bMoveGuk.
	/// </summary>
	public bool bMoveGuk;
	public MoveGukSelect_Req() {
		Init();
	}
	
	/// <summary>
	/// 참조가 사라질 가능성이 있는 것은 기본값으로 전호나한다.
	/// 이곳에서 각 변수에 대한 기본값을 설정할 수 있다.
	/// </summary>
	public void Init() {
		// Both strings start empty instead of null, so encoding and JSON conversion have a value
		// to work with.
		strPlayerId = "";
		strGameId = "";
		bMoveGuk = false;
		}
	
	public void Clear() {
		strPlayerId = "";
		strGameId = "";
		bMoveGuk = false;
	}
	
	public IDarMsg NewInstance() {
		return new MoveGukSelect_Req();
	}
	
	/// <summary>
	/// 메시지의 크기를 계산.
	/// </summary>
	public int GetLength() {
		int size = 0;
		size += sizeof(UInt32); // message id
		size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		// This four-byte term is added once, next to strGameId; with both ids empty the total is 4
		// + 0 + 4 + 0 + 1 + 1 = 10.
		size += sizeof(UInt32); // str
		size += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
		size += sizeof(bool);
		size += 1;						// mandatory 종료 마커
		return size;
	}
	
	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strGameId);
		StreamHelper.Save(stream, bMoveGuk);
		// Load reads this zero back as the optional count, so its skip loop runs no times.
		Byte b = 0;
		StreamHelper.Save(stream, b);
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strGameId);
		StreamHelper.Save(stream, bMoveGuk);
		return true;
	}
	
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		// Order must match Save. A failure at any step returns false at once, with the fields read
		// so far already stored.
		if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out bMoveGuk, bRequareByteOrder)) return false;
		// optional 읽기.
		Byte cnt;
		if(!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
		for(uint i = 0; i < cnt; i++) {
			UInt16 key;
			if(!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;
			// For example, key 0x000C has low bits 4, so an int length is read and that many bytes
			// are skipped; types 5 to 7 skip nothing.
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
		if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
		if(!StreamHelper.Load(stream, out bMoveGuk, bRequareByteOrder)) return false;
		return true;
	}
	
	/// <summary>
	/// 메시지를 문자열로 변환.
	/// </summary>
	public override String ToString() {
		JsonObjectCollection root = new JsonObjectCollection();
		// SaveJSON here always returns true, so this path always yields the full object and never
		// "{}".
		if (!SaveJSON(root)) {
			return "{}";
		}
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
		Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add(new JsonStringValue("strGameId", strGameId));
		Json_root.Add(new JsonBooleanValue("bMoveGuk", bMoveGuk));
		return true;
	}
}
}
