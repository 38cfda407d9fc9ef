/*
 * Encodes the reply to a bonus-prize request as a binary message and as JSON. Save writes seqKey,
 * errorCode and userKey in that order, followed by an optional count of zero. Load reads the same
 * order and then skips every tagged optional the count announces, since it recognises none.
 * GetLength must stay in step with Save, and the WithoutOptional pair leaves out the count byte.
 */
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class ReceiptBonusPrize_Res : IDarMsg
	{
		public static uint msgid_ = 0x3ac025fb; // 985671163
		public uint GetMessageId()
		{
			return msgid_;
		}
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ReceiptBonusPrize_Res";
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey;
		public uint errorCode;

		/// <summary>
		/// userKey is allocated here because Init leaves it alone.
		/// </summary>
		public ReceiptBonusPrize_Res()
		{
			userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
			Init();
		}

		public void Init()
		{
			seqKey = ((uint)0);
			// A new instance starts with errorCode 408, while Clear sets it to 0, so a cleared
			// message and a fresh one differ.
			errorCode = ((uint)408);

		}

		public void Clear()
		{
			seqKey = ((uint)0);
			errorCode = 0;
			userKey.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new ReceiptBonusPrize_Res();
		}

		/// <summary>
		/// Example: if userKey reports 8 bytes, the total is 4+4+8+1 = 17, and the last byte is the
		/// optional count.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += (int)4;
			length += (int)4;
			length += userKey.GetLength();

			length += (int)1;
			return length;
		}

		/// <summary>
		/// Unlike the request, errorCode comes before userKey here, and Load reads in this same
		/// order.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			// Returning false here leaves seqKey and errorCode already in the stream.
			if (!userKey.Save(stream))
				return false;

			byte optlen = 0;  // optional count
			StreamHelper.Save(stream, optlen);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream))
				return false;

			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out errorCode, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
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
				// No tags are handled, so every optional falls through to the size-based skip
				// below.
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
		/// Reads no count byte, so it only fits streams written by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out errorCode, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;

			return true;
		}

		/// <summary>
		/// Falls back to "{}" when userKey cannot render itself.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json;
			json = new JsonObjectCollection();
			if (!SaveJSON(json))
				return "{}";
			return json.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));

			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add(Json_userKey);

			return true;
		}
	}
} // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
