/*
 * Carries a list of CellInfo entries as one IDarMsg, with binary and JSON forms. Save writes the
 * cell count, each cell through CellInfo.Save, and a zero optional-data count byte. Load reads
 * them back in the same order and then skips any optional entries. The WithoutOptional variants
 * drop that last byte on both sides and must be paired. GetLength mirrors the Save layout, and
 * ToString uses SaveJSON.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.PatiBase.Lobby
{
	public class BingoWinCell_Noti : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public List<CellInfo> m_Cells = new List<CellInfo>();

		public static uint msgid_ = 2378254578;
		public static string msgname_ = "PatiBase::Lobby::BingoWinCell_Noti";


		public BingoWinCell_Noti()
		{
			Init();
		}

		/// <summary>
		/// Has no fields to reset; the list keeps whatever it holds until Clear is called.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			m_Cells.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new BingoWinCell_Noti();
		}

		/// <summary>
		/// Counts 4 bytes for the cell count, each cell's GetLength, and 1 for the optional-data
		/// count byte, so an empty list gives 5. The final byte is included even though
		/// SaveWithoutOptional omits it.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;

			nLength += 4;
			for(int i=0; i<this.m_Cells.Count; i++)
			{
				nLength += this.m_Cells[i].GetLength();
			}
			nLength += 1;

			return nLength;
		}

		/// <summary>
		/// The count is written before the cells so Load knows how many CellInfo reads follow. The
		/// first failing cell Save ends the method with false.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			int ListCount_m_Cells = m_Cells.Count;
			StreamHelper.Save(stream, ListCount_m_Cells);
			for(int i=0; i<ListCount_m_Cells; i++)
			{
				bool bRetListSave_m_Cells = m_Cells[i].Save(stream);
				if(bRetListSave_m_Cells == false) return false;
			}

			// No optional entries are ever written by this class.
			byte nOptionalDataCount = 0;
			StreamHelper.Save(stream, nOptionalDataCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int ListCount_m_Cells = m_Cells.Count;
			StreamHelper.Save(stream, ListCount_m_Cells);
			for(int i=0; i<ListCount_m_Cells; i++)
			{
				bool bRetListSave_m_Cells = m_Cells[i].Save(stream);
				if(bRetListSave_m_Cells == false) return false;
			}

			return true;
		}

		/// <summary>
		/// Returns false on the first failed read. Loaded cells are appended, so a reused instance
		/// needs Clear first or old cells remain.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int ListCount_m_Cells = 0;
			bool bRetMemberLoad = StreamHelper.Load(stream, out ListCount_m_Cells, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}

			for (int i=0; i<ListCount_m_Cells; ++i)
			{
				CellInfo instance_m_Cells = new CellInfo();
				bRetMemberLoad = instance_m_Cells.Load(stream, bRequareByteOrder);
				if(!bRetMemberLoad)
				{
					return false;
				}

				m_Cells.Add(instance_m_Cells);
			}

			byte nOptionalDataCount = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out nOptionalDataCount, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}
			// The low three bits of each header choose how far to skip: 1, 2, 4 or 8 bytes for
			// types 0 to 3, an int-prefixed length for type 4, and nothing more for 5 to 7.
			for(uint nOptionalDataIndex=0; nOptionalDataIndex<nOptionalDataCount; ++nOptionalDataIndex)
			{
				ushort optionalHeader = 0;
				bRetMemberLoad = StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder);
				if(!bRetMemberLoad)
				{
					return false;
				}
				ushort optionalHeaderType = (ushort)(optionalHeader & 0x0007);

				if (0 == optionalHeaderType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == optionalHeaderType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == optionalHeaderType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == optionalHeaderType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == optionalHeaderType)
				{
					int nSkipValue = 0;
					bRetMemberLoad = StreamHelper.Load(stream, out nSkipValue, bRequareByteOrder);
					if(!bRetMemberLoad)
					{
						return false;
					}
					StreamHelper.Skip(stream, nSkipValue);
				}
			}

			return true;
		}

		/// <summary>
		/// Reads only the count and cells, with no optional-count byte, matching
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{ 
			int ListCount_m_Cells = 0;
			bool bRetMemberLoad = StreamHelper.Load(stream, out ListCount_m_Cells, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}

			for (int i=0; i<ListCount_m_Cells; ++i)
			{
				CellInfo instance_m_Cells = new CellInfo();
				bRetMemberLoad = instance_m_Cells.Load(stream, bRequareByteOrder);
				if(!bRetMemberLoad)
				{
					return false;
				}

				m_Cells.Add(instance_m_Cells);
			}

			return true;
		}


		/// <summary>
		/// Returns "{}" when any cell's SaveJSON fails.
		/// </summary>
		public override string ToString() // Print out in JSON format.
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}


		/// <summary>
		/// The array is added to Json_root only after every cell converts; a failure returns false
		/// and leaves the root untouched.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection Json_m_Cells = new JsonArrayCollection("m_Cells");
			for(int i=0; i<this.m_Cells.Count; i++)
			{
				JsonObjectCollection Json_tmp_m_Cells = new JsonObjectCollection();
				bool bRet_m_Cells = m_Cells[i].SaveJSON(Json_tmp_m_Cells);
				if(bRet_m_Cells == false)	return false;
				Json_m_Cells.Add(Json_tmp_m_Cells);
			}
			Json_root.Add(Json_m_Cells);

			return true;
		}
	}
}
