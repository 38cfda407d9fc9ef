/*
 * Carries a player identifier with an exit flag and converts them to a binary stream and to JSON.
 * Load reads the string, the flag and an optional-entry count in the order Save writes them. It
 * then skips past optional entries so that trailing data does not upset the next read.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Room
{
	public class ReserveExit_Noti : IDarMsg
	{
		public string strPlayerId;
		public bool bExit;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public ReserveExit_Noti()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			bExit = false;
		}

		/// <summary>
		/// Sets the same defaults as Init, so an instance can be reused before another Load.
		/// </summary>
		public void Clear()
		{
			strPlayerId = "";
			bExit = false;
		}
		public IDarMsg NewInstance()
		{
			return new ReserveExit_Noti();
		}
		public int GetLength()
		{
			// A string costs 4 bytes plus its encoded length, and the bool costs one byte because
			// sizeof(bool) is 1. With a 7-byte id the total is 4+7+1+1 = 13.
			int nSize = 0;
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nSize += sizeof(bool);
			nSize += sizeof(byte);
			return nSize;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, bExit);
			byte bOptionalCount = 0;
			StreamHelper.Save(stream, bOptionalCount);
			return true;
		}
		/// <summary>
		/// Writes no optional count, so its output is one byte shorter than GetLength reports and
		/// must be read with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, bExit);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out bExit, bRequareByteOrder))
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
				// Masking with 0x07 keeps the type bits; a header of 0x0013 yields 3 and an
				// eight-byte skip.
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
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out bExit, bRequareByteOrder))
				return false;
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection rootNode = new JsonObjectCollection();

			// SaveJSON here always returns true, so the "{}" fallback is not reached.
			if (false == SaveJSON(rootNode))
				return "{}";

			return rootNode.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonBooleanValue("bExit", bExit));
			return true;
		}
		public static UInt32 msgid_ = 2803785516;
		public static string msgname_ = "Service::Room::ReserveExit_Noti";
	}
}
