/*
 * Holds a user id, a device identifier string and a market type as an IDarMsg message with a
 * binary form and a JSON form. Save writes the three fields in declaration order, then a one-byte
 * optional-field count of zero. Load reads them back in the same order and then skips any optional
 * fields that the count announces. The WithoutOptional pair leaves out that count byte, so a
 * stream written by one pair must be read by the matching pair. GetLength predicts the size of
 * Save's output.
 */
using System.Net.Json;
using System.IO;
using System.Linq;
using Telsavex.Quatano.Odin;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class UserMobileDeviceMasterKey : IDarMsg
	{
		public long	UID = 0;
		public string	UDID = "";
		public int	MarketType = 0;

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public UserMobileDeviceMasterKey()
		{
			Init();
		}

		public void Init()
		{
			UID = 0;
			UDID = "";
			MarketType = 0;

		}

		public void Clear()
		{
			UID = 0;
			UDID = "";
			MarketType = 0;

		}

		public IDarMsg NewInstance()
		{
			return (new UserMobileDeviceMasterKey());
		}

		/// <summary>
		/// Adds 8 for UID, 4 plus the UTF-8 byte count for UDID, 4 for MarketType and 1 for the
		/// optional count; with UDID "abc" that is 8+4+3+4+1 = 20.
		/// </summary>
		public int GetLength()
		{
			int nObjectLength = 0;

			nObjectLength += 8;
			nObjectLength += 4;
			int utf8_string_len_UDID = StreamHelper.defaultEncoder_.GetByteCount(UDID);
			nObjectLength += utf8_string_len_UDID;
			nObjectLength += 4;

			nObjectLength += 1;

			return nObjectLength;
		}
		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, UID);
			StreamHelper.Save(stream, UDID);
			StreamHelper.Save(stream, MarketType);

			// This is always zero because the message defines no optional fields, but Load still
			// expects to read this byte.
			byte optional_size = 0;

			StreamHelper.Save(stream, optional_size);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, UID);
			StreamHelper.Save(stream, UDID);
			StreamHelper.Save(stream, MarketType);

			return true;
		}

		/// <summary>
		/// Returns false at the first read that fails; fields read before it keep their new values
		/// and later fields are left as they were.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out UID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out UDID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out MarketType, bRequareByteOrder);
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

				// The low three bits of the tag choose how many bytes to skip; for example, tag
				// 0x0A gives wire type 2.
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
					// A string-typed optional field carries its own byte length, which is read
					// first and then skipped over.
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

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out UID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out UDID, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out MarketType, bRequareByteOrder);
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

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObject obj;
			// UID goes out as a JSON string, so 42 becomes "42", while the int MarketType stays a
			// JSON number.
			obj = new JsonStringValue("UID",UID.ToString() );
			Json_root.Add(obj);
			obj = new JsonStringValue("UDID",UDID );
			Json_root.Add(obj);
			obj = new JsonNumericValue("MarketType",MarketType );
			Json_root.Add(obj);

			return true;
		}

		/// <summary>
		/// This is static, so every instance shares it, and GetMessageId returns it.
		/// </summary>
		public static uint msgid_ = 4183118132;
		public static string msgname_ = "CALVOBEX::CasinoStar::UserMobileDeviceMasterKey";
	}

}
