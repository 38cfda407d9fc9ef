/*
 * Builds the pre-end-of-game notification from one winner record, a list of loser records, a house
 * fee, a last-card number and a win-limit flag. The nested records are saved, loaded, sized and
 * rendered by their own methods, so this class only frames them: the winner directly, the losers
 * behind an int count, then the scalars. Load and LoadWithoutOptional create one loser object per
 * announced entry and add it to the list. Save also emits a zero optional-field count, which Load
 * reads before skipping any optional fields it announces.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
	public class PreEndGame_Noti : IDarMsg
	{
		public static uint msgid_ = (uint)946928756 /* msgid = 946928756 */;
		public static string msgname_ = @"Gostop::Room::PreEndGame_Noti";

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// The winner object is created once here and reused; Load fills it in place rather than
		/// replacing it.
		/// </summary>
		public _EndGameWinnerInfo winner = new _EndGameWinnerInfo();
		public List<_EndGameLoserInfo> loser = new List<_EndGameLoserInfo>();
		public Int64 HouseFee;
		public int LastCard;
		public bool bLimitWinMoney;

		public PreEndGame_Noti()
		{
			Init();
		}

		//변수를 초기화 해야할 때 PreEndGame_Noti.Init로 사용
		public void Init()
		{

			HouseFee=0;
			LastCard=0;
			bLimitWinMoney=false;
		}
		/// <summary>
		/// Unlike Init, which resets only the scalars, Clear also calls winner.Clear and empties
		/// the loser list.
		/// </summary>
		public void Clear()
		{
			winner.Clear();
			loser.Clear();
			HouseFee=0;
			LastCard=0;
			bLimitWinMoney=false;
		}

		public IDarMsg NewInstance()
		{
			return new PreEndGame_Noti();
		}


		/// <summary>
		/// Sums the winner's own length, 4 for the loser count, each loser's length, 8 for the
		/// Int64 fee, 4 for LastCard, 1 for the bool and 1 for the optional count. Example: a
		/// 20-byte winner and two 15-byte losers give 20 + 4 + 30 + 14 = 68.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;
			iLength += winner.GetLength();
		    iLength += 4;
			for(int pos = 0; pos < loser.Count; ++pos)
			{
				 iLength += loser[pos].GetLength();
			}
		    iLength += 8;
		    iLength += 4;
		    iLength += 1;
		    iLength += 1;

			return iLength;
		}


		/// <summary>
		/// Returns false if the winner or any loser fails to save, and the stream then holds
		/// whatever was written up to that point.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			if (false == winner.Save(stream))
			{
				return false;
			}
			// The count is written before the entries so that Load knows how many loser records to
			// build.
			int _loser_count = loser.Count;
			StreamHelper.Save(stream, _loser_count);

			for (int pos = 0; pos < _loser_count; ++pos)
			{
				if (false == loser[pos].Save(stream))
				{
					return false;
				}
			}
			StreamHelper.Save(stream, HouseFee);
			StreamHelper.Save(stream, LastCard);
			StreamHelper.Save(stream, bLimitWinMoney);

			byte optionalCount = 0;//field length
			StreamHelper.Save(stream, optionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (false == winner.Save(stream))
			{
				return false;
			}
			int _loser_count = loser.Count;
			StreamHelper.Save(stream, _loser_count);

			for (int pos = 0; pos < _loser_count; ++pos)
			{
				if (false == loser[pos].Save(stream))
				{
					return false;
				}
			}
			StreamHelper.Save(stream, HouseFee);
			StreamHelper.Save(stream, LastCard);
			StreamHelper.Save(stream, bLimitWinMoney);

			return true;
		}


		/// <summary>
		/// Returns false at the first failed read; losers decoded before the failure stay in the
		/// list, and new losers are appended after any that were already there.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == winner.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			int _loser_count = 0;
			if(false == StreamHelper.Load(stream, out _loser_count, bRequareByteOrder))
			{
				return false;
			}
			// A negative count reads no losers.
			for (int pos = 0; pos < _loser_count; ++pos)
			{
				_EndGameLoserInfo _loser_temp = new _EndGameLoserInfo();
				if (false == _loser_temp.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				loser.Add(_loser_temp);
			}
			if (!StreamHelper.Load(stream, out HouseFee, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out LastCard, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out bLimitWinMoney, bRequareByteOrder))
			{
				return false;
			}

			byte optionalCount = 0;
			if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}

			uint pos1;
			// Optional fields are skipped by the wire type in the header's low three bits: 1, 2, 4
			// or 8 bytes for types 0 to 3, an int length followed by that many bytes for type 4,
			// and nothing more for other types.
			for (pos1 = 0; pos1 < optionalCount; ++pos1)
			{
				UInt16 header = 0;
				if (! StreamHelper.Load(stream, out header,  bRequareByteOrder))
				{
					return false;
				}

				UInt16 wiretype = (UInt16)(header & 0x7);
				if (0 == wiretype)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wiretype)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wiretype)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wiretype)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wiretype)
				{
					int length = 0;
					if (! StreamHelper.Load(stream, out length,  bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}

			return true;

		}

		/// <summary>
		/// Decodes the same fields as Load but stops after bLimitWinMoney, which matches what
		/// SaveWithoutOptional writes.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(false == winner.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			int _loser_count = 0;
			if(false == StreamHelper.Load(stream, out _loser_count, bRequareByteOrder))
			{
				return false;
			}
			for (int pos = 0; pos < _loser_count; ++pos)
			{
				_EndGameLoserInfo _loser_temp = new _EndGameLoserInfo();
				if (false == _loser_temp.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				loser.Add(_loser_temp);
			}
			if (!StreamHelper.Load(stream, out HouseFee, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out LastCard, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out bLimitWinMoney, bRequareByteOrder))
			{
				return false;
			}


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();

			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}



		/// <summary>
		/// Returns false if the winner or any loser cannot render, and ToString then gives "{}";
		/// the root may already hold entries added before that point.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection winnerCollection = new JsonObjectCollection("winner");
				if (false == winner.SaveJSON(winnerCollection))
				{
					return false;
				}
				Json_root.Add(winnerCollection);
			}

			{
				JsonArrayCollection losers = new JsonArrayCollection("loser");
				for (int pos = 0; pos < loser.Count; ++pos)
				{
					JsonObjectCollection loserCollection = new JsonObjectCollection();
					if (false == loser[pos].SaveJSON(loserCollection))
					{
						return false;
					}
					losers.Add(loserCollection);
				}
				Json_root.Add(losers);
			}
			// HouseFee is written as its decimal string, not as a JSON number, while LastCard goes
			// out as a number.
			Json_root.Add(new JsonStringValue("HouseFee", HouseFee.ToString()));
			Json_root.Add(new JsonNumericValue("LastCard", LastCard));
			Json_root.Add(new JsonBooleanValue("bLimitWinMoney", bLimitWinMoney));

			return true;
		}
	}
}
