/*
 * Wraps a nested change-item notice record as a message with binary and JSON forms. Save and Load
 * hand the body to the nested record and then deal with one trailing byte that counts optional
 * fields: Save writes it as zero, and Load reads it and passes over each field it announces.
 * SaveWithoutOptional and LoadWithoutOptional leave that byte out, so a stream must be written and
 * read with matching variants.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Runtime.Serialization.Formatters.Binary;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
	public class OnChangeItem_Noti : IDarMsg {
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static UInt32 msgid_ = 2151873188;
		public static string msgname_ = "ESS::UserManager::OnChangeItem_Noti";
		public Telsavex.Quatano.Odin.UserManager.ChangeItemNotiInfo notiInfo = new Telsavex.Quatano.Odin.UserManager.ChangeItemNotiInfo();
		public OnChangeItem_Noti() {
			Init();
		}
		public void Init() {
	
		}
		/// <summary>
		/// The nested record is reset in place, not replaced, so other references to notiInfo still
		/// point at the same object.
		/// </summary>
		public void Clear() {
			this.notiInfo.Clear();
	
		}
		public IDarMsg NewInstance() {
			return new OnChangeItem_Noti();
		}
		public int GetLength() {
			int nSize = 0;
			nSize += this.notiInfo.GetLength();
			// optional length
			nSize++;
			// Matches Save's output: the nested length plus the single count byte.
			return nSize;
		}
		public bool Save(BinaryWriter stream) {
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
			// A count of 0, which this type's Save always writes, means the loop below is never
			// entered.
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
				// Fixed widths per wire type: 0 skips 1 byte, 1 skips 2, 2 skips 4 and 3 skips 8,
				// so a tag of 9 gives 9 & 7 = 1 and skips 2 bytes.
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
					StreamHelper.Skip(stream, nOptionSize);
				}
			}
			return true;
		}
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
		/// <summary>
		/// Fills the given root in place; ToString falls back to an empty object when this returns
		/// false.
		/// </summary>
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
