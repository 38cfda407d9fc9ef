/*
 * Represents a per-user record of uid, kaCI, todayNetProfit, TodayNetProfitUpdateTime and
 * CreateDate as an IDarMsg message with binary and JSON encodings. Save emits the fields in
 * declaration order followed by a zero optional-field count. Load reads the fields in the same
 * order, then consumes and discards any optional entries. The WithoutOptional variants leave out
 * that trailing byte and must be paired with each other. GetLength computes the size of Save's
 * output, and ToString wraps SaveJSON.
 */
using System.Net.Json;
using System.IO;
using System.Linq;
using Telsavex.Quatano.Odin;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class UserTodayNetProfitInfo : IDarMsg
	{
		public long	uid = 0;
		public string	kaCI = "";
		public long	todayNetProfit = 0;
		public long	TodayNetProfitUpdateTime = 0;
		public long	CreateDate = 0;

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public UserTodayNetProfitInfo()
		{
			Init();
		}

		public void Init()
		{
			uid = 0;
			kaCI = "";
			todayNetProfit = 0;
			TodayNetProfitUpdateTime = 0;
			CreateDate = 0;

		}

		public void Clear()
		{
			uid = 0;
			kaCI = "";
			todayNetProfit = 0;
			TodayNetProfitUpdateTime = 0;
			CreateDate = 0;

		}

		public IDarMsg NewInstance()
		{
			return (new UserTodayNetProfitInfo());
		}

		/// <summary>
		/// Adds 8 for uid, 4 plus the UTF-8 bytes of kaCI, 8 each for the three remaining longs and
		/// 1 for the optional count; an empty kaCI gives 8+4+0+8+8+8+1 = 37, and a multibyte
		/// character in kaCI adds more than one byte.
		/// </summary>
		public int GetLength()
		{
			int nObjectLength = 0;

			nObjectLength += 8;
			nObjectLength += 4;
			int utf8_string_len_kaCI = StreamHelper.defaultEncoder_.GetByteCount(kaCI);
			nObjectLength += utf8_string_len_kaCI;
			nObjectLength += 8;
			nObjectLength += 8;
			nObjectLength += 8;

			nObjectLength += 1;

			return nObjectLength;
		}
		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, kaCI);
			StreamHelper.Save(stream, todayNetProfit);
			StreamHelper.Save(stream, TodayNetProfitUpdateTime);
			StreamHelper.Save(stream, CreateDate);

			// This is zero because the message has no optional fields, but Load still requires the
			// byte.
			byte optional_size = 0;

			StreamHelper.Save(stream, optional_size);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, kaCI);
			StreamHelper.Save(stream, todayNetProfit);
			StreamHelper.Save(stream, TodayNetProfitUpdateTime);
			StreamHelper.Save(stream, CreateDate);

			return true;
		}

		/// <summary>
		/// Returns false as soon as any read fails, so the object may then hold a mix of newly
		/// loaded and old field values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out kaCI, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out todayNetProfit, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out TodayNetProfitUpdateTime, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out CreateDate, bRequareByteOrder);
			if (result == false)
				return false;

			byte optional_size = 0 ;
			result = StreamHelper.Load(stream, out optional_size, bRequareByteOrder);
			if (result == false)
				return false;

			for (uint i = 0; i < optional_size; i++)
			{
				ushort tag;
				result = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (result == false)
					return false;

				// Masking keeps only the low three bits, so the wire type is always 0 to 7; for
				// example, tag 0x13 gives 3.
				ushort wireType = (ushort)((tag) & 0x7);

				if (wireType == StreamHelper.eIDarMsgFieldType.eType_bool)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_byte)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_uint)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_ulong)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_string)
				{
					// The string case needs this extra length read because its width varies,
					// unlike the fixed-width cases above.
					int length = 0;
					result = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (result == false)
						return false;
					StreamHelper.Skip(stream, length);
				}
				else 
				{
					//의도되지 않은 타입이 들어왔습니다.
					//안에 들어있는 내용물을 무시하고 presentation도 무시합니다.
					//처리하실려면 선행 코드를 꼭 보시기 바랍니다.
				}
			}

			return true;
		}

		/// <summary>
		/// Mirrors Load without the optional section; use it only for data written by
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out kaCI, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out todayNetProfit, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out TodayNetProfitUpdateTime, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out CreateDate, bRequareByteOrder);
			if (result == false)
				return false;

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			return jsonRoot.ToString();
		}

		/// <summary>
		/// Every field, including the signed todayNetProfit, is written as a JSON string; for
		/// example, -150 becomes "-150".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObject obj;
			obj = new JsonStringValue("uid",uid.ToString() );
			Json_root.Add(obj);
			obj = new JsonStringValue("kaCI",kaCI );
			Json_root.Add(obj);
			obj = new JsonStringValue("todayNetProfit",todayNetProfit.ToString() );
			Json_root.Add(obj);
			obj = new JsonStringValue("TodayNetProfitUpdateTime",TodayNetProfitUpdateTime.ToString() );
			Json_root.Add(obj);
			obj = new JsonStringValue("CreateDate",CreateDate.ToString() );
			Json_root.Add(obj);

			return true;
		}

		/// <summary>
		/// This is static and shared by every instance, and GetMessageId returns it.
		/// </summary>
		public static uint msgid_ = 4234220462;
		public static string msgname_ = "CALVOBEX::CasinoStar::UserTodayNetProfitInfo";
	}

}
