/*
 * Carries a request message made of a 32-bit sequence key and a nested user key, and converts it
 * to and from a binary stream and a JSON form. Save writes seqKey, then the user key, then a
 * single zero byte that counts optional fields. Load reads the same order and then skips over any
 * optional fields that the count announces. The WithoutOptional pair omits that count byte, so a
 * stream must be read back by the reader that matches its writer. GetLength mirrors Save's layout.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Runtime.Serialization.Formatters.Binary;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
	public class GetUserStarPoint_Req : IDarMsg {
		/// <summary>
		/// Written first on the wire as 4 bytes, and reset to 0 by both Init and Clear.
		/// </summary>
		public UInt32 seqKey;
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static UInt32 msgid_ = 970682110;
		public static string msgname_ = "ESS::UserManager::GetUserStarPoint_Req";
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public GetUserStarPoint_Req() {
			Init();
		}
		public void Init() {
			this.seqKey = 0;
	
		}
		public void Clear() {
			this.seqKey = 0;
			this.userKey.Clear();
	
		}
		public IDarMsg NewInstance() {
			return new GetUserStarPoint_Req();
		}
		public int GetLength() {
			int nSize = 0;
			nSize += 4;//this.seqKey
			// The trailing 1 counts the optional-count byte that Save appends, so a user key
			// reporting 8 bytes gives 4 + 8 + 1 = 13.
			nSize += this.userKey.GetLength();
			// optional length
			nSize++;
			return nSize;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, this.seqKey);
			// The seqKey bytes are already in the stream at this point, so a false return leaves a
			// partial record behind.
			if (!this.userKey.Save(stream)) {
				return false;
			}
			// optional count
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, this.seqKey);
			if (!this.userKey.Save(stream)) {
				return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {
				return false;
			}//this.seqKey
			if (!this.userKey.Load(stream, bRequareByteOrder)) {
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
				// The low three bits of the tag decide how much to skip: a tag of 19 gives 19 & 7
				// = 3, so 8 bytes are passed over.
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
			if (!this.userKey.Load(stream, bRequareByteOrder)) {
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
			Json_root.Add(new JsonNumericValue("seqKey", (Int64)this.seqKey));
			JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
			if (!this.userKey.SaveJSON(json_userKey)) {
				return false;
			}
			Json_root.Add(json_userKey);
	
			return true;
		}
	};
};
