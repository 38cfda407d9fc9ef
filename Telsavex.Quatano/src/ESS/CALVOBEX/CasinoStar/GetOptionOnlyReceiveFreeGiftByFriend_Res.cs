/*
 * Carries a response holding a sequence key, an error code and one string named value, encoded to
 * binary in that order or rendered as JSON. Save appends a zero optional-field count, which Load
 * reads and uses to skip unknown entries. The WithoutOptional methods leave that byte out, so
 * writer and reader must use matching variants.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetOptionOnlyReceiveFreeGiftByFriend_Res : IDarMsg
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
		public string value;

		public GetOptionOnlyReceiveFreeGiftByFriend_Res()
		{
			Init();
		}

		/// <summary>
		/// Init starts errorCode at 408, while Clear sets it to 0. Both set value to an empty
		/// string rather than null, so GetLength and Save always see a string.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			value = "";
		}

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			value = "";
		}

		public IDarMsg NewInstance()
		{
			return new GetOptionOnlyReceiveFreeGiftByFriend_Res();
		}

		/// <summary>
		/// Each string is counted as 4 bytes plus its byte count under
		/// StreamHelper.defaultEncoder_. If that encoder produces 3 bytes for value, the total is 4
		/// + 4 + 4 + 3 + 1 = 16.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			len += 4;
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(value);
			len += 1;
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			StreamHelper.Save(stream, value);
			byte _OptionalInfoCount = 0;
			StreamHelper.Save(stream, _OptionalInfoCount);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			StreamHelper.Save(stream, value);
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
			// value is replaced by whatever string StreamHelper decodes. If this read fails, the
			// method returns before the count byte, with seqKey and errorCode already overwritten.
			if(StreamHelper.Load(stream, out value, bRequareByteOrder) == false)
			{
				return false;
			}
			_OptionalInfoCount = 0;
			if(StreamHelper.Load(stream, out _OptionalInfoCount, bRequareByteOrder) == false)
			{
				return false;
			}
			for(uint _FORCOUNT_ = 0;_FORCOUNT_ < _OptionalInfoCount;++_FORCOUNT_)
			{
				ushort optionalTag;
				ushort wireType;

				if(StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) == false)
				{
					return false;
				}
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

		/// <summary>
		/// Matches SaveWithoutOptional field for field and reads no count byte.
		/// </summary>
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
			if(StreamHelper.Load(stream, out value, bRequareByteOrder) == false)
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

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", seqKey));
			Json_root.Add( new JsonNumericValue("errorCode", errorCode));
			Json_root.Add( new JsonStringValue("value", value));
			return true;
		}

		public static uint msgid_ = 441035508;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetOptionOnlyReceiveFreeGiftByFriend_Res";
	}
	// message class
}
