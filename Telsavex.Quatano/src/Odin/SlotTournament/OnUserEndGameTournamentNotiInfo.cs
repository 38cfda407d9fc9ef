/*
 * Carries two 64-bit ids, a rank, a score and a remaining-time value, and converts them to and
 * from a binary stream and JSON. Save writes the five fields in a fixed order followed by a zero
 * optional-count byte, and Load reads them back in that same order. No optional field is defined
 * here, so Load skips every tagged value it finds.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament {
	public class OnUserEndGameTournamentNotiInfo : IDarMsg {
		// MESSAGE WITH PTYPE_MESSAGE
		// member: uid, long
		public long uid;

		// member: gameUid, long
		public long gameUid;

		// member: rank, int
		public int rank;

		// member: score, long
		public long score;

		// member: tournamentRemainTime, long
		public long tournamentRemainTime;

		public static uint msgid_ = 4239756108u;
		public static string msgname_ = "Odin::SlotTournament::OnUserEndGameTournamentNotiInfo";

		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public OnUserEndGameTournamentNotiInfo() {
			Init();
		}

		public void Init() {
			uid = 0;	// long
			gameUid = 0;	// long
			rank = 0;	// int
			score = 0;	// long
			tournamentRemainTime = 0;	// long
		}

		public void Clear() {
			uid = 0;	// long
			gameUid = 0;	// long
			rank = 0;	// int
			score = 0;	// long
			tournamentRemainTime = 0;	// long
		}

		public IDarMsg NewInstance() {
			return new OnUserEndGameTournamentNotiInfo();
		}

		/// <summary>
		/// Adds to 8 + 8 + 4 + 8 + 8 + 1 = 37 bytes, the size of Save's output; SaveWithoutOptional
		/// writes 36.
		/// </summary>
		public int GetLength() {
			var length = 0;

			length += 8;	// long

			length += 8;	// long

			length += 4;	// int

			length += 8;	// long

			length += 8;	// long

			// declare optional fields length according to compile arguments.
			length += 1;	// no optional fields

			return length;
		}

		/// <summary>
		/// Field order here must match both Load methods, since nothing in the stream names the
		/// fields.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.uid);

			StreamHelper.Save(stream, this.gameUid);

			StreamHelper.Save(stream, this.rank);

			StreamHelper.Save(stream, this.score);

			StreamHelper.Save(stream, this.tournamentRemainTime);

			// save optional fields
			byte optionalCount = 0;
			// A zero count tells Load to read no tags after the fields.
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		/// <summary>
		/// Same as Save without the trailing count byte; Load would take the next byte in the
		/// stream as that count, so this form pairs with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.uid);

			StreamHelper.Save(stream, this.gameUid);

			StreamHelper.Save(stream, this.rank);

			StreamHelper.Save(stream, this.score);

			StreamHelper.Save(stream, this.tournamentRemainTime);


			return true;
		}

		/// <summary>
		/// Returns false at the first failed read; fields loaded before it keep their new values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.uid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameUid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.rank, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.score, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.tournamentRemainTime, bRequareByteOrder)) {
				return false;
			}

			// load optional fields
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) {
				return false;
			}
			// Tags from a sender with more optional fields are skipped by their low 3 bits: 0, 1,
			// 2 and 3 skip 1, 2, 4 and 8 bytes.
			for(var optidx = 0u; optidx < optionalCount; optidx++) {
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {
					return false;
				}
				ushort type = (ushort)( optionalTag & 7 ); // low 3 bits.
				if( 0 == type ) {
					StreamHelper.Skip(stream, 1);
				} else if( 1 == type ) {
					StreamHelper.Skip(stream, 2);
				} else if( 2 == type ) {
					StreamHelper.Skip(stream, 4);
				} else if( 3 == type ) {
					StreamHelper.Skip(stream, 8);
				} else if( 4 == type ) {
					// Type 4 values carry a 4-byte length that is read first and then skipped
					// over.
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

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.uid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameUid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.rank, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.score, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.tournamentRemainTime, bRequareByteOrder)) {
				return false;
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
		/// Always returns true, so ToString never falls back to "{}" here; the long fields go in as
		/// strings and rank as a number.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
			// save member data replaced by IDarMsg
			Json_root.Add( new System.Net.Json.JsonStringValue("uid", this.uid.ToString()));
			Json_root.Add( new System.Net.Json.JsonStringValue("gameUid", this.gameUid.ToString()));
			Json_root.Add( new System.Net.Json.JsonNumericValue("rank", this.rank));
			Json_root.Add( new System.Net.Json.JsonStringValue("score", this.score.ToString()));
			Json_root.Add( new System.Net.Json.JsonStringValue("tournamentRemainTime", this.tournamentRemainTime.ToString()));

			return true;
		}

	}

}
