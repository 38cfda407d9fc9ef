/*
 * Carries one seated player's table data as a message that can be sized, written to and read from
 * a binary stream, and turned into JSON text. Save and Load handle the same eight fields in the
 * same fixed order. After those fields comes a byte counting optional fields: Save writes that
 * count as zero, while Load reads the count and skips any fields it announces. The WithoutOptional
 * pair drops the count byte, so a stream must be read with the method that matches the one that
 * wrote it.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Service.Room;
namespace Telsavex.Quatano.Service.Room{ 
    public class _GamePlayerInfo : IDarMsg
    {
	
	public static uint msgid_ = 310938044; // messageId
	public static string msgname_ = "Service::Room::_GamePlayerInfo"; // message name

	public uint GetMessageId() {
	   return msgid_;
	}

	public string GetMessageName() {
	    return msgname_;
	}

		 public uint nSeatId;
		 public uint nGameCount;
		 public string strPlayerId;
		 public string strNickname;
		 public bool bIsAlive;
		 public bool bIsPlayer;
		 public long llTotalMoney;
		 public long llPlayingMoney;

        public _GamePlayerInfo()
		{
			Init();
		}

        public void Init()
        {
			nSeatId = 0;
			nGameCount = 0;
			strPlayerId = "";
			strNickname = "";
			bIsAlive = false;
			bIsPlayer = false;
			llTotalMoney = 0;
			llPlayingMoney = 0;
        }

		/// <summary>
		/// Resets every field to the same defaults as Init, so one instance can be reused for
		/// another message.
		/// </summary>
		public void Clear()
		{
			nSeatId = 0;
			nGameCount = 0;
			strPlayerId = "";
			strNickname = "";
			bIsAlive = false;
			bIsPlayer = false;
			llTotalMoney = 0;
			llPlayingMoney = 0;
		}

		public IDarMsg NewInstance()
		{
			return new _GamePlayerInfo();
		}

		/// <summary>
		/// Mirrors the byte layout Save writes: 4 bytes per uint, a 4-byte length plus the encoded
		/// bytes per string, 1 per bool, 8 per long and 1 for the optional count. With a player id
		/// that encodes to 3 bytes and an empty nickname, the total is 8 + 7 + 4 + 2 + 16 + 1 = 38.
		/// The result is one byte more than SaveWithoutOptional writes.
		/// </summary>
		public int GetLength()
		{
			 int size = 0;
			size += 4;
			size += 4;
				size += 4;
				size += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
				size += 4;
				size += StreamHelper.defaultEncoder_.GetByteCount(strNickname);
			size++; //bisalive
			size++; //bisplayer
			size += 8;
			size += 8;
			size++; // for optional state
			return size;
		}

        public bool Save(BinaryWriter stream)
        {
			StreamHelper.Save(stream, nSeatId);
			StreamHelper.Save(stream, nGameCount);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			StreamHelper.Save(stream, bIsAlive);
			StreamHelper.Save(stream, bIsPlayer);
			StreamHelper.Save(stream, llTotalMoney);
			StreamHelper.Save(stream, llPlayingMoney);
		
			// A zero count tells Load that no optional fields follow; Load expects this byte to be
			// present.
			byte optional_fields_count = 0;
			StreamHelper.Save(stream, optional_fields_count);
			return true;
        }

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, nSeatId);
			StreamHelper.Save(stream, nGameCount);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			StreamHelper.Save(stream, bIsAlive);
			StreamHelper.Save(stream, bIsPlayer);
			StreamHelper.Save(stream, llTotalMoney);
			StreamHelper.Save(stream, llPlayingMoney);
			return true;
		}

		/// <summary>
		/// Reads the fields in the exact order Save wrote them and returns false at the first read
		/// that fails. Fields read before the failure keep their new values, so a false result can
		/// leave the object partly overwritten. bRequareByteOrder is passed unchanged to every
		/// read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out nGameCount, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out bIsAlive, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out bIsPlayer, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
		    {
				return false;
			}
			
			byte optional_fields_count = 0;
			if (!StreamHelper.Load(stream, out optional_fields_count, bRequareByteOrder))
			{
				return false;
			}
			
			// Each optional entry is skipped, not stored; the low three bits of its 16-bit header
			// give the payload size.
			for(uint i=0; i<optional_fields_count; ++i)
			{
				ushort field_number_and_type = 0;
				if (!StreamHelper.Load(stream, out field_number_and_type, bRequareByteOrder))
				{
					return false;
				}
				
				// TYPE_MASK is 7, which keeps bits 0 to 2. For example, a header of 19 gives 19 &
				// 7 = 3, so 8 bytes are skipped.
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
					// A type 4 payload carries its own 32-bit length, which is read first and then
					// that many bytes are skipped.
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
		/// Reads the same eight fields as Load but expects no count byte after them.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out nGameCount, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out bIsAlive, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out bIsPlayer, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
		    {
				return false;
			}
			if (!StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
		    {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Falls back to "{}" only if SaveJSON reports failure; SaveJSON here returns true once
		/// every Add completes.
		/// </summary>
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
			Json_root.Add(new JsonNumericValue("nSeatId", (long)nSeatId));
			Json_root.Add(new JsonNumericValue("nGameCount", (long)nGameCount));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strNickname", strNickname));
			Json_root.Add(new JsonBooleanValue("bIsAlive", bIsAlive));
			Json_root.Add(new JsonBooleanValue("bIsPlayer", bIsPlayer));
			// Both money values are written as decimal strings, not JSON numbers, so a reader must
			// parse them back to long.
			Json_root.Add(new JsonStringValue("llTotalMoney", llTotalMoney.ToString()));
			Json_root.Add(new JsonStringValue("llPlayingMoney", llPlayingMoney.ToString()));
			return true;
		}

    }
}
