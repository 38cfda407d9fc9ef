/*
 * Carries the same first nine fields as OfflineMessage, in the same order and with the same types,
 * without senderSuid or the avatar block. Save and Load walk those fields in a fixed order and add
 * a trailing optional-field count, which Load uses to step over fields this class has no member
 * for. The WithoutOptional pair omits that trailer and only matches each other. GetLength sums the
 * byte sizes of Save's layout, and ToString renders the fields through SaveJSON.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System.IO;
	using System.Net.Json;


	public class OfflineMessageHeader : IDarMsg {

		public static uint msgid_ = 1609997160u ;
		public static string msgname_ = "Shiva::MS::Info::OfflineMessageHeader";

		public string userJID; // 受取人
		public string node;
		public string senderJID; // 送信者
		public OfflineMsgBox box;
		public string userNickname; // 受取人
		public string senderNickname; // 送信者
		public string content;
		public string receiveTime;
		public bool read;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public OfflineMessageHeader() {
			Init();
		}

		/// <summary>
		/// Strings start empty rather than null, so GetLength, Save and SaveJSON always have a
		/// value to read.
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
		}

		/// <summary>
		/// Sets the same defaults as Init, so a reused instance matches a freshly constructed one.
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
		}

		public IDarMsg NewInstance() { return new OfflineMessageHeader(); }

		/// <summary>
		/// Each of the seven strings counts as a 4-byte length plus its encoded bytes, box as 4,
		/// read as 1, and the optional count as 1. With all strings empty that is 7 × 4 + 4 + 1 + 1
		/// = 34. A content string encoding to 5 bytes raises it to 39.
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
			len += 1; // size of optional field count

			return len;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, this.userJID);
			StreamHelper.Save(stream, this.node);
			StreamHelper.Save(stream, this.senderJID);
			// The enum goes out as its underlying int, matching the int read in Load.
			int iboxTmp = (int)this.box;
			StreamHelper.Save(stream, iboxTmp);
			StreamHelper.Save(stream, this.userNickname);
			StreamHelper.Save(stream, this.senderNickname);
			StreamHelper.Save(stream, this.content);
			StreamHelper.Save(stream, this.receiveTime);
			StreamHelper.Save(stream, this.read);
			// Zero optional fields are written, but the count byte is still needed because Load
			// always reads one after read.
			byte optionalCnt = (byte)0;
			StreamHelper.Save(stream, optionalCnt);
			return true;
		}

		/// <summary>
		/// Same sequence as Save without the count byte, one byte shorter than GetLength, so it
		/// must be read with LoadWithoutOptional.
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
			return true;
		}

		/// <summary>
		/// Fields are read in Save's order, and the method returns false at the first failed read.
		/// Earlier fields keep their new values and later ones keep their old ones.
		/// bRequareByteOrder is passed unchanged to every read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			int iboxTmp;

			if(!StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out node, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderJID, bRequareByteOrder)) return false;
			iboxTmp = 0;
			if(!StreamHelper.Load(stream, out iboxTmp, bRequareByteOrder)) return false;
			// Any int read here becomes the enum value, including ones that name no OfflineMsgBox
			// member.
			this.box = (OfflineMsgBox)iboxTmp;
			if(!StreamHelper.Load(stream, out userNickname, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out senderNickname, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out content, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out receiveTime, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out read, bRequareByteOrder)) return false;
			byte optionalCnt;
			optionalCnt = (byte)0;
			if(!StreamHelper.Load(stream, out optionalCnt, bRequareByteOrder)) return false;
			uint skipCnt;
			skipCnt = 0;
			// Each optional field begins with a 16-bit tag whose low three bits set the skip: 0 →
			// 1 byte, 1 → 2, 2 → 4, 3 → 8, and 4 → a 32-bit length, then that many bytes. Tag
			// 0x001B has low bits 3, so 8 bytes are skipped.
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
		/// Pairs with SaveWithoutOptional and reads no optional count. On Save output it leaves
		/// that trailing byte unread.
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
			return true;
		}

		/// <summary>
		/// SaveJSON as shown returns true, so the output is the JSON object of all nine fields.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// Appends to the caller's collection. box is emitted as its int value and read as a JSON
		/// boolean.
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

			return true;
		}

	}
}
