/*
 * Holds one game server's address, game identifiers, table limit and channel codes, and converts
 * them to and from a binary stream and JSON text. Save writes the fields in a fixed order and ends
 * with a zero byte. Load reads that byte back as the count of optional trailing fields, so a
 * stream from Save loads with nothing to skip. The WithoutOptional pair leaves that byte out on
 * both sides and must only be matched with each other. GetLength predicts the byte size Save
 * produces, so it has to change whenever Save does.
 */
#pragma warning disable 414, 1591
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.HostManager {
	#region Messages
	public class GameServerInfo : IDarMsg
	{
		public uint GetMessageId(){
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		/// <summary>
		/// Returned by GetMessageId; it is static and writable, so every instance reports whatever
		/// value it holds at the time.
		/// </summary>
		public static uint msgid_ = 2448996726;

		public static string msgname_ = "Odin::HostManager::GameServerInfo";

		public string ip;
		public int port;
		public string gameID;
		public string subGameId;
		public int maxTableCount;
		/// <summary>
		/// Starts empty, and Load appends to it without clearing it first, so reuse an instance
		/// only after Clear.
		/// </summary>
		public List<int> channelCodeList = new List<int>();

		public GameServerInfo()
		{
			Init();
		}

		/// <summary>
		/// Does the same resets as Clear; the constructor calls it while the list is still empty.
		/// </summary>
		public void Init()
		{
			ip = "";
			port = 0;
			gameID = "";
			subGameId = "";
			maxTableCount = 0;
			channelCodeList.Clear();
		}

		public void Clear()
		{
			ip = "";
			port = 0;
			gameID = "";
			subGameId = "";
			maxTableCount = 0;
			channelCodeList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GameServerInfo();
		}

		/// <summary>
		/// Counts 4 bytes before each string plus its encoded byte count, 4 for each int field, 4
		/// for the list count and 4 per code, and 1 for the end byte. With empty strings and no
		/// codes, six 4-byte slots plus the end byte give 25; two channel codes make it 33.
		/// </summary>
		public int GetLength()
		{
			int field_length_ = 0;

			field_length_ += 4;
			field_length_ += StreamHelper.defaultEncoder_.GetByteCount(ip);
			field_length_ += 4;
			field_length_ += 4;
			field_length_ += StreamHelper.defaultEncoder_.GetByteCount(gameID);
			field_length_ += 4;
			field_length_ += StreamHelper.defaultEncoder_.GetByteCount(subGameId);
			field_length_ += 4;
			field_length_ += 4;
			field_length_ += channelCodeList.Count * 4;

			field_length_ += 1;
			return field_length_;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, ip);
			StreamHelper.Save(stream, port);
			StreamHelper.Save(stream, gameID);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, maxTableCount);
			StreamHelper.Save(stream, channelCodeList.Count);
			for(int i=0; i < channelCodeList.Count; ++i) {
				StreamHelper.Save(stream, channelCodeList[i]);
			}

			// This zero is the optional-field count that Load reads last, telling it there is
			// nothing to skip.
			byte tag_end = 0;
			StreamHelper.Save(stream, tag_end);
			return true;
		}

		/// <summary>
		/// Same body as Save without the end byte, so the output is 1 byte shorter than GetLength
		/// and only LoadWithoutOptional reads it in step.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, ip);
			StreamHelper.Save(stream, port);
			StreamHelper.Save(stream, gameID);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, maxTableCount);
			StreamHelper.Save(stream, channelCodeList.Count);
			for(int i=0; i < channelCodeList.Count; ++i) {
				StreamHelper.Save(stream, channelCodeList[i]);
			}
			return true;
		}

		/// <summary>
		/// Reads the fields in the order Save wrote them and returns false at the first failed
		/// read, with earlier fields already overwritten. bRequareByteOrder is passed to every
		/// StreamHelper read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool retval = StreamHelper.Load(stream, out ip, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out port, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out gameID, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out maxTableCount, bRequareByteOrder);
			if(retval == false) return false;

			int channelCodeList_count_ = 0;
			retval = StreamHelper.Load(stream, out channelCodeList_count_, bRequareByteOrder);
			if(retval == false) return false;
			// A zero or negative count reads no codes.
			for(int i=0; i < channelCodeList_count_; ++i) {
				int field__channelCodeList;
				retval = StreamHelper.Load(stream, out field__channelCodeList, bRequareByteOrder);
				if(retval == false) return false;
				channelCodeList.Add(field__channelCodeList);
			}

			// Counts trailing optional fields this class does not store; each one is skipped so
			// that reading stays aligned with the stream.
			byte optionalCount = 0;
			retval = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(retval == false) return false;

			for (uint i=0; i<optionalCount; ++i) {
				ushort head = 0;
				retval = StreamHelper.Load(stream, out head, bRequareByteOrder);
				if(retval == false) return false;
				// The low three bits give the wire type: 0 to 3 skip 1, 2, 4 or 8 bytes, and 4
				// reads an int length and skips that many bytes. A head of 0x0012, for example,
				// masks to 2 and skips 4 bytes. Types 5 to 7 skip nothing after the head.
				ushort w_type = (ushort)(head & 0x0007);

				if (w_type == 0) {
					StreamHelper.Skip(stream, 1);
				}
				else if (w_type == 1) {
					StreamHelper.Skip(stream, 2);
				}
				else if (w_type == 2) {
					StreamHelper.Skip(stream, 4);
				}
				else if (w_type == 3) {
					StreamHelper.Skip(stream, 8);
				}
				else if (w_type == 4) {
					int length = 0;
					retval = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if(retval == false) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads exactly what SaveWithoutOptional writes, with no end byte and no optional fields.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool retval = StreamHelper.Load(stream, out ip, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out port, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out gameID, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out subGameId, bRequareByteOrder);
			if(retval == false) return false;
			retval = StreamHelper.Load(stream, out maxTableCount, bRequareByteOrder);
			if(retval == false) return false;

			int channelCodeList_count_ = 0;
			retval = StreamHelper.Load(stream, out channelCodeList_count_, bRequareByteOrder);
			if(retval == false) return false;
			for(int i=0; i < channelCodeList_count_; ++i) {
				int field__channelCodeList;
				retval = StreamHelper.Load(stream, out field__channelCodeList, bRequareByteOrder);
				if(retval == false) return false;
				channelCodeList.Add(field__channelCodeList);
			}
			return true;
		}

		/// <summary>
		/// Returns the JSON text that SaveJSON builds, or "{}" if it reports failure, which this
		/// class's SaveJSON never does.
		/// </summary>
		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool retval = SaveJSON(Json_root);
			if(retval == false) return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("ip", ip));
			Json_root.Add(new JsonNumericValue("port", port));
			Json_root.Add(new JsonStringValue("gameID", gameID));
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonNumericValue("maxTableCount", maxTableCount));
			// Channel codes go out as a JSON array of bare numbers under the key channelCodeList.
			JsonArrayCollection Json_array_channelCodeList = new JsonArrayCollection("channelCodeList");
			for(int i=0; i < channelCodeList.Count; ++i) {
				Json_array_channelCodeList.Add(new JsonNumericValue(channelCodeList[i]));
			}
			Json_root.Add(Json_array_channelCodeList);
			return true;
		}


	}

	#endregion
}
