using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament {
	/// <summary>
	/// Carries a single int state, followed by an empty optional block.
	/// </summary>
	public class TournamentState : IDarMsg {
		// MESSAGE WITH PTYPE_MESSAGE
		// member: state, int
		public int state;

		public static uint msgid_ = 3418295609u;
		public static string msgname_ = "Odin::SlotTournament::TournamentState";

		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public TournamentState() {
			Init();
		}

		public void Init() {
			state = 0;	// int
		}

		public void Clear() {
			state = 0;	// int
		}

		public IDarMsg NewInstance() {
			return new TournamentState();
		}

		/// <summary>
		/// 4 + 1 = 5 bytes.
		/// </summary>
		public int GetLength() {
			var length = 0;

			length += 4;	// int

			// declare optional fields length according to compile arguments.
			length += 1;	// no optional fields

			return length;
		}

		public bool Save(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.state);

			// save optional fields
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		/// <summary>
		/// Writes 4 bytes with no count byte, so it must be read with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.state);


			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.state, bRequareByteOrder)) {
				return false;
			}

			// load optional fields
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) {
				return false;
			}
			// Every optional field is skipped using the size given by its low 3 bits.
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
			if(!StreamHelper.Load(stream, out this.state, bRequareByteOrder)) {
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

		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
			// save member data replaced by IDarMsg
			Json_root.Add( new System.Net.Json.JsonNumericValue("state", this.state));

			return true;
		}

	}

}
