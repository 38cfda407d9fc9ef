/*
 * Pairs a long highestCoin and an int coinRank with a list of GameUserInfoEx records in one
 * message. The stream layout is the two numbers, an int element count, each element's output, and
 * then this message's own one-byte optional count. Elements are always written and read with
 * GameUserInfoEx's full Save and Load, so each element carries its own trailing count byte, which
 * GetLength picks up through the element's GetLength.
 */
using System.IO;
using System.Collections.Generic;
using Telsavex.Quatano;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	// Begin Class

	public class GameUserInfoExs : IDarMsg
	{
		public static uint msgid_ = 187838731u;
		public static string msgname_ = "Odin::UserManager::GameUserInfoExs";

		public long highestCoin;
		public int coinRank;
		/// <summary>
		/// Created along with the instance; Init leaves it as it is, and Clear empties it.
		/// </summary>
		public List<GameUserInfoEx> gameUserInfoExList = new List<GameUserInfoEx>();
		
		public uint GetMessageId() {
			return msgid_;
		}
		
		public string GetMessageName() {
			return msgname_;
		}
		// begin Constructor / Destructor
		public GameUserInfoExs()
		{
			Init();
		}

		// end Constructor / Destructor
		// begin Generic Functions

		public void Init()
		{
			highestCoin = 0;
			coinRank = 0;
		}

		public void Clear()
		{
			highestCoin = 0;
			coinRank = 0;
			gameUserInfoExList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GameUserInfoExs();
		}

		public int GetLength()
		{
			int nLength = 0;
			
			// Adds 8 for highestCoin, 4 for coinRank, 4 for the element count, each element's own
			// GetLength, and 1 for the optional count. Two elements with empty strings count 65
			// each, so the total is 8+4+4+130+1 = 147.
			nLength += 8;
			nLength += 4;
			nLength += 4;
			{
				for( int i = 0; i < gameUserInfoExList.Count; i++ )
					nLength += gameUserInfoExList[i].GetLength();
			}
			nLength += 1;

			return nLength;
        }

		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save( stream, highestCoin );
			StreamHelper.Save( stream, coinRank );
			{
				int count = gameUserInfoExList.Count;
				StreamHelper.Save( stream, count );

				for( int i = 0; i < count; i++ )
				{
					bool bRet = gameUserInfoExList[i].Save( stream );
					if( bRet == false )
						return false;
				}
			}

			// optional info save here

			byte optionalCount = 0;

			StreamHelper.Save( stream, optionalCount );

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save( stream, highestCoin );
			StreamHelper.Save( stream, coinRank );
			{
				int count = gameUserInfoExList.Count;
				StreamHelper.Save( stream, count );

				for( int i = 0; i < count; i++ )
				{
					// Only this message's own trailing count is dropped here; the elements still
					// include theirs, which is why LoadWithoutOptional loads them with the full
					// Load.
					bool bRet = gameUserInfoExList[i].Save( stream );
					if( bRet == false )
						return false;
				}
			}

			return true;
		}

		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// load primitive values

			bool bRet = StreamHelper.Load( stream, out highestCoin, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out coinRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			{
				int count = 0;
				// A zero or negative count adds no elements.
				bRet = StreamHelper.Load( stream, out count, bRequareByteOrder );
				if( bRet == false )
					return false;

				// New elements are appended to whatever the list already holds, so loading into a
				// reused instance keeps the old entries unless Clear ran first. An element whose
				// Load fails is not added, but the elements before it stay.
				for( int i = 0; i < count; i++ )
				{
					GameUserInfoEx o = new GameUserInfoEx();
					bRet = o.Load( stream, bRequareByteOrder );
					if( bRet == false )
						return false;
					gameUserInfoExList.Add( o );
				}
			}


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

				// Skips each optional entry by the size that the tag's low three bits select; none
				// of the entries are kept.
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

		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bRet = StreamHelper.Load( stream, out highestCoin, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out coinRank, bRequareByteOrder );
			if( bRet == false )
				return false;

			{
				int count = 0;
				bRet = StreamHelper.Load( stream, out count, bRequareByteOrder );
				if( bRet == false )
					return false;

				for( int i = 0; i < count; i++ )
				{
					GameUserInfoEx o = new GameUserInfoEx();
					bRet = o.Load( stream, bRequareByteOrder );
					if( bRet == false )
						return false;
					gameUserInfoExList.Add( o );
				}
			}


			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();

			if (false == SaveJSON(collection))
				return "{}";

			return collection.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("highestCoin", highestCoin.ToString()));
			Json_root.Add(new JsonNumericValue("coinRank", coinRank));
			// Each element becomes an object inside a JSON array named gameUserInfoExList. If an
			// element's SaveJSON fails, this returns false before the array is added, leaving
			// highestCoin and coinRank already in Json_root.
			JsonArrayCollection ctrGameUserInfoExList = new JsonArrayCollection("gameUserInfoExList");
			for (int i = 0; i < gameUserInfoExList.Count; i++) {
				JsonObjectCollection tmp = new JsonObjectCollection();
				if (false == gameUserInfoExList[i].SaveJSON(tmp))
					return false;
				ctrGameUserInfoExList.Add(tmp);
			}
			Json_root.Add(ctrGameUserInfoExList);
			
			return true;
		}
	}
	// End Class
}
