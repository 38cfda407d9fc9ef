/*
 * Carries a user's mobile device record as an IDarMsg message with binary and JSON forms: UDID,
 * MarketType, DeviceOSType, DeviceToken, UID, CreateDate and UpdateDate. Save writes the seven
 * fields in declaration order and then a zero optional-field count byte. Load reads the fields in
 * the same order and skips whatever optional entries the count announces. SaveWithoutOptional and
 * LoadWithoutOptional drop that byte, so the writer and the reader must use the same pair.
 * GetLength gives the byte size Save will produce, and ToString renders SaveJSON's output.
 */
using System.Net.Json;
using System.IO;
using System.Linq;
using Telsavex.Quatano.Odin;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class UserMobileNotiInfo : IDarMsg
	{
		public string	UDID = "";
		public int	MarketType = 0;
		public int	DeviceOSType = 0;
		public string	DeviceToken = "";
		public long	UID = 0;
		public long	CreateDate = 0;
		public long	UpdateDate = 0;

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public UserMobileNotiInfo()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear reset the same fields to the same defaults; the constructor calls Init.
		/// </summary>
		public void Init()
		{
			UDID = "";
			MarketType = 0;
			DeviceOSType = 0;
			DeviceToken = "";
			UID = 0;
			CreateDate = 0;
			UpdateDate = 0;

		}

		public void Clear()
		{
			UDID = "";
			MarketType = 0;
			DeviceOSType = 0;
			DeviceToken = "";
			UID = 0;
			CreateDate = 0;
			UpdateDate = 0;

		}

		public IDarMsg NewInstance()
		{
			return (new UserMobileNotiInfo());
		}

		/// <summary>
		/// Counts each string as 4 plus its UTF-8 byte count, each int as 4 and each long as 8,
		/// plus 1 for the optional count; with UDID "ab" and DeviceToken "xyz" the total is
		/// 4+2+4+4+4+3+8+8+8+1 = 46.
		/// </summary>
		public int GetLength()
		{
			int nObjectLength = 0;

			nObjectLength += 4;
			int utf8_string_len_UDID = StreamHelper.defaultEncoder_.GetByteCount(UDID);
			nObjectLength += utf8_string_len_UDID;
			nObjectLength += 4;
			nObjectLength += 4;
			nObjectLength += 4;
			int utf8_string_len_DeviceToken = StreamHelper.defaultEncoder_.GetByteCount(DeviceToken);
			nObjectLength += utf8_string_len_DeviceToken;
			nObjectLength += 8;
			nObjectLength += 8;
			nObjectLength += 8;

			nObjectLength += 1;

			return nObjectLength;
		}
		/// <summary>
		/// The field order here must match Load, LoadWithoutOptional and GetLength; moving any one
		/// field breaks decoding of streams written in the current order.
		/// </summary>
		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, UDID);
			StreamHelper.Save(stream, MarketType);
			StreamHelper.Save(stream, DeviceOSType);
			StreamHelper.Save(stream, DeviceToken);
			StreamHelper.Save(stream, UID);
			StreamHelper.Save(stream, CreateDate);
			StreamHelper.Save(stream, UpdateDate);

			// No optional fields are defined, so the count written here is always zero.
			byte optional_size = 0;

			StreamHelper.Save(stream, optional_size);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, UDID);
			StreamHelper.Save(stream, MarketType);
			StreamHelper.Save(stream, DeviceOSType);
			StreamHelper.Save(stream, DeviceToken);
			StreamHelper.Save(stream, UID);
			StreamHelper.Save(stream, CreateDate);
			StreamHelper.Save(stream, UpdateDate);

			return true;
		}

		/// <summary>
		/// bRequareByteOrder is passed unchanged to every StreamHelper.Load call, including the tag
		/// and length reads inside the skip loop.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out UDID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out MarketType, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out DeviceOSType, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out DeviceToken, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out UID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out CreateDate, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out UpdateDate, bRequareByteOrder);
			if (result == false)
				return false;

			byte optional_size = 0 ;
			result = StreamHelper.Load(stream, out optional_size, bRequareByteOrder);
			if (result == false)
				return false;

			// Runs optional_size times, which is at most 255 because the count is a byte, and
			// reads one ushort tag per entry.
			for (uint i = 0; i < optional_size; i++)
			{
				ushort tag;
				result = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (result == false)
					return false;

				ushort wireType = (ushort)((tag) & 0x7);

				// Known wire types are skipped by a fixed width; only the string case reads a
				// length before skipping.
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
		/// Returns true without reading an optional-count byte, so it matches only streams written
		/// by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out UDID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out MarketType, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out DeviceOSType, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out DeviceToken, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out UID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out CreateDate, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out UpdateDate, bRequareByteOrder);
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
		/// The long fields UID, CreateDate and UpdateDate are written as JSON strings through
		/// ToString, while the int fields stay numeric; this method never returns false, so
		/// ToString's "{}" fallback is not reached from here.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObject obj;
			obj = new JsonStringValue("UDID",UDID );
			Json_root.Add(obj);
			obj = new JsonNumericValue("MarketType",MarketType );
			Json_root.Add(obj);
			obj = new JsonNumericValue("DeviceOSType",DeviceOSType );
			Json_root.Add(obj);
			obj = new JsonStringValue("DeviceToken",DeviceToken );
			Json_root.Add(obj);
			obj = new JsonStringValue("UID",UID.ToString() );
			Json_root.Add(obj);
			obj = new JsonStringValue("CreateDate",CreateDate.ToString() );
			Json_root.Add(obj);
			obj = new JsonStringValue("UpdateDate",UpdateDate.ToString() );
			Json_root.Add(obj);

			return true;
		}

		/// <summary>
		/// This is static and shared by every instance, and GetMessageId returns it.
		/// </summary>
		public static uint msgid_ = 384523566;
		public static string msgname_ = "CALVOBEX::CasinoStar::UserMobileNotiInfo";
	}

}
