/*
 * Holds two longs, Small and Big, and converts them to and from a binary stream and JSON. Save
 * writes Small, Big and a zero optional-count byte. Load reads the two values, then reads the
 * count and skips that many optional entries. The WithoutOptional pair omits the count byte, and
 * SaveJSON lists both values as strings.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.HostManager
{
	public class StakeInfo : IDarMsg
	{
		public static uint msgid_ = 3645231225;
		public static string msgname_ = "Odin::HostManager::StakeInfo";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		public long Small;
		public long Big;

		public StakeInfo()
		{
			Init();
		}

		public void Init()
		{
			Small = 0;
			Big = 0;
		}

		public void Clear()
		{
			Small = 0;
			Big = 0;
		}

		public IDarMsg NewInstance()
		{
			return new StakeInfo();
		}

		/// <summary>
		/// Fixed at 17 bytes: 8 for each long and 1 for the count byte.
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
			StreamHelper.Save(stream, Small);
			StreamHelper.Save(stream, Big);
			byte optionalCount;
			optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, Small);
			StreamHelper.Save(stream, Big);
			return true;
		}

		/// <summary>
		/// bRequareByteOrder is forwarded unchanged to every read; the first failed read ends the
		/// method with false.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out Small, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out Big, bRequareByteOrder))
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
				// A head of 0x0009 masks to 1 and skips 2 bytes. A count of 3 means three heads
				// are read, each followed by its own skip.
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

		/// <summary>
		/// Accepts only the 16-byte form that SaveWithoutOptional produces.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out Small, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out Big, bRequareByteOrder))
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

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// A Small of 10 and a Big of 20 appear as "10" and "20"; this method never returns
			// false.
			Json_root.Add(new JsonStringValue("Small", Small.ToString()));
			Json_root.Add(new JsonStringValue("Big", Big.ToString()));
			return true;
		}

	};

} // Telsavex.Quatano.Odin.HostManager
