/*
 * Handles a mission entry that has no fields. Save writes a zero option count. Load reads that
 * count and skips each tagged option entry, so entries carrying extra options still load. The
 * WithoutOptional pair does nothing, and SaveJSON adds no member.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Channel
{
	/// <summary>
	/// One mission in the mission lists of GetPrivateMission_Ans and the PatiMission*_Noti messages.
	/// Its callers use no field of it, so it carries only the option-count byte.
	/// </summary>
	public class PatiMissionInfo : IDarMsg
	{
		public static uint msgid_ = 3825859351;
		public static string msgname_ = "PatiBase::Channel::PatiMissionInfo";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public PatiMissionInfo() { Init(); }
		public void Init() { }
		public void Clear() { }
		public IDarMsg NewInstance() { return new PatiMissionInfo(); }
		/// <summary>
		/// Must match Save, which writes one count byte.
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
			// A count of zero reads nothing more, so the entry uses exactly one byte.
			for (uint j = 0; j < optionSize; ++j)
			{
				ushort type;
				if (!StreamHelper.Load(stream, out type, bRequareByteOrder))
					return false;
				// The low three bits of the head choose the skip width. For example, a head of
				// 0x0013 gives 3.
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
					// The length is read from the stream, and then exactly that many bytes are
					// skipped.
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

		/// <summary>
		/// Adds nothing to the given object and returns true.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}
	}
}
