/*
 * Carries a player id and a remaining-seconds count for a timeout notification, with binary and
 * JSON conversions. Save writes the id, then the int, then a zero optional-field count. Load reads
 * them back and skips any announced optional fields by wire type, and the WithoutOptional variants
 * leave out that count byte.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
	public class PlayerTimeOut_Noti : IDarMsg
	{
		public static uint msgid_ = (uint)1918693403 /* msgid = 1918693403 */;
		public static string msgname_ = @"Gostop::Room::PlayerTimeOut_Noti";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public string PlayerId;
		public int RemainSec;

		public PlayerTimeOut_Noti()
		{
			Init();
		}

		//변수를 초기화 해야할 때 PlayerTimeOut_Noti.Init로 사용
		public void Init()
		{
			PlayerId="";
			RemainSec=0;
		}
		public void Clear()
		{
			PlayerId="";
			RemainSec=0;
		}

		public IDarMsg NewInstance()
		{
			return new PlayerTimeOut_Noti();
		}


		/// <summary>
		/// A 4-byte prefix plus the encoded id bytes, 4 for RemainSec and 1 for the optional count;
		/// an id encoding to 5 bytes gives 9 + 4 + 1 = 14.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;
		    iLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(PlayerId);;
		    iLength += 4;
		    iLength += 1;

			return iLength;
		}


		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, RemainSec);

			byte optionalCount = 0;//field length
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, RemainSec);

			return true;
		}


		/// <summary>
		/// Returns false as soon as a read fails, and by then PlayerId may already have been
		/// overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out RemainSec, bRequareByteOrder))
			{
				return false;
			}

			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}

			uint pos1;
			// Every optional field is skipped: the header's low three bits give 1, 2, 4 or 8 bytes
			// for types 0 to 3, type 4 reads an int length first, and other types skip nothing.
			for (pos1 = 0; pos1 < optionalCount; ++pos1)
			{
				UInt16 header = 0;
				if (! StreamHelper.Load(stream, out header,  bRequareByteOrder))
				{
					return false;
				}

				UInt16 wiretype = (UInt16)(header & 0x7);
				if (0 == wiretype)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wiretype)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wiretype)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wiretype)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wiretype)
				{
					int length = 0;
					if (! StreamHelper.Load(stream, out length,  bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}

			return true;

		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out RemainSec, bRequareByteOrder))
			{
				return false;
			}


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();

			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}



		/// <summary>
		/// RemainSec goes out as a JSON number and PlayerId as a string; neither is checked, so a
		/// negative RemainSec is written as it is.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("PlayerId", PlayerId));
			Json_root.Add(new JsonNumericValue("RemainSec", RemainSec));

			return true;
		}
	}
}
