/*
 * Carries one player id and copies it to and from a binary stream and a JSON object. Save writes
 * the id and then a zero option count. Load reads the id and the count, then steps over any tagged
 * optional fields. SaveWithoutOptional and LoadWithoutOptional drop the count byte and must be
 * used together.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
	public class SelectSun_Noti : IDarMsg
	{
		public string PlayerId;

		public static uint msgid_ = 4175211706;
		public static string msgname_ = "Gostop::Room::SelectSun_Noti";
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public SelectSun_Noti() {Init();}
		public void Init()
		{
			PlayerId = "";
		}

		public void Clear()
		{
			PlayerId = "";
		}

		public IDarMsg NewInstance()
		{
			return new SelectSun_Noti();
		}

		/// <summary>
		/// Worked example: an id that encodes to 6 bytes gives 4 + 6 + 1 = 11, counting the length
		/// prefix, the text and the option-count byte written by Save.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(int); // length of PlayerId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(PlayerId); //PlayerId
			nLength += 1; // optional flag
			return nLength;
		}

		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, PlayerId);
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
				return false;

			byte optionCount = 0;
			if (!StreamHelper.Load(stream, out optionCount, bRequareByteOrder))
				return false;

			for (uint i = 0; i < optionCount; ++i)
			{
				ushort tag = 0;
				if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
					return false;

				// Tag bits 0–2 choose how much to skip: 1, 2, 4 or 8 bytes for types 0–3, or an
				// int-prefixed length for type 4.
				ushort type = (ushort)(tag & 0x0007);
				if (0 == type)
				{ 
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type)
				{
					int nSkipLength = 0;
					if (!StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, nSkipLength);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
				return false;
			return true;
		}

		/// <summary>
		/// SaveJSON only ever returns true here, so the "{}" fallback is not reached.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection oRoot = new JsonObjectCollection();

			if(!SaveJSON(oRoot))
				return "{}";

			return oRoot.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root)
	    {
			Json_root.Add(new JsonStringValue("PlayerId", PlayerId));
						return true;
		}
	}
}
