/*
 * Carries a table's pot and dealer win-rate statistics, a date string and a raw byte list as a
 * message, and converts it to and from a binary stream and JSON. Save and Load walk the fields in
 * one fixed order: int grade, long pot, int grade, double rate, the string, then an int count
 * followed by one byte per list element. The full forms add a trailing optional-field count byte.
 * The WithoutOptional pair writes and reads the same sequence minus that byte, so writer and
 * reader must use matching pairs. GetLength sizes exactly what Save writes, and ToString renders
 * the fields through SaveJSON.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Odin.HostManager
{
    public class TableGameInfo : IDarMsg
    {
        /// <summary>
        /// GetMessageId and GetMessageName return these two statics; they are public and not
        /// readonly, so assigning them changes the identity reported by every instance.
        /// </summary>
        public static uint msgid_ = 2751287565u;
        public static string msgname_ = "Odin::HostManager::TableGameInfo";

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }


		public int channelPotGrade;
		public long averagePotMoney;
		public int channelDealerWinRateGrade;
		public double averageDealerWinRate;	
		public string baccaraGameDate;
		/// <summary>
		/// Initialized at declaration because field initializers run before the constructor body,
		/// so the list exists when Init calls Clear on it.
		/// </summary>
		public List<byte> baccaraGameData = new List<byte>();	

        public TableGameInfo()
        {
            Init();
        }

        /// <summary>
        /// Sets numbers to zero, the string to empty and the list to empty; Clear performs the
        /// identical reset.
        /// </summary>
        public void Init()
        {
			channelPotGrade = 0;
			averagePotMoney = 0L;
			channelDealerWinRateGrade = 0;
			averageDealerWinRate = 0.0;
			baccaraGameDate = "";
			baccaraGameData.Clear();
        }

        public void Clear()
        {
			channelPotGrade = 0;
			averagePotMoney = 0L;
			channelDealerWinRateGrade = 0;
			averageDealerWinRate = 0.0;
			baccaraGameDate = "";
			baccaraGameData.Clear();
        }

        /// <summary>
        /// Returns a fresh default instance, not a copy of this one's fields.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new TableGameInfo();
        }

        /// <summary>
        /// Counts a four-byte int prefix for the string and for the list; the string is measured in
        /// bytes from StreamHelper.defaultEncoder_, not in characters. With an empty date and three
        /// list bytes the total is 4+8+4+8+4+0+4+3+1 = 36.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
			
			length += sizeof(int);
			
			
			length += sizeof(long);
			
			
			length += sizeof(int);
			
			
			length += sizeof(double);
			
			
			length += sizeof(int);
			length += StreamHelper.defaultEncoder_.GetByteCount(baccaraGameDate);
			
			
			length += sizeof(int);
			length += baccaraGameData.Count;
			
			

            // Accounts for the optional-count byte that Save appends, so this matches Save rather
            // than SaveWithoutOptional.
            length += sizeof(byte);

            return length;
        }

        public bool Save(BinaryWriter stream)
        {
			StreamHelper.Save(stream, channelPotGrade);
			StreamHelper.Save(stream, averagePotMoney);
			StreamHelper.Save(stream, channelDealerWinRateGrade);
			StreamHelper.Save(stream, averageDealerWinRate);
			StreamHelper.Save(stream, baccaraGameDate);
			StreamHelper.Save(stream, baccaraGameData.Count);
			for (int i = 0 ; i < baccaraGameData.Count; i++)
			{
				StreamHelper.Save(stream, baccaraGameData[i]);
			}
			

            // Save always writes a count of zero, so when Load reads Save's own output it skips
            // the optional loop entirely.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
			StreamHelper.Save(stream, channelPotGrade);
			StreamHelper.Save(stream, averagePotMoney);
			StreamHelper.Save(stream, channelDealerWinRateGrade);
			StreamHelper.Save(stream, averageDealerWinRate);
			StreamHelper.Save(stream, baccaraGameDate);
			StreamHelper.Save(stream, baccaraGameData.Count);
			for (int i = 0 ; i < baccaraGameData.Count; i++)
			{
				StreamHelper.Save(stream, baccaraGameData[i]);
			}



            return true;
        }

        /// <summary>
        /// Reads fields in Save's order and returns false at the first failed read. Fields read
        /// before the failure keep their new values and later ones keep their old values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			bool res = StreamHelper.Load(stream, out channelPotGrade, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out averagePotMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out channelDealerWinRateGrade, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out averageDealerWinRate, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out baccaraGameDate, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			int baccaraGameData_size = 0;
			res = StreamHelper.Load(stream, out baccaraGameData_size, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			// A size of zero or less reads nothing. Elements are appended to whatever the list
			// already holds; Init or Clear empties it beforehand.
			for (int i = 0; i < baccaraGameData_size; i++ )
			{
				byte baccaraGameData_element = 0;
				res = StreamHelper.Load(stream, out baccaraGameData_element, bRequareByteOrder);
				if (!res)
				{
					return false;
				}
				baccaraGameData.Add(baccaraGameData_element);
			}
			

            byte optionalCount = 0;
            res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
			
            // Each unknown optional field starts with a ushort tag whose low three bits select how
            // much to skip: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int
            // length and skips that many. For example, tag 0x0012 has low bits 2, so 4 bytes are
            // skipped. Values 5 to 7 consume only the tag.
            for (uint i = 0; i < optionalCount; i++)
            {
                ushort optionalTag = 0;
                res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }

                ushort wireType = (ushort)(optionalTag & 0x07);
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
                    int length = 0;
                    res = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (!res)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, length);
                }
            }

            return true;
        }
	
		
		/// <summary>
		/// Stops after the list and does not read the optional-count byte, so it pairs with
		/// SaveWithoutOptional's output.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
			bool res = StreamHelper.Load(stream, out channelPotGrade, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out averagePotMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out channelDealerWinRateGrade, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out averageDealerWinRate, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			res = StreamHelper.Load(stream, out baccaraGameDate, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			int baccaraGameData_size = 0;
			res = StreamHelper.Load(stream, out baccaraGameData_size, bRequareByteOrder);
			if (!res)
			{
				return false;
			}
			
			for (int i = 0; i < baccaraGameData_size; i++ )
			{
				byte baccaraGameData_element = 0;
				res = StreamHelper.Load(stream, out baccaraGameData_element, bRequareByteOrder);
				if (!res)
				{
					return false;
				}
				baccaraGameData.Add(baccaraGameData_element);
			}
			
            return true;
        }


        /// <summary>
        /// Falls back to "{}" only if SaveJSON reports failure, which the shown SaveJSON never
        /// does.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            bool success = SaveJSON(root);
            if (!success) return "{}";
            return root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
			Json_root.Add(new JsonNumericValue("channelPotGrade", channelPotGrade));
			
			
			// The long pot value is emitted as a string of digits, not as a JSON number.
			Json_root.Add(new JsonStringValue("averagePotMoney", averagePotMoney.ToString()));
			
			
			Json_root.Add(new JsonNumericValue("channelDealerWinRateGrade", channelDealerWinRateGrade));
			
			
			Json_root.Add(new JsonNumericValue("averageDealerWinRate", averageDealerWinRate));
			
			
			Json_root.Add(new JsonStringValue("baccaraGameDate", baccaraGameDate));
			
			JsonArrayCollection arrayJson_baccaraGameData = new JsonArrayCollection("baccaraGameData");
			for (int i = 0; i < baccaraGameData.Count; i++ )
			{
				// Each byte becomes a decimal string element, so a byte 7 appears as "7".
				arrayJson_baccaraGameData.Add(new JsonStringValue( baccaraGameData[i].ToString()));
			}
			Json_root.Add(arrayJson_baccaraGameData);
			

            return true;
        }
    }
}
