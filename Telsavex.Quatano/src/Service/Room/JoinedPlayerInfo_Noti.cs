/*
 * Carries a player's identifier, nickname and two 64-bit money amounts, and converts them to and
 * from a binary stream and JSON. Save writes the four fields in order, then a zero optional-count
 * byte. Load reads the same order, stops with false at the first failed read, and steps over
 * optional entries by their type. SaveWithoutOptional and LoadWithoutOptional drop that trailing
 * byte, so data written by one pair cannot be read by the other.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Room
{
	public class JoinedPlayerInfo_Noti : IDarMsg
	{
		public string strPlayerId;
		public string strNickname;
		public long llTotalMoney;
		public long llPlayingMoney;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public JoinedPlayerInfo_Noti()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			strNickname = "";
			llTotalMoney = 0;
			llPlayingMoney = 0;
		}

		public void Clear()
		{
			strPlayerId = "";
			strNickname = "";
			llTotalMoney = 0;
			llPlayingMoney = 0;
		}
		public IDarMsg NewInstance()
		{
			return new JoinedPlayerInfo_Noti();
		}
		/// <summary>
		/// Adds 4 bytes plus the encoded bytes for each string, 8 for each money field and 1 for
		/// the count. An encoded id of 6 bytes and a nickname of 4 give 4+6+4+4+8+8+1 = 35.
		/// </summary>
		public int GetLength()
		{
			int nSize = 0;
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strNickname);
			nSize += sizeof(Int64);
			nSize += sizeof(Int64);
			nSize += sizeof(byte);
			return nSize;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			StreamHelper.Save(stream, llTotalMoney);
			StreamHelper.Save(stream, llPlayingMoney);
			byte bOptionalCount = 0;
			StreamHelper.Save(stream, bOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			StreamHelper.Save(stream, llTotalMoney);
			StreamHelper.Save(stream, llPlayingMoney);
			return true;
		}
		/// <summary>
		/// Fields read before a failing step keep their new values, so a false result can leave the
		/// object partly overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
				return false;
			///Optional Length
			byte bOptionalCount;
			if(!StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder))
				return false;

			///Optional
			for(uint i=0; i<bOptionalCount; i++)
			{
				UInt16 optionalInfo;
				if(!StreamHelper.Load(stream, out optionalInfo, bRequareByteOrder))
					return false;
				UInt16 type = (UInt16)(optionalInfo & 0x07);

				if(0 == type)
				{
					///byte
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if(1 == type)
				{
					///UInt16
					StreamHelper.Skip(stream, sizeof(UInt16));
					continue;
				}
				if(2 == type)
				{
					///UInt32
					StreamHelper.Skip(stream, sizeof(UInt32));
					continue;
				}
				if(3 == type)
				{
					///UInt64
					StreamHelper.Skip(stream, sizeof(UInt64));
					continue;
				}
				if(4 == type)
				{
					///variable length
					int variableLength;
					// Type 4 payloads carry their own Int32 length, which is read here before that
					// many bytes are skipped.
					if(!StreamHelper.Load(stream, out variableLength, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, variableLength);
					continue;
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
				return false;
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection rootNode = new JsonObjectCollection();

			if (false == SaveJSON(rootNode))
				return "{}";

			return rootNode.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strNickname", strNickname));
			// Both money amounts are written as JSON strings rather than numbers, so readers see
			// text such as "1500".
			Json_root.Add(new JsonStringValue("llTotalMoney", llTotalMoney.ToString()));
			Json_root.Add(new JsonStringValue("llPlayingMoney", llPlayingMoney.ToString()));
			return true;
		}
		public static UInt32 msgid_ = 4250827920;
		public static string msgname_ = "Service::Room::JoinedPlayerInfo_Noti";
	}
}
