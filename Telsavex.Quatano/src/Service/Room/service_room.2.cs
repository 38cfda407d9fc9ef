/*
 * Defines two room-service message types, each implementing IDarMsg with the same set of binary
 * and JSON routines. Save and Load walk the fields in declaration order through StreamHelper, then
 * handle a one-byte count of optional entries. Save always writes that count as zero, while Load
 * reads and throws away any entries it finds. The WithoutOptional pair leaves the count byte out
 * entirely, so a writer and reader must use the same pair. GetLength predicts the byte size of the
 * Save form, and ToString renders the fields through SaveJSON.
 */
using System.IO;
using Telsavex.Quatano;
using Json = System.Net.Json;


namespace Telsavex.Quatano.Service.Room
{
	/// <summary>
	/// Message carrying a player id string and an int order value; every instance returns the
	/// shared static id and name through GetMessageId and GetMessageName.
	/// </summary>
	public class _ReserveSitdownOrder
		: IDarMsg
	{

		public static uint msgid_ = 2498084114;
		public static string msgname_ = "Service::Room::_ReserveSitdownOrder";

		// fields
		public string strPlayerId;
		public int nReserveSitDownOrder;


		// methods
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public _ReserveSitdownOrder() {
			Init();
		}

		/// <summary>
		/// Init and Clear set identical values here, so a cleared instance matches a freshly built
		/// one.
		/// </summary>
		public void Init()
		{
			strPlayerId = "";
			nReserveSitDownOrder = (int)0;
		}
		public void Clear()
		{
			strPlayerId = "";
			nReserveSitDownOrder = (int)0;
		}
		public IDarMsg NewInstance()
		{
			return new _ReserveSitdownOrder();
		}

		/// <summary>
		/// Sums the Save layout: a 4-byte length plus the encoded bytes of the string, 4 for the
		/// int and 1 for the optional count. If the encoder reports 3 bytes for strPlayerId, the
		/// total is 4 + 3 + 4 + 1 = 12. This is one byte more than SaveWithoutOptional writes.
		/// </summary>
		public int GetLength()
		{
			int Len = 0;
			Len += 4; // length 4 bytes
				 // string strPlayerId
			Len += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			Len += 4; // int nReserveSitDownOrder
			Len++; // optional count byte
			return Len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nReserveSitDownOrder);
			// The count is always zero, so no optional entries follow the fixed fields.
			byte Optional_cnt = 0;
			StreamHelper.Save(stream, Optional_cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nReserveSitDownOrder);
			return true;
		}
		/// <summary>
		/// Each read stops at the first failed StreamHelper.Load and returns false, leaving any
		/// fields already read assigned; bRequareByteOrder is passed unchanged to every read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nReserveSitDownOrder, bRequareByteOrder))
				return false;

			byte Optional_cnt = 0;
			if (!StreamHelper.Load(stream, out Optional_cnt, bRequareByteOrder))
				return false;

			uint i = 0;
			// Optional entries are skipped, not stored; each starts with a 16-bit tag whose low
			// three bits give the payload width.
			while (i < Optional_cnt) {
				ushort tai = 0;
				if (!StreamHelper.Load(stream, out tai, bRequareByteOrder))
					return false;
				
				// Tag 0x0012 masks to 2, so 4 bytes are skipped. A value of 0 skips 1 byte, 1
				// skips 2, 3 skips 8, and 4 reads an int length and skips that many bytes. Any
				// other value moves past the tag only.
				ushort wireType = (ushort)(tai & 0x07);
				if (0 == wireType) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) {
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) {
					int len_ = 0;
					if (!StreamHelper.Load(stream, out len_, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, len_);
				}

				i++;
			}

