/*
 * Encodes the reply to the play-together registration as seqKey and errorCode, in binary or as
 * JSON. Save writes both fields and then a zero optional count. Load reads them in the same order
 * and skips any tagged optionals, and the WithoutOptional pair leaves the count out.
 */
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class RegisterPlayTogether_Res : IDarMsg
	{
		public static uint msgid_ = 0x7e220f44; // 2116161348
		public uint GetMessageId()
		{
			return msgid_;
		}
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::RegisterPlayTogether_Res";
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public uint errorCode;

		public RegisterPlayTogether_Res()
		{

			Init();
		}

		public void Init()
		{
			seqKey = ((uint)0);
			// A fresh reply starts at 408, but Clear sets 0 instead of restoring that value.
			errorCode = ((uint)408);

		}

		public void Clear()
		{
			seqKey = ((uint)0);
			errorCode = 0;
		}
		public IDarMsg NewInstance()
		{
			return new RegisterPlayTogether_Res();
		}

		/// <summary>
		/// Returns 9 on every call: two 4-byte fields and the count byte.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += (int)4;
			length += (int)4;

			length += (int)1;
			return length;
		}

		/// <summary>
		/// errorCode must follow seqKey because Load reads them in that order.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);

			byte optlen = 0;  // optional count
			StreamHelper.Save(stream, optlen);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);

			return true;
		}

		/// <summary>
		/// Returns false on the first failed read, keeping the values already loaded.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out errorCode, bRequareByteOrder)))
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
				// The low three bits choose the skip width. For example, tag 22930 gives type 2, a
				// 4-byte skip.
				ushort opttype = (ushort)(msgtag & (2 * 2 * 2 - 1));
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
		/// Reads the two fixed fields with no count byte, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out errorCode, bRequareByteOrder)))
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
		/// Both numbers are written under their field names, and this method has no failing branch.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));

			return true;
		}
	}
} // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
