/*
 * Wraps a nested achievement result record as a notice message with binary and JSON forms. The
 * full Save and Load put one optional-count byte after the record: Save always writes it as zero,
 * and Load reads it and skips each field it lists. SaveWithoutOptional and LoadWithoutOptional
 * leave that byte out, so a stream written by one pair can only be read by the same pair.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Runtime.Serialization.Formatters.Binary;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
	public class OnUpdateAchievementUser_Noti : IDarMsg {
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static UInt32 msgid_ = 1300157807;
		public static string msgname_ = "ESS::UserManager::OnUpdateAchievementUser_Noti";
		public Telsavex.Quatano.Odin.UserManager.AchievementChangeUserResult notiInfo = new Telsavex.Quatano.Odin.UserManager.AchievementChangeUserResult();
		public OnUpdateAchievementUser_Noti() {
			Init();
		}
		/// <summary>
		/// Empty because the single field is set by its initializer; Clear, not Init, resets it.
		/// </summary>
		public void Init() {
	
		}
		public void Clear() {
			this.notiInfo.Clear();
	
		}
		public IDarMsg NewInstance() {
			return new OnUpdateAchievementUser_Noti();
		}
		public int GetLength() {
			int nSize = 0;
			nSize += this.notiInfo.GetLength();
			// optional length
			nSize++;
			// The record length plus one, so a 30-byte record gives 31.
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
				// The tag's low three bits select the skip: values 0, 1, 2 and 3 skip 1, 2, 4 and
				// 8 bytes, and 4 reads an Int32 size and skips that many bytes.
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
		/// <summary>
		/// Reads only the record, and so pairs with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!this.notiInfo.Load(stream, bRequareByteOrder)) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns a JSON object with one child named notiInfo, or an empty object if the record
		/// cannot be rendered.
		/// </summary>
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
