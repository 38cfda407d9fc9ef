/*
 * Response message holding seqKey, errorCode, a user key, slotMode and a tournament game list,
 * plus two ints, tournamentState and acceptablePrizeCnt, that travel as optional sections after
 * the fixed part. Save writes the fixed fields, a count of 2, and then each int behind a UInt16
 * header. Load reads the fixed fields and then, for each section, decodes the header, loads the
 * two known ints and skips anything else by its coded width. The WithoutOptional methods cover
 * only the fixed part, so they never write or read the two ints.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using MessageHeader = System.UInt32;
	using StringLength = System.UInt32;

	public class GetSlotTournamentCurrentGameList_Res : IDarMsg
	{
		// Member Getter
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		// Member Variables
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string slotMode;
		public SlotTournamentGameInfoList currentGameList = new SlotTournamentGameInfoList();
		/// <summary>
		/// If a stream carries no section for this or for acceptablePrizeCnt, Load leaves the field
		/// at whatever it held before, which is 0 after Init or Clear.
		/// </summary>
		public int tournamentState;
		public int acceptablePrizeCnt;
		// Message Constructor
		public GetSlotTournamentCurrentGameList_Res()
		{
			Init( );
		}
		// Message Initializer
		public void Init()
		{
			seqKey = 0;
			// Starts at 0x198 here, but Clear sets it to 0; Init also leaves userKey and
			// currentGameList as they are, while Clear resets both.
			errorCode = 0x198;
			slotMode = "";
			tournamentState = 0;
			acceptablePrizeCnt = 0;
		}
		// Interface Methods
		public void Clear()
		{
			this.seqKey = 0;
			this.errorCode = 0;
			this.userKey.Clear( );
			this.slotMode = "";
			this.currentGameList.Clear( );
			this.tournamentState = 0;
			this.acceptablePrizeCnt = 0;
		}
		public IDarMsg NewInstance() { return new GetSlotTournamentCurrentGameList_Res(); }
		public Int32 GetLength()
		{
			// The optional tail adds 13 bytes (one count byte plus two sections of a 2-byte header
			// and a 4-byte int), so with an empty slotMode the total is 4 + 4 + userKey + 4 + 0 +
			// list + 13, that is 25 plus the two nested lengths; SaveWithoutOptional writes 13
			// bytes fewer.
			Int32 _nSize_ = 0;

			//unsigned seqKey
			_nSize_ += 4;
			//unsigned errorCode
			_nSize_ += 4;
			//UserKey userKey
			_nSize_ += userKey.GetLength();
			//string slotMode
			_nSize_ += 4;
			_nSize_ += StreamHelper.defaultEncoder_.GetByteCount(slotMode);
			//SlotTournamentGameInfoList currentGameList
			_nSize_ += currentGameList.GetLength();
			//optional message mark
			++_nSize_;
			//optional message tournamentState length
			_nSize_ += 2;
			//optional message tournamentState
			_nSize_ += 4;
			//optional message acceptablePrizeCnt length
			_nSize_ += 2;
			//optional message acceptablePrizeCnt
			_nSize_ += 4;

			return (int)_nSize_;
		}
		public bool Save(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			// unsigned errorCode
			StreamHelper.Save(stream, errorCode);
			// UserKey userKey
			if ( !userKey.Save( stream ) )
			{
				return false;;
			}
			// string slotMode
			StreamHelper.Save(stream, slotMode);
			// SlotTournamentGameInfoList currentGameList
			if ( !currentGameList.Save( stream ) )
			{
				return false;;
			}
			
			// Must equal the number of sections written below, because Load runs its section loop
			// exactly this many times.
			byte cbOptionalCount = 2;
			StreamHelper.Save(stream, cbOptionalCount);
			// 0x781A splits into width bits 0x781A & 7 = 2, meaning a 4-byte value, and type
			// 0x781A >> 3 = 0xF03, the case that Load maps to tournamentState.
			UInt16 nOptionalMessageType0 = 0x781A;
			StreamHelper.Save(stream, nOptionalMessageType0);
			StreamHelper.Save(stream, tournamentState);
			// In the same way, 0x4642 & 7 = 2 and 0x4642 >> 3 = 0x8C8, the type that Load maps to
			// acceptablePrizeCnt.
			UInt16 nOptionalMessageType1 = 0x4642;
			StreamHelper.Save(stream, nOptionalMessageType1);
			StreamHelper.Save(stream, acceptablePrizeCnt);

			return true;
		}
		public bool SaveWithoutOptional(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			// unsigned errorCode
			StreamHelper.Save(stream, errorCode);
			// UserKey userKey
			if ( !userKey.Save( stream ) )
			{
				return false;;
			}
			// string slotMode
			StreamHelper.Save(stream, slotMode);
			// SlotTournamentGameInfoList currentGameList
			if ( !currentGameList.Save( stream ) )
			{
				return false;;
			}
			return true;
		}
		public bool Load(
			BinaryReader stream
			, bool bRequareByteOrder
			)
		{
			byte cbOptionalCount = 0;
			UInt32 cbOptionalIndex = 0;
			UInt16 section = 0;
			UInt16 sectionType = 0;
			Int32 nOptionLength = 0;
			
			// unsigned seqKey
			if ( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
			{
				return false;
			}
			// unsigned errorCode
			if ( !StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
			{
				return false;
			}
			// UserKey userKey
			if ( !userKey.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			// string slotMode
			if ( !StreamHelper.Load(stream, out slotMode, bRequareByteOrder) )
			{
				return false;
			}
			// SlotTournamentGameInfoList currentGameList
			if ( !currentGameList.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}


			if ( !StreamHelper.Load(stream, out cbOptionalCount, bRequareByteOrder) )
			{
				return false;
			}

			for ( cbOptionalIndex = 0; cbOptionalIndex < cbOptionalCount; ++cbOptionalIndex )
			{
				// Load Section
				if ( !StreamHelper.Load(stream, out section, bRequareByteOrder) )
				{
					return false;
				}
				sectionType = (UInt16)(section & 0x07);
				// The bits above the width bits identify the field; the two known types are loaded
				// as Int32 whatever their width bits say, so senders must code them with width 2.
				UInt16 Type = (UInt16)(section >> 3);
				switch ( Type )
				{
				// tournamentState
				case 0xF03:
					// If the same field appears in more than one section, the later value
					// overwrites the earlier one.
					if ( !StreamHelper.Load(stream, out tournamentState, bRequareByteOrder) )
					{
						return false;
					}
					break;
				// acceptablePrizeCnt
				case 0x8C8:
					if ( !StreamHelper.Load(stream, out acceptablePrizeCnt, bRequareByteOrder) )
					{
						return false;
					}
					break;
				// Unknown types are skipped by width: 1, 2, 4 or 8 bytes for widths 0 to 3, or for
				// width 4 an Int32 length followed by that many bytes.
				default:
				// ByteLength
				if ( 0x00 == sectionType )
				{
					StreamHelper.Skip(stream, 1);
				}
				// ShortLength
				else if ( 0x01 == sectionType )
				{
					StreamHelper.Skip(stream, 2);
				}
				// IntLength
				else if ( 0x02 == sectionType )
				{
					StreamHelper.Skip(stream, 4);
				}
				// LongLength
				else if ( 0x03 == sectionType )
				{
					StreamHelper.Skip(stream, 8);
				}
				// ByteArray
				else if ( 0x04 == sectionType )
				{
					if ( !StreamHelper.Load(stream, out nOptionLength, bRequareByteOrder) )
					{
						return false;
					}
					StreamHelper.Skip(stream, nOptionLength);
				}
				break;}
			}
			return true;
		}
		/// <summary>
		/// Reads only the fixed part; tournamentState and acceptablePrizeCnt keep their current
		/// values, and on a stream written by Save the optional tail would be left unread.
		/// </summary>
		public bool LoadWithoutOptional(
			BinaryReader stream
			, bool bRequareByteOrder
			)
		{
			// unsigned seqKey
			if ( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
			{
				return false;
			}
			// unsigned errorCode
			if ( !StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
			{
				return false;
			}
			// UserKey userKey
			if ( !userKey.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			// string slotMode
			if ( !StreamHelper.Load(stream, out slotMode, bRequareByteOrder) )
			{
				return false;
			}
			// SlotTournamentGameInfoList currentGameList
			if ( !currentGameList.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection _joc_ = new JsonObjectCollection( );
			if ( !SaveJSON( _joc_ ) )
			{
				return "{}";
			}
			return _joc_.ToString( );
		}
		/// <summary>
		/// Always adds tournamentState and acceptablePrizeCnt as plain numbers, but if a nested
		/// SaveJSON fails the method stops before the fields that follow it are added.
		/// </summary>
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			// Save member variable
			// unsigned seqKey
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
			// unsigned errorCode
			Json_root.Add( new JsonNumericValue( "errorCode", errorCode ) );
			// UserKey userKey
			{
				JsonObjectCollection Json_userKey = new JsonObjectCollection( "userKey" );
				if ( !userKey.SaveJSON( Json_userKey ) )
				{
					return false;
				}
				Json_root.Add( Json_userKey );
			}
			// string slotMode
			Json_root.Add( new JsonStringValue( "slotMode", slotMode ) );
			// SlotTournamentGameInfoList currentGameList
			{
				JsonObjectCollection Json_currentGameList = new JsonObjectCollection( "currentGameList" );
				if ( !currentGameList.SaveJSON( Json_currentGameList ) )
				{
					return false;
				}
				Json_root.Add( Json_currentGameList );
			}
			// int tournamentState
			Json_root.Add( new JsonNumericValue( "tournamentState", tournamentState ) );
			// int acceptablePrizeCnt
			Json_root.Add( new JsonNumericValue( "acceptablePrizeCnt", acceptablePrizeCnt ) );
			return true;
		}

		// Message Member
		static public uint msgid_ = 1011266842; // "ESS::CALVOBEX::CasinoStar::GetSlotTournamentCurrentGameList_Res"
		static public string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotTournamentCurrentGameList_Res";
	};
}
