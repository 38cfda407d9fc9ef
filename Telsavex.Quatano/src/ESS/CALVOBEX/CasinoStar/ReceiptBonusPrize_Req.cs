/*
 * Encodes a bonus-prize request as a binary message made of a fixed block and one tagged optional
 * field, and can also render it as JSON. Save writes the fixed fields in a set order, then a
 * one-byte optional count, then each tagged optional. Load reads them back in that same order and
 * skips any tagged item it does not recognise, so both sides must agree on field order. GetLength
 * predicts the byte size Save produces, and ToString works through SaveJSON.
 */
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class ReceiptBonusPrize_Req : IDarMsg
	{
		public static uint msgid_ = 0x66decbc1; // 1725877185
		public uint GetMessageId()
		{
			return msgid_;
		}
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ReceiptBonusPrize_Req";
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey;
		public string bonusMainKey;
		public int bonusSubKey;
		/// <summary>
		/// Sent as an optional tagged field (tag 2866) after the fixed fields, unlike the others;
		/// when a message has no such tag, Load leaves it with whatever it held before, which is 0
		/// on a fresh instance.
		/// </summary>
		public int value;

		/// <summary>
		/// userKey is created before Init because Init neither allocates nor resets it; only Clear
		/// resets it.
		/// </summary>
		public ReceiptBonusPrize_Req()
		{
			userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
			Init();
		}

		public void Init()
		{
			seqKey = ((uint)0);
			bonusMainKey = ("");
			bonusSubKey = ((int)0);

			value = ((int)0);
		}

		public void Clear()
		{
			seqKey = ((uint)0);
			userKey.Clear();
			bonusMainKey = "";
			bonusSubKey = ((int)0);

			value = ((int)0);
		}
		public IDarMsg NewInstance()
		{
			return new ReceiptBonusPrize_Req();
		}

		/// <summary>
		/// Sums the bytes Save writes, not those of SaveWithoutOptional. Example: if userKey
		/// reports 8 bytes and the encoder gives 3 bytes for bonusMainKey, the total is
		/// 4+8+4+3+4+1+2+4 = 30.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += (int)4;
			length += userKey.GetLength();
			length += (int)4;
			length += StreamHelper.defaultEncoder_.GetByteCount(bonusMainKey);
			length += (int)4;

			// One byte for the optional count, then the tag and value that Save always appends.
			length += (int)1;
			length += (int)2; // msgtag
			length += (int)4; // value
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// On failure seqKey has already been written, so the stream holds a partial message.
			if (!userKey.Save(stream))
				return false;
			StreamHelper.Save(stream, bonusMainKey);
			StreamHelper.Save(stream, bonusSubKey);

			// The count is one because value is written on every call, even when it is 0.
			byte optlen = 1;  // optional count
			StreamHelper.Save(stream, optlen);

			{
				// The upper bits hold the tag and the low three bits the size class Load uses to
				// skip: (2866 << 3) + 2 = 22930, and type 2 is the 4-byte class, which matches the
				// int value.
				ushort msgtag = (2866 << 3) + 2;
				StreamHelper.Save(stream, msgtag);
				StreamHelper.Save(stream, value);
			}

			return true;
		}

		/// <summary>
		/// Writes only the fixed block, so the output is 7 bytes shorter than GetLength reports
		/// (count, tag and value). It must be read back with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream))
				return false;
			StreamHelper.Save(stream, bonusMainKey);
			StreamHelper.Save(stream, bonusSubKey);

			return true;
		}

		/// <summary>
		/// Any failed read returns false at once. Fields read so far stay updated and the rest keep
		/// their old values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out bonusMainKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out bonusSubKey, bRequareByteOrder)))
				return false;

			byte optlen = 0;
			if (!(StreamHelper.Load(stream, out optlen, bRequareByteOrder)))
				return false;

			for (uint idx = 0; idx < optlen; idx++)
			{
				ushort msgtag = 0;
				if (!(StreamHelper.Load(stream, out msgtag, bRequareByteOrder)))
					return false;

				// Splits the tag. For example, 22930 gives tag 2866 and type 2.
				ushort opttag = (ushort)(msgtag >> 3);
				ushort opttype = (ushort)(msgtag & (2 * 2 * 2 - 1));
				switch (opttag)
				{
					case 2866:
						if (!(StreamHelper.Load(stream, out value, bRequareByteOrder)))
							return false;
						// continue bypasses the size-based skip below, because value's bytes have
						// already been consumed.
						continue;
				}

				// Unknown tags are skipped by type: types 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes,
				// and type 4 first reads an int length and then skips that many bytes.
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
		/// Pairs with SaveWithoutOptional. It reads no count byte, so value is left as it was.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out bonusMainKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out bonusSubKey, bRequareByteOrder)))
				return false;

			return true;
		}

		/// <summary>
		/// Returns "{}" when SaveJSON fails, discarding any entries already added.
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

			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add(Json_userKey);

			Json_root.Add(new JsonStringValue("bonusMainKey", bonusMainKey));
			Json_root.Add(new JsonNumericValue("bonusSubKey", bonusSubKey));

			Json_root.Add(new JsonNumericValue("value", value));

			return true;
		}
	}
} // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
