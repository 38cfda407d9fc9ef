/*
 * Carries a response message that holds a sequence key, an error code, a user key and a nested
 * info record, with binary and JSON conversion. Fields go out in that fixed order, and Save
 * appends one zero byte as the optional-field count, which Load expects and then walks past.
 * SaveWithoutOptional and LoadWithoutOptional drop that byte, so each pairs only with the other.
 * ToString builds its text through SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Runtime.Serialization.Formatters.Binary;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
	public class GetUserStarPoint_Res : IDarMsg {
		public UInt32 seqKey;
		public UInt32 errorCode;
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static UInt32 msgid_ = 3681075465;
		public static string msgname_ = "ESS::UserManager::GetUserStarPoint_Res";
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.UserManager.GameUserStarPointInfo info = new Telsavex.Quatano.Odin.UserManager.GameUserStarPointInfo();
		public GetUserStarPoint_Res() {
			Init();
		}
		/// <summary>
		/// Init sets only the two numeric fields; userKey and info get their blank state from their
		/// field initializers.
		/// </summary>
		public void Init() {
			this.seqKey = 0;
			// A new instance starts with errorCode 408, but Clear sets it to 0, so a cleared
			// object does not match a freshly built one.
			this.errorCode = 408;
	
		}
		public void Clear() {
			this.seqKey = 0;
			this.errorCode = 0;
			this.userKey.Clear();
			this.info.Clear();
	
		}
		public IDarMsg NewInstance() {
			return new GetUserStarPoint_Res();
		}
		public int GetLength() {
			int nSize = 0;
			nSize += 4;//this.seqKey
			nSize += 4;//this.errorCode
			nSize += this.userKey.GetLength();
			// The sum is 8 bytes for the two integers, plus both nested lengths, plus 1 for the
			// count byte; nested lengths of 8 and 20 give 8 + 8 + 20 + 1 = 37.
			nSize += this.info.GetLength();
			// optional length
			nSize++;
			return nSize;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, this.seqKey);
			StreamHelper.Save(stream, this.errorCode);
			if (!this.userKey.Save(stream)) {
				return false;
			}
			if (!this.info.Save(stream)) {
				return false;
			}
			// optional count
			byte nOptionalCount = 0;
			// Always zero here, so this type writes no optional fields, though Load still accepts
			// them from other writers.
			StreamHelper.Save(stream, nOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, this.seqKey);
			StreamHelper.Save(stream, this.errorCode);
			if (!this.userKey.Save(stream)) {
				return false;
			}
			if (!this.info.Save(stream)) {
				return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {
				return false;
			}//this.seqKey
			if (!StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder)) {
				return false;
			}//this.errorCode
			if (!this.userKey.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if (!this.info.Load(stream, bRequareByteOrder)) {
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
				// Wire type 4 is the only variable-size case: an Int32 length follows the tag and
				// that many bytes are skipped, while types 0 to 3 skip fixed widths of 1, 2, 4 and
				// 8 bytes.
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
			if (!StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {
				return false;
			}//this.seqKey
			if (!StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder)) {
				return false;
			}//this.errorCode
			if (!this.userKey.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if (!this.info.Load(stream, bRequareByteOrder)) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// If a nested SaveJSON fails, the partly filled root is dropped and the text is just
			// an empty object.
			if (!SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (Int64)this.seqKey));
			// Both unsigned fields are widened to Int64, so a value above Int32.MaxValue, such as
			// an errorCode of 3000000000, is not written as a negative number.
			Json_root.Add(new JsonNumericValue("errorCode", (Int64)this.errorCode));
			JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
			if (!this.userKey.SaveJSON(json_userKey)) {
				return false;
			}
			Json_root.Add(json_userKey);
			JsonObjectCollection json_info = new JsonObjectCollection("info");
			if (!this.info.SaveJSON(json_info)) {
				return false;
			}
			Json_root.Add(json_info);
	
			return true;
		}
	};
};
