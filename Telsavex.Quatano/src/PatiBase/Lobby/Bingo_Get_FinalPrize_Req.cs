/*
 * Holds a player id and a game id as an IDarMsg request, written and read as two strings followed
 * by an optional-data section. Save appends a zero optional count, and Load reads it and skips any
 * optional entries it announces. SaveWithoutOptional and LoadWithoutOptional handle only the two
 * strings. GetLength sizes the Save form, and ToString renders SaveJSON.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.PatiBase.Lobby
{
	public class Bingo_Get_FinalPrize_Req : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public string strPlayerId;
		public string strGameId;

		public static uint msgid_ = 2076803527;
		public static string msgname_ = "PatiBase::Lobby::Bingo_Get_FinalPrize_Req";


		public Bingo_Get_FinalPrize_Req()
		{
			Init();
		}

		public void Init()
		{
			this.strPlayerId = "";
			this.strGameId = "";
		}

		public void Clear()
		{
			this.strPlayerId = "";
			this.strGameId = "";
		}

		public IDarMsg NewInstance()
		{
			return new Bingo_Get_FinalPrize_Req();
		}

		/// <summary>
		/// Each string costs 4 bytes plus its encoded byte count under
		/// StreamHelper.defaultEncoder_, plus 1 for the optional count. Ids encoding to 5 and 8
		/// bytes give 4 + 5 + 4 + 8 + 1 = 22.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;

			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount(this.strGameId);
			nLength += 1;

			return nLength;
		}

		/// <summary>
		/// Player id is written before game id, and Load reads them in that order; swapping either
		/// side would assign each value to the other field.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);

			// Always zero, so no optional entries follow the strings.
			byte nOptionalDataCount = 0;
			StreamHelper.Save(stream, nOptionalDataCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);

			return true;
		}

		/// <summary>
		/// Returns false at the first failed read; strPlayerId may already hold its new value when
		/// strGameId fails.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRetMemberLoad = false;

			bRetMemberLoad = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			bRetMemberLoad = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			byte nOptionalDataCount = 0;
			bRetMemberLoad = StreamHelper.Load(stream, out nOptionalDataCount, bRequareByteOrder);
			if(!bRetMemberLoad)
			{
				return false;
			}
			// The low three bits of each header pick the skip: 1, 2, 4 or 8 bytes for types 0 to
			// 3, an int-prefixed length for 4, and nothing further for 5 to 7.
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
		/// Reads only the two strings, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{ 
			bool bRetMemberLoad = false;

			bRetMemberLoad = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
			}

			bRetMemberLoad = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!bRetMemberLoad)
			{
				return false;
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
		/// Always returns true, so ToString never returns "{}" here.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));

			return true;
		}
	}
}
