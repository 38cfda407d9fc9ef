/*
 * A game entry record with no fields of its own. Its wire form is one optional-count byte, written
 * as zero. Load accepts any count a sender gives and steps over each entry by the size coded in
 * its header. The JSON and ToString output hold no members.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	/// <summary>
	/// One game entry of RosterEx and BlockRosterEx. Its callers name no field, so it carries only
	/// the optional-count byte.
	/// </summary>
	public class GameInfoEx : IDarMsg
	{
		public static uint msgid_ = 3986958209;
		public static string msgname_ = "Shiva::MS::Info::GameInfoEx";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public GameInfoEx() { Init(); }
		public void Init() { }
		public void Clear() { }
		public IDarMsg NewInstance() { return new GameInfoEx(); }

		public int GetLength()
		{
			return 1; // optional count byte
		}
		public bool Save(BinaryWriter stream)
		{
			byte Optional_cnt = 0;
			StreamHelper.Save(stream, Optional_cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte Optional_cnt = 0;
			// With bRequareByteOrder set, the count byte is read as is, while the header and any
			// string length below have their bytes reversed first.
			if (!StreamHelper.Load(stream, out Optional_cnt, bRequareByteOrder))
				return false;
			for (uint i = 0; i < Optional_cnt; i++)
			{
				ushort tai = 0;
				if (!StreamHelper.Load(stream, out tai, bRequareByteOrder))
					return false;
				ushort type_and_info = (ushort)(tai & 0x07);
				// A header of 0x0009 has type 1, a byte, which still takes 2 bytes on the wire.
				if (StreamHelper.eIDarMsgFieldType.eType_bool == type_and_info) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == type_and_info) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == type_and_info) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == type_and_info) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == type_and_info)
				{
					// A negative length makes Skip move nothing, so the next header is read from
					// just after the length.
					int len_ = 0;
					if (!StreamHelper.Load(stream, out len_, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, len_);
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
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}
	}
}
