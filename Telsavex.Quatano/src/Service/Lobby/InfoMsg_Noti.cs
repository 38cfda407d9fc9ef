/*
 * Carries a lobby notice of an int Type and a message string, and converts it to and from a binary
 * stream and JSON text. Save writes Type, then strMsg, then a zero optional-count byte. Load reads
 * them in that order and skips any optional entries that follow. The WithoutOptional pair omits
 * that byte, so both sides must use the same variant.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Service.Lobby
{	
	public class InfoMsg_Noti : IDarMsg {
		public int Type;
		public string strMsg;
		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public static uint msgid_ = (uint)1346535003;
		public static string msgname_ = "Service::Lobby::InfoMsg_Noti";
		public InfoMsg_Noti() {
			Init();
		}
		public void Init() {
			Type = 0;
			strMsg = "";
		}
			
		public void Clear() {
			this.Type = 0;
			this.strMsg = "";
		}
		
		public IDarMsg NewInstance() {
			return new InfoMsg_Noti();
		}

		/// <summary>
		/// Counts 4 for Type, 4 plus the encoded message bytes and 1 for the optional-count byte; a
		/// message encoding to 10 bytes gives 4+4+10+1 = 19.
		/// </summary>
		public int GetLength(){
			int totalLength = 0;
			totalLength += 4;
			totalLength += 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(strMsg);
			totalLength++;
			return totalLength;
		}
		public bool Save(BinaryWriter stream){
			StreamHelper.Save(stream, Type);
			StreamHelper.Save(stream, strMsg);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save(stream, Type);
			StreamHelper.Save(stream, strMsg);
			return true;
		}
		/// <summary>
		/// Returns false at the first failed read; Type may already be overwritten when strMsg
		/// fails.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			bool ret = StreamHelper.Load(stream, out Type, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strMsg, bRequareByteOrder);
			if (!ret) return false;
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret) return false;
			for (uint i = 0; i < (uint)optionalCount; ++i) {
				ushort optid = 0;
				ret = StreamHelper.Load(stream, out optid, bRequareByteOrder);
				if(!ret)return false;
				// Masking keeps only the low three bits, so 0x0B becomes 3 and skips 8 bytes.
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
			bool ret = StreamHelper.Load(stream, out Type, bRequareByteOrder);
			if (!ret) return false;
			ret = StreamHelper.Load(stream, out strMsg, bRequareByteOrder);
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
			// The keys are literal strings, so renaming a member does not rename its JSON key.
			Json_root.Add(new JsonNumericValue("Type", Type));
			Json_root.Add(new JsonStringValue("strMsg", strMsg));
			return true;
		}
	};
}
