/*
 * Carries a list of cells as a puzzle win notification, with binary and JSON forms. Save writes
 * the cell count, each cell in list order, and then a zero optional-field count byte. Load reads
 * the count and that many cells, then reads and skips any optional fields. The WithoutOptional
 * pair leaves out the trailing byte and must be used on both ends together. The list is the only
 * state, so Init has nothing to reset and Clear only empties it.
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
	 *	Notification - パズル個別入賞通知
	 *	@note	PatiBase::Lobby::PuzzleWinCell_Noti_Gen.xml
	 *	@date	2013.04.11 12:14
	 */
	public class PuzzleWinCell_Noti : IDarMsg
	{
		public PuzzleWinCell_Noti()
		{
			Init();
		}

		/// <summary>
		/// Nothing to reset: the cell list is set by its field initializer, and scalar state does
		/// not exist.
		/// </summary>
		public void Init()
		{
		}
		
		public void Clear()
		{
			// Empty the list before reusing an instance for Load, which appends cells.
			m_Cells.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PuzzleWinCell_Noti();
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

			// Parameter: list m_Cells
			iBytes += 4;
			for(int i1 = 0; i1 < m_Cells.Count; i1++)
			{
				iBytes += m_Cells[i1].GetLength();
			}
			// The total is the 4-byte count, the cells' own lengths and the 1-byte optional count;
			// with three 8-byte cells that is 4+24+1 = 29.
			iBytes += 1;

			return iBytes;
		}
		
		public bool Save(BinaryWriter stream)
		{
			// Parameter: list m_Cells
			int iNum_m_Cells = m_Cells.Count;
			StreamHelper.Save(stream, iNum_m_Cells);
			for(int i1 = 0;i1 < iNum_m_Cells;++i1)
			{
				// The first cell that fails to save ends the write with false, after the full
				// count has already been written.
				if ( false == m_Cells[i1].Save(stream) )
				{
					return false;
				}
			}
			byte optionalCount = 0;
			// Optional fields are never written, so only the zero count goes out.
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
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
				// Cells are appended after any cells already in the list.
				m_Cells.Add(m_Cells_inst);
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
				// Only the low three bits of the tag decide how much to skip: a tag of 0x0009
				// masks to 1, so 2 bytes are skipped.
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
					// For mask value 4 the payload length is read as an int first, and then that
					// many bytes are skipped.
					StreamHelper.Skip(stream, iVariableLen);
				}
			}

			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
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

			// Stops after the cells without reading a count byte, so use it only on streams
			// written by SaveWithoutOptional.
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			
			if ( false == SaveJSON(Json_root) )
			{
				// An empty object is returned if any cell fails to produce JSON.
				return "{}";
			}
			
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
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
			// The m_Cells key is always present in successful output, even with no cells.
			Json_root.Add(ArrayJson_m_Cells);

			return true;
		}

		// Parameter: list m_Cells
		public List<CellInfo> m_Cells = new List<CellInfo>();
		
		// ID
		public static uint msgid_ = 3241395597;
		
		// Name
		public static string msgname_ = "PatiBase::Lobby::PuzzleWinCell_Noti";
	}
}
