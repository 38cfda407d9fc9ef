/*
 * Wraps one nested changed star-point record as a notice message and converts it to binary or
 * JSON. Save writes the record and then a zero count byte. Load reads the record and the count,
 * then skips each optional field: it reads a 2-byte tag first and uses the tag's low bits to size
 * the skip. The WithoutOptional pair handles the record alone.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Runtime.Serialization.Formatters.Binary;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
	public class OnChangedUserStarPointInfo_Noti : IDarMsg {
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static UInt32 msgid_ = 3863039375;
		public static string msgname_ = "ESS::UserManager::OnChangedUserStarPointInfo_Noti";
		/// <summary>
		/// This record is the whole payload, and every binary, JSON and reset operation forwards to
		/// it.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.ChangedUserStarPointInfo notiInfo = new Telsavex.Quatano.Odin.UserManager.ChangedUserStarPointInfo();
		public OnChangedUserStarPointInfo_Noti() {
			Init();
		}
		public void Init() {
	
		}
		public void Clear() {
			this.notiInfo.Clear();
	
		}
		public IDarMsg NewInstance() {
			return new OnChangedUserStarPointInfo_Noti();
		}
		public int GetLength() {
			int nSize = 0;
			nSize += this.notiInfo.GetLength();
			// optional length
			nSize++;
			// A record reporting 12 bytes makes this return 13.
			return nSize;
		}
		public bool Save(BinaryWriter stream) {
			// A failed nested save returns false before the count byte is written, which leaves an
			// incomplete message in the stream.
			if (!this.notiInfo.Save(stream)) {
				return false;
			}
			// optional count
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			if (!this.notiInfo.Save(stream)) {
				return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!this.notiInfo.Load(stream, bRequareByteOrder)) {
				return false;
			}
			// optional size
			byte nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder)) {
			 return false;
			}
	
			UInt32 nIndex;
			for(nIndex = 0; nIndex < nOptionalCount; ++nIndex) {
				ushort tTag;
				ushort wireType;
	
				if (!StreamHelper.Load(stream, out tTag, bRequareByteOrder)) {
					return false;
				}
				wireType = (ushort)(tTag & 7);
				if (0 == wireType) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) {
					StreamHelper.Skip(stream,2);
				}
				else if (2 == wireType) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) {
					Int32 nOptionSize;
					if (!StreamHelper.Load(stream, out nOptionSize, bRequareByteOrder)) {
						return false;
					}
					// The Int32 length just read sets how far to move; a length of 16 passes over
					// 16 bytes of a field this type does not read.
					StreamHelper.Skip(stream, nOptionSize);
				}
			}
			return true;
		}
		/// <summary>
		/// Stops after the record, so any count byte that follows is left unread for the caller.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!this.notiInfo.Load(stream, bRequareByteOrder)) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			JsonObjectCollection json_notiInfo = new JsonObjectCollection("notiInfo");
			if (!this.notiInfo.SaveJSON(json_notiInfo)) {
				return false;
			}
			Json_root.Add(json_notiInfo);
	
			return true;
		}
	};
};
