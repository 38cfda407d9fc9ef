/*
 * Holds a list of MucRoom messages and converts it to and from a binary stream and to JSON through
 * the IDarMsg members. The binary layout is a 4-byte item count, then each room's own Save output
 * in order, then one option-count byte that Save always writes as zero. Load reads the same layout
 * and skips any optional fields a writer appended after the rooms. GetLength adds up the same
 * parts, so a caller can size a buffer before Save, and ToString builds its text from SaveJSON.
 */
namespace Telsavex.Quatano.Shiva.MS.Info
{
	using System.IO;
	using System.Net.Json;
	public class MucRoomList : IDarMsg
	{
		/// <summary>
		/// Static and public, so assigning it changes what GetMessageId returns for every instance.
		/// </summary>
		public static uint msgid_ = 2437776865u;
		public static string msgname_ = "Shiva::MS::Info::MucRoomList";

		/// <summary>
		/// Load and LoadWithoutOptional append to this list without clearing it, so call Clear
		/// before loading into an instance a second time.
		/// </summary>
		public System.Collections.Generic.List<global::Telsavex.Quatano.Shiva.MS.Info.MucRoom> rooms = new System.Collections.Generic.List<global::Telsavex.Quatano.Shiva.MS.Info.MucRoom>();


		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MucRoomList()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			rooms.Clear();
		}
		#region implements IDarMsg Members
		public IDarMsg NewInstance()
		{
			return new MucRoomList();
		}

		public int GetLength()
		{
			int len = 0;

			//byte head
			len += 4;

			// rooms
			for (int i = 0; i < rooms.Count; i++)
			{
				// Each room's length already counts that room's own option byte. Example: two
				// rooms of 40 bytes each give 4 + 80 + 1 = 85 bytes, and an empty list gives 5.
				len += rooms[i].GetLength();
			}

			//byte option head = 0
			len += 1;
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			int nlen = 0;
			nlen = rooms.Count;
			StreamHelper.Save(stream, nlen);
			for (int i = 0; i < nlen; i++)
			{
				// Stops at the first room that fails, after the count and any earlier rooms are
				// already written, so a false result leaves a partial message in the stream.
				if (!rooms[i].Save(stream))
				{
					return false;
				}
			}

			//byte option head = 0
			byte zero = 0;
			StreamHelper.Save(stream, zero);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int nlen = 0;
			nlen = rooms.Count;
			StreamHelper.Save(stream, nlen);
			for (int i = 0; i < nlen; i++)
			{
				if (!rooms[i].Save(stream))
				{
					return false;
				}
			}

			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int nlen = 0;
			if (!StreamHelper.Load(stream, out nlen, bRequareByteOrder))
			{
				return false;
			}
			// A count of zero or below reads no rooms. If a room fails, the method returns false
			// and the rooms loaded before it stay in the list.
			for (int i = 0; i < nlen; i++)
			{
				MucRoom roomsitem = new MucRoom();
				if (!roomsitem.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				rooms.Add(roomsitem);
			}

			//byte option head
			byte nOption = 0;
			if (!StreamHelper.Load(stream, out nOption, bRequareByteOrder))
			{
				return false;
			}
			for (uint uField = 0; uField < nOption; uField++)
			{
				ushort ushortTag = 0;
				if (!StreamHelper.Load(stream, out ushortTag, bRequareByteOrder))
				{
					return false;
				}
				// The low three bits of the tag choose how many bytes to skip. For example, tag
				// 0x0012 gives 2 and skips 4 bytes. The loop runs once per field counted in
				// nOption.
				ushort wireType = (ushort)(ushortTag & 0x07);
				if (0 == wireType)
				{
					//byte
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType)
				{
					//ushort
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType)
				{
					//4byte
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType)
				{
					//bit64
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType)
				{
					int nBufLen = 0;
					if (!StreamHelper.Load(stream, out nBufLen, bRequareByteOrder))
					{
						return false;
					}
					// A length-prefixed payload: the int read just before gives the number of
					// bytes that follow.
					StreamHelper.Skip(stream, nBufLen);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int nlen = 0;
			if (!StreamHelper.Load(stream, out nlen, bRequareByteOrder))
			{
				return false;
			}
			for (int i = 0; i < nlen; i++)
			{
				MucRoom roomsitem = new MucRoom();
				if (!roomsitem.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				rooms.Add(roomsitem);
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The array is added to Json_root only after every room converts, so on failure the
			// root gets no rooms entry and ToString returns {} instead.
			JsonArrayCollection roomsarray = new JsonArrayCollection("rooms");
			for (int i = 0; i < rooms.Count; i++)
			{
				JsonObjectCollection roomsobject = new JsonObjectCollection();
				if (!rooms[i].SaveJSON(roomsobject))
				{
					return false;
				}
				roomsarray.Add(roomsobject);
			}

			Json_root.Add(roomsarray);

			return true;
		}
		#endregion
	}

}
