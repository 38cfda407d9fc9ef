/*
 * Carries a player ID and a game ID as a request message, with binary and JSON forms. Save writes
 * both strings in that order, followed by a zero optional-field count byte. Load reads them back
 * in the same order, then reads the count and skips any optional fields. SaveWithoutOptional and
 * LoadWithoutOptional leave out that trailing byte, so both ends must use the same pair. With no
 * list to empty, Init and Clear do the same work.
 */
using System;
using System.IO;
using System.Net.Json;

using Telsavex.Quatano;

namespace 
Telsavex.Quatano.PatiBase.Lobby
{
	/**
	 *	Request - プロモーション情報取得
	 *	@note	PatiBase::Lobby::PromotionInfo_Req_Gen.xml
	 *	@date	2013.04.11 12:14
	 */
	public class PromotionInfo_Req : IDarMsg
	{
		public PromotionInfo_Req()
		{
			Init();
		}

		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
		}
		
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
		}

		public IDarMsg NewInstance()
		{
			return new PromotionInfo_Req();
		}

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public int GetLength()
		{
			int iBytes = 0;

			// Parameter: string strPlayerId
			iBytes += 4;
			// Each string costs a 4-byte prefix plus its encoded bytes; for example, 2-byte and
			// 5-byte IDs give 4+2+4+5+1 = 16.
			iBytes += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);

			// Parameter: string strGameId
			iBytes += 4;
			iBytes += StreamHelper.defaultEncoder_.GetByteCount(strGameId);

			iBytes += 1;

			return iBytes;
		}
		
		public bool Save(BinaryWriter stream)
		{
			// Parameter: string strPlayerId
			StreamHelper.Save(stream, strPlayerId);
			
			// Parameter: string strGameId
			StreamHelper.Save(stream, strGameId);
			


			byte optionalCount = 0;
			// Only a zero count is written; this message never sends optional fields.
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			// Parameter: string strPlayerId
			StreamHelper.Save(stream, strPlayerId);
			
			// Parameter: string strGameId
			StreamHelper.Save(stream, strGameId);
			

			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Parameter: string strPlayerId
			if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: string strGameId
			if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
			{
				// On this failure strPlayerId already holds the value read just before, so the
				// instance is left half loaded.
				return false;
			}
			
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for(uint i1 = 0;i1 < optionalCount;++i1)
			{
				ushort optionalTag = 0;
				if ( false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) )
				{
					return false;
				}
				// The low three bits choose the payload size: 0, 1, 2 and 3 skip 1, 2, 4 and 8
				// bytes, and 4 reads an int length and then skips that many bytes.
				ushort iValue = (ushort)(optionalTag & 7);
				if( 0 == iValue )
				{
					StreamHelper.Skip(stream, 1);
				}
				else if( 1 == iValue )
				{
					StreamHelper.Skip(stream, 2);
				}
				else if( 2 == iValue )
				{
					StreamHelper.Skip(stream, 4);
				}
				else if( 3 == iValue )
				{
					StreamHelper.Skip(stream, 8);
				}
				else if( 4 == iValue )
				{
					int iVariableLen = 0;
					if ( false == StreamHelper.Load(stream, out iVariableLen, bRequareByteOrder) )
					{
						return false;
					}
					StreamHelper.Skip(stream, iVariableLen);
				}
			}

			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			// Parameter: string strPlayerId
			if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: string strGameId
			if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
			{
				return false;
			}
			

			// Returns without reading a count byte, so on a stream written by Save that byte stays
			// unread.
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			
			if ( false == SaveJSON(Json_root) )
			{
				// The fallback to an empty object is reached only if SaveJSON returns false, and
				// this SaveJSON has no path that does so.
				return "{}";
			}
			
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Parameter: string strPlayerId
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			
			// Parameter: string strGameId
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			

			return true;
		}

		// Parameter: string strPlayerId
		public string strPlayerId;
		
		// Parameter: string strGameId
		public string strGameId;
		
		// ID
		public static uint msgid_ = 2012212697;
		
		// Name
		public static string msgname_ = "PatiBase::Lobby::PromotionInfo_Req";
	}
}
