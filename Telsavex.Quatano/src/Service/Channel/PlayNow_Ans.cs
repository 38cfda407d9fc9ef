/*
 * Defines a reply message that carries a result code, a player id, a room and seat number and a
 * buy-in amount, and moves it to and from binary streams and JSON. Save writes the five fields in
 * a fixed order followed by a one-byte optional-field count. Load reads them back in the same
 * order and then skips any optional fields it finds. The WithoutOptional pair leaves out that
 * count byte, so a stream must be read by the pair that wrote it. GetLength has to stay in step
 * with Save.
 */
namespace Telsavex.Quatano.Service.Channel
{
	using System.IO;
	using System.Net.Json;

	public class PlayNow_Ans : IDarMsg
	{
		public static uint	msgid_ = 2481063274;
		public static string	msgname_ = "Service::Channel::PlayNow_Ans";
		public uint	GetMessageId() {
			return msgid_;
		}
		public string	GetMessageName() {
			return msgname_;
		}

		public int	eResult;
		public string	strPlayerId;
		public uint	nRoomId;
		public uint	nSeatId;
		public long	llBuyinMoney;

		public PlayNow_Ans()
		{
			Init();
		}

		/// <summary>
		/// Clear sets the same defaults, and the constructor runs Init.
		/// </summary>
		public void	Init() {
			eResult = 0;
			strPlayerId = "";
			nRoomId = 0;
			nSeatId = 0;
			llBuyinMoney = 0;
		}

		public void	Clear() {
			eResult = 0;
			strPlayerId = "";
			nRoomId = 0;
			nSeatId = 0;
			llBuyinMoney = 0;
		}

		public IDarMsg NewInstance()
		{
			return new PlayNow_Ans();
		}


		public int GetLength()
		{
			int length = 0;
			length += sizeof(int);	// eResult
			// The string counts as an int-sized prefix plus its encoded bytes. For example, a
			// 5-byte id gives 4+4+5+4+4+8+1 = 30 bytes in total.
			length += sizeof(int);	// strPlayerId
			length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			length += sizeof(uint);	// nRoomId
			length += sizeof(uint);	// nSeatId
			length += sizeof(long);	// llBuyinMoney
			length += sizeof(byte); // handle both optional and not specified fields
			return length;
		}


		public bool	Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, nSeatId);
			StreamHelper.Save(stream, llBuyinMoney);
			// Save always writes a zero count, so a Load of this message skips nothing after the
			// fixed fields.
			byte optCount = 0;
			StreamHelper.Save(stream, optCount);
			return true;
		}
		public bool	SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, nSeatId);
			StreamHelper.Save(stream, llBuyinMoney);
			return true;
		}

		/// <summary>
		/// Returns false at the first failed read, but fields read before that point have already
		/// been overwritten.
		/// </summary>
		public bool	Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder))
				return false;
			byte optTotalCount = 0;
			if (!StreamHelper.Load(stream, out optTotalCount, bRequareByteOrder))
				return false;
			// skip optional fields in this version
			for (uint i=0; i<optTotalCount; ++i)
			{
				ushort header = 0;
				if (!StreamHelper.Load(stream, out header, bRequareByteOrder))
					return false;
				// The low three bits of the header pick the skip size. Types 0 to 3 skip 1, 2, 4
				// or 8 bytes, so header 0x0013 gives type 3 and skips 8 bytes. Types 5 to 7 skip
				// nothing beyond the header.
				ushort wireType = (ushort)(header & 7);
				if (0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType)
				{
					int bufLen = 0;
					if (!StreamHelper.Load(stream, out bufLen, bRequareByteOrder))
						return false;
					// The result of the skip is not checked, so a short stream still returns true
					// here.
					StreamHelper.Skip(stream, bufLen);
				}
			}
			return true;
		}
		public bool	LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder))
				return false;
			return true;
		}

		public override string	ToString()
		{
			JsonObjectCollection JsonOut = new JsonObjectCollection();
			// SaveJSON always returns true in this class, so the "{}" path is not reached.
			if (!SaveJSON(JsonOut))
				return "{}";
			return JsonOut.ToString();
		}
		public bool	SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
			Json_root.Add(new JsonNumericValue("nSeatId", nSeatId));
			// Unlike the other numeric fields, the buy-in amount is written as a decimal string.
			Json_root.Add(new JsonStringValue("llBuyinMoney", llBuyinMoney.ToString()));
			return true;
		}
	}
}
