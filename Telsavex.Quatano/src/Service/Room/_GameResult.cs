/*
 * Carries one player's result, an id and two money amounts, as a message that can be sized,
 * written and read. It uses the same scheme as the player info message: fixed fields in order,
 * then a byte counting optional fields, which Save writes as zero and Load skips. The
 * WithoutOptional methods leave out that byte, so the writer and the reader must use the matching
 * pair.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Service.Room;
namespace Telsavex.Quatano.Service.Room{ 
    public class _GameResult : IDarMsg
    {
	
	public static uint msgid_ = 2121060766; // messageId
	public static string msgname_ = "Service::Room::_GameResult"; // message name

	public uint GetMessageId() {
	   return msgid_;
	}

	public string GetMessageName() {
	    return msgname_;
	}

		 public string strPlayerId;
		 public long llTotalMoney;
		 public long llBuyinMoney;

        public _GameResult()
		{
			Init();
		}

        public void Init()
        {
			strPlayerId = "";
			llTotalMoney = 0;
			llBuyinMoney = 0;
        }

		public void Clear()
		{
			strPlayerId = "";
			llTotalMoney = 0;
			llBuyinMoney = 0;
		}

		public IDarMsg NewInstance()
		{
			return new _GameResult();
		}

		/// <summary>
		/// Counts a 4-byte length plus the encoded id, two 8-byte longs and the count byte. For
		/// example, an id that encodes to 5 bytes gives 9 + 16 + 1 = 26.
		/// </summary>
		public int GetLength()
		{
			 int size = 0;
				size += 4;
				size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			size += 8;
			size += 8;
			size++; // for optional state
			return size;
		}

        public bool Save(BinaryWriter stream)
        {
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, llTotalMoney);
			StreamHelper.Save(stream, llBuyinMoney);
		
			byte optional_fields_count = 0;
			StreamHelper.Save(stream, optional_fields_count);
			return true;
        }

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, llTotalMoney);
			StreamHelper.Save(stream, llBuyinMoney);
			return true;
		}

		/// <summary>
		/// Stops at the first read that fails, so strPlayerId or llTotalMoney may already hold new
		/// values when false is returned.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder))
		    {
				return false;
			}
			
			byte optional_fields_count = 0;
			if (!StreamHelper.Load(stream, out optional_fields_count, bRequareByteOrder))
			{
				return false;
			}
			
			// The size of each skipped payload comes from the low three bits of its header. Types
			// 0 to 3 skip 1, 2, 4 or 8 bytes; type 4 reads a 32-bit length and skips that many
			// bytes.
			for(uint i=0; i<optional_fields_count; ++i)
			{
				ushort field_number_and_type = 0;
				if (!StreamHelper.Load(stream, out field_number_and_type, bRequareByteOrder))
				{
					return false;
				}
				
				const int TYPE_MASK = (1 << 3) - 1;
				ushort field_type = (ushort)(field_number_and_type & TYPE_MASK);
				if (0 == field_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == field_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == field_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == field_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == field_type)
				{
					int len_of_bytes = 0;
					if (!StreamHelper.Load(stream, out len_of_bytes, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, len_of_bytes);
				}
			}
			
			return true;
		}

		/// <summary>
		/// Matches SaveWithoutOptional: reads the three fields and nothing after them.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder))
		    {
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if (!SaveJSON(json))
			{
				return "{}";
			}
			return json.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			// Money values are written as decimal text, not JSON numbers, so a reader must parse
			// them back to long.
			Json_root.Add(new JsonStringValue("llTotalMoney", llTotalMoney.ToString()));
			Json_root.Add(new JsonStringValue("llBuyinMoney", llBuyinMoney.ToString()));
			return true;
		}

    }
}
