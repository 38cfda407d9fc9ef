/*
 * Carries two strings and eleven integer fields as one message and moves them between fields, a
 * binary stream and JSON. Save writes every field in declaration order and then a one-byte
 * optional-entry count that is always zero. Load reads the fields back in the same order and then
 * skips whatever optional entries the count announces. GetLength predicts the size of Save's
 * output, so adding or reordering a field means changing Init, Clear, GetLength, both Save
 * methods, both Load methods and SaveJSON together. The WithoutOptional pair drops the trailing
 * count and optional section, so output written by one pair can't be read by the other.
 */
using System.IO;
using Telsavex.Quatano;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	// Begin Class

	public class GameUserInfoEx : IDarMsg
	{
		/// <summary>
		/// Static, so every instance reports the same id and name through GetMessageId and
		/// GetMessageName.
		/// </summary>
		public static uint msgid_ = 2402934476u;
		public static string msgname_ = "Odin::UserManager::GameUserInfoEx";

		public string gameId;
		public string bestHands;
		public int numberOfMade;
		public int gameCount;
		public int winCount;
		/// <summary>
		/// The three money fields are long and take 8 bytes in the stream; every other numeric
		/// field is an int and takes 4.
		/// </summary>
		public long biggestWonMoney;
		public int biggestWonRank;
		public long biggestJackpotMoney;
		public int biggestJackpotRank;
		public int maxWinStreak;
		public long netProfitMoney;
		public int netProfitRank;
		public int winningRateRank;
		
		public uint GetMessageId() {
			return msgid_;
		}
		
		public string GetMessageName() {
			return msgname_;
		}
		// begin Constructor / Destructor
		public GameUserInfoEx()
		{
			// Init gives a new instance empty strings and zero numbers, so it can be measured,
			// saved or rendered before any field is set.
			Init();
		}

		// end Constructor / Destructor
		// begin Generic Functions

		public void Init()
		{
			gameId = "";
			bestHands = "";
			numberOfMade = 0;
			gameCount = 0;
			winCount = 0;
			biggestWonMoney = 0;
			biggestWonRank = 0;
			biggestJackpotMoney = 0;
			biggestJackpotRank = 0;
			maxWinStreak = 0;
			netProfitMoney = 0;
			netProfitRank = 0;
			winningRateRank = 0;
		}

		/// <summary>
		/// Sets exactly the values Init sets.
		/// </summary>
		public void Clear()
		{
			gameId = "";
			bestHands = "";
			numberOfMade = 0;
			gameCount = 0;
			winCount = 0;
			biggestWonMoney = 0;
			biggestWonRank = 0;
			biggestJackpotMoney = 0;
			biggestJackpotRank = 0;
			maxWinStreak = 0;
			netProfitMoney = 0;
			netProfitRank = 0;
			winningRateRank = 0;
		}

		public IDarMsg NewInstance()
		{
			return new GameUserInfoEx();
		}

		/// <summary>
		/// Counts each string as a 4-byte prefix plus its size under StreamHelper.defaultEncoder_,
		/// each int as 4, each long as 8, and adds 1 for the optional count. With both strings
		/// empty that is 8 for the prefixes, 56 for the eleven numbers and 1 more, giving 65; a
		/// gameId of 3 encoded bytes makes it 68.
		/// </summary>
		public int GetLength()
		{
			int nLength = 0;
			
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( gameId );
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( bestHands );
			nLength += 4;
			nLength += 4;
			nLength += 4;
			nLength += 8;
			nLength += 4;
			nLength += 8;
			nLength += 4;
			nLength += 4;
			nLength += 8;
			nLength += 4;
			nLength += 4;
			// This byte matches Save's trailing count, so GetLength is one byte more than
			// SaveWithoutOptional writes.
			nLength += 1;

			return nLength;
        }

		/// <summary>
		/// Always returns true, since no write result is checked.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save( stream, gameId );
			StreamHelper.Save( stream, bestHands );
			StreamHelper.Save( stream, numberOfMade );
			StreamHelper.Save( stream, gameCount );
			StreamHelper.Save( stream, winCount );
			StreamHelper.Save( stream, biggestWonMoney );
			StreamHelper.Save( stream, biggestWonRank );
			StreamHelper.Save( stream, biggestJackpotMoney );
			StreamHelper.Save( stream, biggestJackpotRank );
			StreamHelper.Save( stream, maxWinStreak );
			StreamHelper.Save( stream, netProfitMoney );
			StreamHelper.Save( stream, netProfitRank );
			StreamHelper.Save( stream, winningRateRank );

			// optional info save here

			byte count = 0;

			// A zero count tells Load that no optional entries follow, but the byte itself must
			// still be read.
			StreamHelper.Save( stream, count );

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save( stream, gameId );
			StreamHelper.Save( stream, bestHands );
			StreamHelper.Save( stream, numberOfMade );
			StreamHelper.Save( stream, gameCount );
			StreamHelper.Save( stream, winCount );
			StreamHelper.Save( stream, biggestWonMoney );
			StreamHelper.Save( stream, biggestWonRank );
			StreamHelper.Save( stream, biggestJackpotMoney );
			StreamHelper.Save( stream, biggestJackpotRank );
			StreamHelper.Save( stream, maxWinStreak );
			StreamHelper.Save( stream, netProfitMoney );
			StreamHelper.Save( stream, netProfitRank );
			StreamHelper.Save( stream, winningRateRank );

			return true;
		}

		/// <summary>
		/// Stops with false at the first failed read, and fields read before it keep their new
		/// values, so a failure leaves the object partly overwritten. bRequareByteOrder is passed
		/// unchanged to every read.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// load primitive values

			bool bRet = StreamHelper.Load( stream, out gameId, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out bestHands, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out numberOfMade, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out gameCount, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out winCount, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestWonMoney, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestWonRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestJackpotMoney, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestJackpotRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out maxWinStreak, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out netProfitMoney, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out netProfitRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out winningRateRank, bRequareByteOrder );
			if( bRet == false )
				return false;


			// load optional info

			byte optionalCount = 0;
			bRet = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( bRet == false )
				return false;

			for( uint i = 0; i < optionalCount; i++ )
			{
				ushort optionalTag = 0;
				bRet = StreamHelper.Load( stream, out optionalTag, bRequareByteOrder );
				if( bRet == false )
					return false;

				// Only the tag's low three bits matter: types 0 to 3 skip 1, 2, 4 or 8 bytes, type
				// 4 reads an int length and skips that many, and no other type reads any payload.
				// A tag of 0x13 gives 0x13 & 7 = 3, so 8 bytes are skipped. The entries are
				// discarded, never stored.
				ushort type = (ushort) ( optionalTag & 0x0007 );

				if( type == 0 ) StreamHelper.Skip( stream, 1 );
				else if( type == 1 ) StreamHelper.Skip( stream, 2 );
				else if( type == 2 ) StreamHelper.Skip( stream, 4 );
				else if( type == 3 ) StreamHelper.Skip( stream, 8 );
				else if( type == 4 )
				{
					int length = 0;
					bRet = StreamHelper.Load( stream, out length, bRequareByteOrder );
					if( bRet == false )
						return false;

					StreamHelper.Skip( stream, length );
				}
			}

			return true;
		}

		/// <summary>
		/// Reads only what SaveWithoutOptional writes; on a stream from Save, the optional-count
		/// byte and any entries after it stay unread.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bRet = StreamHelper.Load( stream, out gameId, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out bestHands, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out numberOfMade, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out gameCount, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out winCount, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestWonMoney, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestWonRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestJackpotMoney, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out biggestJackpotRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out maxWinStreak, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out netProfitMoney, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out netProfitRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out winningRateRank, bRequareByteOrder );
			if( bRet == false )
				return false;


			return true;
		}
		/// <summary>
		/// Returns "{}" only when SaveJSON returns false, which this class's SaveJSON never does.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();

			if (false == SaveJSON(collection))
				return "{}";

			return collection.ToString();
		}
		
		/// <summary>
		/// Adds one member per field, named after the field, to the given collection. The long
		/// fields go out as decimal strings and the int fields as numbers, so anyone reading the
		/// money values must parse text.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonStringValue("bestHands", bestHands));
			Json_root.Add(new JsonNumericValue("numberOfMade", numberOfMade));
			Json_root.Add(new JsonNumericValue("gameCount", gameCount));
			Json_root.Add(new JsonNumericValue("winCount", winCount));
			Json_root.Add(new JsonStringValue("biggestWonMoney", biggestWonMoney.ToString()));
			Json_root.Add(new JsonNumericValue("biggestWonRank", biggestWonRank));
			Json_root.Add(new JsonStringValue("biggestJackpotMoney", biggestJackpotMoney.ToString()));
			Json_root.Add(new JsonNumericValue("biggestJackpotRank", biggestJackpotRank));
			Json_root.Add(new JsonNumericValue("maxWinStreak", maxWinStreak));
			Json_root.Add(new JsonStringValue("netProfitMoney", netProfitMoney.ToString()));
			Json_root.Add(new JsonNumericValue("netProfitRank", netProfitRank));
			Json_root.Add(new JsonNumericValue("winningRateRank", winningRateRank));
			
			return true;
		}
	}
	// End Class
}
