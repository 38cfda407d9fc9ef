/*
 * Holds a reply carrying a result code, a player id and two uint card values, SendCard and
 * ReceiveCard, and serializes them to a binary stream and to JSON. Save and Load agree on the
 * order eResult, strPlayerId, SendCard, ReceiveCard, followed by a one-byte option count. The
 * WithoutOptional pair omits that byte. GetLength reports the size of the Save form.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room {
	public class SendMyBonusCard_Ans : IDarMsg
	{
		public int eResult;
		public string strPlayerId;
		public uint SendCard;
		public uint ReceiveCard;

		public static uint msgid_ = 3110602537;
		public static string msgname_ = "Gostop::Room::SendMyBonusCard_Ans";
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public SendMyBonusCard_Ans() {Init();}
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			SendCard = 0;
			ReceiveCard = 0;
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			SendCard = 0;
			ReceiveCard = 0;
		}

		public IDarMsg NewInstance()
		{
			return new SendMyBonusCard_Ans();
		}

		/// <summary>
		/// Worked example: with a 7-byte encoded strPlayerId the size is 4 + 4 + 7 + 4 + 4 + 1 =
		/// 24, which is one byte more than SaveWithoutOptional writes.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			nLength += sizeof(int); // eResult
			nLength += sizeof(int); // length of strPlayerId
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); //strPlayerId
			nLength += sizeof(uint); // SendCard
			nLength += sizeof(uint); // ReceiveCard
			nLength += 1; // optional flag
			return nLength;
		}

		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, SendCard);
			StreamHelper.Save(stream, ReceiveCard);
			// Written as zero, so a reader using Load finds no optional fields to skip.
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, SendCard);
			StreamHelper.Save(stream, ReceiveCard);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Load returns false at the first failed read without restoring earlier fields, so the
			// object's contents are partial when it fails.
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out SendCard, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out ReceiveCard, bRequareByteOrder))
				return false;

			byte optionCount = 0;
			if (!StreamHelper.Load(stream, out optionCount, bRequareByteOrder))
				return false;

			for (uint i = 0; i < optionCount; ++i)
			{
				ushort tag = 0;
				if (!StreamHelper.Load(stream, out tag, bRequareByteOrder))
					return false;

				// Wire types 0–3 are fixed widths of 1, 2, 4 and 8 bytes, and type 4 carries its
				// own int length. The loop runs once per counted option.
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
			if (!StreamHelper.Load(stream, out SendCard, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out ReceiveCard, bRequareByteOrder))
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
			// The casts to long keep card values above int.MaxValue from turning negative in the
			// JSON output.
			Json_root.Add(new JsonNumericValue("SendCard", (long)SendCard));
			Json_root.Add(new JsonNumericValue("ReceiveCard", (long)ReceiveCard));
			return true;
		}
	}
}
