/*
 * Carries two counters, a prize string and a list of cells for a puzzle promotion, with binary and
 * JSON forms. Save writes SuccessCountSum, TodaySuccessCount, AllClearPrize, the cell count and
 * each cell in list order, then a zero optional-field count byte. Load reads the fields in exactly
 * that order and then skips any optional fields. The WithoutOptional pair leaves out that trailing
 * byte, so both ends must agree on which pair they use. GetLength adds up the sizes that Save is
 * expected to write, using the cells' own GetLength.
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
	 *	Notification - パズルプロモーション情報通知
	 *	@note	PatiBase::Lobby::PuzzlePromotion_Info_Noti_Gen.xml
	 *	@date	2013.04.11 12:14
	 */
	public class PuzzlePromotion_Info_Noti : IDarMsg
	{
		public PuzzlePromotion_Info_Noti()
		{
			Init();
		}

		public void Init()
		{
			// Init resets the scalar fields only; the cell list starts empty from its field
			// initializer.
			SuccessCountSum = 0;
			TodaySuccessCount = 0;
			AllClearPrize = "";
		}
		
		public void Clear()
		{
			SuccessCountSum = 0;
			TodaySuccessCount = 0;
			AllClearPrize = "";
			// Clear also empties the cell list, which matters because Load appends cells instead
			// of replacing them.
			m_Cells.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PuzzlePromotion_Info_Noti();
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

			// Parameter: int SuccessCountSum
			iBytes += 4;

			// Parameter: int TodaySuccessCount
			iBytes += 4;

			// Parameter: string AllClearPrize
			iBytes += 4;
			// Each int costs 4 bytes and the string a 4-byte prefix plus its bytes; with a 6-byte
			// prize and no cells the total is 4+4+4+6+4+1 = 23.
			iBytes += StreamHelper.defaultEncoder_.GetByteCount(AllClearPrize);

			// Parameter: list m_Cells
			iBytes += 4;
			for(int i1 = 0; i1 < m_Cells.Count; i1++)
			{
				iBytes += m_Cells[i1].GetLength();
			}
			// Counts the optional-field count byte that only Save writes.
			iBytes += 1;

			return iBytes;
		}
		
		public bool Save(BinaryWriter stream)
		{
			// Parameter: int SuccessCountSum
			StreamHelper.Save(stream, SuccessCountSum);
			
			// Parameter: int TodaySuccessCount
			StreamHelper.Save(stream, TodaySuccessCount);
			
			// Parameter: string AllClearPrize
			StreamHelper.Save(stream, AllClearPrize);
			
			// Parameter: list m_Cells
			int iNum_m_Cells = m_Cells.Count;
			StreamHelper.Save(stream, iNum_m_Cells);
			for(int i1 = 0;i1 < iNum_m_Cells;++i1)
			{
				// A failing cell stops the write and returns false, leaving the earlier fields and
				// cells already written.
				if ( false == m_Cells[i1].Save(stream) )
				{
					return false;
				}
			}
			byte optionalCount = 0;
			// This message never writes optional fields, so the count is zero.
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			// Parameter: int SuccessCountSum
			StreamHelper.Save(stream, SuccessCountSum);
			
			// Parameter: int TodaySuccessCount
			StreamHelper.Save(stream, TodaySuccessCount);
			
			// Parameter: string AllClearPrize
			StreamHelper.Save(stream, AllClearPrize);
			
			// Parameter: list m_Cells
			int iNum_m_Cells = m_Cells.Count;
			StreamHelper.Save(stream, iNum_m_Cells);
			for(int i1 = 0;i1 < iNum_m_Cells;++i1)
			{
				if ( false == m_Cells[i1].Save(stream) )
				{
					return false;
				}
			}

			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Parameter: int SuccessCountSum
			if (false == StreamHelper.Load(stream, out SuccessCountSum, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: int TodaySuccessCount
			if (false == StreamHelper.Load(stream, out TodaySuccessCount, bRequareByteOrder))
			{
				// A failure here leaves SuccessCountSum already updated from the stream, and the
				// later fields are not read.
				return false;
			}
			
			// Parameter: string AllClearPrize
			if (false == StreamHelper.Load(stream, out AllClearPrize, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: list m_Cells
			int iNum_m_Cells = 0;
			if (false == StreamHelper.Load(stream, out iNum_m_Cells, bRequareByteOrder))
			{
				return false;
			}
			for(int i1 = 0;i1 < iNum_m_Cells;++i1)
			{
				CellInfo m_Cells_inst = new CellInfo();
				if (false == m_Cells_inst.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				// Cells are appended, so an instance loaded twice without Clear holds both sets of
				// cells.
				m_Cells.Add(m_Cells_inst);
			}
			byte optionalCount = 0;
			if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			// Each optional entry is a ushort tag and a payload, and is consumed only to move the
			// stream past it.
			for(uint j1 = 0;j1 < optionalCount;++j1)
			{
				ushort optionalTag = 0;
				if ( false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) )
				{
					return false;
				}
				// The tag's low three bits pick the size: 0 gives 1 byte, 1 gives 2, 2 gives 4, 3
				// gives 8, and 4 gives an int length followed by that many bytes.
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
			// Parameter: int SuccessCountSum
			if (false == StreamHelper.Load(stream, out SuccessCountSum, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: int TodaySuccessCount
			if (false == StreamHelper.Load(stream, out TodaySuccessCount, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: string AllClearPrize
			if (false == StreamHelper.Load(stream, out AllClearPrize, bRequareByteOrder))
			{
				return false;
			}
			
			// Parameter: list m_Cells
			int iNum_m_Cells = 0;
			if (false == StreamHelper.Load(stream, out iNum_m_Cells, bRequareByteOrder))
			{
				return false;
			}
			for(int i1 = 0;i1 < iNum_m_Cells;++i1)
			{
				CellInfo m_Cells_inst = new CellInfo();
				if (false == m_Cells_inst.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				m_Cells.Add(m_Cells_inst);
			}

			// No optional count byte is read here, so this pairs only with SaveWithoutOptional.
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			
			if ( false == SaveJSON(Json_root) )
			{
				// Returns an empty object when any cell fails to produce JSON, discarding the
				// fields already added.
				return "{}";
			}
			
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Parameter: int SuccessCountSum
			Json_root.Add(new JsonNumericValue("SuccessCountSum", SuccessCountSum));
			
			// Parameter: int TodaySuccessCount
			Json_root.Add(new JsonNumericValue("TodaySuccessCount", TodaySuccessCount));
			
			// Parameter: string AllClearPrize
			Json_root.Add(new JsonStringValue("AllClearPrize", AllClearPrize));
			
			// Parameter: list m_Cells
			JsonArrayCollection ArrayJson_m_Cells = new JsonArrayCollection("m_Cells");
			for(int i1 = 0;i1 < m_Cells.Count;++i1)
			{
				JsonObjectCollection JsonObj_m_Cells = new JsonObjectCollection();
				if ( false == m_Cells[i1].SaveJSON(JsonObj_m_Cells) )
				{
					return false;
				}
				ArrayJson_m_Cells.Add(JsonObj_m_Cells);
			}
			// The cell array is added even when it is empty.
			Json_root.Add(ArrayJson_m_Cells);

			return true;
		}

		// Parameter: int SuccessCountSum
		public int SuccessCountSum;
		
		// Parameter: int TodaySuccessCount
		public int TodaySuccessCount;
		
		// Parameter: string AllClearPrize
		public string AllClearPrize;
		
		// Parameter: list m_Cells
		public List<CellInfo> m_Cells = new List<CellInfo>();
		
		// ID
		public static uint msgid_ = 2828727520;
		
		// Name
		public static string msgname_ = "PatiBase::Lobby::PuzzlePromotion_Info_Noti";
	}
}
