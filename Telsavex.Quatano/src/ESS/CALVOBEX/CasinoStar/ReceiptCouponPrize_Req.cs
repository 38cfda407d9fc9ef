/*
 * Encodes a coupon-prize request, made of seqKey, userKey and the couponKey string, as binary or
 * as JSON. Save and Load use the same field order followed by a one-byte optional count. Save sets
 * that count to zero, and Load uses it to skip any tagged extras it meets. GetLength mirrors Save
 * byte for byte, and SaveWithoutOptional and LoadWithoutOptional form a shorter pair without the
 * count.
 */
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class ReceiptCouponPrize_Req : IDarMsg
	{
		public static uint msgid_ = 0xdd5fb350; // 3714036560
		public uint GetMessageId()
		{
			return msgid_;
		}
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ReceiptCouponPrize_Req";
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey;
		public string couponKey;

		/// <summary>
		/// userKey is built before Init because only Clear resets it.
		/// </summary>
		public ReceiptCouponPrize_Req()
		{
			userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
			Init();
		}

		public void Init()
		{
			seqKey = ((uint)0);
			couponKey = ("");

		}

		public void Clear()
		{
			seqKey = ((uint)0);
			userKey.Clear();
			couponKey = "";
		}
		public IDarMsg NewInstance()
		{
			return new ReceiptCouponPrize_Req();
		}

		/// <summary>
		/// Example: a userKey of 8 bytes and a couponKey the encoder turns into 5 bytes give
		/// 4+8+4+5+1 = 22.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += (int)4;
			length += userKey.GetLength();
			// Four bytes are counted ahead of the encoded couponKey bytes, so an empty key still
			// costs 4.
			length += (int)4;
			length += StreamHelper.defaultEncoder_.GetByteCount(couponKey);

			length += (int)1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// If userKey fails, seqKey has already been written.
			if (!userKey.Save(stream))
				return false;
			StreamHelper.Save(stream, couponKey);

			// With zero optionals, nothing follows the count byte.
			byte optlen = 0;  // optional count
			StreamHelper.Save(stream, optlen);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!userKey.Save(stream))
				return false;
			StreamHelper.Save(stream, couponKey);

			return true;
		}

		/// <summary>
		/// Returns false on the first failed read, and earlier fields stay updated.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out couponKey, bRequareByteOrder)))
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
				// The switch is empty, so every optional is treated as unknown and skipped by its
				// type bits.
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
		/// Counterpart of SaveWithoutOptional; it expects no count byte after couponKey.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out couponKey, bRequareByteOrder)))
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
		/// Returns false only if userKey.SaveJSON fails, and by then seqKey has already been added.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));

			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add(Json_userKey);

			Json_root.Add(new JsonStringValue("couponKey", couponKey));

			return true;
		}
	}
} // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
