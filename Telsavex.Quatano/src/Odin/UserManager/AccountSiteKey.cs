/*
 * Pairs an fbid string with an int accountSite and converts the pair to and from a binary stream
 * and JSON. Save writes fbid, then accountSite, then a zero reserved byte, and Load reads them in
 * that order before skipping any tagged optional entries that the byte counts. The WithoutOptional
 * pair leaves the byte out, so the writer and the reader must match.
 */
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
//	Name : AccountSiteKey
//	Desc : AccountSiteKey
	public class AccountSiteKey : IDarMsg
	{
		public static uint msgid_ = 1991950538;
		public static string msgname_ = "Odin::UserManager::AccountSiteKey";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
	public string fbid;	// FB account
	public int accountSite;	// 소속 

	public AccountSiteKey() { Init(); }
	public void Init()
	{
		fbid = "";
		accountSite = (int)0;
	}

	public void Clear()
	{
		fbid = "";
		accountSite = (int)0;
	}

	public IDarMsg NewInstance() { return new AccountSiteKey(); }

	/// <summary>
	/// Example: an fbid that encodes to 12 bytes gives 4 + 12 + 4 + 1 = 21; an empty fbid gives 9.
	/// </summary>
	public int GetLength()
	{
		int nSumLength = 0;
		// FB account
		nSumLength += 4; // fbid 의 고정 부분 크기
		nSumLength += StreamHelper.defaultEncoder_.GetByteCount(fbid);
		// 소속 
		nSumLength += 4; // accountSite 의 고정 부분 크기
		nSumLength += 1; // systemReserved 의 고정 부분 크기
		return nSumLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		// FB account
		StreamHelper.Save(stream, fbid);
		// 소속 
		StreamHelper.Save(stream, accountSite);

		{
			// Written as zero, so Load reads a count of zero and skips nothing.
			byte systemReserved = (byte)0;
			StreamHelper.Save(stream, (byte)systemReserved);
		}



		return true;
	}

	/// <summary>
	/// Without the trailing byte, the record is one byte shorter than GetLength reports.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		// FB account
		StreamHelper.Save(stream, fbid);
		// 소속 
		StreamHelper.Save(stream, accountSite);



		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		// FB account
		if (!StreamHelper.Load(stream, out fbid, bRequareByteOrder)) return false;
		// 소속 
		if (!StreamHelper.Load(stream, out accountSite, bRequareByteOrder)) return false;

		{
			byte systemReservedCount;
			if (!StreamHelper.Load(stream, out systemReservedCount, bRequareByteOrder)) return false;
			// Each optional entry starts with a ushort tag whose low three bits choose the width
			// to pass over. Example: 0x0009 & 7 = 1, so the width of a ushort is skipped.
			for (uint systemReservedIndex = 0; systemReservedIndex < systemReservedCount; systemReservedIndex++)
			{
				ushort nSystemReservedTlvTag = 0;
				if (!StreamHelper.Load(stream, out nSystemReservedTlvTag, bRequareByteOrder)) return false;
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

	/// <summary>
	/// If a read fails, fields read before it keep their new values.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		// FB account
		if (!StreamHelper.Load(stream, out fbid, bRequareByteOrder)) return false;
		// 소속 
		if (!StreamHelper.Load(stream, out accountSite, bRequareByteOrder)) return false;

		return true;
	}

	public override string ToString()
	{
		var json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	/// <summary>
	/// Always returns true, so ToString always yields the JSON text.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// FB account
		Json_root.Add(new JsonStringValue("fbid", fbid));
		// 소속 
		Json_root.Add(new JsonNumericValue("accountSite", accountSite));



		return true;
	}
	}
}
