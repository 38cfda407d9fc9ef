/*
 * Carries a player id and a list of uint card values, and moves both to and from a binary stream
 * and JSON. On the wire the list is an int count followed by one uint per element. It comes after
 * the id and before the one-byte option count that Save appends and Load uses to skip tagged
 * optional fields. Load adds to the existing card list, so reuse an instance only after Clear or
 * Init.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
	public class SelectUserShake_Noti : IDarMsg
	{
		public string PlayerId;
		/// <summary>
		/// Created here and never replaced, so Init and Clear empty the list instead of allocating
		/// a new one.
		/// </summary>
		public List<uint> card = new List<uint>();

		public static uint msgid_ = 571770346;
		public static string msgname_ = "Gostop::Room::SelectUserShake_Noti";
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public SelectUserShake_Noti() {Init();}
		public void Init()
		{
			PlayerId = "";
			card.Clear();
		}

		public void Clear()
		{
			PlayerId = "";
			card.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new SelectUserShake_Noti();
		}

		/// <summary>
		/// Worked example: a 4-byte encoded id and three cards give 4 + 4 + 4 + 3 × 4 + 1 = 25.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(int); // length of PlayerId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(PlayerId); //PlayerId
			nLength += sizeof(int); // length of card
			nLength += card.Count*sizeof(uint); // card
			nLength += 1; // optional flag
			return nLength;
		}

		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, PlayerId);
			// The count is written as an int, which is what Load reads back as nLengthcard.
			StreamHelper.Save(stream, card.Count);
			for (int j = 0; j < card.Count; j++)
			{
				StreamHelper.Save(stream,card[j]);
			}
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, card.Count);
			for (int j = 0; j < card.Count; j++)
			{
				StreamHelper.Save(stream,card[j]);
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
				return false;
			int nLengthcard = 0;
			if (!StreamHelper.Load(stream, out nLengthcard, bRequareByteOrder))
				return false;
			// A zero or negative count reads no elements. Each element is appended rather than
			// assigned by index.
			for (int j = 0; j < nLengthcard; j++)
			{ 
				uint obj = 0;
				if (!StreamHelper.Load(stream, out obj, bRequareByteOrder))
					return false;
				card.Add(obj);
			}

			byte optionCount = 0;
			if (!StreamHelper.Load(stream, out optionCount, bRequareByteOrder))
				return false;

			// Same tag scheme as the other messages: the low three bits pick a fixed skip of 1, 2,
			// 4 or 8 bytes, or type 4 reads an int length to skip.
			for (uint i = 0; i < optionCount; ++i)
			{
				ushort tag = 0;
				if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
					return false;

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
			int nLengthcard = 0;
			if (!StreamHelper.Load(stream, out nLengthcard, bRequareByteOrder))
				return false;
			for (int j = 0; j < nLengthcard; j++)
			{ 
				uint obj = 0;
				if (!StreamHelper.Load(stream, out obj, bRequareByteOrder))
					return false;
				card.Add(obj);
			}
			return true;
		}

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
						JsonArrayCollection JsonArrayobject = new JsonArrayCollection("card");
			for(int i = 0; i < card.Count; ++i)
			{
				// Each uint is widened to long, so values above int.MaxValue stay positive in the
				// JSON array.
				JsonArrayobject.Add(new JsonNumericValue((long)card[i]));
			}			
			Json_root.Add(JsonArrayobject);
						return true;
		}
	}
}
