/*
 * Wraps a list of GameServerInfo records as one message, writing a count, then each record, then a
 * closing zero byte, and reading them back into the same list. Each record keeps its own end byte
 * on the wire in every mode, because both the full and the WithoutOptional paths call the record's
 * Save and Load. JSON output nests each record's SaveJSON object inside an infoList array.
 */
#pragma warning disable 414, 1591
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.HostManager {
	#region Messages
	public class GameServerInfoList : IDarMsg
	{
		public uint GetMessageId(){
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public static uint msgid_ = 2172178421;

		public static string msgname_ = "Odin::HostManager::GameServerInfoList";

		/// <summary>
		/// Load appends here without clearing it first, so call Clear before reusing an instance.
		/// </summary>
		public List<GameServerInfo> infoList = new List<GameServerInfo>();

		public GameServerInfoList()
		{
			Init();
		}

		/// <summary>
		/// There is nothing to reset, because the field initializer already creates the list empty.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GameServerInfoList();
		}

		/// <summary>
		/// Counts 4 bytes for the count, each record's full GetLength and 1 end byte. Two records
		/// with empty strings and no codes give 4 + 25 + 25 + 1 = 55.
		/// </summary>
		public int GetLength()
		{
			int field_length_ = 0;

			field_length_ += 4;
			for(int i=0; i < infoList.Count; ++i) {
				field_length_ += infoList[i].GetLength();
			}

			field_length_ += 1;
			return field_length_;
		}

		public bool Save(BinaryWriter stream)
		{
			int infoList_count_ = infoList.Count;
			StreamHelper.Save(stream, infoList_count_);
			for(int i=0; i < infoList_count_; ++i) {
				// Stops at the first record that fails, which leaves a partly written stream with
				// no end byte.
				bool retval = infoList[i].Save(stream);
				if(retval == false) return false;
			}

			byte tag_end = 0;
			StreamHelper.Save(stream, tag_end);
			return true;
		}

		/// <summary>
		/// Only this message's end byte is dropped; records still go through Save and carry their
		/// own end bytes.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int infoList_count_ = infoList.Count;
			StreamHelper.Save(stream, infoList_count_);
			for(int i=0; i < infoList_count_; ++i) {
				bool retval = infoList[i].Save(stream);
				if(retval == false) return false;
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_count_ = 0;
			bool retval = StreamHelper.Load(stream, out infoList_count_, bRequareByteOrder);
			if(retval == false) return false;
			// Each record loads into a fresh instance and is added only after it loads fully; a
			// zero or negative count adds none.
			for(int i=0; i < infoList_count_; ++i) {
				GameServerInfo field__infoList = new GameServerInfo();
				retval = field__infoList.Load(stream, bRequareByteOrder);
				if(retval == false) return false;
				infoList.Add(field__infoList);
			}

			// Trailing optional fields are skipped by the low three bits of each head, the same
			// way as in GameServerInfo.Load.
			byte optionalCount = 0;
			retval = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(retval == false) return false;

			for (uint i=0; i<optionalCount; ++i) {
				ushort head = 0;
				retval = StreamHelper.Load(stream, out head, bRequareByteOrder);
				if(retval == false) return false;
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

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoList_count_ = 0;
			bool retval = StreamHelper.Load(stream, out infoList_count_, bRequareByteOrder);
			if(retval == false) return false;
			for(int i=0; i < infoList_count_; ++i) {
				GameServerInfo field__infoList = new GameServerInfo();
				// Records use the full Load here, which matches the record Save that
				// SaveWithoutOptional calls.
				retval = field__infoList.Load(stream, bRequareByteOrder);
				if(retval == false) return false;
				infoList.Add(field__infoList);
			}
			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool retval = SaveJSON(Json_root);
			if(retval == false) return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection Json_array_infoList = new JsonArrayCollection("infoList");
			for(int i=0; i < infoList.Count; ++i) {
				JsonObjectCollection Json_object_infoList = new JsonObjectCollection();
				// One failed record aborts the whole array, and ToString then returns "{}".
				bool retval = infoList[i].SaveJSON(Json_object_infoList);
				if(retval == false) return false;
				Json_array_infoList.Add(Json_object_infoList);
			}
			Json_root.Add(Json_array_infoList);
			return true;
		}


	}

	#endregion
}
