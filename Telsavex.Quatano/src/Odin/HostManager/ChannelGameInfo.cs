/*
 * Carries a channel's minimum and maximum pot as 64-bit integers and its minimum and maximum
 * dealer win rate as doubles, and moves them through a binary stream and JSON. Every field has a
 * fixed size, so GetLength returns the same value for any contents. Save writes the fields in
 * declaration order, then a zero optional-count byte. Load mirrors that order and skips any
 * optional elements it finds. SaveWithoutOptional and LoadWithoutOptional drop the trailing byte
 * and must be used as a pair.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
    public class ChannelGameInfo : IDarMsg
    {
		public static uint msgid_ = 462658893;
		public static string msgname_ = "Odin::HostManager::ChannelGameInfo";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public long minChannelPot;
		public long maxChannelPot;
		public double minChannelDealerWinRate;
		public double maxChannelDealerWinRate;



		public ChannelGameInfo()
		{
		   Init();
		}

		public void Init()
		{
			minChannelPot = 0L;
			maxChannelPot = 0L;
			minChannelDealerWinRate = 0.0;
			maxChannelDealerWinRate = 0.0;
		}

		public void Clear()
		{
			minChannelPot = 0L;
			maxChannelPot = 0L;
			minChannelDealerWinRate = 0.0;
			maxChannelDealerWinRate = 0.0;
		}

		public IDarMsg NewInstance()
		{
			return new ChannelGameInfo();
		}

		/// <summary>
		/// Four 8-byte fields plus the optional-count byte make 8+8+8+8+1 = 33, whatever the
		/// values.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += sizeof(long);
			length += sizeof(long);
			length += sizeof(double);
			length += sizeof(double);
			length += 1;
			return length;
		}

		/// <summary>
		/// The stream order is both pots and then both rates. Load depends on this order, since
		/// nothing in the stream marks which field is which.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, minChannelPot);
			StreamHelper.Save(stream, maxChannelPot);
			StreamHelper.Save(stream, minChannelDealerWinRate);
			StreamHelper.Save(stream, maxChannelDealerWinRate);
			
			byte numOptionalElm = 0;
			
			StreamHelper.Save(stream, numOptionalElm);
			
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, minChannelPot);
			StreamHelper.Save(stream, maxChannelPot);
			StreamHelper.Save(stream, minChannelDealerWinRate);
			StreamHelper.Save(stream, maxChannelDealerWinRate);
			return true;
		}
		/// <summary>
		/// bRequareByteOrder is passed to every read, including the optional-element headers and
		/// lengths.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out minChannelPot, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out maxChannelPot, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out minChannelDealerWinRate, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out maxChannelDealerWinRate, bRequareByteOrder)) return false;
			
			byte numOptionalElm = 0;
			if (!StreamHelper.Load(stream, out numOptionalElm, bRequareByteOrder)) return false;
			
			// An optional count of zero, which this class's own Save writes, skips the loop
			// entirely.
			for(uint i=0; i<numOptionalElm; i++)
			{
				ushort optionalElmTypeSize;
				if (!StreamHelper.Load(stream, out optionalElmTypeSize, bRequareByteOrder)) return false;
				// Only the low three bits of the header choose the skip size. For example, a
				// header of 0x000B gives kind 3 and skips eight bytes.
				ushort optionalElmType = (ushort)(optionalElmTypeSize&0x7);
				if(optionalElmType == 0)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(optionalElmType == 1)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(optionalElmType == 2)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(optionalElmType == 3)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(optionalElmType == 4)
				{
					// Kind 4 reads an int length and then skips exactly that many bytes.
					int optionalElmLength;
					if (!StreamHelper.Load(stream, out optionalElmLength, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, optionalElmLength);
				}
			}
			return true;
			
		}
		/// <summary>
		/// Reads exactly 32 bytes of fields and no trailing count, which matches
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out minChannelPot, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out maxChannelPot, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out minChannelDealerWinRate, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out maxChannelDealerWinRate, bRequareByteOrder)) return false;
			return true;
		}
		public override String ToString() {
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			
			return jsonRoot.ToString();
		}
		/// <summary>
		/// Writes the pots as JSON strings, built by concatenation with an empty string, so 5000
		/// appears as "5000". The rates are written as JSON numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("minChannelPot", ""+minChannelPot));
			Json_root.Add(new JsonStringValue("maxChannelPot", ""+maxChannelPot));
			Json_root.Add(new JsonNumericValue("minChannelDealerWinRate", minChannelDealerWinRate));
			Json_root.Add(new JsonNumericValue("maxChannelDealerWinRate", maxChannelDealerWinRate));
			return true;
		}

		
	}
}
