/*
 * Records a jackpot win as a user id, table info, an Int64 money amount and an int date, and
 * converts it to and from a binary stream and JSON. Nested parts are saved and loaded first,
 * followed by the scalars, in one fixed order, and any failing step returns false at once. The
 * binary form ends with a one-byte optional-field count. Save writes it as zero, and Load uses it
 * to skip trailing fields it does not know.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class JackpotWinning : IDarMsg
	{
		public static UInt32 msgid_ = 1520003960u;
		public static string msgname_ = "CALVOBEX::CasinoStar::JackpotWinning";
		public UInt32 GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();
		public Telsavex.Quatano.Odin.HostManager.TableInfo tableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();
		public Int64 jackpotMoney;
		public int regDate;

		public JackpotWinning()
		{
			Init();
		}

		/// <summary>
		/// Only the scalars are reset here. userId and tableInfo start as fresh objects from their
		/// field initializers, while Clear resets them in place.
		/// </summary>
		public void Init()
		{
			
			jackpotMoney = 0;
			regDate = 0;
		}

		public void Clear()
		{
			userId.Clear();
			tableInfo.Clear();
			jackpotMoney = 0;
			regDate = 0;
		}

		public IDarMsg NewInstance()
		{
			return new CALVOBEX.CasinoStar.JackpotWinning();
		}

		// set size
		public int GetLength()
		{
			// Sums the nested sizes, 8 for jackpotMoney, 4 for regDate and 1 for the optional
			// count. For example, nested parts of 10 and 20 bytes give 43.
			int length = 0;
			length += userId.GetLength();
			length += tableInfo.GetLength();
			length += 8;
			length += 4;
			length += 1;
			return length;
		}

		// binary
		public bool Save(BinaryWriter stream)
		{
			if (!userId.Save(stream)) return false;
			if (!tableInfo.Save(stream)) return false;
			StreamHelper.Save(stream, jackpotMoney);
			StreamHelper.Save(stream, regDate);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Omits only the trailing count byte; the nested userId and tableInfo keep their full Save
		/// form. Pair this with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!userId.Save(stream)) return false;
			if (!tableInfo.Save(stream)) return false;
			StreamHelper.Save(stream, jackpotMoney);
			StreamHelper.Save(stream, regDate);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!userId.Load(stream, bRequareByteOrder)) return false;
			if (!tableInfo.Load(stream, bRequareByteOrder)) return false;
			// Fields are read in exactly the order Save writes them. A failure here leaves the
			// earlier fields already overwritten.
			if (!StreamHelper.Load(stream, out jackpotMoney, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out regDate, bRequareByteOrder)) return false;
			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;
			for (UInt32 optionalIndex = 0; optionalIndex < optionalCount; optionalIndex++)
			{
				UInt16 number = 0;
				if (!StreamHelper.Load(stream, out number, bRequareByteOrder)) return false;
				// Same skip rule as the other messages: header types 0 to 3 skip 1, 2, 4 or 8
				// bytes, type 4 skips an int-prefixed block, and other types skip nothing further.
				UInt16 type = (UInt16)(number & 0x0007);
				if (0 == type) StreamHelper.Skip(stream, 1);
				else if (1 == type) StreamHelper.Skip(stream, 2);
				else if (2 == type) StreamHelper.Skip(stream, 4);
				else if (3 == type) StreamHelper.Skip(stream, 8);
				else if (4 == type)
				{
					int length = 0;
					if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!userId.Load(stream, bRequareByteOrder)) return false;
			if (!tableInfo.Load(stream, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out jackpotMoney, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out regDate, bRequareByteOrder)) return false;
			return true;
		}
		
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection userId_object = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(userId_object)) return false;
			Json_root.Add(userId_object);
			JsonObjectCollection tableInfo_object = new JsonObjectCollection("tableInfo");
			if (!tableInfo.SaveJSON(tableInfo_object)) return false;
			Json_root.Add(tableInfo_object);
			// jackpotMoney is written as a JSON string while regDate is numeric, so readers must
			// parse the amount from text.
			Json_root.Add(new JsonStringValue("jackpotMoney", jackpotMoney.ToString()));
			Json_root.Add(new JsonNumericValue("regDate", regDate));
			return true;
		}
	}
}
