/*
 * Carries a list of MissionInfo entries as one message. Save writes the element count, each
 * element in order, then a zero byte meaning no optional fields. Load reads the count and the
 * elements, then skips whatever optional fields the stream announces. The WithoutOptional pair
 * handles the count and elements but no trailing byte, so a stream must be read with the variant
 * that matches how it was written. GetLength sums a size from the id, the elements and the
 * terminator, and ToString renders the list through SaveJSON.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
public class MissionInfo_Noti : IDarMsg {
	/// <summary>
	/// Fixed identifier and name shared by every instance; the two getters below just return them.
	/// </summary>
	public static UInt32 msgid_ = 908298586;
	public static String msgname_ = "Gostop::Room::MissionInfo_Noti";
	public UInt32 GetMessageId(){ return msgid_; }
	public String GetMessageName(){ return msgname_; }
	
	/// <summary>
	/// Load appends to this list without clearing it, so call Clear before reusing an instance for
	/// another read.
	/// </summary>
	public List<MissionInfo> msinfo = new List<MissionInfo>();
	public MissionInfo_Noti() {
		Init();
	}
	
	/// <summary>
	/// 참조가 사라질 가능성이 있는 것은 기본값으로 전호나한다.
	/// 이곳에서 각 변수에 대한 기본값을 설정할 수 있다.
	/// </summary>
	public void Init() {
	}
	
	public void Clear() {
		msinfo.Clear();
	}
	
	public IDarMsg NewInstance() {
		return new MissionInfo_Noti();
	}
	
	/// <summary>
	/// 메시지의 크기를 계산.
	/// </summary>
	public int GetLength() {
		int size = 0;
		size += sizeof(UInt32); // message id
		// Each element reports its own size; with an empty list the total is 4 + 1 = 5.
		for(int _i0 = 0; _i0 < msinfo.Count; _i0++) {
			size += msinfo[_i0].GetLength();
		}
		size += 1;						// mandatory 종료 마커
		return size;
	}
	
	public bool Save(System.IO.BinaryWriter stream) {
		int _msinfo_cnt = msinfo.Count;
		StreamHelper.Save(stream, _msinfo_cnt);
		// Elements are saved in list order; the first element whose Save returns false stops
		// writing and returns false, leaving the stream partly written.
		for(int _i0 = 0; _i0 < _msinfo_cnt; _i0++) {
			if(!msinfo[_i0].Save(stream)) return false;
		}
		// A zero here is read back by Load as the optional-field count, so Load's skip loop runs
		// no times.
		Byte b = 0;
		StreamHelper.Save(stream, b);
		return true;
	}
	
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		int _msinfo_cnt = msinfo.Count;
		StreamHelper.Save(stream, _msinfo_cnt);
		for(int _i0 = 0; _i0 < _msinfo_cnt; _i0++) {
			if(!msinfo[_i0].Save(stream)) return false;
		}
		return true;
	}
	
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		int _msinfo_cnt;
		if(!StreamHelper.Load(stream, out _msinfo_cnt, bRequareByteOrder)) return false;
		for(int _i0 = 0; _i0 < _msinfo_cnt; _i0++) {
			MissionInfo tmp1 = new MissionInfo();
			if(!tmp1.Load(stream, bRequareByteOrder)) return false;
			msinfo.Add(tmp1);
		}		// optional 읽기.
		Byte cnt;
		if(!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
		for(uint i = 0; i < cnt; i++) {
			UInt16 key;
			if(!StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;
			// The low three bits of the key give the size class of the value to skip: 0 to 3 skip
			// 1, 2, 4 or 8 bytes, and 4 reads an int length and skips that many. For example, key
			// 0x0012 has low bits 2, so 4 bytes are skipped. Values 5 to 7 skip nothing and the
			// loop reads the next key.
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
		int _msinfo_cnt;
		if(!StreamHelper.Load(stream, out _msinfo_cnt, bRequareByteOrder)) return false;
		for(int _i0 = 0; _i0 < _msinfo_cnt; _i0++) {
			MissionInfo tmp1 = new MissionInfo();
			if(!tmp1.Load(stream, bRequareByteOrder)) return false;
			msinfo.Add(tmp1);
		}
		return true;
	}
	
	/// <summary>
	/// 메시지를 문자열로 변환.
	/// </summary>
	public override String ToString() {
		JsonObjectCollection root = new JsonObjectCollection();
		// If any element fails to render, the partial object is dropped and "{}" is returned
		// instead.
		if (!SaveJSON(root)) {
			return "{}";
		}
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
		JsonArrayCollection JsonROOT_msinfo = new JsonArrayCollection("msinfo");
		for(int _i0 = 0; _i0 < msinfo.Count; _i0++) {
			JsonObjectCollection JsonROOT_msinfo_0 = new JsonObjectCollection();
			if (!msinfo[_i0].SaveJSON(JsonROOT_msinfo_0)) {
				return false;
			}
			JsonROOT_msinfo.Add(JsonROOT_msinfo_0);
		}
		Json_root.Add(JsonROOT_msinfo);
		return true;
	}
}
}
