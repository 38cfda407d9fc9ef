/*
 * A match game record that holds no fields on the wire. Save writes a single zero byte as the
 * count of optional entries. Load reads that count and passes over each entry by the size its
 * header names, so optional data it does not know is read past rather than failing. Init, Clear
 * and SaveJSON have nothing to set or add, so ToString gives the JSON text of an empty collection.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
	/// <summary>
	/// One match game entry in the lstMatchInfo lists of EndGame_Noti, MatchGameGiveupMoneyInfo_Noti
	/// and MatchGamePreEndGame_Noti. Its callers use no field of it, so it carries only the option-count byte.
	/// </summary>
	public class _MatchGameInfo : IDarMsg
	{
		public static uint msgid_ = 1733494796;
		public static string msgname_ = "PatiDualGostop::Room::_MatchGameInfo";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public _MatchGameInfo() { Init(); }
		public void Init() { }
		public void Clear() { }
		public IDarMsg NewInstance() { return new _MatchGameInfo(); }
		/// <summary>
		/// Matches Save's one byte. SaveWithoutOptional writes nothing, so its output is one byte
		/// shorter than this.
		/// </summary>
		public int GetLength() { return sizeof(byte); }

		public bool Save(BinaryWriter stream)
		{
			byte option = 0;
			StreamHelper.Save(stream, option);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionSize = 0;
			if (!StreamHelper.Load(stream, out optionSize, bRequareByteOrder))
				return false;
			for (uint j = 0; j < optionSize; ++j)
			{
				ushort type;
				if (!StreamHelper.Load(stream, out type, bRequareByteOrder))
					return false;
				// Only the low 3 bits give the wire type. For header 0x0012 this is 2, a uint, so
				// 4 bytes are skipped. A type of 5 to 7 matches no branch, so nothing is skipped
				// and the next header is read at once.
				ushort realType = (ushort)(type & 7);
				if (StreamHelper.eIDarMsgFieldType.eType_bool == realType)
					StreamHelper.Skip(stream, sizeof(byte));
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == realType)
					StreamHelper.Skip(stream, sizeof(ushort));
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == realType)
					StreamHelper.Skip(stream, sizeof(uint));
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == realType)
					StreamHelper.Skip(stream, sizeof(ulong));
				else if (StreamHelper.eIDarMsgFieldType.eType_string == realType)
				{
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}
	}
}
