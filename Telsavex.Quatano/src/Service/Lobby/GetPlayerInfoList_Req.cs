/*
 * Carries a lobby request of two strings and three unsigned fields, and converts it to and from a
 * binary stream and JSON text. The constructor runs Init to set defaults, and Clear resets the
 * same five fields. Save writes the fields in declaration order, then one optional-count byte of
 * zero. Load reads the same order and then skips any optional entries the sender appended. The
 * WithoutOptional pair leaves out that trailing byte, so data must be read with the variant that
 * matches how it was written.
 */
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Service.Lobby
{	
	public class GetPlayerInfoList_Req : IDarMsg {
		public string strPlayerId;
		public string strGameId;
		public uint nCount;
		public uint nChannelId;
		public uint nRoomId;
		/// <summary>
		/// Returns the shared static id, so every instance reports the same value.
		/// </summary>
		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public static uint msgid_ = (uint)1026230185;
		public static string msgname_ = "Service::Lobby::GetPlayerInfoList_Req";
		public GetPlayerInfoList_Req() {
			Init();
		}
		public void Init() {
			strPlayerId = "";
			strGameId = "";
			nCount = (uint)0;
			nChannelId = (uint)0;
			nRoomId = (uint)0;
		}
			
		public void Clear() {
			this.strPlayerId = "";
			this.strGameId = "";
			this.nCount = (uint)0;
			this.nChannelId = (uint)0;
			this.nRoomId = (uint)0;
		}
		
		public IDarMsg NewInstance() {
			return new GetPlayerInfoList_Req();
		}

		/// <summary>
		/// Counts 4 bytes ahead of each string's encoded bytes, 4 per uint and 1 for the
		/// optional-count byte; for ids encoding to 5 and 3 bytes that is 4+5+4+3+4+4+4+1 = 29.
		/// </summary>
		public int GetLength(){
			int totalLength = 0;
			totalLength += 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			totalLength += 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			totalLength += 4;
			totalLength += 4;
			totalLength += 4;
			totalLength++;
			return totalLength;
		}
		public bool Save(BinaryWriter stream){
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nCount);
			StreamHelper.Save(stream, nChannelId);
			StreamHelper.Save(stream, nRoomId);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nCount);
			StreamHelper.Save(stream, nChannelId);
			StreamHelper.Save(stream, nRoomId);
			return true;
		}
		/// <summary>
		/// Stops at the first failed read and returns false, leaving fields already read with their
		/// new values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nCount, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nChannelId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!ret) return false;
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret) return false;
			for (uint i = 0; i < (uint)optionalCount; ++i) {
				ushort optid = 0;
				ret = StreamHelper.Load(stream, out optid, bRequareByteOrder);
				if(!ret)return false;
				// Only the low three bits pick the size of the entry to skip: an id of 0x0A masks
				// to 2 and skips 4 bytes, while 4 reads an int length and skips that many bytes.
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
			bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nCount, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nChannelId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!ret) return false;
			return true;
		}
		public override string ToString(){
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root){
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			// Widening to long keeps large unsigned values positive, so 4000000000 stays
			// 4000000000 in the JSON.
			Json_root.Add(new JsonNumericValue("nCount", (long)nCount));
			Json_root.Add(new JsonNumericValue("nChannelId", (long)nChannelId));
			Json_root.Add(new JsonNumericValue("nRoomId", (long)nRoomId));
			return true;
		}
	};
}
