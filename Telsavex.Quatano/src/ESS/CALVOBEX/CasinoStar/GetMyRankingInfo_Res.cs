/*
 * Serializes a ranking-info response to and from a binary stream: a sequence key and error code,
 * then a user key and seven RankInfo blocks, always in one fixed order; it can also render the
 * same fields as JSON for ToString. Save and Load handle a trailing optional-field section. Save
 * always writes its count as zero, and Load reads the count and skips the entries one by one.
 * SaveWithoutOptional and LoadWithoutOptional leave that section out, so a stream must be read
 * back with the variant that wrote it. GetLength predicts the size of Save's output by summing the
 * same fields in the same order.
 */
using System.Net.Json;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetMyRankingInfo_Res : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public uint seqKey;
		public uint errorCode;
		public UserKey userKey = new UserKey();
		/// <summary>
		/// The seven RankInfo blocks are saved, loaded and turned into JSON in declaration order,
		/// from coin to tableEvent. Reordering these fields changes the wire layout.
		/// </summary>
		public RankInfo coin = new RankInfo();
		public RankInfo netProfit = new RankInfo();
		public RankInfo biggestWon = new RankInfo();
		public RankInfo biggestJackpot = new RankInfo();
		public RankInfo tableFame = new RankInfo();
		public RankInfo tableRevenue = new RankInfo();
		public RankInfo tableEvent = new RankInfo();

		public GetMyRankingInfo_Res()
		{
			Init();
		}

		/// <summary>
		/// The constructor calls Init, which sets errorCode to 408 rather than 0. A response sent
		/// without assigning errorCode therefore carries that nonzero code, unlike one reset with
		/// Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}

		/// <summary>
		/// Resets every field, including the nested blocks, but leaves errorCode at 0 rather than
		/// Init's 408.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			coin.Clear();
			netProfit.Clear();
			biggestWon.Clear();
			biggestJackpot.Clear();
			tableFame.Clear();
			tableRevenue.Clear();
			tableEvent.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GetMyRankingInfo_Res();
		}

		/// <summary>
		/// Adds fixed sizes and each nested block's own GetLength in Save's order, ending with 1
		/// byte for the count. For example, if userKey reports 8 and each RankInfo reports 12, the
		/// total is 4 + 4 + 8 + 7 × 12 + 1 = 101.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			len += 4;
			len += userKey.GetLength();
			len += coin.GetLength();
			len += netProfit.GetLength();
			len += biggestWon.GetLength();
			len += biggestJackpot.GetLength();
			len += tableFame.GetLength();
			len += tableRevenue.GetLength();
			len += tableEvent.GetLength();
			len += 1;
			return len;
		}

		/// <summary>
		/// Stops at the first nested block whose Save returns false. Bytes already written for
		/// earlier fields stay in the stream, so on false the stream holds a partial message.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(userKey.Save(stream) == false)
			{
				return false;
			}
			if(coin.Save(stream) == false)
			{
				return false;
			}
			if(netProfit.Save(stream) == false)
			{
				return false;
			}
			if(biggestWon.Save(stream) == false)
			{
				return false;
			}
			if(biggestJackpot.Save(stream) == false)
			{
				return false;
			}
			if(tableFame.Save(stream) == false)
			{
				return false;
			}
			if(tableRevenue.Save(stream) == false)
			{
				return false;
			}
			if(tableEvent.Save(stream) == false)
			{
				return false;
			}
			byte _OptionalInfoCount = 0;
			StreamHelper.Save(stream, _OptionalInfoCount);
			return true;
		}

		/// <summary>
		/// Writes the same bytes as Save minus the trailing count byte. Load would take whatever
		/// byte follows in the stream as the count, so only LoadWithoutOptional reads this back
		/// correctly.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(userKey.Save(stream) == false)
			{
				return false;
			}
			if(coin.Save(stream) == false)
			{
				return false;
			}
			if(netProfit.Save(stream) == false)
			{
				return false;
			}
			if(biggestWon.Save(stream) == false)
			{
				return false;
			}
			if(biggestJackpot.Save(stream) == false)
			{
				return false;
			}
			if(tableFame.Save(stream) == false)
			{
				return false;
			}
			if(tableRevenue.Save(stream) == false)
			{
				return false;
			}
			if(tableEvent.Save(stream) == false)
			{
				return false;
			}
			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			byte _OptionalInfoCount;
			if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
			{
				return false;
			}
			if(userKey.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(coin.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(netProfit.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(biggestWon.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(biggestJackpot.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(tableFame.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(tableRevenue.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(tableEvent.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			_OptionalInfoCount = 0;
			if(StreamHelper.Load(stream, out _OptionalInfoCount, bRequareByteOrder) == false)
			{
				return false;
			}
			// A byte count allows up to 255 optional entries, each starting with a ushort tag. The
			// tag's value is not kept; only its low three bits decide how far to skip, which lets
			// this reader step over entries it has no field for.
			for(uint _FORCOUNT_ = 0;_FORCOUNT_ < _OptionalInfoCount;++_FORCOUNT_)
			{
				ushort optionalTag;
				ushort wireType;

				if(StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false)
				{
					return false;
				}
				// Payload size by low three bits: 0 skips 1 byte, 1 skips 2, 2 skips 4 and 3 skips
				// 8. For example, tag 0x0012 gives 0x12 & 0x7 = 2, so 4 bytes are skipped.
				wireType = (ushort)(optionalTag & 0x7);
				if(wireType == 0x0)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(wireType == 0x1)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(wireType == 0x2)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(wireType == 0x3)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(wireType == 0x4)
				{
					// Wire type 4 carries its own int length prefix, read with the same byte-order
					// flag; that many bytes are then skipped.
					int _VALUELEN;
					if(StreamHelper.Load(stream, out _VALUELEN, bRequareByteOrder) == false)
					{
						return false;
					}
					StreamHelper.Skip(stream, _VALUELEN);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out errorCode, bRequareByteOrder) == false)
			{
				return false;
			}
			if(userKey.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(coin.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(netProfit.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(biggestWon.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(biggestJackpot.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(tableFame.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(tableRevenue.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(tableEvent.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			var Json_root = new JsonObjectCollection();
			if(SaveJSON(Json_root) == false)
			{
				return "{}";
			}
			return Json_root.ToString();
		}

		/// <summary>
		/// Each nested block fills its own named collection, which is added to Json_root only after
		/// its SaveJSON succeeds. On a failure, the entries already added for earlier fields remain
		/// in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", seqKey));
			Json_root.Add( new JsonNumericValue("errorCode", errorCode));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if(userKey.SaveJSON(Json_userKey) == false)
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			JsonObjectCollection Json_coin = new JsonObjectCollection("coin");
			if(coin.SaveJSON(Json_coin) == false)
			{
				return false;
			}
			Json_root.Add(Json_coin);
			JsonObjectCollection Json_netProfit = new JsonObjectCollection("netProfit");
			if(netProfit.SaveJSON(Json_netProfit) == false)
			{
				return false;
			}
			Json_root.Add(Json_netProfit);
			JsonObjectCollection Json_biggestWon = new JsonObjectCollection("biggestWon");
			if(biggestWon.SaveJSON(Json_biggestWon) == false)
			{
				return false;
			}
			Json_root.Add(Json_biggestWon);
			JsonObjectCollection Json_biggestJackpot = new JsonObjectCollection("biggestJackpot");
			if(biggestJackpot.SaveJSON(Json_biggestJackpot) == false)
			{
				return false;
			}
			Json_root.Add(Json_biggestJackpot);
			JsonObjectCollection Json_tableFame = new JsonObjectCollection("tableFame");
			if(tableFame.SaveJSON(Json_tableFame) == false)
			{
				return false;
			}
			Json_root.Add(Json_tableFame);
			JsonObjectCollection Json_tableRevenue = new JsonObjectCollection("tableRevenue");
			if(tableRevenue.SaveJSON(Json_tableRevenue) == false)
			{
				return false;
			}
			Json_root.Add(Json_tableRevenue);
			JsonObjectCollection Json_tableEvent = new JsonObjectCollection("tableEvent");
			if(tableEvent.SaveJSON(Json_tableEvent) == false)
			{
				return false;
			}
			Json_root.Add(Json_tableEvent);
			return true;
		}

		public static uint msgid_ = 2939844178;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetMyRankingInfo_Res";
	}
	// message class
}
