/*
 * Pairs a 64-bit tuid with a TableUserList and carries them as one message in binary and JSON
 * form. Save writes the tuid, hands the stream to the user list's own Save, and then adds a zero
 * end byte that Load reads as the optional-field count. Both WithoutOptional methods still use the
 * user list's full Save and Load, so only this message's end byte differs between the two modes.
 */
#pragma warning disable 414, 1591
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager {
	#region Messages
	public class GameStartInfo : IDarMsg
	{
		public uint GetMessageId(){
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public static uint msgid_ = 2972620928;

		public static string msgname_ = "Odin::HostManager::GameStartInfo";

		public long tuid;
		public TableUserList userList = new TableUserList();

		public GameStartInfo()
		{
			Init();
		}

		/// <summary>
		/// Resets only tuid; Clear also empties userList.
		/// </summary>
		public void Init()
		{
			tuid = 0;
		}

		public void Clear()
		{
			tuid = 0;
			userList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GameStartInfo();
		}

		/// <summary>
		/// Counts 8 bytes for tuid, whatever userList reports for itself, and 1 end byte.
		/// </summary>
		public int GetLength()
		{
			int field_length_ = 0;

			field_length_ += 8;
			field_length_ += userList.GetLength();

			field_length_ += 1;
			return field_length_;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			{
				// If the user list fails to write, the method returns false here, before the end
				// byte is written.
				bool retval = userList.Save(stream);
				if(retval == false) return false;
			}

			byte tag_end = 0;
			StreamHelper.Save(stream, tag_end);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			{
				bool retval = userList.Save(stream);
				if(retval == false) return false;
			}
			return true;
		}

		/// <summary>
		/// Reads tuid first, then the user list, then skips optional fields by the low three bits
		/// of each head; it returns false at the first failed read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool retval = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
			if(retval == false) return false;
			retval = userList.Load(stream, bRequareByteOrder);
			if(retval == false) return false;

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
			bool retval = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
			if(retval == false) return false;
			retval = userList.Load(stream, bRequareByteOrder);
			if(retval == false) return false;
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
			// tuid goes into the JSON as a string of its decimal digits, not as a JSON number.
			Json_root.Add(new JsonStringValue("tuid", tuid.ToString()));
			JsonObjectCollection Json_object_userList = new JsonObjectCollection("userList");
			// If the user list fails to convert, ToString returns "{}".
			bool retval1 = userList.SaveJSON(Json_object_userList);
			if(retval1 == false) return false;
			Json_root.Add(Json_object_userList);
			return true;
		}


	}

	#endregion
}
