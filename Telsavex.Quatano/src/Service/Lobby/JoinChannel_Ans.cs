/*
 * A lobby reply that carries a result code, player id, game id and channel id, with binary save
 * and load, a length count and JSON text. Save and Load use the same field order, followed by a
 * one-byte count of optional fields. Load reads and skips any such fields, since this message
 * defines none. The WithoutOptional pair leaves out that count byte, so each must be matched with
 * its own counterpart.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Lobby
{
	// remarks (Сервер -> клиента) Сообщение подключение к каналу 
	public class JoinChannel_Ans: IDarMsg
	{
		/// <summary>
		/// Static and writable, so one value is shared by every instance and is returned by
		/// GetMessageId.
		/// </summary>
		public static uint	msgid_ = 144014838;

		public static string	msgname_ = "Service::Lobby::JoinChannel_Ans";

        public Int32	eResult; 	//ERROR 

        public string	strPlayerId; 	//(string) Идентификатор игрока 

        public string	strGameId; 	//(string) Идентификатор игры 

        public UInt32	nChannelId; 	//(UInt32) Идентификатор канала 

		public JoinChannel_Ans()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			strGameId = "";
			nChannelId = 0;
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			strGameId = "";
			nChannelId = 0;
		}

		public IDarMsg NewInstance()
		{
			return new JoinChannel_Ans();
		}

		public Int32 GetLength()
		{
			Int32 nLength = 0;

			// Counts four bytes for eResult and four before each string's encoded bytes. With the
			// encoder giving two bytes for strPlayerId and none for an empty strGameId, the total
			// is 4+4+2+4+0+4+1=19.
			nLength += 4;
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nLength += 4;

			nLength += 1;
			return nLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nChannelId);

			// A zero count tells Load that no optional fields follow.
			byte nTemp = 0;
			StreamHelper.Save(stream, nTemp);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nChannelId);

			return true;
		}


		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out eResult, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strGameId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out nChannelId, bRequareByteOrder) )
				return false;
			
			byte nOptionalFieldCount = 0;
			if( !StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder) )
				return false;
			for(UInt32 j = 0; j < nOptionalFieldCount; ++j)
			{
				UInt16 nFieldId = 0;
				if( !StreamHelper.Load(stream, out nFieldId, bRequareByteOrder) )
					return false;

				// The low three bits of the field id choose how much to skip. Values 0 to 3 skip
				// 1, 2, 4 or 8 bytes, 4 reads a 32-bit length and skips that many bytes, and 5 to
				// 7 skip nothing. For example, id 0x0012 gives 2, so four bytes are skipped.
				UInt16 nFieldLenMask = (UInt16)(nFieldId & 7);
				if( 0 == nFieldLenMask )
					StreamHelper.Skip(stream, 1);
				else if( 1 == nFieldLenMask )
					StreamHelper.Skip(stream, 2);
				else if( 2 == nFieldLenMask )
					StreamHelper.Skip(stream, 4);
				else if( 3 == nFieldLenMask )
					StreamHelper.Skip(stream, 8);
				else if( 4 == nFieldLenMask )
				{
					Int32 tmp = 0;
					if( !StreamHelper.Load(stream, out tmp, bRequareByteOrder) )
						return false;
					StreamHelper.Skip(stream, tmp);
				}
			}

			return true;
		}

		/// <summary>
		/// Used on Save output, this leaves the trailing count byte unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out eResult, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strGameId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out nChannelId, bRequareByteOrder) )
				return false;

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// SaveJSON as shown always returns true, so the "{}" fallback is not reached here.
			if( !SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{

			Json_root.Add(new JsonNumericValue("eResult", eResult));

			// из класса (нативный тип)
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));

			// из класса (нативный тип)
			Json_root.Add(new JsonStringValue("strGameId", strGameId));

			// из класса (нативный тип)
			Json_root.Add(new JsonNumericValue("nChannelId", (long)nChannelId));

			return true;
		}

	}

}
