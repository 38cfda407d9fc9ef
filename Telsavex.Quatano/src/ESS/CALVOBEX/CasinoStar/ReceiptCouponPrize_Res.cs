/*
 * Encodes the reply to a coupon-prize request, carrying an error code and a nested prize-info
 * object alongside seqKey and userKey, in binary form or as JSON. Save writes seqKey, errorCode,
 * userKey and couponPrizeInfo in that order, with each nested object writing its own bytes, then
 * an optional count of zero. Load reads the same sequence and skips any optionals the count
 * announces. The WithoutOptional pair drops the count byte, and GetLength adds up the sizes Save
 * produces.
 */
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class ReceiptCouponPrize_Res : IDarMsg
	{
		public static uint msgid_ = 0xbbf126db; // 3153143515
		public uint GetMessageId()
		{
			return msgid_;
		}
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ReceiptCouponPrize_Res";
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey;
		public uint errorCode;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.CouponPrizeInfo couponPrizeInfo;

		/// <summary>
		/// Both nested objects are allocated before Init, because Init sets only seqKey and
		/// errorCode.
		/// </summary>
		public ReceiptCouponPrize_Res()
		{
			userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
			couponPrizeInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.CouponPrizeInfo();
			Init();
		}

		public void Init()
		{
			seqKey = ((uint)0);
			// Fresh instances report 408, whereas Clear sets 0.
			errorCode = ((uint)408);

		}

		/// <summary>
		/// Resets the nested objects in place instead of replacing them, so other holders of those
		/// references keep the same instances.
		/// </summary>
		public void Clear()
		{
			seqKey = ((uint)0);
			errorCode = 0;
			userKey.Clear();
			couponPrizeInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new ReceiptCouponPrize_Res();
		}

		/// <summary>
		/// Example: userKey at 8 bytes and couponPrizeInfo at 12 bytes give 4+4+8+12+1 = 29.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += (int)4;
			length += (int)4;
			length += userKey.GetLength();
			length += couponPrizeInfo.GetLength();

			length += (int)1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (!userKey.Save(stream))
				return false;
			// A false here leaves seqKey, errorCode and userKey already written.
			if (!couponPrizeInfo.Save(stream))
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
			if (!couponPrizeInfo.Save(stream))
				return false;

			return true;
		}

		/// <summary>
		/// Each nested Load consumes its own bytes. A failure stops reading and returns false,
		/// leaving later fields unchanged.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out errorCode, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;
			if (!(couponPrizeInfo.Load(stream, bRequareByteOrder)))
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
				// No tags are recognised, so each optional is skipped using the low three bits of
				// its tag.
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
		/// Expects the stream to end after couponPrizeInfo, as SaveWithoutOptional writes it.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!(StreamHelper.Load(stream, out seqKey, bRequareByteOrder)))
				return false;
			if (!(StreamHelper.Load(stream, out errorCode, bRequareByteOrder)))
				return false;
			if (!(userKey.Load(stream, bRequareByteOrder)))
				return false;
			if (!(couponPrizeInfo.Load(stream, bRequareByteOrder)))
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
		/// Writes userKey and couponPrizeInfo as nested objects, and a false from either stops the
		/// method and returns false.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));

			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add(Json_userKey);

			JsonObjectCollection Json_couponPrizeInfo = new JsonObjectCollection("couponPrizeInfo");
			if (!couponPrizeInfo.SaveJSON(Json_couponPrizeInfo))
				return false;
			Json_root.Add(Json_couponPrizeInfo);

			return true;
		}
	}
} // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
