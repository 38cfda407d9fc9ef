/*
 * Carries a request naming a player, a game and a chosen stick index, and converts it to and from
 * a binary stream and JSON. The binary order is strPlayerId, strGameId, nSelectedStick_Index. In
 * the full form, a one-byte count of tagged optional fields follows, which Load skips over. The
 * WithoutOptional methods leave that byte out on both sides, and GetLength sizes the full form.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
	public class SelectSun_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public int nSelectedStick_Index;

		public static uint msgid_ = 3087749772;
		public static string msgname_ = "Gostop::Room::SelectSun_Req";
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public SelectSun_Req() {Init();}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			nSelectedStick_Index = 0;
		}

		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			nSelectedStick_Index = 0;
		}

		public IDarMsg NewInstance()
		{
			return new SelectSun_Req();
		}

		/// <summary>
		/// Worked example: with 3 encoded bytes for strPlayerId and 8 for strGameId, the size is 4
		/// + 3 + 4 + 8 + 4 + 1 = 24.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(int); // length of strPlayerId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); //strPlayerId
			nLength += sizeof(int); // length of strGameId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId); //strGameId
			nLength += sizeof(int); // nSelectedStick_Index
			nLength += 1; // optional flag
			return nLength;
		}

		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nSelectedStick_Index);
			// Nothing optional is written, so the count is zero and Load reads no tags from this
			// output.
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nSelectedStick_Index);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Fields must be read in the order Save wrote them. If the stream is short or
			// malformed, the failing read returns false and Load stops there.
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nSelectedStick_Index, bRequareByteOrder))
				return false;

			byte optionCount = 0;
			if (!StreamHelper.Load(stream, out optionCount, bRequareByteOrder))
				return false;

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
					// The skip length comes from the stream itself, not from the tag.
					StreamHelper.Skip(stream, nSkipLength);
				}
			}

			return true;
		}

		/// <summary>
		/// Reads exactly what SaveWithoutOptional writes. Reading Save output this way leaves the
		/// option-count byte unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nSelectedStick_Index, bRequareByteOrder))
				return false;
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
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
						Json_root.Add(new JsonStringValue("strGameId", strGameId));
						Json_root.Add(new JsonNumericValue("nSelectedStick_Index", nSelectedStick_Index));
						return true;
		}
	}
}
