/*
 * Holds one TableInfo, closeTableInfo, and passes binary and JSON conversion to it, adding only an
 * optional-count byte after it in the Save and Load path. Save always writes that byte as 0, Load
 * skips however many optional entries the byte announces, and the WithoutOptional pair neither
 * writes nor reads it.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.HostManager
{
	public class RetryCloseTableReserveWork : IDarMsg
	{
		public static uint msgid_ = 1928975211;
		public static string msgname_ = "Odin::HostManager::RetryCloseTableReserveWork";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		/// <summary>
		/// Created with the instance and reused; Clear empties it instead of replacing it.
		/// </summary>
		public TableInfo closeTableInfo = new TableInfo();

		public RetryCloseTableReserveWork()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			closeTableInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RetryCloseTableReserveWork();
		}

		/// <summary>
		/// Nested length plus one count byte, matching Save; SaveWithoutOptional writes one byte
		/// less.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += closeTableInfo.GetLength();
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			if (!closeTableInfo.Save(stream))
				return false;
			byte optionalCount;
			optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!closeTableInfo.Save(stream))
				return false;
			return true;
		}

		/// <summary>
		/// A failure in the nested load returns false before the count byte is consumed.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!closeTableInfo.Load(stream, bRequareByteOrder))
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
				// A head of 0x0014 masks to 4, so an int length is read next and that many bytes
				// are skipped. The upper bits of the head are not examined.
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
			if (!closeTableInfo.Load(stream, bRequareByteOrder))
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
			// The local variable's name differs from the field, but the key written is
			// "closeTableInfo".
			JsonObjectCollection jocltableInfo = new JsonObjectCollection("closeTableInfo");
			if (!closeTableInfo.SaveJSON(jocltableInfo))
				return false;
			Json_root.Add(jocltableInfo);
			return true;
		}

	};

} // Telsavex.Quatano.Odin.HostManager
