/*
 * Carries a tournament result for a game: game uid, tournament number, prize money, rank and total
 * player count. Save writes the five values in that order followed by a zero optional-field count,
 * and Load reads them back in the same order before skipping any optional entries. The
 * WithoutOptional pair drops the count byte. JSON output renders the two 64-bit values as strings
 * and the ints as numbers.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class InboxTournamentResultNoti : IDarMsg
	{
		public long gameUid;
		public int tournamentNo;
		public long prizeMoney;
		public int rank;
		public int totPlayerCnt;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public static uint msgid_ = 2430312499;
		public static string msgname_ = "CALVOBEX::CasinoStar::InboxTournamentResultNoti";

		public InboxTournamentResultNoti()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear reset the same five fields to zero, so a cleared instance matches a new
		/// one.
		/// </summary>
		public void Init()
		{
			gameUid = 0L;
			tournamentNo = 0;
			prizeMoney = 0L;
			rank = 0;
			totPlayerCnt = 0;
		}

		public void Clear()
		{
			gameUid = 0L;
			tournamentNo = 0;
			prizeMoney = 0L;
			rank = 0;
			totPlayerCnt = 0;
		}

		public IDarMsg NewInstance()
		{
			InboxTournamentResultNoti ret = new InboxTournamentResultNoti();
			return ret;
		}

		/// <summary>
		/// The size is fixed: 8 + 4 + 8 + 4 + 4 for the five values plus 1 count byte, 29 bytes in
		/// total.
		/// </summary>
		public Int32 GetLength()
		{
			int msg_len = 0;
			msg_len += 8;
			msg_len += 4;
			msg_len += 8;
			msg_len += 4;
			msg_len += 4;
			msg_len += 1;
			return msg_len;
		}

		public Boolean Save(System.IO.BinaryWriter stream)
		{
			// Field order here must match both Load methods and GetLength; swapping rank and
			// tournamentNo, both 4-byte ints, would load without error but with the values
			// exchanged.
			StreamHelper.Save(stream, gameUid);
			StreamHelper.Save(stream, tournamentNo);
			StreamHelper.Save(stream, prizeMoney);
			StreamHelper.Save(stream, rank);
			StreamHelper.Save(stream, totPlayerCnt);

			Byte nOptionalCount = (Byte)0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}

		public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameUid);
			StreamHelper.Save(stream, tournamentNo);
			StreamHelper.Save(stream, prizeMoney);
			StreamHelper.Save(stream, rank);
			StreamHelper.Save(stream, totPlayerCnt);

			return true;
		}

		/// <summary>
		/// Stops at the first failed read and returns false; fields read before that keep their new
		/// values.
		/// </summary>
		public Boolean Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out rank, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out totPlayerCnt, bRequareByteOrder);
			if (!rc) return false;

			Byte nOptionalCount = 0;
			rc = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
			if (!rc) return false;

			// Skips each optional entry by the 3-bit type in its header: types 0 to 3 advance 1,
			// 2, 4 or 8 bytes, and type 4 reads a 32-bit length and advances that far.
			UInt32 nCnt1 = 0;
			while (nCnt1 < nOptionalCount)
			{
				UInt16 nOptionalDataHead = 0;
				rc = StreamHelper.Load(stream, out nOptionalDataHead, bRequareByteOrder);
				if (!rc) return false;

				UInt16 nOptionalDataType = (UInt16)(nOptionalDataHead & 0x0007);
				if (0 == nOptionalDataType)
					StreamHelper.Skip(stream, 1);
				else if (1 == nOptionalDataType)
					StreamHelper.Skip(stream, 2);
				else if (2 == nOptionalDataType)
					StreamHelper.Skip(stream, 4);
				else if (3 == nOptionalDataType)
					StreamHelper.Skip(stream, 8);
				else if (4 == nOptionalDataType)
				{
					Int32 skip_len = 0;
					rc = StreamHelper.Load(stream, out skip_len, bRequareByteOrder);
					if (!rc) return false;

					StreamHelper.Skip(stream, skip_len);
				}

				nCnt1++;
			}

			return true;
		}

		/// <summary>
		/// Reads only the 28 bytes of the five values, so it must pair with SaveWithoutOptional,
		/// which leaves out the count byte.
		/// </summary>
		public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out rank, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out totPlayerCnt, bRequareByteOrder);
			if (!rc) return false;

			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (false == SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameUid", gameUid.ToString()));
			Json_root.Add(new JsonNumericValue("tournamentNo", tournamentNo));
			Json_root.Add(new JsonStringValue("prizeMoney", prizeMoney.ToString()));
			Json_root.Add(new JsonNumericValue("rank", rank));
			Json_root.Add(new JsonNumericValue("totPlayerCnt", totPlayerCnt));

			return true;
		}
	}
}
