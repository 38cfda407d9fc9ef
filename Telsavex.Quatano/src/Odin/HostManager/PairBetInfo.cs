/*
 * Carries a pair of 64-bit bounds, Min and Max, as a message in binary and JSON form. Save writes
 * Min, then Max, then a zero end byte that Load reads as the number of optional fields to skip.
 * The WithoutOptional pair leaves that byte out on both sides. Nothing here checks that Min does
 * not exceed Max.
 */
#pragma warning disable 414, 1591
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager {
	#region Messages
	public class PairBetInfo : IDarMsg
	{
		public uint GetMessageId(){
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public static uint msgid_ = 3011799367;

		public static string msgname_ = "Odin::HostManager::PairBetInfo";

		public long Min;
		public long Max;

		public PairBetInfo()
		{
			Init();
		}

		public void Init()
		{
			Min = 0;
			Max = 0;
		}

		public void Clear()
		{
			Min = 0;
			Max = 0;
		}

		public IDarMsg NewInstance()
		{
			return new PairBetInfo();
		}

		/// <summary>
		/// Two 8-byte longs and the end byte always add up to 17.
		/// </summary>
		public int GetLength()
		{
			int field_length_ = 0;

			field_length_ += 8;
			field_length_ += 8;

			field_length_ += 1;
			return field_length_;
		}

		public bool Save(BinaryWriter stream)
		{
			// Min is written before Max and Load reads them in the same order; changing the order
			// on one side alone would swap the values.
			StreamHelper.Save(stream, Min);
			StreamHelper.Save(stream, Max);

			byte tag_end = 0;
			StreamHelper.Save(stream, tag_end);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, Min);
			StreamHelper.Save(stream, Max);
			return true;
		}

		/// <summary>
		/// Returns false at the first failed read. After the two longs it skips optional fields by
		/// the low three bits of each head; a head of 0x0004, for example, reads an int length and
		/// skips that many bytes.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool retval = StreamHelper.Load(stream, out Min, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out Max, bRequareByteOrder);
			if(retval == false) return false;

			byte optionalCount = 0;
			retval = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(retval == false) return false;

			for (uint i=0; i<optionalCount; ++i) {
				ushort head = 0;
				retval = StreamHelper.Load(stream, out head, bRequareByteOrder);
				if(retval == false) return false;
				ushort w_type = (ushort)(head & 0x0007);

				if (w_type == 0) {
					StreamHelper.Skip(stream, 1);
				}
				else if (w_type == 1) {
					StreamHelper.Skip(stream, 2);
				}
				else if (w_type == 2) {
					StreamHelper.Skip(stream, 4);
				}
				else if (w_type == 3) {
					StreamHelper.Skip(stream, 8);
				}
				else if (w_type == 4) {
					int length = 0;
					retval = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if(retval == false) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool retval = StreamHelper.Load(stream, out Min, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out Max, bRequareByteOrder);
			if(retval == false) return false;
			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool retval = SaveJSON(Json_root);
			if(retval == false) return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Both bounds go into the JSON as decimal strings rather than JSON numbers.
			Json_root.Add(new JsonStringValue("Min", Min.ToString()));
			Json_root.Add(new JsonStringValue("Max", Max.ToString()));
			return true;
		}


	}

	#endregion
}
