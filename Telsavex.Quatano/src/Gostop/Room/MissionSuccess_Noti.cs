/*
 * Message pairing a player id string with one nested MissionInfo, written and read in that order.
 * Save appends a zero byte for an empty optional section, which Load reads back before skipping
 * any optional fields it announces. The WithoutOptional variants omit that byte entirely. A
 * failing nested Save or Load stops the process and returns false. GetLength adds the message id,
 * the encoded byte count of PlayerId, the nested length and the terminator byte.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
public class MissionSuccess_Noti : IDarMsg {
	public static UInt32 msgid_ = 925146365;
	public static String msgname_ = "Gostop::Room::MissionSuccess_Noti";
	public UInt32 GetMessageId(){ return msgid_; }
	public String GetMessageName(){ return msgname_; }
	
	public String PlayerId;
	/// <summary>
	/// Created with the instance and reused; Clear and Load work on this same object rather than
	/// replacing it.
	/// </summary>
	public MissionInfo Info = new MissionInfo();
	public MissionSuccess_Noti() {
		Init();
	}
	
	/// <summary>
	/// 참조가 사라질 가능성이 있는 것은 기본값으로 전호나한다.
	/// 이곳에서 각 변수에 대한 기본값을 설정할 수 있다.
	/// </summary>
	public void Init() {
		// Starts as an empty string rather than null, so the encoder and JSON calls get a string
		// to work with.
		PlayerId = "";
		}
	
	public void Clear() {
		PlayerId = "";
		Info.Clear();
	}
	
	public IDarMsg NewInstance() {
		return new MissionSuccess_Noti();
	}
	
	/// <summary>
	/// 메시지의 크기를 계산.
	/// </summary>
	public int GetLength() {
		int size = 0;
		size += sizeof(UInt32); // message id
		size += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
		size += Info.GetLength();
		size += 1;						// mandatory 종료 마커
		return size;
	}
	
	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, PlayerId);
		if(!Info.Save(stream)) return false;
		Byte b = 0;
		StreamHelper.Save(stream, b);
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, PlayerId);
		if(!Info.Save(stream)) return false;
		return true;
	}
	
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		// Field order must match Save: PlayerId first, then Info.
		if(!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder)) return false;
		if(!Info.Load(stream, bRequareByteOrder)) return false;
		// optional 읽기.
		Byte cnt;
		if(!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
		for(uint i = 0; i < cnt; i++) {
			UInt16 key;
			if(!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;
			// Same skip rule as the other messages: the key's low three bits choose how many bytes
			// to pass over. For example, type 3 skips 8 bytes; types 5 to 7 skip nothing.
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
		if(!Info.Load(stream, bRequareByteOrder)) return false;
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
		// Info is rendered into a named child object, so it appears nested under "Info"; a failure
		// there makes ToString return "{}".
		JsonObjectCollection JsonROOT_Info = new JsonObjectCollection("Info");
		if (!Info.SaveJSON(JsonROOT_Info)) {
			return false;
		}
		Json_root.Add(JsonROOT_Info);
		return true;
	}
}
}
