/*
 * Wraps a single TableInfo, changeTableInfo, as a message: binary and JSON conversion are handed
 * to that nested object, and Save and Load add only a trailing optional-count byte after it. Save
 * writes the count as 0, Load reads the count and skips that many optional entries, and the
 * WithoutOptional pair drops the byte entirely.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.HostManager
{
	public class RetryChangeTableReserveWork : IDarMsg
	{
		public static uint msgid_ = 1631226699;
		public static string msgname_ = "Odin::HostManager::RetryChangeTableReserveWork";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		/// <summary>
		/// Built once per instance; Clear empties it in place, and Init leaves it untouched.
		/// </summary>
		public TableInfo changeTableInfo = new TableInfo();

		public RetryChangeTableReserveWork()
		{
			Init();
		}

		/// <summary>
		/// Empty because the only field is set up by its initializer; use Clear to reset a used
		/// instance.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			changeTableInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RetryChangeTableReserveWork();
		}

		/// <summary>
		/// The nested length plus 1 for the count byte, so a 20-byte TableInfo gives 21.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += changeTableInfo.GetLength();
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			if (!changeTableInfo.Save(stream))
				return false;
			byte optionalCount;
			optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!changeTableInfo.Save(stream))
				return false;
			return true;
		}

		/// <summary>
		/// If the nested load fails, false comes back before the count byte is read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!changeTableInfo.Load(stream, bRequareByteOrder))
				return false;
			byte optionalCount;
			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			uint loopOptional;
			loopOptional = 0;
			ushort headOptional;
			ushort wireType;
			int lenOptional;
			// Optional entries are skipped, not stored; a count of 0 leaves the loop at once.
			while(loopOptional < optionalCount)
			{
				headOptional = 0;
				if(!StreamHelper.Load(stream, out headOptional, bRequareByteOrder))
					return false;
				// Only the low three bits choose how many bytes to skip. Type 4 reads an int length
				// first.
				wireType = (ushort)(headOptional & 0x7);
				if(0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == wireType)
				{
					lenOptional = 0;
					if(!StreamHelper.Load(stream, out lenOptional, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, lenOptional);
				}
				loopOptional++;
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!changeTableInfo.Load(stream, bRequareByteOrder))
				return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The nested data appears under the key "changeTableInfo"; a nested failure makes
			// ToString return "{}".
			JsonObjectCollection joclchangeTableInfo = new JsonObjectCollection("changeTableInfo");
			if (!changeTableInfo.SaveJSON(joclchangeTableInfo))
				return false;
			Json_root.Add(joclchangeTableInfo);
			return true;
		}

	};

} // Telsavex.Quatano.Odin.HostManager
