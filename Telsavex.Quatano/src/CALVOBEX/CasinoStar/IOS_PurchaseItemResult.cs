/*
 * Carries no fields: on the wire it is a single optional-field count byte, which Save writes as 0
 * and GetLength counts as 1. Load reads that count and skips any optional entries a sender added.
 * The WithoutOptional pair reads and writes nothing, so it must not be mixed with Save or Load on
 * the same stream.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class IOS_PurchaseItemResult : IDarMsg
	{

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }


		public static uint msgid_ = 3671266541;
		public static string msgname_ = "CALVOBEX::CasinoStar::IOS_PurchaseItemResult";

		public IOS_PurchaseItemResult()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear are empty because there is no state to reset.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
		}

		public IDarMsg NewInstance()
		{
			IOS_PurchaseItemResult ret = new IOS_PurchaseItemResult();
			return ret;
		}

		public Int32 GetLength()
		{
			int msg_len = 0;
			msg_len += 1;
			return msg_len;
		}

		public Boolean Save(System.IO.BinaryWriter stream)
		{
			Byte nOptionalCount = (Byte)0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}

		public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			return true;
		}

		public Boolean Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			Byte nOptionalCount = 0;
			bool rc = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
			if (!rc) return false;

			// Each entry's 16-bit header gives a 3-bit type in its low bits; types 0 to 3 skip a
			// fixed 1, 2, 4 or 8 bytes and type 4 skips a length-prefixed block.
			UInt32 nCnt1 = 0;
			while (nCnt1 < nOptionalCount)
			{
				UInt16 nOptionalDataHead = 0;
				rc = StreamHelper.Load(stream, out nOptionalDataHead, bRequareByteOrder);
				if (!rc) return false;

				UInt16 nOptionalDataType = (UInt16)(nOptionalDataHead & 0x0007);
				if (0 == nOptionalDataType)
					StreamHelper.Skip(stream, 1);
				else if (1 == nOptionalDataType)
					StreamHelper.Skip(stream, 2);
				else if (2 == nOptionalDataType)
					StreamHelper.Skip(stream, 4);
				else if (3 == nOptionalDataType)
					StreamHelper.Skip(stream, 8);
				else if (4 == nOptionalDataType)
				{
					Int32 skip_len = 0;
					rc = StreamHelper.Load(stream, out skip_len, bRequareByteOrder);
					if (!rc) return false;

					StreamHelper.Skip(stream, skip_len);
				}

				nCnt1++;
			}

			return true;
		}

		public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (false == SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		/// <summary>
		/// Adds nothing and reports success, so ToString prints the empty root collection.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}
	}
}
