/*
 * Carries three strings (kaUuid, kaServiceUserId, kaNickName) and converts them to and from a
 * binary stream and JSON. Save writes the strings in that order, then a zero optional-field count
 * byte. Load reads them in the same order and skips any optional fields the count announces.
 * GetLength predicts the Save size from the encoded byte counts.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class ObnenixFriendInfo : IDarMsg
	{
		public static UInt32 msgid_ = 587588220u;
		public static string msgname_ = "CALVOBEX::CasinoStar::ObnenixFriendInfo";
		public UInt32 GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public string kaUuid;
		public string kaServiceUserId;
		public string kaNickName;

		public ObnenixFriendInfo()
		{
			Init();
		}

		/// <summary>
		/// The strings start as empty rather than null, so GetLength and Save have a value to
		/// measure before any Load.
		/// </summary>
		public void Init()
		{
			
			kaUuid = "";
			kaServiceUserId = "";
			kaNickName = "";
		}

		public void Clear()
		{
			kaUuid = "";
			kaServiceUserId = "";
			kaNickName = "";
		}

		public IDarMsg NewInstance()
		{
			return new CALVOBEX.CasinoStar.ObnenixFriendInfo();
		}

		// set size
		public int GetLength()
		{
			// Each string counts 4 bytes plus its byte count under StreamHelper.defaultEncoder_,
			// so the size follows the encoding rather than the character count. For example, three
			// empty strings give 4 + 4 + 4 + 1 = 13.
			int length = 0;
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(kaUuid);
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(kaServiceUserId);
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(kaNickName);
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			// The write order must match the read order in Load and LoadWithoutOptional.
			StreamHelper.Save(stream, kaUuid);
			StreamHelper.Save(stream, kaServiceUserId);
			StreamHelper.Save(stream, kaNickName);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, kaUuid);
			StreamHelper.Save(stream, kaServiceUserId);
			StreamHelper.Save(stream, kaNickName);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// A failure stops the load with the earlier strings already replaced.
			if (!StreamHelper.Load(stream, out kaUuid, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out kaServiceUserId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out kaNickName, bRequareByteOrder)) return false;
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;
			for (UInt32 optionalIndex = 0; optionalIndex < optionalCount; optionalIndex++)
			{
				UInt16 number = 0;
				if (!StreamHelper.Load(stream, out number, bRequareByteOrder)) return false;
				// Types 0 to 3 skip 1, 2, 4 or 8 bytes; type 4 reads an int length and skips that
				// block.
				UInt16 type = (UInt16)(number & 0x0007);
				if (0 == type) StreamHelper.Skip(stream, 1);
				else if (1 == type) StreamHelper.Skip(stream, 2);
				else if (2 == type) StreamHelper.Skip(stream, 4);
				else if (3 == type) StreamHelper.Skip(stream, 8);
				else if (4 == type)
				{
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out kaUuid, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out kaServiceUserId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out kaNickName, bRequareByteOrder)) return false;
			return true;
		}
		
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// All three strings are always emitted under their field names, including empty ones.
			Json_root.Add(new JsonStringValue("kaUuid", kaUuid));
			Json_root.Add(new JsonStringValue("kaServiceUserId", kaServiceUserId));
			Json_root.Add(new JsonStringValue("kaNickName", kaNickName));
			return true;
		}
	}
}
