/*
 * Encodes a request that carries only a sequence key. Save writes seqKey followed by a zero
 * optional-field count, and Load reads both and skips any optional entries the count announces.
 * The WithoutOptional pair leaves the count byte out, and SaveJSON, which ToString uses, emits
 * seqKey alone.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetOptionOnlyReceiveFreeGiftByFriend_Req : IDarMsg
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

		public GetOptionOnlyReceiveFreeGiftByFriend_Req()
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
		}

		public void Clear()
		{
			seqKey = 0;
		}

		public IDarMsg NewInstance()
		{
			return new GetOptionOnlyReceiveFreeGiftByFriend_Req();
		}

		/// <summary>
		/// 4 bytes for seqKey plus 1 for the count byte gives 5, matching Save; SaveWithoutOptional
		/// writes only the first 4.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			len += 1;
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			byte _OptionalInfoCount = 0;
			StreamHelper.Save(stream, _OptionalInfoCount);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			byte _OptionalInfoCount;
			if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
			{
				return false;
			}
			_OptionalInfoCount = 0;
			if(StreamHelper.Load(stream, out _OptionalInfoCount, bRequareByteOrder) == false)
			{
				return false;
			}
			// Save never writes optional entries, but Load still honours a nonzero count from the
			// peer. It skips each entry according to the low three bits of its tag, so seqKey is
			// the only value kept.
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
		/// Reads exactly the 4 bytes SaveWithoutOptional wrote. Calling Load on such a stream would
		/// consume one extra byte as the count.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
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
			return true;
		}

		public static uint msgid_ = 2624290652;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetOptionOnlyReceiveFreeGiftByFriend_Req";
	}
	// message class
}
