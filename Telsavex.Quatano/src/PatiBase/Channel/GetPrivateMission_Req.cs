/*
 * Defines a request message that carries a player id, a game id and a game code. It can be written
 * to a binary stream, read back from one, or rendered as JSON. Save writes the two strings, then
 * the code as an int, then an option count byte of zero. Load reads the fields in that same order,
 * then skips any optional entries that follow. The WithoutOptional variants leave out the count
 * byte, so a writer and its reader must use the matching pair.
 */
using System;

namespace Telsavex.Quatano.PatiBase.Channel
{
	using System.IO;
using Telsavex.Quatano.PatiBase.Common;
	using System.Net.Json;
	
	public class GetPrivateMission_Req: IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public PatiGameCode ReqGameCode;

 		public uint GetMessageId()
 		{
			return msgid_;
 		}
 		
 		public string GetMessageName()
 		{
			return msgname_;
 		}
 		
		/// <summary>
		/// GetMessageId and GetMessageName return these shared static values, which identify the
		/// message type.
		/// </summary>
		public	static uint msgid_ = 284687375;
		public	static string msgname_ = "PatiBase::Channel::GetPrivateMission_Req";

		public GetPrivateMission_Req()
		{
			Init();
		}

		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			ReqGameCode = (PatiGameCode)0;
		}
		
				
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			ReqGameCode = (PatiGameCode)0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GetPrivateMission_Req();
		}
		
		/// <summary>
		/// Sums the size of Save's output: a counted int before each string plus its encoded bytes,
		/// 4 bytes for the code and 1 for the option count. If the player id encodes to 2 bytes and
		/// the game id is empty, the total is 4+2+4+0+4+1 = 15.
		/// </summary>
		public int GetLength()
		{

			int Length = 0;
			Length += sizeof(int);
			Length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			Length += sizeof(int);
			Length += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			Length += sizeof(int);
			Length += sizeof(byte);
			return Length;
		}
		
		// Save & Load
		// ----------------------------------------------------------------------------
		
		public bool Save(BinaryWriter stream)
		{
			
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
{
			// The enum is stored as its underlying int value.
			int x_value = (int)ReqGameCode;
			StreamHelper.Save(stream, x_value);
}
			// Options
			byte Option_Count = 0;
			// No options are ever written, but Load still expects this count byte.
			StreamHelper.Save(stream, Option_Count);
			
			return true;
		}

		/// <summary>
		/// Writes one byte less than GetLength reports, since the option count is omitted.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
{
			int x_value = (int)ReqGameCode;
			StreamHelper.Save(stream, x_value);
}
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// The first failed read returns false, and fields read before it keep their new
			// values.
			if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
{
			int x_value = default(int);
			if(false == StreamHelper.Load(stream, out x_value, bRequareByteOrder)) return false;
				ReqGameCode = (PatiGameCode)x_value;
}
			// Option Load
			byte option_count = default(byte);
			if(false == StreamHelper.Load(stream, out option_count, bRequareByteOrder)) return false;
			
			UInt32 i = 0;
			while(option_count > i)
			{
				ushort key = default(ushort);
				if(false == StreamHelper.Load(stream, out key, bRequareByteOrder)) return false;
				
				// The low three bits of the key choose how much to skip: 0 a byte, 1 a ushort, 2 a
				// uint, 3 a ulong, 4 an int length followed by that many bytes. Any other type
				// skips nothing, and every option value is discarded.
				ushort eType = (ushort)(key & 7);
			    if(0 == eType)
			    {
			    	StreamHelper.Skip(stream, sizeof(byte));
			    }
			    else if(1 == eType)
			    {
			    	StreamHelper.Skip(stream, sizeof(ushort));
			    }
			    else if(2 == eType)
			    {
			    	StreamHelper.Skip(stream, sizeof(uint));
			    }
				else if(3 == eType)
			    {
			    	StreamHelper.Skip(stream, sizeof(ulong));
			    }
				else if(4 == eType)
			    {
					int length = 0;
					if(false == StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
			    	StreamHelper.Skip(stream, length);
			    }
				
			    i++;
			}
			
			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
{
			int x_value = default(int);
			if(false == StreamHelper.Load(stream, out x_value, bRequareByteOrder)) return false;
				ReqGameCode = (PatiGameCode)x_value;
}
			return true;
		}
		

		// TO_JSON
		//--------------------------------------------------------------
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		
		/// <summary>
		/// Adds the three fields under their own names, with the code as a number.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			
			Json_root.Add (new JsonStringValue ("strPlayerId", strPlayerId));
			Json_root.Add (new JsonStringValue ("strGameId", strGameId));
{
			int x_value = (int)ReqGameCode;
			Json_root.Add (new JsonNumericValue ("ReqGameCode", x_value));


}
			return true;
		}
		
	}
}
