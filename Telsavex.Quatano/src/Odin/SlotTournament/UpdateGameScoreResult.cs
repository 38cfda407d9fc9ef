/*
 * Carries a score and credits as 64-bit values plus a rank and two state codes as ints, and
 * converts them to and from a binary stream and JSON. Save and Load handle the five fields in one
 * fixed order, then a count of optional tags that Save sets to zero. Load skips any tagged values
 * by size class, since this type defines none.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament {
	public class UpdateGameScoreResult : IDarMsg {
		// MESSAGE WITH PTYPE_MESSAGE
		// member: score, long
		public long score;

		// member: credits, long
		public long credits;

		// member: rank, int
		public int rank;

		// member: gameState, int
		public int gameState;

		// member: gameUserState, int
		public int gameUserState;

		/// <summary>
		/// Static and public, so GetMessageId returns whatever value this holds at call time, for
		/// every instance.
		/// </summary>
		public static uint msgid_ = 282151559u;
		public static string msgname_ = "Odin::SlotTournament::UpdateGameScoreResult";

		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public UpdateGameScoreResult() {
			Init();
		}

		public void Init() {
			score = 0;	// long
			credits = 0;	// long
			rank = 0;	// int
			gameState = 0;	// int
			gameUserState = 0;	// int
		}

		/// <summary>
		/// Sets the same five fields to zero as Init, which the constructor calls.
		/// </summary>
		public void Clear() {
			score = 0;	// long
			credits = 0;	// long
			rank = 0;	// int
			gameState = 0;	// int
			gameUserState = 0;	// int
		}

		public IDarMsg NewInstance() {
			return new UpdateGameScoreResult();
		}

		/// <summary>
		/// Adds to 8 + 8 + 4 + 4 + 4 + 1 = 29 bytes, the size of Save's output; SaveWithoutOptional
		/// writes 28.
		/// </summary>
		public int GetLength() {
			var length = 0;

			length += 8;	// long

			length += 8;	// long

			length += 4;	// int

			length += 4;	// int

			length += 4;	// int

			// declare optional fields length according to compile arguments.
			length += 1;	// no optional fields

			return length;
		}

		/// <summary>
		/// Always returns true; the write order must match both Load methods.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.score);

			StreamHelper.Save(stream, this.credits);

			StreamHelper.Save(stream, this.rank);

			StreamHelper.Save(stream, this.gameState);

			StreamHelper.Save(stream, this.gameUserState);

			// save optional fields
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.score);

			StreamHelper.Save(stream, this.credits);

			StreamHelper.Save(stream, this.rank);

			StreamHelper.Save(stream, this.gameState);

			StreamHelper.Save(stream, this.gameUserState);


			return true;
		}

		/// <summary>
		/// Stops with false at the first failed read, so a short stream leaves later fields at
		/// their previous values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.score, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.credits, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.rank, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameState, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameUserState, bRequareByteOrder)) {
				return false;
			}

			// load optional fields
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) {
				return false;
			}
			// With a count of 0, as Save writes, the loop never runs.
			for(var optidx = 0u; optidx < optionalCount; optidx++) {
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {
					return false;
				}
				// Only the size class is read; the tag number is ignored because no tag maps to a
				// field here.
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

		/// <summary>
		/// Reads no count byte, so on Save's output it leaves that byte unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.score, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.credits, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.rank, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameState, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameUserState, bRequareByteOrder)) {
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
		/// score and credits go in as strings and the three int fields as numbers; this method
		/// always returns true.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
			// save member data replaced by IDarMsg
			Json_root.Add( new System.Net.Json.JsonStringValue("score", this.score.ToString()));
			Json_root.Add( new System.Net.Json.JsonStringValue("credits", this.credits.ToString()));
			Json_root.Add( new System.Net.Json.JsonNumericValue("rank", this.rank));
			Json_root.Add( new System.Net.Json.JsonNumericValue("gameState", this.gameState));
			Json_root.Add( new System.Net.Json.JsonNumericValue("gameUserState", this.gameUserState));

			return true;
		}

	}

}
