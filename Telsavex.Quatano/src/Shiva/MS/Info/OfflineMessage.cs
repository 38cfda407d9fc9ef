/*
 * Carries one stored offline message between memory, a binary stream and JSON: recipient and
 * sender identities and nicknames, a box category, text, receive time, a read flag, a sender Suid
 * and a 26-int avatar block. Save and Load walk the fields in one fixed order, and GetLength sums
 * the byte sizes of that same order, so the three must change together. Save and Load also handle
 * a trailing optional-field count, which Load uses to step over fields this class has no member
 * for. SaveWithoutOptional and LoadWithoutOptional drop that trailer and only match each other.
 * ToString renders the fields through SaveJSON.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System.IO;
	using System.Net.Json;


	/// <summary>
	/// GetMessageId and GetMessageName return the static msgid_ and msgname_, so every instance
	/// reports the same id and name.
	/// </summary>
	public class OfflineMessage : IDarMsg {

		public static uint msgid_ = 1781770947u ;
		public static string msgname_ = "Shiva::MS::Info::OfflineMessage";

		public string userJID; // 受取人
		public string node;
		public string senderJID; // 送信者
		public OfflineMsgBox box;
		public string userNickname; // 受取人
		public string senderNickname; // 送信者
		public string content;
		public string receiveTime;
		public bool read;
		public string senderSuid; // 送信者
		/// <summary>
		/// Save, Load and SaveJSON index exactly 26 entries instead of reading Length, so this
		/// array must stay 26 long.
		/// </summary>
		public int[] senderAvatarInfo = new int[26];

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public OfflineMessage() {
			Init();
		}

		/// <summary>
		/// Strings start empty rather than null and the avatar block is zeroed in place, so every
		/// field has a value before GetLength, Save or SaveJSON reads it.
		/// </summary>
		public void Init() {
			userJID = "";
			node = "";
			senderJID = "";
			box = OfflineMsgBox.BOX_ALL;
			userNickname = "";
			senderNickname = "";
			content = "";
			receiveTime = "";
			read = false;
			senderSuid = "";
			for(int i = 0; i < senderAvatarInfo.Length; ++i) {
				senderAvatarInfo[i] = 0;
			}
		}

		/// <summary>
		/// Sets the same defaults as Init, so a reused instance matches a new one; the avatar array
		/// is zeroed in place, not replaced, so any outside reference to it also sees the zeros.
		/// </summary>
		public void Clear() {
			userJID = "";
			node = "";
			senderJID = "";
			box = OfflineMsgBox.BOX_ALL;
			userNickname = "";
			senderNickname = "";
			content = "";
			receiveTime = "";
			read = false;
			senderSuid = "";
			for(int i = 0; i < senderAvatarInfo.Length; ++i) {
				senderAvatarInfo[i] = 0;
			}
		}

		/// <summary>
		/// Lets a caller holding any instance get a fresh one of the same type with Init defaults.
		/// </summary>
		public IDarMsg NewInstance() { return new OfflineMessage(); }

		/// <summary>
		/// Each string counts as a 4-byte length plus its encoded bytes, box as 4, read as 1, the
		/// avatar block as 26 × 4, plus 1 for the optional count that Save writes. With all strings
		/// empty that is 8 × 4 + 4 + 1 + 104 + 1 = 142. The last byte makes the total one more than
		/// the fields SaveWithoutOptional writes.
		/// </summary>
		public int GetLength() {
			int len = 0;
			len += 4; // size for len of userJID
			len += StreamHelper.defaultEncoder_.GetByteCount(userJID);
			len += 4; // size for len of node
			len += StreamHelper.defaultEncoder_.GetByteCount(node);
			len += 4; // size for len of senderJID
			len += StreamHelper.defaultEncoder_.GetByteCount(senderJID);
			len += 4; // size for box
			len += 4; // size for len of userNickname
			len += StreamHelper.defaultEncoder_.GetByteCount(userNickname);
			len += 4; // size for len of senderNickname
			len += StreamHelper.defaultEncoder_.GetByteCount(senderNickname);
			len += 4; // size for len of content
			len += StreamHelper.defaultEncoder_.GetByteCount(content);
			len += 4; // size for len of receiveTime
			len += StreamHelper.defaultEncoder_.GetByteCount(receiveTime);
			len += 1; // size for read
			len += 4; // size for len of senderSuid
			len += StreamHelper.defaultEncoder_.GetByteCount(senderSuid);
			len += 26*4; // size for senderAvatarInfo
			len += 1; // size of optional field count

			return len;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, this.userJID);
			StreamHelper.Save(stream, this.node);
			StreamHelper.Save(stream, this.senderJID);
			// The enum is written as its underlying int, and Load reads it back the same way.
			int iboxTmp = (int)this.box;
			StreamHelper.Save(stream, iboxTmp);
			StreamHelper.Save(stream, this.userNickname);
			StreamHelper.Save(stream, this.senderNickname);
			StreamHelper.Save(stream, this.content);
			StreamHelper.Save(stream, this.receiveTime);
			StreamHelper.Save(stream, this.read);
			StreamHelper.Save(stream, this.senderSuid);
			for(int i=0; i<26; i++) {
				StreamHelper.Save(stream, this.senderAvatarInfo[i]);
			}
			// No optional fields are written, but the count byte is still written because Load
			// always reads it.
			byte optionalCnt = (byte)0;
			StreamHelper.Save(stream, optionalCnt);
			return true;
		}

		/// <summary>
		/// Same field sequence as Save minus the trailing count byte, so its output must be read
		/// with LoadWithoutOptional; Load would expect one more byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, this.userJID);
			StreamHelper.Save(stream, this.node);
			StreamHelper.Save(stream, this.senderJID);
			int iboxTmp = (int)this.box;
			StreamHelper.Save(stream, iboxTmp);
			StreamHelper.Save(stream, this.userNickname);
			StreamHelper.Save(stream, this.senderNickname);
			StreamHelper.Save(stream, this.content);
			StreamHelper.Save(stream, this.receiveTime);
			StreamHelper.Save(stream, this.read);
			StreamHelper.Save(stream, this.senderSuid);
			for(int i=0; i<26; i++) {
				StreamHelper.Save(stream, this.senderAvatarInfo[i]);
			}
			return true;
		}

		/// <summary>
		/// Reads fields in Save's order and returns false at the first failed read. Fields read
		/// before the failure keep their new values and later ones keep their old ones, so a false
		/// result leaves a mix. bRequareByteOrder is passed unchanged to every read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			int iboxTmp;

			if(!StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out node, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderJID, bRequareByteOrder)) return false;
			iboxTmp = 0;
			if(!StreamHelper.Load(stream, out iboxTmp, bRequareByteOrder)) return false;
			// A C# enum cast accepts any int, so a value that is not an OfflineMsgBox member is
			// stored as it is.
			this.box = (OfflineMsgBox)iboxTmp;
			if(!StreamHelper.Load(stream, out userNickname, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderNickname, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out content, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out receiveTime, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out read, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderSuid, bRequareByteOrder)) return false;
			for(int i=0; i<26; i++) {
				if(!StreamHelper.Load(stream, out senderAvatarInfo[i], bRequareByteOrder)) return false;
			}
			byte optionalCnt;
			optionalCnt = (byte)0;
			if(!StreamHelper.Load(stream, out optionalCnt, bRequareByteOrder)) return false;
			uint skipCnt;
			skipCnt = 0;
			// Each optional field starts with a 16-bit tag whose low three bits choose how much to
			// skip: 0 → 1 byte, 1 → 2, 2 → 4, 3 → 8, and 4 → a 32-bit length, then that many
			// bytes. For tag 0x0014, 0x14 & 7 = 4, so a length is read and that many bytes are
			// skipped. For tag 0x000A the low bits are 2, so 4 bytes are skipped.
			while(skipCnt < optionalCnt) {
				ushort field;
				if(!StreamHelper.Load(stream, out field, bRequareByteOrder)) return false;
				ushort wire = (ushort)(field & 0x0007);
				if(0 == wire)
					StreamHelper.Skip(stream, 1);
				else if(1 == wire)
					StreamHelper.Skip(stream, 2);
				else if(2 == wire)
					StreamHelper.Skip(stream, 4);
				else if(3 == wire)
					StreamHelper.Skip(stream, 8);
				else if(4 == wire) {
					int len = 0;
					if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, len);
				}
				++skipCnt;
			}
			return true;
		}

		/// <summary>
		/// Mirrors Load but stops after the avatar block and reads no optional count, pairing with
		/// SaveWithoutOptional. Given Save output, it leaves the trailing count byte unread in the
		/// stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			int iboxTmp;

			if(!StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out node, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderJID, bRequareByteOrder)) return false;
			iboxTmp = 0;
			if(!StreamHelper.Load(stream, out iboxTmp, bRequareByteOrder)) return false;
			this.box = (OfflineMsgBox)iboxTmp;
			if(!StreamHelper.Load(stream, out userNickname, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderNickname, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out content, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out receiveTime, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out read, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderSuid, bRequareByteOrder)) return false;
			for(int i=0; i<26; i++) {
				if(!StreamHelper.Load(stream, out senderAvatarInfo[i], bRequareByteOrder)) return false;
			}
			return true;
		}

		/// <summary>
		/// SaveJSON as shown returns true, so the result is the JSON object of all fields and the
		/// "{}" branch is not taken.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// Appends members to the caller's collection rather than building a new one. box is
		/// emitted as its int value, read as a JSON boolean, and senderAvatarInfo as a 26-element
		/// numeric array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("userJID", this.userJID));
			Json_root.Add(new JsonStringValue("node", this.node));
			Json_root.Add(new JsonStringValue("senderJID", this.senderJID));
			Json_root.Add(new JsonNumericValue("box", (int)this.box));
			Json_root.Add(new JsonStringValue("userNickname", this.userNickname));
			Json_root.Add(new JsonStringValue("senderNickname", this.senderNickname));
			Json_root.Add(new JsonStringValue("content", this.content));
			Json_root.Add(new JsonStringValue("receiveTime", this.receiveTime));
			Json_root.Add(new JsonBooleanValue("read", this.read));
			Json_root.Add(new JsonStringValue("senderSuid", this.senderSuid));

			JsonArrayCollection Json_senderAvatarInfo = new JsonArrayCollection("senderAvatarInfo");
			for(int i=0; i<26; i++) {
				Json_senderAvatarInfo.Add(new JsonNumericValue(this.senderAvatarInfo[i]));
			}
			Json_root.Add(Json_senderAvatarInfo);

			return true;
		}

	}
}
