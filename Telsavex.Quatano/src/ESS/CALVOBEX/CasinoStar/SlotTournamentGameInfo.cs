/*
 * Wraps a slot tournament GameInfo together with a flag saying whether the user has joined, and
 * converts the pair to and from a binary stream and JSON. Save delegates to gameInfo first, then
 * writes the flag and a zero optional count. Load reads in that same order and skips optional
 * fields by wire type. The WithoutOptional methods drop the count byte. SlotTournamentGameInfoList
 * writes and reads each of its elements through this class's Save and Load.
 */
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.SlotTournament;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class SlotTournamentGameInfo : IDarMsg
	{
		public static uint msgid_ = 143277280;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SlotTournamentGameInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public GameInfo gameInfo = new GameInfo();  // 슬롯 토너먼트 게임 정보(자세한 내용은 Slotpour.idl 참조)
		public bool isJoinGame;  // 유저 입장 여부
		public SlotTournamentGameInfo()
		{
			Init();
		}

		/// <summary>
		/// Init resets only isJoinGame, and gameInfo keeps what its constructor gave it. Clear also
		/// calls gameInfo.Clear().
		/// </summary>
		public void Init()
		{
			isJoinGame = false;
		}
		
		public void Clear()
		{
			gameInfo.Clear();
			isJoinGame = false;
		}

		public IDarMsg NewInstance()
		{
			return new SlotTournamentGameInfo();
		}

		/// <summary>
		/// Example: if gameInfo.GetLength() returns 20, the Save form is 20 + 1 for the flag + 1
		/// count byte = 22 bytes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;

			length += gameInfo.GetLength();	// gameInfo
			length += 1;	// isJoinGame
			length += 1;	// field desc byte

			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			// If gameInfo fails to save, false is returned before the flag or the count is
			// written, leaving a partial record in the stream.
			if (gameInfo.Save(stream) == false) return false;	// gameInfo
			StreamHelper.Save(stream, isJoinGame);	// isJoinGame
			// optional data desc
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (gameInfo.Save(stream) == false) return false;	// gameInfo
			StreamHelper.Save(stream, isJoinGame);	// isJoinGame




			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder = true)
		{
			// gameInfo is read first and must consume exactly its own bytes, or the flag and count
			// that follow are read from the wrong position.
			if (gameInfo.Load(stream, bRequareByteOrder) == false) return false;	// gameInfo
			if (StreamHelper.Load(stream, out isJoinGame, bRequareByteOrder) == false) return false;	// isJoinGame

			// load field flags
			byte optionalCount = 0;
			if (StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) == false) return false;

			// Each optional field is skipped by the size its tag's low three bits select. None is
			// stored in this message.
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
		/// Reads the pair without a trailing count byte and must match SaveWithoutOptional on the
		/// writing side.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = true)
		{
			if (gameInfo.Load(stream, bRequareByteOrder) == false) return false;	// gameInfo
			if (StreamHelper.Load(stream, out isJoinGame, bRequareByteOrder) == false) return false;	// isJoinGame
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
			// gameInfo goes into a named child collection that is attached only after it saves
			// fully. A failure there makes ToString return "{}".
			JsonObjectCollection json_gameInfo = new JsonObjectCollection("gameInfo");
			if (gameInfo.SaveJSON(json_gameInfo) == false) return false;
			Json_root.Add(json_gameInfo);
			Json_root.Add(new JsonBooleanValue("isJoinGame", isJoinGame));
			return true;
		}

	}
}
