using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.SlotTournament {
	/// <summary>
	/// Rank refresh request. Note that gameUid is written before uid, the reverse of the other
	/// messages.
	/// </summary>
	public class RefreshGameUserRankDelivery : IDarMsg {
		// MESSAGE WITH PTYPE_MESSAGE
		// member: gameUid, long
		public long gameUid;

		// member: uid, long
		public long uid;

		public static uint msgid_ = 3602150294u;
		public static string msgname_ = "Odin::SlotTournament::RefreshGameUserRankDelivery";

		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public RefreshGameUserRankDelivery() {
			Init();
		}

		public void Init() {
			gameUid = 0;	// long
			uid = 0;	// long
		}

		public void Clear() {
			gameUid = 0;	// long
			uid = 0;	// long
		}

		public IDarMsg NewInstance() {
			return new RefreshGameUserRankDelivery();
		}

		/// <summary>
		/// 8 + 8 + 1 = 17 bytes.
		/// </summary>
		public int GetLength() {
			var length = 0;

			length += 8;	// long

			length += 8;	// long

			// declare optional fields length according to compile arguments.
			length += 1;	// no optional fields

			return length;
		}

		public bool Save(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.gameUid);

			StreamHelper.Save(stream, this.uid);

			// save optional fields
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		/// <summary>
		/// Has no trailing count byte, so it must be paired with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
			// save member data replaced by IDarMsg
			StreamHelper.Save(stream, this.gameUid);

			StreamHelper.Save(stream, this.uid);


			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
			// load member data replaced by IDarMsg
			if(!StreamHelper.Load(stream, out this.gameUid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.uid, bRequareByteOrder)) {
				return false;
			}

			// load optional fields
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) {
				return false;
			}
			// All optional fields are unknown to this message and are skipped by their type bits.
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
			if(!StreamHelper.Load(stream, out this.gameUid, bRequareByteOrder)) {
				return false;
			}

			if(!StreamHelper.Load(stream, out this.uid, bRequareByteOrder)) {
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
			Json_root.Add( new System.Net.Json.JsonStringValue("gameUid", this.gameUid.ToString()));
			Json_root.Add( new System.Net.Json.JsonStringValue("uid", this.uid.ToString()));

			return true;
		}

	}

}
