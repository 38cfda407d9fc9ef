/*
 * Holds two strings and three unsigned fields and converts them to and from a binary stream and
 * JSON text. It uses the same layout as the player-list request, but with nStartRoomId in the last
 * slot. Save writes the fields in declaration order, then a zero optional-count byte. Load reads
 * that order, then walks and discards the optional entries the count announces. The
 * WithoutOptional pair drops the trailing byte on both ends, so writer and reader must use
 * matching variants. Init and Clear reset the same fields to empty strings and zeros.
 */
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Service.Lobby
{	
	public class GetRoomInfoList_Req : IDarMsg {
		public string strPlayerId;
		public string strGameId;
		public uint nCount;
		public uint nChannelId;
		public uint nStartRoomId;
		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		/// <summary>
		/// Static and shared by every instance; GetMessageId and GetMessageName return these
		/// fields.
		/// </summary>
		public static uint msgid_ = (uint)4158640647;
		public static string msgname_ = "Service::Lobby::GetRoomInfoList_Req";
		public GetRoomInfoList_Req() {
			Init();
		}
		public void Init() {
			strPlayerId = "";
			strGameId = "";
			nCount = (uint)0;
			nChannelId = (uint)0;
			nStartRoomId = (uint)0;
		}
			
		public void Clear() {
			this.strPlayerId = "";
			this.strGameId = "";
			this.nCount = (uint)0;
			this.nChannelId = (uint)0;
			this.nStartRoomId = (uint)0;
		}
		
		public IDarMsg NewInstance() {
			return new GetRoomInfoList_Req();
		}

		/// <summary>
		/// Each string costs a 4-byte slot plus its encoded bytes, each uint 4 and the
		/// optional-count byte 1; two empty strings give 4+4+12+1 = 21.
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
			StreamHelper.Save(stream, nStartRoomId);
			// Always zero here, so a matching Load finds no optional entries to skip.
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nCount);
			StreamHelper.Save(stream, nChannelId);
			StreamHelper.Save(stream, nStartRoomId);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nCount, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nChannelId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nStartRoomId, bRequareByteOrder);
			if (!ret) return false;
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret) return false;
			// A count byte of 3 means three entries, each a ushort id whose low three bits set the
			// skip size; 4 reads an int length and skips that many bytes.
			for (uint i = 0; i < (uint)optionalCount; ++i) {
				ushort optid = 0;
				ret = StreamHelper.Load(stream, out optid, bRequareByteOrder);
				if(!ret)return false;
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
		/// <summary>
		/// Reads the same five fields but no optional-count byte, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nCount, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nChannelId, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out nStartRoomId, bRequareByteOrder);
			if (!ret) return false;
			return true;
		}
		/// <summary>
		/// SaveJSON here always returns true, so the "{}" fallback is not reached.
		/// </summary>
		public override string ToString(){
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root){
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonNumericValue("nCount", (long)nCount));
			Json_root.Add(new JsonNumericValue("nChannelId", (long)nChannelId));
			Json_root.Add(new JsonNumericValue("nStartRoomId", (long)nStartRoomId));
			return true;
		}
	};
}
