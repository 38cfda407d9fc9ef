/*
 * Encodes a request whose only field is seqKey, as binary or as JSON. Save writes seqKey and then
 * a zero optional count. Load reads seqKey and the count, then skips any tagged optionals by their
 * size bits. The WithoutOptional pair writes and reads seqKey alone.
 */
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class RegisterPlayTogether_Req : IDarMsg
	{
		public static uint msgid_ = 0x99da141c; // 2581206044
		public uint GetMessageId()
		{
			return msgid_;
		}
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::RegisterPlayTogether_Req";
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;

		public RegisterPlayTogether_Req()
		{

			Init();
		}

		public void Init()
		{
			seqKey = ((uint)0);

		}

		public void Clear()
		{
			seqKey = ((uint)0);
		}
		public IDarMsg NewInstance()
		{
			return new RegisterPlayTogether_Req();
		}

		/// <summary>
		/// Returns 5 on every call: 4 bytes for seqKey and 1 for the count, matching Save.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += (int)4;

			length += (int)1;
			return length;
		}

		/// <summary>
		/// Has no failing branch and returns true.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			byte optlen = 0;  // optional count
			StreamHelper.Save(stream, optlen);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			return true;
		}

		/// <summary>
		/// When the count is 0 the loop does not run, and Load returns right after seqKey and the
		/// count byte.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;

			byte optlen = 0;
			if (!(StreamHelper.Load(stream, out optlen, bRequareByteOrder)))
				return false;

			for (uint idx = 0; idx < optlen; idx++)
			{
				ushort msgtag = 0;
				if (!(StreamHelper.Load(stream, out msgtag, bRequareByteOrder)))
					return false;

				ushort opttag = (ushort)(msgtag >> 3);
				ushort opttype = (ushort)(msgtag & (2 * 2 * 2 - 1));
				// The switch is empty, so every optional goes to the skip chain.
				switch (opttag)
				{
				}

				if (opttype == 0)
					StreamHelper.Skip(stream, 1);
				else if (opttype == 1)
					StreamHelper.Skip(stream, 2);
				else if (opttype == 2)
					StreamHelper.Skip(stream, 4);
				else if (opttype == 3)
					StreamHelper.Skip(stream, 8);
				else if (opttype == 4)
				{
					int skipsize = 0;
					if (!(StreamHelper.Load(stream, out skipsize, bRequareByteOrder)))
						return false;
					StreamHelper.Skip(stream, skipsize);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads only seqKey, which is the form SaveWithoutOptional writes.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection json;
			json = new JsonObjectCollection();
			if (!SaveJSON(json))
				return "{}";
			return json.ToString();
		}
		/// <summary>
		/// Returns true on every call because there is no nested object to fail.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));

			return true;
		}
	}
} // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
