/*
 * Defines three room-service messages, a stand-up request, its answer and a game-start notice,
 * each implementing IDarMsg so callers can tell them apart by numeric id or name, create a fresh
 * instance through NewInstance, and convert it to and from a binary stream or a JSON view. Save
 * writes the fields in declaration order and then a zero option-count byte. Load reads the same
 * fields in the same order, then reads the option count and skips over each option by its size
 * class. The WithoutOptional pair leaves the option section out entirely, so writer and reader
 * must use matching pairs.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Service.Room
{
    /// <summary>
    /// Answer to a stand-up request: a result code plus the player, room and seat it applies to.
    /// </summary>
    public class StandUp_Ans : IDarMsg
    {
        /// <summary>
        /// Id returned by GetMessageId and shared by every instance; GetMessageName pairs it with
        /// msgname_.
        /// </summary>
        public static uint msgid_ = 800603659;
        public static string msgname_ = "Service::Room::StandUp_Ans";

        public int eResult;
        public string strPlayerId;
        public uint nRoomId;
        public uint nSeatId;

        public uint GetMessageId( ) { return msgid_; }
        public string GetMessageName( ) { return msgname_; }

        public StandUp_Ans( )
        {
            Init( );
        }
        /// <summary>
        /// Init and Clear set identical defaults here because the class has no collection member to
        /// empty.
        /// </summary>
        public void Init( ) {  eResult = 0;  strPlayerId = "";  nRoomId = 0;  nSeatId = 0; }
        public void Clear( ) {  eResult = 0;  strPlayerId = "";  nRoomId = 0;  nSeatId = 0; }

        public IDarMsg NewInstance( ) { return new StandUp_Ans( ); }

        /// <summary>
        /// Predicts the size of Save's output by counting each string as a four-byte prefix plus
        /// its encoded bytes. For example, if strPlayerId encodes to 2 bytes the total is 4 + 4 + 2
        /// + 4 + 4 + 1 = 19.
        /// </summary>
        public int GetLength( )
        {
            int len = 0;
            len += sizeof( int ); // member eResult
            len += sizeof( int ); // member strPlayerId
            len += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            len += sizeof( uint ); // member nRoomId
            len += sizeof( uint ); // member nSeatId
            // Accounts for the option-count byte that Save appends and SaveWithoutOptional does
            // not.
            len += sizeof( byte );
            return len;
        }

        /// <summary>
        /// Writes the fields in the order Load reads them; reordering either side breaks every
        /// stream already exchanged. Always returns true.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, eResult );
            StreamHelper.Save( stream, strPlayerId );
            StreamHelper.Save( stream, nRoomId );
            StreamHelper.Save( stream, nSeatId );

            // write option count

            byte zero = 0;
            // A zero count tells the reader's option loop there is nothing further to skip for
            // this message.
            StreamHelper.Save( stream, zero );

            return true;
        }

        /// <summary>
        /// Output is one byte shorter than GetLength reports and can only be read back with
        /// LoadWithoutOptional, since Load would expect a count byte.
        /// </summary>
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, eResult );
            StreamHelper.Save( stream, strPlayerId );
            StreamHelper.Save( stream, nRoomId );
            StreamHelper.Save( stream, nSeatId );

            return true;
        }

        /// <summary>
        /// Stops at the first failed read and returns false; fields read before the failure keep
        /// their new values and later ones keep their previous values.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out eResult, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out strPlayerId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nRoomId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nSeatId, bRequareByteOrder ) ) return false;


            // read options

            byte OptionCnt = 0;
            if( false == StreamHelper.Load( stream, out OptionCnt, bRequareByteOrder ) ) return false;

            // Options are never stored, only stepped over. The low three bits of each header pick
            // the size: 0, 1, 2 and 3 mean 1, 2, 4 and 8 bytes, and 4 means a length prefix
            // followed by that many bytes. For example, header 0x0012 gives 0x12 & 7 = 2, so 4
            // bytes are skipped. Values 5 to 7 skip nothing beyond the header.
            for( uint i = 0; i < OptionCnt; ++i )
            {
                UInt16 opt_header = 0;
                if( false == StreamHelper.Load( stream, out opt_header, bRequareByteOrder ) ) return false;

                UInt16 sizebits = ( UInt16 )( opt_header & 7 );

                if( 0 == sizebits )
                    StreamHelper.Skip( stream, 1 );
                else if( 1 == sizebits )
                    StreamHelper.Skip( stream, 2 );
                else if( 2 == sizebits )
                    StreamHelper.Skip( stream, 4 );
                else if( 3 == sizebits )
                    StreamHelper.Skip( stream, 8 );
                else if( 4 == sizebits )
                {
                    // The length prefix of a variable-size option is read as a signed int in the
                    // same byte order as the other fields.
                    int arrSize = 0;
                    if( false == StreamHelper.Load( stream, out arrSize, bRequareByteOrder ) ) return false;

                    StreamHelper.Skip( stream, arrSize );
                }
            }

            return true;
        }

        /// <summary>
        /// Mirror of SaveWithoutOptional: reads only the four fields and leaves any following bytes
        /// in the stream unread.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out eResult, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out strPlayerId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nRoomId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nSeatId, bRequareByteOrder ) ) return false;

            return true;
        }

        /// <summary>
        /// Renders the message as JSON text through SaveJSON, falling back to "{}" if SaveJSON
        /// reports failure, which this class never does.
        /// </summary>
        public override string ToString( )
        {
            JsonObjectCollection Json_root = new JsonObjectCollection( );
            if( false == SaveJSON( Json_root ) )
                return "{}";
            return Json_root.ToString( );
        }

        /// <summary>
        /// Appends to the caller's collection rather than creating one, so the same call can fill a
        /// nested object as well as a root.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "eResult", eResult ) );
            Json_root.Add( new JsonStringValue( "strPlayerId", strPlayerId ) );
            Json_root.Add( new JsonNumericValue( "nRoomId", nRoomId ) );
            Json_root.Add( new JsonNumericValue( "nSeatId", nSeatId ) );

            return true;
        }


    }


    /// <summary>
    /// Stand-up request naming the player, game, room and seat; unlike the answer it carries the
    /// game id string and no result code.
    /// </summary>
    public class StandUp_Req : IDarMsg
    {
        public static uint msgid_ = 3669239956;
        public static string msgname_ = "Service::Room::StandUp_Req";

        public string strPlayerId;
        public string strGameId;
        public uint nRoomId;
        public uint nSeatId;

        public uint GetMessageId( ) { return msgid_; }
        public string GetMessageName( ) { return msgname_; }

        public StandUp_Req( )
        {
            Init( );
        }
        public void Init( ) {  strPlayerId = "";  strGameId = "";  nRoomId = 0;  nSeatId = 0; }
        public void Clear( ) {  strPlayerId = "";  strGameId = "";  nRoomId = 0;  nSeatId = 0; }

        public IDarMsg NewInstance( ) { return new StandUp_Req( ); }

        /// <summary>
        /// Two strings each add a four-byte prefix and their encoded size. For example, "p1" and
        /// "g" at one byte per character give 4 + 2 + 4 + 1 + 4 + 4 + 1 = 20.
        /// </summary>
        public int GetLength( )
        {
            int len = 0;
            len += sizeof( int ); // member strPlayerId
            len += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            len += sizeof( int ); // member strGameId
            len += StreamHelper.defaultEncoder_.GetByteCount( strGameId );
            len += sizeof( uint ); // member nRoomId
            len += sizeof( uint ); // member nSeatId
            len += sizeof( byte );
            return len;
        }

        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, strPlayerId );
            StreamHelper.Save( stream, strGameId );
            StreamHelper.Save( stream, nRoomId );
            StreamHelper.Save( stream, nSeatId );

            // write option count

            byte zero = 0;
            StreamHelper.Save( stream, zero );

            return true;
        }

        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, strPlayerId );
            StreamHelper.Save( stream, strGameId );
            StreamHelper.Save( stream, nRoomId );
            StreamHelper.Save( stream, nSeatId );

            return true;
        }

        /// <summary>
        /// Same read order as Save; the option loop that follows is identical to the answer's and
        /// skips options without keeping them.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out strPlayerId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out strGameId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nRoomId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nSeatId, bRequareByteOrder ) ) return false;


            // read options

            byte OptionCnt = 0;
            if( false == StreamHelper.Load( stream, out OptionCnt, bRequareByteOrder ) ) return false;

            for( uint i = 0; i < OptionCnt; ++i )
            {
                UInt16 opt_header = 0;
                if( false == StreamHelper.Load( stream, out opt_header, bRequareByteOrder ) ) return false;

                UInt16 sizebits = ( UInt16 )( opt_header & 7 );

                if( 0 == sizebits )
                    StreamHelper.Skip( stream, 1 );
                else if( 1 == sizebits )
                    StreamHelper.Skip( stream, 2 );
                else if( 2 == sizebits )
                    StreamHelper.Skip( stream, 4 );
                else if( 3 == sizebits )
                    StreamHelper.Skip( stream, 8 );
                else if( 4 == sizebits )
                {
                    int arrSize = 0;
                    if( false == StreamHelper.Load( stream, out arrSize, bRequareByteOrder ) ) return false;

                    StreamHelper.Skip( stream, arrSize );
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the four fields with no option-count byte, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out strPlayerId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out strGameId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nRoomId, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nSeatId, bRequareByteOrder ) ) return false;

            return true;
        }

        public override string ToString( )
        {
            JsonObjectCollection Json_root = new JsonObjectCollection( );
            if( false == SaveJSON( Json_root ) )
                return "{}";
            return Json_root.ToString( );
        }

        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonStringValue( "strPlayerId", strPlayerId ) );
            Json_root.Add( new JsonStringValue( "strGameId", strGameId ) );
            Json_root.Add( new JsonNumericValue( "nRoomId", nRoomId ) );
            Json_root.Add( new JsonNumericValue( "nSeatId", nSeatId ) );

            return true;
        }


    }

    /// <summary>
    /// Game-start notice carrying a key, the seat that moves first, and one entry per player.
    /// </summary>
    public class StartGame_Noti : IDarMsg
    {
        public static uint msgid_ = 4291929223;
        public static string msgname_ = "Service::Room::StartGame_Noti";

        public uint nKey;
        public uint nFirstTurnSeatId;
        /// <summary>
        /// Created by the field initializer; Init does not touch it, so a new instance starts with
        /// an empty list.
        /// </summary>
        public List<_GamePlayerInfo> lstGamePlayerInfo = new List<_GamePlayerInfo>( );

        public uint GetMessageId( ) { return msgid_; }
        public string GetMessageName( ) { return msgname_; }

        public StartGame_Noti( )
        {
            Init( );
        }
        public void Init( ) {  nKey = 0;  nFirstTurnSeatId = 0; }
        /// <summary>
        /// Unlike Init, also empties the player list so the instance can be reused for another
        /// Load.
        /// </summary>
        public void Clear( ) {  nKey = 0;  nFirstTurnSeatId = 0; lstGamePlayerInfo.Clear( ); }

        public IDarMsg NewInstance( ) { return new StartGame_Noti( ); }

        /// <summary>
        /// Adds a four-byte element count plus each element's own GetLength, which must match what
        /// the element's Save writes. For example, two players of 10 bytes each give 4 + 4 + 4 + 20
        /// + 1 = 33.
        /// </summary>
        public int GetLength( )
        {
            int len = 0;
            len += sizeof( uint ); // member nKey
            len += sizeof( uint ); // member nFirstTurnSeatId
            len += sizeof( int );
            for( int i = 0; i < lstGamePlayerInfo.Count; ++i )
            {
                len += lstGamePlayerInfo[i].GetLength( );
            }
            len += sizeof( byte );
            return len;
        }

        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, nKey );
            StreamHelper.Save( stream, nFirstTurnSeatId );
            // save array count
            int _lstGamePlayerInfoCount = lstGamePlayerInfo.Count;
            StreamHelper.Save( stream, _lstGamePlayerInfoCount );
            for( int i = 0; i < _lstGamePlayerInfoCount; ++i )
            {
                // A failing element aborts the save and leaves a partly written stream behind.
                if( false == lstGamePlayerInfo[i].Save( stream ) ) return false;
            }

            // write option count
            byte zero = 0;
            StreamHelper.Save( stream, zero );

            return true;
        }

        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, nKey );
            StreamHelper.Save( stream, nFirstTurnSeatId );
            // save array count
            int _lstGamePlayerInfoCount = lstGamePlayerInfo.Count;
            StreamHelper.Save( stream, _lstGamePlayerInfoCount );
            for( int i = 0; i < _lstGamePlayerInfoCount; ++i )
            {
                // Elements are written with their full Save even here, so each one still carries
                // its own option section; only this message's trailing count byte is dropped.
                if( false == lstGamePlayerInfo[i].Save( stream ) ) return false;
            }

            return true;
        }

        /// <summary>
        /// Appends loaded players to lstGamePlayerInfo without clearing it first, so reusing an
        /// instance without calling Clear accumulates entries.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out nKey, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nFirstTurnSeatId, bRequareByteOrder ) ) return false;
            int _lstGamePlayerInfoCount = 0;
            // The count is a signed int; a zero or negative value makes the loop below read no
            // elements.
            if( false == StreamHelper.Load( stream, out _lstGamePlayerInfoCount, bRequareByteOrder ) ) return false; 
            
            for( int i=0;i< _lstGamePlayerInfoCount; ++i )
            {
                // Each element is read with its full Load, matching the full Save used on the
                // writing side.
                _GamePlayerInfo _lstGamePlayerInfo = new _GamePlayerInfo();
                if( false == _lstGamePlayerInfo.Load( stream, bRequareByteOrder ) ) return false; 
                lstGamePlayerInfo.Add( _lstGamePlayerInfo );
            }

            // read options
            byte OptionCnt = 0;
            if( false == StreamHelper.Load( stream, out OptionCnt, bRequareByteOrder ) ) return false;

            for( uint i = 0; i < OptionCnt; ++i )
            {
                UInt16 opt_header = 0;
                if( false == StreamHelper.Load( stream, out opt_header, bRequareByteOrder ) ) return false;

                UInt16 sizebits = ( UInt16 )( opt_header & 7 );

                if( 0 == sizebits )
                    StreamHelper.Skip( stream, 1 );
                else if( 1 == sizebits )
                    StreamHelper.Skip( stream, 2 );
                else if( 2 == sizebits )
                    StreamHelper.Skip( stream, 4 );
                else if( 3 == sizebits )
                    StreamHelper.Skip( stream, 8 );
                else if( 4 == sizebits )
                {
                    int arrSize = 0;
                    if( false == StreamHelper.Load( stream, out arrSize, bRequareByteOrder ) ) return false;

                    StreamHelper.Skip( stream, arrSize );
                }
            }

            return true;
        }

        /// <summary>
        /// Drops only this message's option byte; elements are still read with their full Load,
        /// mirroring SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out nKey, bRequareByteOrder ) ) return false;

            if( false == StreamHelper.Load( stream, out nFirstTurnSeatId, bRequareByteOrder ) ) return false;
            int _lstGamePlayerInfoCount = 0;
            if( false == StreamHelper.Load( stream, out _lstGamePlayerInfoCount, bRequareByteOrder ) ) return false; 
            
            for( int i=0;i< _lstGamePlayerInfoCount; ++i )
            {
                _GamePlayerInfo _lstGamePlayerInfo = new _GamePlayerInfo();
                if( false == _lstGamePlayerInfo.Load( stream, bRequareByteOrder ) ) return false; 
                lstGamePlayerInfo.Add( _lstGamePlayerInfo );
            }

            return true;
        }

        public override string ToString( )
        {
            JsonObjectCollection Json_root = new JsonObjectCollection( );
            if( false == SaveJSON( Json_root ) )
                return "{}";
            return Json_root.ToString( );
        }

        /// <summary>
        /// Writes the scalars first and then one JSON array named lstGamePlayerInfo with one object
        /// per player. If an element fails, the method returns false before the array is added, and
        /// ToString then returns "{}".
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "nKey", nKey ) );
            Json_root.Add( new JsonNumericValue( "nFirstTurnSeatId", nFirstTurnSeatId ) );
            JsonArrayCollection _lstGamePlayerInfoArray = new JsonArrayCollection("lstGamePlayerInfo");
            for(int i = 0; i < lstGamePlayerInfo.Count; ++i )
            {
                JsonObjectCollection _lstGamePlayerInfoElement = new JsonObjectCollection();
                if(false == lstGamePlayerInfo[i].SaveJSON(_lstGamePlayerInfoElement) ) return false;
                _lstGamePlayerInfoArray.Add( _lstGamePlayerInfoElement );
            }
            Json_root.Add( _lstGamePlayerInfoArray );

            return true;
        }


    }
}
