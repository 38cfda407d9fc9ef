/*
 * Wraps a single signed 32-bit market type value as a message with binary and JSON forms. Save
 * writes the 4-byte value and then a zero optional-count byte. Load reads the value, reads that
 * count, and skips each optional field it announces according to that field's tag. The
 * WithoutOptional variants read and write only the 4 bytes.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Runtime.Serialization.Formatters.Binary;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
	public class MarketTypeInfo : IDarMsg {
		public Int32 marketType;
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public static UInt32 msgid_ = 2472865934;
		public static string msgname_ = "ESS::UserManager::MarketTypeInfo";
		public MarketTypeInfo() {
			Init();
		}
		public void Init() {
			this.marketType = 0;
	
		}
		public void Clear() {
			// Clear and Init do the same thing here: both reset marketType to 0.
			this.marketType = 0;
	
		}
		public IDarMsg NewInstance() {
			return new MarketTypeInfo();
		}
		public int GetLength() {
			int nSize = 0;
			nSize += 4;//this.marketType
			// optional length
			nSize++;
			// Always 5: four bytes for marketType and one for the count byte.
			return nSize;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, this.marketType);
			// optional count
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, this.marketType);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out this.marketType, bRequareByteOrder)) {
				return false;
			}//this.marketType
			// optional size
			byte nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder)) {
			 return false;
			}
	
			UInt32 nIndex;
			// Each optional field is a 16-bit tag followed by a body whose size comes from tag &
			// 7; a tag of 10 gives 2, so 4 bytes are skipped.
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
					StreamHelper.Skip(stream, nOptionSize);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out this.marketType, bRequareByteOrder)) {
				return false;
			}//this.marketType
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
			// The signed value goes into JSON directly, with no widening cast of the kind the
			// unsigned fields need.
			Json_root.Add(new JsonNumericValue("marketType", marketType));
	
			return true;
		}
	};
};
