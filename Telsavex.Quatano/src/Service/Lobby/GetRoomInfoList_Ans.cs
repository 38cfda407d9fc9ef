/*
 * Carries a lobby answer made of a result code, a player id and a list of _RoomInfo entries, and
 * converts it to and from a binary stream and JSON text. Each entry writes, reads and measures
 * itself through its own Save, Load, GetLength and SaveJSON, called in list order. The list is
 * written as an int count followed by the entries. Save then adds a zero optional-count byte,
 * which Load reads before skipping any optional entries. The WithoutOptional pair omits that byte
 * on both sides.
 */
using System.Net.Json;
using System.IO;
using System.Collections.Generic;

namespace Telsavex.Quatano.Service.Lobby
{	
	public class GetRoomInfoList_Ans : IDarMsg {
		public int eResult;
		public string strPlayerId;
		/// <summary>
		/// Created once with the object; Init leaves it untouched and only Clear empties it.
		/// </summary>
		public List<_RoomInfo> lstRoomInfo = new List<_RoomInfo>();
		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public static uint msgid_ = (uint)2865828700;
		public static string msgname_ = "Service::Lobby::GetRoomInfoList_Ans";
		public GetRoomInfoList_Ans() {
			Init();
		}
		public void Init() {
			eResult = 0;
			strPlayerId = "";
		}
			
		public void Clear() {
			this.eResult = 0;
			this.strPlayerId = "";
			this.lstRoomInfo.Clear();
		}
		
		public IDarMsg NewInstance() {
			return new GetRoomInfoList_Ans();
		}

		/// <summary>
		/// Adds 4 for eResult, 4 plus the encoded id bytes, 4 for the list count, each entry's own
		/// length and 1 for the optional-count byte; an empty list with an id encoding to 3 bytes
		/// gives 4+4+3+4+1 = 16.
		/// </summary>
		public int GetLength(){
			int totalLength = 0;
			totalLength += 4;
			totalLength += 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			totalLength += 4;
			{
				for (int i = 0; i < lstRoomInfo.Count; ++i) {
					totalLength += lstRoomInfo[i].GetLength();
				}
			}
			totalLength++;
			return totalLength;
		}
		public bool Save(BinaryWriter stream){
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			{
				int lstRoomInfoSize = lstRoomInfo.Count;
				StreamHelper.Save(stream, lstRoomInfoSize);
				for (int i = 0; i < lstRoomInfoSize; ++i) {
					// A failing entry ends the write at once, so the stream may already hold the
					// count and some entries.
					bool ret = lstRoomInfo[i].Save(stream);
					if (!ret)
						return false;
				}
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			{
				int lstRoomInfoSize = lstRoomInfo.Count;
				StreamHelper.Save(stream, lstRoomInfoSize);
				for (int i = 0; i < lstRoomInfoSize; ++i) {
					bool ret = lstRoomInfo[i].Save(stream);
					if (!ret)
						return false;
				}
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			bool ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!ret) return false;
			{
				int lstRoomInfoSize = 0;
				ret = StreamHelper.Load(stream, out lstRoomInfoSize, bRequareByteOrder);
				if (!ret) return false;
				// Entries are appended to whatever the list already holds, so a reused instance
				// needs Clear before Load to avoid doubling its rooms.
				for (int i = 0; i < lstRoomInfoSize; ++i) {
					_RoomInfo tmp = new _RoomInfo();
					ret = tmp.Load(stream, bRequareByteOrder);
					if(!ret)return false;
					lstRoomInfo.Add(tmp);
				}
			}
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret) return false;
			for (uint i = 0; i < (uint)optionalCount; ++i) {
				ushort optid = 0;
				ret = StreamHelper.Load(stream, out optid, bRequareByteOrder);
				if(!ret)return false;
				// The low three bits choose the skip size: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes,
				// and 4 reads an int length first and skips that many.
				optid = (ushort)(optid & 0x07);
				if (0 == optid) {
					StreamHelper.Skip(stream, 1);
				} else if (1 == optid) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == optid) {
					StreamHelper.Skip(stream, 4);
				} else if (3 == optid) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == optid) {
					int skiplen = 0;
					ret = StreamHelper.Load(stream, out skiplen, bRequareByteOrder);
					if (!ret) return false;
					StreamHelper.Skip(stream, skiplen);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			bool ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!ret) return false;
			{
				int lstRoomInfoSize = 0;
				ret = StreamHelper.Load(stream, out lstRoomInfoSize, bRequareByteOrder);
				if (!ret) return false;
				for (int i = 0; i < lstRoomInfoSize; ++i) {
					_RoomInfo tmp = new _RoomInfo();
					ret = tmp.Load(stream, bRequareByteOrder);
					if(!ret)return false;
					lstRoomInfo.Add(tmp);
				}
			}
			return true;
		}
		public override string ToString(){
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// SaveJSON here fails whenever an entry's SaveJSON does, and the whole text then falls
			// back to "{}".
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root){
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			{
				JsonArrayCollection obj_lstRoomInfo = new JsonArrayCollection("lstRoomInfo");
				for (int i = 0; i < lstRoomInfo.Count; ++i) {
					JsonObjectCollection obj = new JsonObjectCollection();
					bool ret = lstRoomInfo[i].SaveJSON(obj);
					if (!ret)
						return false;
					obj_lstRoomInfo.Add(obj);
				}
				// The array is added to the root only after every entry converted, so a failure
				// leaves lstRoomInfo out of the JSON.
				Json_root.Add(obj_lstRoomInfo);
			}
			return true;
		}
	};
}
