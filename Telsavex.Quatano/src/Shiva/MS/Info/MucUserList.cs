/*
 * Holds a list of MucUser messages and converts it to and from a binary stream and to JSON through
 * the IDarMsg members. The binary layout is a 4-byte item count, each user's own Save output in
 * order, then one option-count byte that Save always writes as zero. Load reads the same layout,
 * building a fresh MucUser per entry, and skips any optional fields after the list. GetLength sums
 * the same parts so a buffer can be sized before Save, and ToString renders what SaveJSON builds.
 */
namespace Telsavex.Quatano.Shiva.MS.Info
{
	using System.IO;
	using System.Net.Json;
	public class MucUserList : IDarMsg
	{
		/// <summary>
		/// Static and public, so assigning it changes what GetMessageId returns for every instance.
		/// </summary>
		public static uint msgid_ = 4113271774u;
		public static string msgname_ = "Shiva::MS::Info::MucUserList";

		/// <summary>
		/// The loaders append to this list without clearing it, so call Clear before reusing an
		/// instance for another Load.
		/// </summary>
		public System.Collections.Generic.List<global::Telsavex.Quatano.Shiva.MS.Info.MucUser> users = new System.Collections.Generic.List<global::Telsavex.Quatano.Shiva.MS.Info.MucUser>();


		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MucUserList()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			users.Clear();
		}
		#region implements IDarMsg Members
		public IDarMsg NewInstance()
		{
			return new MucUserList();
		}

		public int GetLength()
		{
			int len = 0;

			//byte head
			len += 4;

			// users
			for (int i = 0; i < users.Count; i++)
			{
				// Each user's length includes its own option byte. Example: two users with empty
				// strings, at 125 bytes each, give 4 + 250 + 1 = 255 bytes.
				len += users[i].GetLength();
			}

			//byte option head = 0
			len += 1;
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			int nlen = 0;
			nlen = users.Count;
			StreamHelper.Save(stream, nlen);
			for (int i = 0; i < nlen; i++)
			{
				// Stops at the first user that fails, after the count and earlier users are
				// already written, so a false result leaves a partial message in the stream.
				if (!users[i].Save(stream))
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
			nlen = users.Count;
			StreamHelper.Save(stream, nlen);
			for (int i = 0; i < nlen; i++)
			{
				if (!users[i].Save(stream))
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
			// A count of zero or below reads no users. If a user fails, the method returns false
			// and the users loaded before it remain in the list.
			for (int i = 0; i < nlen; i++)
			{
				MucUser usersitem = new MucUser();
				if (!usersitem.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				users.Add(usersitem);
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
				// The low three bits of the tag set the skip size. For example, tag 0x0020 gives 0
				// and skips 1 byte, while value 4 reads an int length and skips that many bytes.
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
			// Each entry is read with the full MucUser.Load, so each user's own option byte is
			// consumed here too. Only the list's trailing option byte is left unread.
			for (int i = 0; i < nlen; i++)
			{
				MucUser usersitem = new MucUser();
				if (!usersitem.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				users.Add(usersitem);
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
			// The array is attached to Json_root only after every user converts, so on failure the
			// root has no users entry and ToString returns {}.
			JsonArrayCollection usersarray = new JsonArrayCollection("users");
			for (int i = 0; i < users.Count; i++)
			{
				JsonObjectCollection usersobject = new JsonObjectCollection();
				if (!users[i].SaveJSON(usersobject))
				{
					return false;
				}
				usersarray.Add(usersobject);
			}

			Json_root.Add(usersarray);

			return true;
		}
		#endregion
	}

}
