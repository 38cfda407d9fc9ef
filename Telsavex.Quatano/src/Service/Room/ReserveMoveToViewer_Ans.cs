/*
 * Answers a move-to-viewer reservation with an integer result, the player identifier and the
 * reservation flag, and serializes them in binary and JSON form. GetLength, Save, Load and
 * SaveJSON all use the field order eResult, strPlayerId, bReserve, so a change to one must be
 * repeated in the others. A zero optional count ends Save's output, and Load skips any optional
 * entries a sender adds.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Room
{
	public class ReserveMoveToViewer_Ans : IDarMsg
	{
		public int eResult;
		public string strPlayerId;
		public bool bReserve;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public ReserveMoveToViewer_Ans()
		{
			Init();
		}
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			bReserve = false;
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			bReserve = false;
		}
		/// <summary>
		/// Returns a fresh object with default values, not a copy of this instance's fields.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new ReserveMoveToViewer_Ans();
		}
		public int GetLength()
		{
			// Starts with 4 bytes for eResult, then 4 bytes counted ahead of the string plus its
			// encoded bytes, 1 for the flag and 1 for the count. A 3-byte id gives 4+4+3+1+1 = 13.
			int nSize = 0;
			nSize += sizeof(Int32);
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nSize += sizeof(bool);
			nSize += sizeof(byte);
			return nSize;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, bReserve);
			byte bOptionalCount = 0;
			StreamHelper.Save(stream, bOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, bReserve);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out bReserve, bRequareByteOrder))
				return false;
			///Optional Length
			byte bOptionalCount;
			if(!StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder))
				return false;

			///Optional
			for(uint i=0; i<bOptionalCount; i++)
			{
				// Only the low three bits of optionalInfo are used; the remaining header bits are
				// read but ignored here.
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
				// Type 4 is the only case whose skip size comes from the stream itself rather than
				// a fixed width.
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
			if(!StreamHelper.Load(stream, out bReserve, bRequareByteOrder))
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
			// eResult goes out as a JSON number, keeping its integer code unchanged.
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonBooleanValue("bReserve", bReserve));
			return true;
		}
		public static UInt32 msgid_ = 4215375192;
		public static string msgname_ = "Service::Room::ReserveMoveToViewer_Ans";
	}
}
