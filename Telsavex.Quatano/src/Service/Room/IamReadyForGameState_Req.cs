/*
 * Holds a request naming a player, a game and an integer state, and converts it to and from a
 * binary stream and a JSON object. Save writes the three fields in declaration order, then an
 * optional-field count of zero. Load reads them back in the same order and then skips any optional
 * entries it finds. The WithoutOptional pair leaves out that count byte, so each writer must be
 * matched with its own reader.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Room
{
	public class IamReadyForGameState_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public int nStateId;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public IamReadyForGameState_Req()
		{
			Init();
		}
		/// <summary>
		/// Resets every field to empty strings and zero; the constructor and Clear leave the object
		/// in this same state.
		/// </summary>
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			nStateId = 0;
		}

		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			nStateId = 0;
		}
		public IDarMsg NewInstance()
		{
			return new IamReadyForGameState_Req();
		}
		public int GetLength()
		{
			// Counts 4 bytes before each string plus its encoded bytes, 4 for nStateId and 1 for
			// the optional count, which matches Save rather than SaveWithoutOptional. With 5-byte
			// and 3-byte encodings the total is 4+5+4+3+4+1 = 21.
			int nSize = 0;
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nSize += sizeof(Int32);
			nSize += sizeof(byte);
			return nSize;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nStateId);
			// Always zero, so a Load over this output never enters the optional loop.
			byte bOptionalCount = 0;
			StreamHelper.Save(stream, bOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nStateId);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out nStateId, bRequareByteOrder))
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
				// The low three bits of each entry header choose how much payload to skip. For a
				// header of 0x000A the type is 2 and four bytes are skipped, while values 5 to 7
				// skip nothing.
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
			if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out nStateId, bRequareByteOrder))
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
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonNumericValue("nStateId", nStateId));
			return true;
		}
		public static UInt32 msgid_ = 48802505;
		public static string msgname_ = "Service::Room::IamReadyForGameState_Req";
	}
}
