/*
 * Carries a player ID string and a list of promotion records as one message, with binary and JSON
 * forms. Save writes the ID, then the record count, then each record in list order, then a zero
 * optional-field count byte. Load reads the same fields in the same order, then reads and skips
 * any optional fields it finds. SaveWithoutOptional and LoadWithoutOptional leave out that
 * trailing byte, so the writer and the reader must use matching variants. GetLength adds up the
 * sizes that Save is expected to write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

using Telsavex.Quatano;

namespace 
Telsavex.Quatano.PatiBase.Lobby
{
	/**
	 *	Notification - プロモーション情報通知
	 *	@note	PatiBase::Lobby::PromotionInfo_Noti_Gen.xml
	 *	@date	2013.04.11 12:14
	 */
	public class PromotionInfo_Noti : IDarMsg
	{
		public PromotionInfo_Noti()
		{
			// Init resets only the ID; the record list comes from its field initializer, so a new
			// instance starts with no records.
			Init();
		}

		public void Init()
		{
			strPlayerID = "";
		}
		
		public void Clear()
		{
			strPlayerID = "";
			// Unlike Init, Clear also empties the records; call it before reusing an instance for
			// Load, which appends to the list.
			PromotionRecord.Clear();
		}

		public IDarMsg NewInstance()
		{
			// Gives a blank instance of the same message type to callers that hold only an
			// IDarMsg.
			return new PromotionInfo_Noti();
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

			// Parameter: string strPlayerID
			iBytes += 4;
			// The string costs a 4-byte prefix plus its encoded bytes; with a 3-byte ID and no
			// records the total is 4+3+4+1 = 12.
			iBytes += StreamHelper.defaultEncoder_.GetByteCount(strPlayerID);

			// Parameter: list PromotionRecord
			iBytes += 4;
			for(int i1 = 0; i1 < PromotionRecord.Count; i1++)
			{
				iBytes += PromotionRecord[i1].GetLength();
			}
			// This final byte is the optional-field count written by Save, so SaveWithoutOptional
			// writes one byte fewer than this total.
			iBytes += 1;

			return iBytes;
		}
		
		public bool Save(BinaryWriter stream)
		{
			// Parameter: string strPlayerID
			StreamHelper.Save(stream, strPlayerID);
			
			// Parameter: list PromotionRecord
			int iNum_PromotionRecord = PromotionRecord.Count;
			StreamHelper.Save(stream, iNum_PromotionRecord);
			for(int i1 = 0;i1 < iNum_PromotionRecord;++i1)
			{
				// A record that fails to save stops the write at once and returns false, and the
				// stream keeps whatever was written before it.
				if ( false == PromotionRecord[i1].Save(stream) )
				{
					return false;
				}
			}
			byte optionalCount = 0;
			// No optional fields are written, so this count is always zero.
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			// Parameter: string strPlayerID
			StreamHelper.Save(stream, strPlayerID);
			
			// Parameter: list PromotionRecord
			int iNum_PromotionRecord = PromotionRecord.Count;
			StreamHelper.Save(stream, iNum_PromotionRecord);
			for(int i1 = 0;i1 < iNum_PromotionRecord;++i1)
			{
				if ( false == PromotionRecord[i1].Save(stream) )
				{
					return false;
				}
			}

			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Parameter: string strPlayerID
			if (false == StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: list PromotionRecord
			int iNum_PromotionRecord = 0;
			if (false == StreamHelper.Load(stream, out iNum_PromotionRecord, bRequareByteOrder))
			{
				return false;
			}
			for(int i1 = 0;i1 < iNum_PromotionRecord;++i1)
			{
				_PromotionRecord PromotionRecord_inst = new _PromotionRecord();
				if (false == PromotionRecord_inst.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				// Records are appended, so loading into an instance that still holds records keeps
				// the old ones ahead of the new ones.
				PromotionRecord.Add(PromotionRecord_inst);
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			// Each optional field is a ushort tag followed by a payload; the payload is skipped,
			// not stored.
			for(uint j1 = 0;j1 < optionalCount;++j1)
			{
				ushort optionalTag = 0;
				if ( false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) )
				{
					return false;
				}
				// The low three bits give the payload size: for example, tag 0x0013 masks to 3, so
				// 8 bytes are skipped, and a mask of 4 reads an int length and skips that many
				// bytes.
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
			// Parameter: string strPlayerID
			if (false == StreamHelper.Load(stream, out strPlayerID, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: list PromotionRecord
			int iNum_PromotionRecord = 0;
			if (false == StreamHelper.Load(stream, out iNum_PromotionRecord, bRequareByteOrder))
			{
				return false;
			}
			for(int i1 = 0;i1 < iNum_PromotionRecord;++i1)
			{
				_PromotionRecord PromotionRecord_inst = new _PromotionRecord();
				if (false == PromotionRecord_inst.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				PromotionRecord.Add(PromotionRecord_inst);
			}

			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			
			if ( false == SaveJSON(Json_root) )
			{
				// If any record fails to build its JSON, the partial object is dropped and an
				// empty object is returned.
				return "{}";
			}
			
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Parameter: string strPlayerID
			Json_root.Add(new JsonStringValue("strPlayerID", strPlayerID));
			
			// Parameter: list PromotionRecord
			JsonArrayCollection ArrayJson_PromotionRecord = new JsonArrayCollection("PromotionRecord");
			for(int i1 = 0;i1 < PromotionRecord.Count;++i1)
			{
				JsonObjectCollection JsonObj_PromotionRecord = new JsonObjectCollection();
				if ( false == PromotionRecord[i1].SaveJSON(JsonObj_PromotionRecord) )
				{
					return false;
				}
				ArrayJson_PromotionRecord.Add(JsonObj_PromotionRecord);
			}
			// The array is added even when it is empty, so a successful SaveJSON always writes a
			// PromotionRecord key.
			Json_root.Add(ArrayJson_PromotionRecord);

			return true;
		}

		// Parameter: string strPlayerID
		public string strPlayerID;
		
		// Parameter: list PromotionRecord
		public List<_PromotionRecord> PromotionRecord = new List<_PromotionRecord>();
		
		// ID
		public static uint msgid_ = 3901988161;
		
		// Name
		public static string msgname_ = "PatiBase::Lobby::PromotionInfo_Noti";
	}
}
