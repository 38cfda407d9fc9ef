/*
 * Carries a player ID string and a list of promotion records as a win notification, in the same
 * layout as the promotion info message. Save writes the ID, the record count, each record in list
 * order, and then a zero optional-field count byte. Load mirrors that order and reads past any
 * optional fields without keeping them. The WithoutOptional variants leave out the trailing byte
 * and must be paired on both ends. GetLength adds up the sizes that Save is expected to write.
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
	 *	Notification - プロモーション入賞通知
	 *	@note	PatiBase::Lobby::PromotionWin_Noti_Gen.xml
	 *	@date	2013.04.11 12:14
	 */
	public class PromotionWin_Noti : IDarMsg
	{
		public PromotionWin_Noti()
		{
			// Init clears only the ID; the record list starts empty from its field initializer.
			Init();
		}

		public void Init()
		{
			strPlayerID = "";
		}
		
		public void Clear()
		{
			strPlayerID = "";
			// Clear also empties the record list; do this before reusing an instance for Load,
			// since Load only appends.
			PromotionRecord.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PromotionWin_Noti();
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
			// A 4-byte prefix plus the encoded ID bytes; with a 5-byte ID and two records of 10
			// bytes each, the total is 4+5+4+20+1 = 34.
			iBytes += StreamHelper.defaultEncoder_.GetByteCount(strPlayerID);

			// Parameter: list PromotionRecord
			iBytes += 4;
			for(int i1 = 0; i1 < PromotionRecord.Count; i1++)
			{
				iBytes += PromotionRecord[i1].GetLength();
			}
			// This byte is the optional-field count, which SaveWithoutOptional does not write.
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
				// On the first record that fails to save, the method returns false, and the count
				// already written no longer matches the records that follow it.
				if ( false == PromotionRecord[i1].Save(stream) )
				{
					return false;
				}
			}
			byte optionalCount = 0;
			// The optional count is always zero here; optional fields are only read, never
			// written.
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
				// Each loaded record is appended after any records the instance already holds.
				PromotionRecord.Add(PromotionRecord_inst);
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for(uint j1 = 0;j1 < optionalCount;++j1)
			{
				ushort optionalTag = 0;
				if ( false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) )
				{
					return false;
				}
				// Only the low three bits of the tag matter: a tag of 0x000A masks to 2, so 4
				// bytes are skipped.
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
					// Mask value 4 marks a variable-length payload whose int length is read before
					// the payload bytes are skipped.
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
				// An empty object is returned when any record fails to produce JSON.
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
			// The array is added whether or not it holds records.
			Json_root.Add(ArrayJson_PromotionRecord);

			return true;
		}

		// Parameter: string strPlayerID
		public string strPlayerID;
		
		// Parameter: list PromotionRecord
		public List<_PromotionRecord> PromotionRecord = new List<_PromotionRecord>();
		
		// ID
		public static uint msgid_ = 2500019491;
		
		// Name
		public static string msgname_ = "PatiBase::Lobby::PromotionWin_Noti";
	}
}
