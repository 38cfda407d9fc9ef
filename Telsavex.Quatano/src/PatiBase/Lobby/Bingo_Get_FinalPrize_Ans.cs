/*
 * Holds a result code, a player id and a list of int prizes as an IDarMsg, with binary and JSON
 * forms. Save writes eResult, strPlayerId, the prize count, each prize, and then a zero
 * optional-data count byte. Load reads the same order and skips any optional entries after the
 * list. The WithoutOptional pair leaves out the trailing byte and must be used together. GetLength
 * predicts the Save size using StreamHelper.defaultEncoder_ for the string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.PatiBase.Lobby
{
	public class Bingo_Get_FinalPrize_Ans : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public int eResult;
		public string strPlayerId;
		public List<System.Int32> FinalPrizeList = new List<System.Int32>();

		public static uint msgid_ = 2121822129;
		public static string msgname_ = "PatiBase::Lobby::Bingo_Get_FinalPrize_Ans";


		public Bingo_Get_FinalPrize_Ans()
		{
			Init();
		}

		/// <summary>
		/// Same resets as Clear, including emptying FinalPrizeList.
		/// </summary>
		public void Init()
		{
			this.eResult = 0;
			this.strPlayerId = "";
			FinalPrizeList.Clear();
		}

		public void Clear()
		{
			this.eResult = 0;
			this.strPlayerId = "";
			FinalPrizeList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new Bingo_Get_FinalPrize_Ans();
		}

		/// <summary>
		/// Adds 4 for eResult, 4 plus the encoded byte count of strPlayerId, 4 for the list count
		/// plus 4 per prize, and 1 for the optional count. A player id that encodes to 6 bytes with
		/// 3 prizes gives 4 + 4 + 6 + 4 + 12 + 1 = 31.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;

			nLength += 4;
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
			nLength += 4;	nLength += this.FinalPrizeList.Count * 4;
			nLength += 1;

			return nLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);

			// The count goes ahead of the values so Load can read exactly that many ints.
			StreamHelper.Save(stream, FinalPrizeList.Count);
			for(int i = 0; i < FinalPrizeList.Count; ++i)
			{
				StreamHelper.Save(stream, FinalPrizeList[i]);
			}

			// Always zero; this class writes no optional entries.
			byte nOptionalDataCount = 0;
			StreamHelper.Save(stream, nOptionalDataCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);

			StreamHelper.Save(stream, FinalPrizeList.Count);
			for(int i = 0; i < FinalPrizeList.Count; ++i)
			{
				StreamHelper.Save(stream, FinalPrizeList[i]);
			}

			return true;
		}

		/// <summary>
		/// Reads in Save order and returns false on the first failed read; fields already read keep
		/// their new values. Prizes are appended to FinalPrizeList, so a reused instance must be
		/// cleared first.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRetMemberLoad = false;

			bRetMemberLoad = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			bRetMemberLoad = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			int FinalPrizeListCount = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out FinalPrizeListCount, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}

			// A zero or negative count adds no prizes.
			for(int i = 0; i < FinalPrizeListCount; ++i)
			{
				int Tmp_FinalPrizeList = 0;
				bRetMemberLoad = StreamHelper.Load(stream, out Tmp_FinalPrizeList, bRequareByteOrder);
				if(false == bRetMemberLoad)
				{
					return false;
				}

				FinalPrizeList.Add(Tmp_FinalPrizeList);
			}

			byte nOptionalDataCount = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out nOptionalDataCount, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}
			// Each header's low three bits give the entry size: types 0 to 3 skip 1, 2, 4 or 8
			// bytes, type 4 reads an int and skips that many bytes, and types 5 to 7 skip nothing
			// beyond the header.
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
		/// Reads the three fields and the list but no optional-count byte, pairing with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{ 
			bool bRetMemberLoad = false;

			bRetMemberLoad = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			bRetMemberLoad = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			int FinalPrizeListCount = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out FinalPrizeListCount, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}

			for(int i = 0; i < FinalPrizeListCount; ++i)
			{
				int Tmp_FinalPrizeList = 0;
				bRetMemberLoad = StreamHelper.Load(stream, out Tmp_FinalPrizeList, bRequareByteOrder);
				if(false == bRetMemberLoad)
				{
					return false;
				}

				FinalPrizeList.Add(Tmp_FinalPrizeList);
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
		/// Always returns true, so ToString never falls back to "{}" for this class. List entries
		/// become unnamed numbers inside the FinalPrizeList array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));

			JsonArrayCollection Json_FinalPrizeList = new JsonArrayCollection("FinalPrizeList");
			for(int i=0; i<this.FinalPrizeList.Count; i++)
			{
				Json_FinalPrizeList.Add(new JsonNumericValue(FinalPrizeList[i]));
			}
			Json_root.Add(Json_FinalPrizeList);

			return true;
		}
	}
}
