/*
 * Holds a reply carrying a result code, a player id, a chosen stick index and the value revealed
 * for that stick, and moves these to and from a binary stream and a JSON object. Save and Load
 * share one field order: eResult, strPlayerId, nSelectedStick_Index, nOpenedStickValue, then a
 * one-byte count of tagged optional fields. The WithoutOptional pair uses the same order without
 * that byte, so each writer must be paired with its matching reader. GetLength predicts the size
 * that Save produces.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
	public class SelectSun_Ans : IDarMsg
	{
		public int eResult;
		public string strPlayerId;
		public int nSelectedStick_Index;
		public int nOpenedStickValue;

		/// <summary>
		/// GetMessageId returns this value. Both it and msgname_ are public static fields, so
		/// changing either affects every instance.
		/// </summary>
		public static uint msgid_ = 1763231347;
		public static string msgname_ = "Gostop::Room::SelectSun_Ans";
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public SelectSun_Ans() {Init();}
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			nSelectedStick_Index = 0;
			nOpenedStickValue = 0;
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			nSelectedStick_Index = 0;
			nOpenedStickValue = 0;
		}

		public IDarMsg NewInstance()
		{
			return new SelectSun_Ans();
		}

		/// <summary>
		/// Worked example: if the encoder gives 5 bytes for strPlayerId, the size is 4 + 4 + 5 + 4
		/// + 4 + 1 = 22. The trailing byte matches Save, so SaveWithoutOptional writes one byte
		/// fewer than this.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(int); // eResult
			nLength += sizeof(int); // length of strPlayerId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); //strPlayerId
			nLength += sizeof(int); // nSelectedStick_Index
			nLength += sizeof(int); // nOpenedStickValue
			nLength += 1; // optional flag
			return nLength;
		}

		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nSelectedStick_Index);
			StreamHelper.Save(stream, nOpenedStickValue);
			// Always zero, so when Load reads this class's own output, the skip loop does not run.
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nSelectedStick_Index);
			StreamHelper.Save(stream, nOpenedStickValue);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Load stops at the first failed read and returns false. Fields read before that point
			// keep their new values, so the object may be half filled.
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nSelectedStick_Index, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nOpenedStickValue, bRequareByteOrder))
				return false;

			byte optionCount = 0;
			if (!StreamHelper.Load(stream, out optionCount, bRequareByteOrder))
				return false;

			for (uint i = 0; i < optionCount; ++i)
			{
				ushort tag = 0;
				if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
					return false;

				// The low three bits of the tag pick the payload width: types 0, 1, 2 and 3 skip
				// 1, 2, 4 and 8 bytes. Type 4 reads an int length and skips that many bytes. Other
				// values consume only the tag.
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
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nSelectedStick_Index, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out nOpenedStickValue, bRequareByteOrder))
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
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
						Json_root.Add(new JsonNumericValue("nSelectedStick_Index", nSelectedStick_Index));
						Json_root.Add(new JsonNumericValue("nOpenedStickValue", nOpenedStickValue));
						return true;
		}
	}
}
