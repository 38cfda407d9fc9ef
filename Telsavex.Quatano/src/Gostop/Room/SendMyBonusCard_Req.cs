/*
 * Carries a request with a player id, a game id and one uint card value, and converts it to and
 * from a binary stream and JSON. Save writes the two strings, the card and a zero option count.
 * Load reads them in that order and then skips any tagged optional fields. The WithoutOptional
 * pair writes and reads only the three fields.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
	public class SendMyBonusCard_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public uint SendCard;

		public static uint msgid_ = 1007961396;
		public static string msgname_ = "Gostop::Room::SendMyBonusCard_Req";
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public SendMyBonusCard_Req() {Init();}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			SendCard = 0;
		}

		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			SendCard = 0;
		}

		public IDarMsg NewInstance()
		{
			return new SendMyBonusCard_Req();
		}

		/// <summary>
		/// Worked example: strPlayerId encoding to 4 bytes and strGameId to 10 give 4 + 4 + 4 + 10
		/// + 4 + 1 = 27 bytes for Save.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(int); // length of strPlayerId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); //strPlayerId
			nLength += sizeof(int); // length of strGameId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId); //strGameId
			nLength += sizeof(uint); // SendCard
			nLength += 1; // optional flag
			return nLength;
		}

		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, SendCard);
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, SendCard);
			return true;
		}

		/// <summary>
		/// The two string reads must come before SendCard, because the strings are variable length
		/// and decide where the card starts.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out SendCard, bRequareByteOrder))
				return false;

			byte optionCount = 0;
			if (!StreamHelper.Load(stream, out optionCount, bRequareByteOrder))
				return false;

			for (uint i = 0; i < optionCount; ++i)
			{
				ushort tag = 0;
				if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
					return false;

				// Only the low three bits of the tag matter; the rest of the tag is read and
				// ignored.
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

		/// <summary>
		/// Expects no option-count byte, so use it only on SaveWithoutOptional output.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out SendCard, bRequareByteOrder))
				return false;
			return true;
		}

		public override string ToString()
		{
			// Builds the JSON through SaveJSON. Because SaveJSON always returns true, the "{}"
			// fallback is not reached.
			JsonObjectCollection oRoot = new JsonObjectCollection();

			if(!SaveJSON(oRoot))
				return "{}";

			return oRoot.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root)
	    {
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
						Json_root.Add(new JsonStringValue("strGameId", strGameId));
						// Cast to long so the full uint range appears unchanged in JSON.
						Json_root.Add(new JsonNumericValue("SendCard", (long)SendCard));
						return true;
		}
	}
}
