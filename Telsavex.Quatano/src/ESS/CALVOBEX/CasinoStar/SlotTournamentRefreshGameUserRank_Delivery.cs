/*
 * Carries a game uid and a user uid as two 64-bit values and converts them to and from a binary
 * stream and JSON. Save writes the two longs, then a zero optional count. Load reads them and then
 * the count, passing over each tagged optional field by its wire-type size. The WithoutOptional
 * methods omit the count byte, so a writer and its reader must use the same pair.
 */
using System.Net.Json;
using System.IO;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class SlotTournamentRefreshGameUserRank_Delivery : IDarMsg
	{
		public static uint msgid_ = 2813800331;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SlotTournamentRefreshGameUserRank_Delivery";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public long gameUid;
		public long uid;
		public SlotTournamentRefreshGameUserRank_Delivery()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear set identical zero values.
		/// </summary>
		public void Init()
		{
			gameUid = 0;
			uid = 0;
		}
		
		public void Clear()
		{
			gameUid = 0;
			uid = 0;
		}

		public IDarMsg NewInstance()
		{
			return new SlotTournamentRefreshGameUserRank_Delivery();
		}

		/// <summary>
		/// The Save form is always 17 bytes: two 8-byte longs and one count byte.
		/// </summary>
		public int GetLength()
		{
			int length = 0;

			length += 8;	// gameUid
			length += 8;	// uid
			length += 1;	// field desc byte

			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);	// gameUid
			StreamHelper.Save(stream, uid);	// uid
			// optional data desc
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);	// gameUid
			StreamHelper.Save(stream, uid);	// uid




			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (StreamHelper.Load(stream, out gameUid, bRequareByteOrder) == false) return false;	// gameUid
			if (StreamHelper.Load(stream, out uid, bRequareByteOrder) == false) return false;	// uid

			// load field flags
			byte optionalCount = 0;
			if (StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;

			// No optional field is recognised here, so each is skipped by its tag's low three
			// bits. For example, wire type 3 skips 8 bytes, and wire type 4 skips as many bytes as
			// the int that follows the tag gives.
			for (uint i = 0; i < optionalCount; ++i)
			{
				ushort optionalTag;
				if (StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if (0 == wireType) StreamHelper.Skip(stream, 1);
				else if (1 == wireType) StreamHelper.Skip(stream, 2);
				else if (2 == wireType) StreamHelper.Skip(stream, 4);
				else if (3 == wireType) StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int data_len = 0;
					if (StreamHelper.Load(stream, out data_len, bRequareByteOrder) == false) return false;
					StreamHelper.Skip(stream, data_len);
				}
			}

			return true;
		}
		/// <summary>
		/// Expects exactly the two longs and no count byte after them.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (StreamHelper.Load(stream, out gameUid, bRequareByteOrder) == false) return false;	// gameUid
			if (StreamHelper.Load(stream, out uid, bRequareByteOrder) == false) return false;	// uid
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false) return "{}";
			return json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{ // @ ToJson
			// The longs are written as decimal strings instead of JSON numbers, so a gameUid of 7
			// appears as "7".
			Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			return true;
		}

	}
}
