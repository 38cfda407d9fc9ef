/*
 * Carries a week number and a list of CellInfo entries as one IDarMsg, and converts it to and from
 * a binary stream and to JSON. Save writes Week, the cell count, each cell through CellInfo.Save,
 * and then a zero optional-data count byte. Load reads the same order and then steps over any
 * optional entries it finds. The WithoutOptional pair leaves that trailing byte out on both sides,
 * so writer and reader must use matching variants. GetLength sums the byte sizes of the Save
 * layout, and ToString builds its text through SaveJSON.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.PatiBase.Lobby
{
	public class BingoPromotion_Info_Noti : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public int Week;
		public List<CellInfo> m_Cells = new List<CellInfo>();

		/// <summary>
		/// Returned by GetMessageId and GetMessageName; because these fields are static, one value
		/// serves every instance of the class.
		/// </summary>
		public static uint msgid_ = 3064905326;
		public static string msgname_ = "PatiBase::Lobby::BingoPromotion_Info_Noti";


		public BingoPromotion_Info_Noti()
		{
			Init();
		}

		/// <summary>
		/// Resets only Week; m_Cells keeps whatever it holds, whereas Clear also empties the list.
		/// </summary>
		public void Init()
		{
			this.Week = 0;
		}

		public void Clear()
		{
			this.Week = 0;
			m_Cells.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new BingoPromotion_Info_Noti();
		}

		/// <summary>
		/// Counts 4 bytes for Week, 4 for the cell count, each cell's own GetLength, and 1 for the
		/// optional-data count byte. With no cells the result is 4 + 4 + 1 = 9. The last byte is
		/// counted even though SaveWithoutOptional does not write it.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;

			nLength += 4;
			nLength += 4;
			for(int i=0; i<this.m_Cells.Count; i++)
			{
				nLength += this.m_Cells[i].GetLength();
			}
			nLength += 1;

			return nLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, Week);

			int ListCount_m_Cells = m_Cells.Count;
			StreamHelper.Save(stream, ListCount_m_Cells);
			for(int i=0; i<ListCount_m_Cells; i++)
			{
				// Stops at the first cell whose Save fails; bytes written before that point stay
				// in the stream.
				bool bRetListSave_m_Cells = m_Cells[i].Save(stream);
				if(bRetListSave_m_Cells == false) return false;
			}

			// Always zero here, so this message writes no optional entries, but Load still accepts
			// and skips them.
			byte nOptionalDataCount = 0;
			StreamHelper.Save(stream, nOptionalDataCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, Week);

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
		/// Reads fields in Save order and returns false as soon as any read fails; fields loaded
		/// before the failure keep their new values. Cells are appended to m_Cells, so calling Load
		/// on a used instance without Clear mixes old and new cells.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRetMemberLoad = false;

			bRetMemberLoad = StreamHelper.Load(stream, out Week, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			int ListCount_m_Cells = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out ListCount_m_Cells, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}

			// A count of zero or a negative count reads no cells.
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
			// Each optional entry starts with a ushort header whose low three bits pick its size:
			// 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads an int length and skips that many, and 5 to
			// 7 skip nothing past the header. A header of 0x000B masks to 3, so 8 bytes are passed
			// over.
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
		/// Same as Load but ends after the cells and reads no optional-count byte, matching data
		/// written by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{ 
			bool bRetMemberLoad = false;

			bRetMemberLoad = StreamHelper.Load(stream, out Week, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			int ListCount_m_Cells = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out ListCount_m_Cells, bRequareByteOrder);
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


		public override string ToString() // Print out in JSON format.
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}


		/// <summary>
		/// Adds Week and then an m_Cells array to the caller's collection. If a cell's SaveJSON
		/// fails, it returns false before the array is added, and Week stays in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("Week", Week));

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
