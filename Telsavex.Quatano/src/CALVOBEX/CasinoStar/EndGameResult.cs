/*
 * Carries one finished game's record as a binary message and as JSON: a key, start and end times,
 * a game type, a list of PlayerInfo entries and a channel code. Save writes the fixed fields, then
 * a player count and each player in turn, then an optional section that holds channelCode. Load
 * reads them back in that same order and must see the same layout. The WithoutOptional pair drops
 * the optional section at both ends, so a stream written by one variant must be read by its
 * matching variant. GetLength sizes the Save layout, and ToString renders through SaveJSON.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class EndGameResult : IDarMsg
	{
		public string GetMessageName() { return msgname_; }
		public uint GetMessageId() { return msgid_; }
		/// <summary>
		/// Static and shared by every instance; GetMessageId and GetMessageName return these rather
		/// than per-instance values.
		/// </summary>
		public static uint msgid_ = 0x5784cb80;
		public static string msgname_ = "CALVOBEX::CasinoStar::EndGameResult";
		public long gameKey;
		public long startTime;
		public long endTime;
		public int gameType;
		/// <summary>
		/// Created once with the instance. Init leaves it alone while Clear empties it, and both
		/// Load methods append to it.
		/// </summary>
		public List<PlayerInfo> players = new List<PlayerInfo>();
		public int channelCode;

		public EndGameResult()
		{
			Init();
		}

		/// <summary>
		/// Zeroes the scalar fields only; players keeps whatever it holds, unlike in Clear.
		/// </summary>
		public void Init()
		{
			gameKey = (long)0;
			startTime = (long)0;
			endTime = (long)0;
			gameType = (int)0;
			channelCode = (int)0;
		}

		public void Clear()
		{
			gameKey = (long)0;
			startTime = (long)0;
			endTime = (long)0;
			gameType = (int)0;
			players.Clear();
			channelCode = (int)0;
		}

		public IDarMsg NewInstance()
		{
			return new EndGameResult();
		}

		/// <summary>
		/// Sums the bytes Save writes: three 8-byte longs, gameType, the 4-byte player count, each
		/// player's own length, then the optional section of a 1-byte count, a 2-byte header and
		/// the 4-byte channelCode. With no players that is 24 + 4 + 4 + 1 + 2 + 4 = 39 bytes. This
		/// is 7 bytes more than SaveWithoutOptional writes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 8;
			length += 8;
			length += 8;
			length += 4;
			length += 4;
			for( int i = 0; i < players.Count; ++i ) {
				length += players[i].GetLength();
			}
			length += 1;
			length += (2);
			length += 4;
			return length;
		}

		public bool Save( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, gameKey );
			StreamHelper.Save( stream, startTime );
			StreamHelper.Save( stream, endTime );
			StreamHelper.Save( stream, gameType );
			// The count goes out as an int ahead of the entries so Load knows how many PlayerInfo
			// records follow.
			int playerslength = players.Count;
			StreamHelper.Save( stream, playerslength );
			for( int i = 0; i < playerslength; ++i ) {
				// A failing player stops the write at once, leaving whatever was already written
				// on the stream.
				bool bsres = players[i].Save( stream );
				if( false == bsres )
					return false;
			}
			{
				// Exactly one option is written, carrying channelCode.
				byte optionalCount = 1;
				StreamHelper.Save( stream, optionalCount );
				// The header packs the option index above the low 3 bits and the value type in
				// them: 809 << 3 is 6472, and | 2 gives 6474. Load splits it with >> 3 and & 0x7,
				// and type 2 is the one skipped as 4 bytes, matching the int written next.
				ushort __DARPacketOptionHeader = (809 << 3) | 2;
				StreamHelper.Save( stream, __DARPacketOptionHeader );
				StreamHelper.Save( stream, channelCode );
			}

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, gameKey );
			StreamHelper.Save( stream, startTime );
			StreamHelper.Save( stream, endTime );
			StreamHelper.Save( stream, gameType );
			int playerslength = players.Count;
			StreamHelper.Save( stream, playerslength );
			for( int i = 0; i < playerslength; ++i ) {
				bool bsres = players[i].Save( stream );
				if( false == bsres )
					return false;
			}

			return true;
		}

		/// <summary>
		/// Reads in Save's order and returns false on the first field that fails, with the fields
		/// read so far already changed.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bldres = StreamHelper.Load( stream, out gameKey, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out startTime, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out endTime, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out gameType, bRequareByteOrder );
			if( false == bldres )
				return false;
			int playerslength = 0;
			bldres = StreamHelper.Load( stream, out playerslength, bRequareByteOrder );
			if( false == bldres )
				return false;
			// A zero or negative count reads no players. Entries are appended and players is not
			// emptied here, so loading into a used instance keeps its old entries ahead of the new
			// ones.
			for( int i = 0; i < playerslength; ++i ) {
				PlayerInfo tempplayers = new PlayerInfo();
				bldres = tempplayers.Load( stream, bRequareByteOrder );
				if( false == bldres )
					return false;
				players.Add( tempplayers );
			}
			byte optionalCount = 0;
			bldres = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( false == bldres )
				return false;
			// Each option is read as a header, then its value. A recognised index is loaded, and
			// any other is skipped by the size its type bits give, so an unknown option does not
			// shift the read.
			for( uint __DARPacketOptionIndex = 0; __DARPacketOptionIndex < optionalCount; ++__DARPacketOptionIndex ) {
				ushort __DARPacketOptionHeader = 0;
				bldres = StreamHelper.Load( stream, out __DARPacketOptionHeader, bRequareByteOrder );
				if( false == bldres )
					return false;
				ushort __DARPacketOptionIndexValue = (ushort)(__DARPacketOptionHeader >> 3);
				ushort __DARPacketOptionTypeValue = (ushort)(__DARPacketOptionHeader & 0x7);
				switch( __DARPacketOptionIndexValue ) {
					// Index 809 fills channelCode; if the stream has no such option, channelCode
					// keeps its prior value.
					case 809:
						bldres = StreamHelper.Load( stream, out channelCode, bRequareByteOrder );
						if( false == bldres )
							return false;
						continue;
					default:
						if( 0 == __DARPacketOptionTypeValue ) {
							StreamHelper.Skip( stream, sizeof(byte) );
						} else
						if( 1 == __DARPacketOptionTypeValue ) {
							StreamHelper.Skip( stream, sizeof(ushort) );
						} else
						if( 2 == __DARPacketOptionTypeValue ) {
							StreamHelper.Skip( stream, sizeof(uint) );
						} else
						if( 3 == __DARPacketOptionTypeValue ) {
							StreamHelper.Skip( stream, sizeof(ulong) );
						} else
						if( 4 == __DARPacketOptionTypeValue ) {
							// Type 4 carries its own int length prefix, and that many bytes are
							// skipped after it.
							int __DARPacketBinarySize = 0;
							bldres = StreamHelper.Load( stream, out __DARPacketBinarySize, bRequareByteOrder );
							if( false == bldres )
								return false;
							StreamHelper.Skip( stream, __DARPacketBinarySize );
						}
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Counterpart of SaveWithoutOptional: no option count is read, so channelCode is left as
		/// it was.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bldres = StreamHelper.Load( stream, out gameKey, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out startTime, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out endTime, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out gameType, bRequareByteOrder );
			if( false == bldres )
				return false;
			int playerslength = 0;
			bldres = StreamHelper.Load( stream, out playerslength, bRequareByteOrder );
			if( false == bldres )
				return false;
			for( int i = 0; i < playerslength; ++i ) {
				PlayerInfo tempplayers = new PlayerInfo();
				bldres = tempplayers.Load( stream, bRequareByteOrder );
				if( false == bldres )
					return false;
				players.Add( tempplayers );
			}
			return true;
		}

		public override string ToString()
		{
		  // If SaveJSON fails, the result is the literal "{}" rather than a partial object.
		  JsonObjectCollection msgObj = new JsonObjectCollection( );
		  bool bssJSONres = SaveJSON( msgObj );
		  if( false == bssJSONres ) {
		    return "{}";
		  }
		  return msgObj.ToString( );
		}

		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			
			// The three long fields are written as decimal strings, while gameType and channelCode
			// are written as JSON numbers.
			Json_root.Add( new JsonStringValue("gameKey", gameKey.ToString()) );
			Json_root.Add( new JsonStringValue("startTime", startTime.ToString()) );
			Json_root.Add( new JsonStringValue("endTime", endTime.ToString()) );
			Json_root.Add( new JsonNumericValue("gameType", gameType) );
			JsonArrayCollection playersArr = new JsonArrayCollection( "players" );
			for( int players_i = 0; players_i < players.Count; ++players_i ) {
				JsonObjectCollection players_obj = new JsonObjectCollection( );
				// Each player becomes its own JSON object in the players array. A player that
				// fails aborts the whole JSON save, and Json_root may already hold the earlier
				// keys by then.
				bool bssJSONres_players = players[players_i].SaveJSON(players_obj);
				if( false == bssJSONres_players )
					return false;
				playersArr.Add( players_obj );
			}
			Json_root.Add( playersArr );
			Json_root.Add( new JsonNumericValue("channelCode", channelCode) );

			return true;
		}
	}
}
