/*
 * Requests a move-to-viewer reservation for a player in a game, with a boolean reservation flag,
 * and converts it between object fields, a binary stream and JSON. Save and Load agree on field
 * order and on a trailing optional-count byte, while the WithoutOptional variants omit that byte.
 * GetLength predicts the size of the Save form.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Room
{
	public class ReserveMoveToViewer_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public bool bReserve;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public ReserveMoveToViewer_Req()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			bReserve = false;
		}

		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			bReserve = false;
		}
		public IDarMsg NewInstance()
		{
			return new ReserveMoveToViewer_Req();
		}
		public int GetLength()
		{
			// For a 5-byte player id and a 9-byte game id the size is 4+5+4+9+1+1 = 24, the last
			// byte being the optional count.
			int nSize = 0;
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nSize += sizeof(UInt32);
			nSize += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nSize += sizeof(bool);
			nSize += sizeof(byte);
			return nSize;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, bReserve);
			byte bOptionalCount = 0;
			StreamHelper.Save(stream, bOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, bReserve);
			return true;
		}
		/// <summary>
		/// Returns false as soon as any helper read fails, and later fields keep their prior
		/// values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out bReserve, bRequareByteOrder))
				return false;
			///Optional Length
			byte bOptionalCount;
			// The count is a single byte, so at most 255 optional entries can follow.
			if(!StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder))
				return false;

			///Optional
			for(uint i=0; i<bOptionalCount; i++)
			{
				// Each optional entry begins with a two-byte header whose low three bits give the
				// payload type.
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
					if(!StreamHelper.Load(stream, out variableLength, bRequareByteOrder))
						return false;
					// The length read just above decides how far to advance; a value of 12 skips
					// twelve bytes.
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
			if(!StreamHelper.Load(stream, out bReserve, bRequareByteOrder))
				return false;
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection rootNode = new JsonObjectCollection();

			// Because SaveJSON returns true unconditionally, ToString always gives the three-field
			// object.
			if (false == SaveJSON(rootNode))
				return "{}";

			return rootNode.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonBooleanValue("bReserve", bReserve));
			return true;
		}
		/// <summary>
		/// Returned by GetMessageId. Because it is a public static field that is not readonly,
		/// assigning it changes the id for every instance.
		/// </summary>
		public static UInt32 msgid_ = 415917697;
		public static string msgname_ = "Service::Room::ReserveMoveToViewer_Req";
	}
}
