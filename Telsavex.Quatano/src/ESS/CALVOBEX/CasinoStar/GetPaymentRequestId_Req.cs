/*
 * Builds a request holding a sequence key, a user key, three strings (loc, gameId, subGameId) and
 * an int channel, serialized in exactly that order. Save and Load add a trailing optional-field
 * section, written with a count of zero and skipped entry by entry when read. SaveWithoutOptional
 * and LoadWithoutOptional drop that section, so both sides must agree on the variant. GetLength
 * mirrors Save's layout to predict its size, and SaveJSON feeds ToString.
 */
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetPaymentRequestId_Req : IDarMsg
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
		public UserKey userKey = new UserKey();
		public string loc;
		public string gameId;
		public string subGameId;
		public int channel;

		public GetPaymentRequestId_Req()
		{
			Init();
		}

		/// <summary>
		/// Init leaves userKey as the field initializer built it, whereas Clear also calls
		/// userKey.Clear. Only Clear resets the key of a reused instance.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			loc = "";
			gameId = "";
			subGameId = "";
			channel = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			loc = "";
			gameId = "";
			subGameId = "";
			channel = 0;
		}

		public IDarMsg NewInstance()
		{
			return new GetPaymentRequestId_Req();
		}

		/// <summary>
		/// Worked example: if userKey reports 8 bytes and the encoder yields 2, 4 and 0 bytes for
		/// loc, gameId and subGameId, the total is 4 + 8 + (4+2) + (4+4) + (4+0) + 4 + 1 = 35.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			len += userKey.GetLength();
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(loc);
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			len += 4;
			len += StreamHelper.defaultEncoder_.GetByteCount(subGameId);
			len += 4;
			len += 1;
			return len;
		}

		/// <summary>
		/// userKey is the only step here that can fail. If its Save returns false, the stream
		/// already holds seqKey and whatever userKey wrote, and nothing after it.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if(userKey.Save(stream) == false)
			{
				return false;
			}
			StreamHelper.Save(stream, loc);
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, channel);
			byte _OptionalInfoCount = 0;
			StreamHelper.Save(stream, _OptionalInfoCount);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if(userKey.Save(stream) == false)
			{
				return false;
			}
			StreamHelper.Save(stream, loc);
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, channel);
			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			byte _OptionalInfoCount;
			if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
			{
				return false;
			}
			if(userKey.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out loc, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out gameId, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out subGameId, bRequareByteOrder) == false)
			{
				return false;
			}
			// channel is read as a signed int, matching the int Save writes and the 4 bytes
			// GetLength counts for it.
			if(StreamHelper.Load(stream, out channel, bRequareByteOrder) == false)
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
				// Any tag whose low three bits are 0 to 4 has its payload skipped. For example,
				// with a count of 2 and tags 0x0009 then 0x000C, the loop skips 2 bytes, then
				// reads an int length and skips that many bytes.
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

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(StreamHelper.Load(stream, out seqKey, bRequareByteOrder) == false)
			{
				return false;
			}
			if(userKey.Load(stream, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out loc, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out gameId, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out subGameId, bRequareByteOrder) == false)
			{
				return false;
			}
			if(StreamHelper.Load(stream, out channel, bRequareByteOrder) == false)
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
		/// userKey becomes a nested object named userKey, added only after its SaveJSON succeeds.
		/// On failure this returns false with seqKey already in Json_root, and ToString then
		/// returns "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", seqKey));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if(userKey.SaveJSON(Json_userKey) == false)
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			Json_root.Add( new JsonStringValue("loc", loc));
			Json_root.Add( new JsonStringValue("gameId", gameId));
			Json_root.Add( new JsonStringValue("subGameId", subGameId));
			Json_root.Add( new JsonNumericValue("channel", channel));
			return true;
		}

		public static uint msgid_ = 3209467422;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPaymentRequestId_Req";
	}
	// message class
}
