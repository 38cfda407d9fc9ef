/*
 * Holds a list of AccountSiteKey entries and serializes it as an int count, then each key through
 * its own Save, then a reserved byte that counts optional tagged entries. The WithoutOptional pair
 * drops only that outer byte. Keys are still written with Save and read with Load, so their own
 * reserved bytes stay in place. SaveJSON emits the keys as a named array, which ToString returns.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class AccountSiteKeyList : IDarMsg
	{
		public static uint msgid_ = 3221458557;
		public static string msgname_ = "Odin::UserManager::AccountSiteKeyList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public List<Telsavex.Quatano.Odin.UserManager.AccountSiteKey> accountSiteKeys = new List<Telsavex.Quatano.Odin.UserManager.AccountSiteKey>();

	public AccountSiteKeyList() { Init(); }
	public void Init()
	{
	}

	public void Clear()
	{
		accountSiteKeys.Clear();
	}

	public IDarMsg NewInstance() { return new AccountSiteKeyList(); }

	/// <summary>
	/// Example: keys whose fbids encode to 12 and 8 bytes take 21 and 17 bytes, so the total is 4 +
	/// 38 + 1 = 43; an empty list takes 5.
	/// </summary>
	public int GetLength()
	{
		int nSumLength = 0;
		nSumLength += 4; // accountSiteKeys 의 갯수에 필요한 공간
		for (int i = 0; i < accountSiteKeys.Count; i++)
		{
			nSumLength += accountSiteKeys[i].GetLength();
		}
		nSumLength += 1; // systemReserved 의 고정 부분 크기
		return nSumLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		{
			int accountSiteKeys_size = accountSiteKeys.Count;
			StreamHelper.Save(stream, accountSiteKeys_size);
			for (int i = 0 ; i < accountSiteKeys_size; ++i )
			{
				// If a key fails, this returns false, and the count and the earlier keys are
				// already written.
				if (!accountSiteKeys[i].Save(stream)) return false;
			}
		}

		{
			// Load reads this zero back as no optional entries.
			byte systemReserved = (byte)0;
			StreamHelper.Save(stream, (byte)systemReserved);
		}



		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		{
			int accountSiteKeys_size = accountSiteKeys.Count;
			StreamHelper.Save(stream, accountSiteKeys_size);
			for (int i = 0 ; i < accountSiteKeys_size; ++i )
			{
				if (!accountSiteKeys[i].Save(stream)) return false;
			}
		}



		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		{
			int count = (int)0;
			// Keys are appended to accountSiteKeys, so call Clear first when reading into a reused
			// instance; a count of zero or below adds none.
			if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
			for (int i = 0; i < count; ++i)
			{
				var reference = new Telsavex.Quatano.Odin.UserManager.AccountSiteKey();
				// A key that fails to load isn't added, but the keys loaded before it stay.
				if (!reference.Load(stream, bRequareByteOrder)) return false;
				accountSiteKeys.Add(reference);
			}
		}

		{
			byte systemReservedCount;
			if (!StreamHelper.Load(stream, out systemReservedCount, bRequareByteOrder)) return false;
			for (uint systemReservedIndex = 0; systemReservedIndex < systemReservedCount; systemReservedIndex++)
			{
				ushort nSystemReservedTlvTag = 0;
				if (!StreamHelper.Load(stream, out nSystemReservedTlvTag, bRequareByteOrder)) return false;
				// Example: 0x0002 & 7 = 2 skips a uint; 0x0004 & 7 = 4 reads an int length and
				// skips that many bytes.
				ushort nSystemReservedTlvType = (ushort)(nSystemReservedTlvTag & 0x0007);
				if (0 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.byte_size_);
				else if (1 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.ushort_size_);
				else if (2 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.uint_size_);
				else if (3 == nSystemReservedTlvType)
					StreamHelper.Skip(stream, StreamHelper.ulong_size_);
				else if (4 == nSystemReservedTlvType)
				{
					int nSystemReservedTlvLen = 0;
					if (!StreamHelper.Load(stream, out nSystemReservedTlvLen, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, nSystemReservedTlvLen);
				}
			}
		}

		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		{
			int count = (int)0;
			if (!StreamHelper.Load(stream, out count, bRequareByteOrder)) return false;
			// Follows the same appending rule as Load, and each key still reads its own reserved
			// byte.
			for (int i = 0; i < count; ++i)
			{
				var reference = new Telsavex.Quatano.Odin.UserManager.AccountSiteKey();
				if (!reference.Load(stream, bRequareByteOrder)) return false;
				accountSiteKeys.Add(reference);
			}
		}

		return true;
	}

	public override string ToString()
	{
		var json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		{
			var Json_tmp_accountSiteKeys = new JsonArrayCollection("accountSiteKeys");
			for(int i = 0; i < accountSiteKeys.Count; i++)
			{
				// Each key becomes an unnamed object that holds fbid and accountSite.
				var element = new JsonObjectCollection();
				if(!accountSiteKeys[i].SaveJSON(element))
					return false;
				Json_tmp_accountSiteKeys.Add(element);
			}
			Json_root.Add(Json_tmp_accountSiteKeys);
		}



		return true;
	}
	}
}
