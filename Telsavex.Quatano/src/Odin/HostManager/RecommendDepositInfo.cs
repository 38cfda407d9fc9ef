/*
 * Carries a pair of long bounds, Min and Max, as a binary and JSON message. Save writes Min, then
 * Max, then a zero optional-count byte; Load reads them back and skips any optional entries;
 * SaveJSON renders both values as strings. The WithoutOptional methods omit the count byte and
 * must be used as a pair.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.HostManager
{
	public class RecommendDepositInfo : IDarMsg
	{
		public static uint msgid_ = 2469937298;
		public static string msgname_ = "Odin::HostManager::RecommendDepositInfo";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		public long Min;
		public long Max;

		public RecommendDepositInfo()
		{
			Init();
		}

		public void Init()
		{
			Min = 0;
			Max = 0;
		}

		/// <summary>
		/// Same effect as Init, since there are no nested objects to clear.
		/// </summary>
		public void Clear()
		{
			Min = 0;
			Max = 0;
		}

		public IDarMsg NewInstance()
		{
			return new RecommendDepositInfo();
		}

		/// <summary>
		/// Two 8-byte longs plus the count byte give a fixed 17; SaveWithoutOptional writes 16.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 8;
			length += 8;
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, Min);
			StreamHelper.Save(stream, Max);
			byte optionalCount;
			optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, Min);
			StreamHelper.Save(stream, Max);
			return true;
		}

		/// <summary>
		/// bRequareByteOrder is forwarded to every read. If the read of Max fails, false is
		/// returned with Min already replaced.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out Min, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out Max, bRequareByteOrder))
				return false;
			byte optionalCount;
			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			uint loopOptional;
			loopOptional = 0;
			ushort headOptional;
			ushort wireType;
			int lenOptional;
			while(loopOptional < optionalCount)
			{
				headOptional = 0;
				if(!StreamHelper.Load(stream, out headOptional, bRequareByteOrder))
					return false;
				// A head of 0x000B, for example, masks to 3 and skips 8 bytes. A head that masks
				// to 5, 6 or 7 matches no branch, so nothing past the head is skipped.
				wireType = (ushort)(headOptional & 0x7);
				if(0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == wireType)
				{
					lenOptional = 0;
					if(!StreamHelper.Load(stream, out lenOptional, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, lenOptional);
				}
				loopOptional++;
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out Min, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out Max, bRequareByteOrder))
				return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Both values go in as strings, so a Min of -5 becomes "-5"; this method never returns
		/// false.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("Min", Min.ToString()));
			Json_root.Add(new JsonStringValue("Max", Max.ToString()));
			return true;
		}

	};

} // Telsavex.Quatano.Odin.HostManager
