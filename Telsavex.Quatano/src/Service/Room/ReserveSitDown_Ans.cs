/*
 * Answers a seat reservation with a result code, the player identifier, an unsigned room number
 * and an order position, and serializes these to binary and JSON. Save emits the fields in that
 * order plus a zero optional count. Load mirrors that order, rejects the message on the first
 * failed read and steps past optional entries by type. LoadWithoutOptional expects data written by
 * SaveWithoutOptional, which has no count byte.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Room
{
	public class ReserveSitDown_Ans : IDarMsg
	{
		public int eResult;
		public string strPlayerId;
		public uint nRoomId;
		public int nReserveOrder;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public ReserveSitDown_Ans()
		{
			Init();
		}
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			nRoomId = 0;
			nReserveOrder = 0;
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			nRoomId = 0;
			nReserveOrder = 0;
		}
		public IDarMsg NewInstance()
		{
			return new ReserveSitDown_Ans();
		}
		public int GetLength()
		{
			// Apart from the string's encoded bytes, the message takes 17 bytes: 4 for eResult, 4
			// ahead of the string, 4 for nRoomId, 4 for nReserveOrder and 1 for the count. With a
			// 6-byte id the total is 4+4+6+4+4+1 = 23.
			int nSize = 0;
			nSize += sizeof(Int32);
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nSize += sizeof(UInt32);
			nSize += sizeof(Int32);
			nSize += sizeof(byte);
			return nSize;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, nReserveOrder);
			byte bOptionalCount = 0;
			StreamHelper.Save(stream, bOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, nReserveOrder);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			// nRoomId is unsigned, so this call binds to the helper overload with an out uint
			// parameter, while eResult and nReserveOrder use the int one.
			if(!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out nReserveOrder, bRequareByteOrder))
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
				// Entry types 0 to 3 skip 1, 2, 4 or 8 bytes, so a header of 0x0001 skips two
				// bytes.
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
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out nReserveOrder, bRequareByteOrder))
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
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			// The cast widens the unsigned room id to long, so values above Int32.MaxValue, such
			// as 3000000000, stay positive in JSON.
			Json_root.Add(new JsonNumericValue("nRoomId", (long)nRoomId));
			Json_root.Add(new JsonNumericValue("nReserveOrder", nReserveOrder));
			return true;
		}
		/// <summary>
		/// GetMessageId returns this value, which fits a UInt32 but exceeds Int32.MaxValue.
		/// </summary>
		public static UInt32 msgid_ = 2266401945;
		public static string msgname_ = "Service::Room::ReserveSitDown_Ans";
	}
}
