/*
 * Carries one recipient's message counts for an offline box: the recipient JID, the box, an unread
 * count and a total count. It follows the same binary pattern as the message classes beside it.
 * Save and Load use a fixed field order plus a trailing optional-field count, which Load uses to
 * skip fields it cannot hold. The WithoutOptional pair omits that trailer, GetLength sums the same
 * layout, and ToString renders through SaveJSON.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System.IO;
	using System.Net.Json;


	public class OfflineMessageCountInfo : IDarMsg {

		public static uint msgid_ = 389224436u ;
		public static string msgname_ = "Shiva::MS::Info::OfflineMessageCountInfo";

		public string userJID;
		public OfflineMsgBox box;
		public int unreadCount;
		public int totalCount;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public OfflineMessageCountInfo() {
			Init();
		}

		public void Init() {
			userJID = "";
			box = OfflineMsgBox.BOX_ALL;
			unreadCount = 0;
			totalCount = 0;
		}

		public void Clear() {
			userJID = "";
			box = OfflineMsgBox.BOX_ALL;
			unreadCount = 0;
			totalCount = 0;
		}

		public IDarMsg NewInstance() { return new OfflineMessageCountInfo(); }

		/// <summary>
		/// Fixed part is 4 (JID length) + 4 (box) + 4 + 4 (counts) + 1 (optional count) = 17 bytes.
		/// The JID's encoded bytes are added to that, so a JID encoding to 20 bytes gives 37.
		/// </summary>
		public int GetLength() {
			int len = 0;
			len += 4; // size for len of userJID
			len += StreamHelper.defaultEncoder_.GetByteCount(userJID);
			len += 4; // size for box
			len += 4; // size for unreadCount
			len += 4; // size for totalCount
			len += 1; // size of optional field count

			return len;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, this.userJID);
			int iboxTmp = (int)this.box;
			StreamHelper.Save(stream, iboxTmp);
			StreamHelper.Save(stream, this.unreadCount);
			StreamHelper.Save(stream, this.totalCount);
			// The count byte is written even though it is zero, because Load always reads it after
			// totalCount.
			byte optionalCnt = (byte)0;
			StreamHelper.Save(stream, optionalCnt);
			return true;
		}

		/// <summary>
		/// Writes one byte less than GetLength counts, since the optional count is left out; read
		/// it back only with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, this.userJID);
			int iboxTmp = (int)this.box;
			StreamHelper.Save(stream, iboxTmp);
			StreamHelper.Save(stream, this.unreadCount);
			StreamHelper.Save(stream, this.totalCount);
			return true;
		}

		/// <summary>
		/// Reads in Save's order and returns false at the first failed read, leaving earlier fields
		/// updated and later ones unchanged. The box int is cast without range checking.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			int iboxTmp;

			if(!StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;
			iboxTmp = 0;
			if(!StreamHelper.Load(stream, out iboxTmp, bRequareByteOrder)) return false;
			this.box = (OfflineMsgBox)iboxTmp;
			if(!StreamHelper.Load(stream, out unreadCount, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out totalCount, bRequareByteOrder)) return false;
			byte optionalCnt;
			optionalCnt = (byte)0;
			if(!StreamHelper.Load(stream, out optionalCnt, bRequareByteOrder)) return false;
			uint skipCnt;
			skipCnt = 0;
			// For each optional field, reads a 16-bit tag, takes its low three bits, and skips 1,
			// 2, 4 or 8 bytes for values 0 to 3, or reads a 32-bit length and skips that many
			// bytes for 4. A tag of 0x0009 has low bits 1, so 2 bytes are skipped.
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
		/// Pairs with SaveWithoutOptional: the same four reads as Load, with no optional count
		/// afterwards.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			int iboxTmp;

			if(!StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;
			iboxTmp = 0;
			if(!StreamHelper.Load(stream, out iboxTmp, bRequareByteOrder)) return false;
			this.box = (OfflineMsgBox)iboxTmp;
			if(!StreamHelper.Load(stream, out unreadCount, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out totalCount, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString() {
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// box, unreadCount and totalCount are emitted as JSON numbers exactly as stored.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("userJID", this.userJID));
			Json_root.Add(new JsonNumericValue("box", (int)this.box));
			Json_root.Add(new JsonNumericValue("unreadCount", this.unreadCount));
			Json_root.Add(new JsonNumericValue("totalCount", this.totalCount));

			return true;
		}

	}
}
