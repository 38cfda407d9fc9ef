/*
 * Holds one user's tournament standing (user id, rank, score, state) plus an optional
 * prize-acceptance flag, and converts it to and from a binary stream and JSON. Save writes the
 * four fixed fields, an optional count of 1, a 16-bit tag, and the flag as an int. Load reads the
 * fixed fields, then, for each tagged field, stores the flag when the tag's field id matches and
 * skips any other field by wire type. The WithoutOptional pair never touches the flag, so on load
 * the flag keeps its previous value.
 */
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class SlotTournamentUserRank : IDarMsg
	{
		public static uint msgid_ = 44043714;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SlotTournamentUserRank";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UserId userId = new UserId();  // 유저 아이디
		public int rank;  // 랭크
		public long score;  // 점수
		public int state;  // 개최 중 또는 기간 종료 여부
		public int isAcceptablePrize;  // 수령 가능 여부 추가(0: 불가, 1: 수령 가능)
		public SlotTournamentUserRank()
		{
			Init();
		}

		/// <summary>
		/// Init leaves userId as its constructor made it, while Clear also resets userId.
		/// </summary>
		public void Init()
		{
			rank = 0;
			score = 0;
			state = 0;
			isAcceptablePrize = 0;
		}
		
		public void Clear()
		{
			userId.Clear();
			rank = 0;
			score = 0;
			state = 0;
			isAcceptablePrize = 0;
		}

		public IDarMsg NewInstance()
		{
			return new SlotTournamentUserRank();
		}

		/// <summary>
		/// Example: with userId.GetLength() = n, the Save form is n + 4 + 8 + 4 + 1 + 2 + 4 = n +
		/// 23 bytes. SaveWithoutOptional writes n + 16 bytes, with no count, tag or flag.
		/// </summary>
		public int GetLength()
		{
			int length = 0;

			length += userId.GetLength();	// userId
			length += 4;	// rank
			length += 8;	// score
			length += 4;	// state
			length += 1;	// field desc byte
			length += 2;		// length of isAcceptablePrize
			length += 4;	// isAcceptablePrize

			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			if (userId.Save(stream) == false) return false;	// userId
			StreamHelper.Save(stream, rank);	// rank
			StreamHelper.Save(stream, score);	// score
			StreamHelper.Save(stream, state);	// state
			// optional data desc
			byte optionalCount = 1;
			StreamHelper.Save(stream, optionalCount);
			// The tag packs the field id and wire type: 64762 >> 3 gives 0x1f9f, the id Load
			// matches, and 64762 & 7 gives 2, the four-byte wire type. A reader that skips by wire
			// type therefore passes over exactly these four bytes.
			ushort isAcceptablePrize_field_header = 64762;
			StreamHelper.Save(stream, isAcceptablePrize_field_header);
			StreamHelper.Save(stream, isAcceptablePrize);	// isAcceptablePrize

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (userId.Save(stream) == false) return false;	// userId
			StreamHelper.Save(stream, rank);	// rank
			StreamHelper.Save(stream, score);	// score
			StreamHelper.Save(stream, state);	// state




			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (userId.Load(stream, bRequareByteOrder) == false) return false;	// userId
			if (StreamHelper.Load(stream, out rank, bRequareByteOrder) == false) return false;	// rank
			if (StreamHelper.Load(stream, out score, bRequareByteOrder) == false) return false;	// score
			if (StreamHelper.Load(stream, out state, bRequareByteOrder) == false) return false;	// state

			// load field flags
			byte optionalCount = 0;
			if (StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;

			for (uint i = 0; i < optionalCount; ++i)
			{
				ushort optionalTag;
				if (StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false) return false;
				// Shifting off the low three bits yields the field id. The low three bits are the
				// wire type, which is used only when the id is not recognised.
				ushort field_id = (ushort)(optionalTag >> (3));
				ushort wireType = (ushort)(optionalTag & 0x0007);
				switch(field_id)
				{
				case (0x1f9f):
					// The flag is read as an int with no wire-type check, so a matching tag must
					// be followed by four bytes.
					if (StreamHelper.Load(stream, out isAcceptablePrize, bRequareByteOrder) == false) return false;
					break;
				// Unknown ids are skipped by wire-type size, so extra tagged fields before or
				// after the flag do not stop the load.
				default:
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
					break;
				}
			}

			return true;
		}
		/// <summary>
		/// The flag is not read here, so it keeps whatever value it held before.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (userId.Load(stream, bRequareByteOrder) == false) return false;	// userId
			if (StreamHelper.Load(stream, out rank, bRequareByteOrder) == false) return false;	// rank
			if (StreamHelper.Load(stream, out score, bRequareByteOrder) == false) return false;	// score
			if (StreamHelper.Load(stream, out state, bRequareByteOrder) == false) return false;	// state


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
			JsonObjectCollection json_userId = new JsonObjectCollection("userId");
			if (userId.SaveJSON(json_userId) == false) return false;
			Json_root.Add(json_userId);
			Json_root.Add(new JsonNumericValue("rank", rank));
			// score is a long and is written as a decimal string, while rank, state and
			// isAcceptablePrize are written as JSON numbers.
			Json_root.Add(new JsonStringValue("score", score.ToString()));
			Json_root.Add(new JsonNumericValue("state", state));
			Json_root.Add(new JsonNumericValue("isAcceptablePrize", isAcceptablePrize));
			return true;
		}

	}
}
