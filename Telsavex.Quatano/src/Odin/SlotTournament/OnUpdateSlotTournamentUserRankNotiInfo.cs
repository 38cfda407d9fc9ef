/*
 * Holds two 64-bit ids, a list of rank entries, a nested rank list and a player count, and
 * converts them to and from a binary stream and a JSON object. Save and Load walk the fields in
 * one fixed order, so the two must change together. currentPlayerCnt travels only in the tagged
 * optional block after the nested list. GetLength adds up the bytes Save writes, and ToString
 * builds its text through SaveJSON.
 */
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament {
	public class OnUpdateSlotTournamentUserRankNotiInfo : IDarMsg {
		// MESSAGE WITH PTYPE_MESSAGE
		// member: uid, long
		public long uid;

		// member: gameUid, long
		public long gameUid;

		// member: highRankList, List<Odin::SlotTournament::UserRankInfo>
		public List<UserRankInfo> highRankList = new List<UserRankInfo>();

		// member: userAroundRankList, Odin::SlotTournament::UserRankInfoList
		public UserRankInfoList userAroundRankList = new UserRankInfoList();

		// member: currentPlayerCnt, int
		public int currentPlayerCnt;

		/// <summary>
		/// Static and public, so GetMessageId returns whatever value this holds at call time, for
		/// every instance.
		/// </summary>
		public static uint msgid_ = 626629010u;
		public static string msgname_ = "Odin::SlotTournament::OnUpdateSlotTournamentUserRankNotiInfo";

		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public OnUpdateSlotTournamentUserRankNotiInfo() {
			Init();
		}

		/// <summary>
		/// Resets only the scalar fields; the two list fields keep their contents, since the field
		/// initializers create them once and only Clear empties them.
		/// </summary>
		public void Init() {
			uid = 0;	// long
			gameUid = 0;	// long
			currentPlayerCnt = 0;	// int
		}

		/// <summary>
		/// Also empties both lists, which Load appends to without clearing; call this before
		/// loading into a reused instance.
		/// </summary>
		public void Clear() {
			uid = 0;	// long
			gameUid = 0;	// long
			highRankList.Clear();	// Odin::SlotTournament::UserRankInfo
			userAroundRankList.Clear();	// Odin::SlotTournament::UserRankInfoList
			currentPlayerCnt = 0;	// int
		}

		public IDarMsg NewInstance() {
			return new OnUpdateSlotTournamentUserRankNotiInfo();
		}

		/// <summary>
		/// With an empty highRankList the total is 8 + 8 + 4 + userAroundRankList.GetLength() + 3 +
		/// 4, that is 27 plus the nested list's size.
		/// </summary>
		public int GetLength() {
			var length = 0;

			length += 8;	// long

			length += 8;	// long

			length += 4;	// int List Count
			for( var i = 0; i < highRankList.Count; i++) {
				length += highRankList[i].GetLength();
			}

			length += userAroundRankList.GetLength();	// Odin::SlotTournament::UserRankInfoList

			// declare optional fields length according to compile arguments.
			length += 1 + 2;	// byte + ushort
			// The 1 + 2 above and these 4 match Save's optional block: a count byte, a ushort tag
			// and the int value. SaveWithoutOptional writes none of these 7 bytes.
			length += 4;	// currentPlayerCnt

			return length;
		}

		public bool Save(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.uid);

			StreamHelper.Save(stream, this.gameUid);

			int highRankList_Count = this.highRankList.Count;
			StreamHelper.Save(stream, highRankList_Count);
			for( int i = 0; i < highRankList_Count; i++) {
				// status 4 protocol
				{ // need block.
					// A failed element save returns false at once; bytes already written stay in
					// the stream and later fields are not written.
					bool ret = highRankList[i].Save(stream);
					if(!ret) {
						return false;
					}
				}
			}

			// status 4 protocol
			{ // need block.
				bool ret = userAroundRankList.Save(stream);
				if(!ret) {
					return false;
				}
			}

			// save optional fields
			byte optionalCount = 1;
			StreamHelper.Save(stream, optionalCount);
			// Load splits this tag as 64850 >> 3 = 8106, the case that reads currentPlayerCnt, and
			// 64850 & 7 = 2, which the skip path treats as 4 bytes, matching the int written next.
			ushort optionFieldLength = 64850; // these constants is determined when compile.
			StreamHelper.Save(stream, optionFieldLength);
			StreamHelper.Save(stream, this.currentPlayerCnt);

			return true;
		}

		/// <summary>
		/// Writes the same bytes as Save up to the nested list and stops, so currentPlayerCnt is
		/// not sent; LoadWithoutOptional reads this form.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.uid);

			StreamHelper.Save(stream, this.gameUid);

			int highRankList_Count = this.highRankList.Count;
			StreamHelper.Save(stream, highRankList_Count);
			for( int i = 0; i < highRankList_Count; i++) {
				// status 4 protocol
				{ // need block.
					bool ret = highRankList[i].Save(stream);
					if(!ret) {
						return false;
					}
				}
			}

			// status 4 protocol
			{ // need block.
				bool ret = userAroundRankList.Save(stream);
				if(!ret) {
					return false;
				}
			}


			return true;
		}

		/// <summary>
		/// Returns false at the first failed read, leaving fields loaded before it already set.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.uid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameUid, bRequareByteOrder)) {
				return false;
			}

			{	// status 4 protocol
				int highRankList_Count = 0;
				if(!StreamHelper.Load(stream, out highRankList_Count, bRequareByteOrder)) {
					return false;
				}
				// A count of zero or less reads no entries; each entry is appended only after its
				// own load succeeds.
				for( int i = 0; i < highRankList_Count; i++) {
					// need block.
					var elem = new UserRankInfo();
					if(!elem.Load(stream, bRequareByteOrder)) {
						return false;
					}
					highRankList.Add(elem); 
				}
			}

			{	// status 4 protocol
					// need block.
				if(!userAroundRankList.Load(stream, bRequareByteOrder)) {
					return false;
				}
			}

			// load optional fields
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) {
				return false;
			}
			for(var optidx = 0u; optidx < optionalCount; optidx++) {
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {
					return false;
				}
				// The upper 13 bits pick the field and the low 3 bits give the size class used by
				// the skip path below.
				ushort TagNum = (ushort)( optionalTag >> 3 ); // shift 3.
				ushort type = (ushort)( optionalTag & 7 ); // low 3 bits.
				switch(TagNum) {
				case 8106:
					if (!StreamHelper.Load(stream, out this.currentPlayerCnt, bRequareByteOrder)) {
						return false;
					}
					// continue bypasses the skip chain, because the value has already been
					// consumed.
					continue;
				default:
					// Unknown tags fall through to the chain below, which moves past the value by
					// size class so later tags still line up: 0, 1, 2 and 3 skip 1, 2, 4 and 8
					// bytes.
					break;
				}
				if( 0 == type ) {
					StreamHelper.Skip(stream, 1);
				} else if( 1 == type ) {
					StreamHelper.Skip(stream, 2);
				} else if( 2 == type ) {
					StreamHelper.Skip(stream, 4);
				} else if( 3 == type ) {
					StreamHelper.Skip(stream, 8);
				} else if( 4 == type ) {
					// Type 4 carries its own 4-byte length before the payload, and that many bytes
					// are skipped.
					int iDummyLength = 0;
					if (!StreamHelper.Load(stream, out iDummyLength, bRequareByteOrder)) {
						return false;
					}
					StreamHelper.Skip(stream, iDummyLength);
				}
			}

			//optional fields
			return true;
		}

		/// <summary>
		/// Stops after the nested list and leaves currentPlayerCnt at its current value.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.uid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameUid, bRequareByteOrder)) {
				return false;
			}

			{	// status 4 protocol
				int highRankList_Count = 0;
				if(!StreamHelper.Load(stream, out highRankList_Count, bRequareByteOrder)) {
					return false;
				}
				for( int i = 0; i < highRankList_Count; i++) {
					// need block.
					var elem = new UserRankInfo();
					if(!elem.Load(stream, bRequareByteOrder)) {
						return false;
					}
					highRankList.Add(elem); 
				}
			}

			{	// status 4 protocol
					// need block.
				if(!userAroundRankList.Load(stream, bRequareByteOrder)) {
					return false;
				}
			}


			//optional fields
			return true;
		}

		public override string ToString() {
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			
			if( !SaveJSON(Json_root) ) {
				return "{}";
			}

			return Json_root.ToString();
		}

		/// <summary>
		/// The 64-bit ids go in as strings while currentPlayerCnt goes in as a number. A nested
		/// failure returns false with the fields added so far left in Json_root, and ToString then
		/// gives "{}".
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
			// save member data replaced by IDarMsg
			Json_root.Add( new System.Net.Json.JsonStringValue("uid", this.uid.ToString()));
			Json_root.Add( new System.Net.Json.JsonStringValue("gameUid", this.gameUid.ToString()));

			{ // json save for List<Odin::SlotTournament::UserRankInfo> highRankList
				// Each entry gets its own unnamed object in the array; the array is added even
				// when empty.
				JsonArrayCollection Json_array_highRankList = new JsonArrayCollection("highRankList");

				for( var i = 0; i < this.highRankList.Count; i++ ) {
					JsonObjectCollection Json_highRankList_Json_root = new System.Net.Json.JsonObjectCollection();
					if( !this.highRankList[i].SaveJSON(Json_highRankList_Json_root) ) {
						return false;
					}
					Json_array_highRankList.Add( Json_highRankList_Json_root );
				}
				Json_root.Add( Json_array_highRankList );
			}

			{ // json save for Odin::SlotTournament::UserRankInfoList userAroundRankList
				JsonObjectCollection Json_userAroundRankList_Json_root = new System.Net.Json.JsonObjectCollection("userAroundRankList");

				if( !this.userAroundRankList.SaveJSON(Json_userAroundRankList_Json_root) ) {
					return false;
				}
				Json_root.Add(Json_userAroundRankList_Json_root);
			}

			Json_root.Add( new System.Net.Json.JsonNumericValue("currentPlayerCnt", this.currentPlayerCnt));

			return true;
		}

	}

}
