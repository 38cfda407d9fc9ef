/*
 * Carries a single player id for a ready-for-next-game notification and converts it to and from a
 * binary stream and JSON. Save writes the id followed by a zero optional-field count. Load reads
 * the id and then skips any optional fields that the count announces, and the WithoutOptional pair
 * leaves out that count byte.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
	public class ReadyForNextGame_Noti : IDarMsg
	{
		public static uint msgid_ = (uint)559126425 /* msgid = 559126425 */;
		public static string msgname_ = @"Gostop::Room::ReadyForNextGame_Noti";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public string PlayerId;

		public ReadyForNextGame_Noti()
		{
			Init();
		}

		//변수를 초기화 해야할 때 ReadyForNextGame_Noti.Init로 사용
		public void Init()
		{
			PlayerId="";
		}
		public void Clear()
		{
			PlayerId="";
		}

		public IDarMsg NewInstance()
		{
			return new ReadyForNextGame_Noti();
		}


		/// <summary>
		/// A 4-byte prefix plus the encoded id, plus 1 for the optional count; an empty id gives 5.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;
		    iLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(PlayerId);;
		    iLength += 1;

			return iLength;
		}


		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);

			byte optionalCount = 0;//field length
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);

			return true;
		}


		/// <summary>
		/// If the id read fails, false is returned before the optional count is read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
			{
				return false;
			}

			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}

			uint pos1;
			// Each optional field is discarded: header bits 0 to 2 choose a 1, 2, 4 or 8 byte skip
			// for types 0 to 3 or an int-prefixed skip for type 4, and other types skip nothing.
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

		/// <summary>
		/// Reads only the id, matching what SaveWithoutOptional writes.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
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
		/// Always returns true, so ToString here never falls back to "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("PlayerId", PlayerId));

			return true;
		}
	}
}
