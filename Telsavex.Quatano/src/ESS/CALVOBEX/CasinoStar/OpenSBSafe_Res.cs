/*
 * Holds one reply message made of a sequence key, an error code, a user key and a result object,
 * and converts it to and from a binary stream and to JSON. Save and Load handle the four fields in
 * one fixed order, followed by a one-byte optional-field count. The WithoutOptional variants leave
 * that byte out. The nested objects encode themselves through their own Save, Load, GetLength and
 * SaveJSON.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class OpenSBSafe_Res : IDarMsg {
		public OpenSBSafe_Res()
		{
			Init();
		}

		/// <summary>
		/// Sets errorCode to 408, while Clear sets it to 0. userKey and result are not reset here,
		/// so on a reused instance they keep their contents.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			result.Clear();
		}

		public IDarMsg NewInstance() { return new OpenSBSafe_Res(); }

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// Counts 4 + 4 bytes for the two uints and 1 for the count byte. A 10-byte userKey and a
		/// 6-byte result therefore give 25. SaveWithoutOptional writes one byte less than this.
		/// </summary>
		public int GetLength()
		{
			int ret = 0;
			ret += sizeof(uint); // seqKey
			ret += sizeof(uint); // errorCode
			ret += userKey.GetLength();
			ret += result.GetLength();
			ret += 1; // optional field mask

			return ret;
		}

		public System.UInt32 seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public System.UInt32 errorCode;
		public Telsavex.Quatano.Odin.UserManager.OpenSBSafeResult result = new Telsavex.Quatano.Odin.UserManager.OpenSBSafeResult();

		public bool Save(System.IO.BinaryWriter stream) { 
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream)) return false;
			if (!result.Save(stream)) return false;
			byte nOptFieldCnt = 0;
			StreamHelper.Save(stream, nOptFieldCnt);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) { 
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream)) return false;
			if (!result.Save(stream)) return false;
			return true;
		}

		/// <summary>
		/// Each value is written straight into this object as it is read, so a false return leaves
		/// the object partly overwritten.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!result.Load(stream, bRequareByteOrder)) return false;
			byte nOptFieldCnt = 0;
			if (!StreamHelper.Load(stream, out nOptFieldCnt, bRequareByteOrder)) return false;
			// Optional fields are skipped, not stored. The low three bits of each 16-bit header
			// pick the size: header 0x0012 gives type 2 and skips 4 bytes, and type 4 reads an
			// Int32 length and skips that many bytes.
			for(UInt32 i = 0; i < nOptFieldCnt; ++i) {
				UInt16 optHeader = 0;
				if (!StreamHelper.Load(stream, out optHeader, bRequareByteOrder)) return false;
				UInt16 type = (UInt16)(optHeader & 0x7);
				if (0 == type) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type) {
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type) {
					Int32 len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (!userKey.Load(stream, bRequareByteOrder)) return false;
			if (!result.Load(stream, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection ();
			if (!SaveJSON (json))
				return "{}";
			return json.ToString ();
		}

		/// <summary>
		/// Returns false as soon as a nested object fails, by which point the earlier entries are
		/// already in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue ("seqKey", seqKey));
			Json_root.Add (new JsonNumericValue ("errorCode", errorCode));
			{
				JsonObjectCollection Json__userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(Json__userKey))
					return false;
				Json_root.Add (Json__userKey);
			}
			{
				JsonObjectCollection Json__result = new JsonObjectCollection("result");
				if (!result.SaveJSON(Json__result))
					return false;
				Json_root.Add (Json__result);
			}
			return true;
		}

		public static UInt32 msgid_ = 1377703131;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::OpenSBSafe_Res";
	}
}