			return true;
		}
		/// <summary>
		/// Reads only the two fields and no count byte, so it pairs with SaveWithoutOptional; on
		/// Save output it leaves the count byte unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nReserveSitDownOrder, bRequareByteOrder))
				return false;

			return true;
		}

		/// <summary>
		/// SaveJSON here always returns true, so this type never returns the "{}" fallback.
		/// </summary>
		public override string ToString()
		{
			Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(Json.JsonObjectCollection Json_root)
		{

			Json_root.Add(new Json.JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new Json.JsonNumericValue("nReserveSitDownOrder", nReserveSitDownOrder));
			return true;
		}

	}
	/// <summary>
	/// Room description message with an id, title, host, lock flag, capacity limits, a play state
	/// and a seat id, serialized in that order.
	/// </summary>
	public class _RoomInfo
		: IDarMsg
	{

		public static uint msgid_ = 376413502;
		public static string msgname_ = "Service::Room::_RoomInfo";

		// fields
		public uint nRoomId;
		public string strRoomTitle;
		public string strRoomHost;
		public bool bIsLockRoom;
		public uint nMaxPlayerCount;
		public uint nMaxViewerCount;
		public int nPlayState;
		public uint nCurPlayerSeatId;


		// methods
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public _RoomInfo() {
			Init();
		}

		public void Init()
		{
			nRoomId = (uint)0;
			strRoomTitle = "";
			strRoomHost = "";
			bIsLockRoom = (bool)false;
			nMaxPlayerCount = (uint)0;
			nMaxViewerCount = (uint)0;
			nPlayState = (int)0;
			nCurPlayerSeatId = (uint)0;
		}
		public void Clear()
		{
			nRoomId = (uint)0;
			strRoomTitle = "";
			strRoomHost = "";
			bIsLockRoom = (bool)false;
			nMaxPlayerCount = (uint)0;
			nMaxViewerCount = (uint)0;
			nPlayState = (int)0;
			nCurPlayerSeatId = (uint)0;
		}
		public IDarMsg NewInstance()
		{
			return new _RoomInfo();
		}

		/// <summary>
		/// The fixed part is 4 (id) + 4 + 4 (two string length prefixes) + 1 (bool) + 16 (four
		/// 4-byte numbers) + 1 (optional count) = 30 bytes. The encoded bytes of the title and host
		/// are added on top.
		/// </summary>
		public int GetLength()
		{
			int Len = 0;
			Len += 4; // uint nRoomId
			Len += 4; // length 4 bytes
				 // string strRoomTitle
			Len += StreamHelper.defaultEncoder_.GetByteCount(strRoomTitle);
			Len += 4; // length 4 bytes
				 // string strRoomHost
			Len += StreamHelper.defaultEncoder_.GetByteCount(strRoomHost);
			Len += 1; // bool bIsLockRoom
			Len += 4; // uint nMaxPlayerCount
			Len += 4; // uint nMaxViewerCount
			Len += 4; // int nPlayState
			Len += 4; // uint nCurPlayerSeatId
			Len++; // optional count byte
			return Len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, strRoomHost);
			StreamHelper.Save(stream, bIsLockRoom);
			StreamHelper.Save(stream, nMaxPlayerCount);
			StreamHelper.Save(stream, nMaxViewerCount);
			StreamHelper.Save(stream, nPlayState);
			StreamHelper.Save(stream, nCurPlayerSeatId);
			byte Optional_cnt = 0;
			StreamHelper.Save(stream, Optional_cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, strRoomHost);
			StreamHelper.Save(stream, bIsLockRoom);
			StreamHelper.Save(stream, nMaxPlayerCount);
			StreamHelper.Save(stream, nMaxViewerCount);
			StreamHelper.Save(stream, nPlayState);
			StreamHelper.Save(stream, nCurPlayerSeatId);
			return true;
		}
		/// <summary>
		/// The reads must keep the same order as Save, because the stream carries no field names;
		/// swapping two same-sized reads would silently put each value in the wrong field.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nMaxViewerCount, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nPlayState, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nCurPlayerSeatId, bRequareByteOrder))
				return false;

			byte Optional_cnt = 0;
			if (!StreamHelper.Load(stream, out Optional_cnt, bRequareByteOrder))
				return false;

			uint i = 0;
			while (i < Optional_cnt) {
				ushort tai = 0;
				if (!StreamHelper.Load(stream, out tai, bRequareByteOrder))
					return false;
				
				ushort wireType = (ushort)(tai & 0x07);
				if (0 == wireType) {
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType) {
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType) {
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType) {
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType) {
					int len_ = 0;
					if (!StreamHelper.Load(stream, out len_, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, len_);
				}

				i++;
			}

			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nMaxViewerCount, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nPlayState, bRequareByteOrder))
				return false;

			if (!StreamHelper.Load(stream, out nCurPlayerSeatId, bRequareByteOrder))
				return false;

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(Json.JsonObjectCollection Json_root)
		{

			// Unsigned fields go through long so that values above int.MaxValue, such as
			// 3000000000, stay positive in the JSON number; nPlayState is already an int.
			Json_root.Add(new Json.JsonNumericValue("nRoomId", (long)nRoomId));
			Json_root.Add(new Json.JsonStringValue("strRoomTitle", strRoomTitle));
			Json_root.Add(new Json.JsonStringValue("strRoomHost", strRoomHost));
			Json_root.Add(new Json.JsonBooleanValue("bIsLockRoom", bIsLockRoom));
			Json_root.Add(new Json.JsonNumericValue("nMaxPlayerCount", (long)nMaxPlayerCount));
			Json_root.Add(new Json.JsonNumericValue("nMaxViewerCount", (long)nMaxViewerCount));
			Json_root.Add(new Json.JsonNumericValue("nPlayState", nPlayState));
			Json_root.Add(new Json.JsonNumericValue("nCurPlayerSeatId", (long)nCurPlayerSeatId));
			return true;
		}

	}
}
