/*
 * Request message holding seqKey, a user key and a slotMode string, with binary and JSON
 * encodings. Save writes these three in that order and then a zero optional-section count. Load
 * reads them, reads the count and skips every optional section by the width in its header. The
 * user key encodes itself through its own methods, and the string goes through StreamHelper, whose
 * default encoder also sizes it in GetLength.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using MessageHeader = System.UInt32;
	using StringLength = System.UInt32;

	public class GetSlotTournamentCurrentGameList_Req : IDarMsg
	{
		// Member Getter
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		// Member Variables
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		/// <summary>
		/// GetLength passes this to Encoding.GetByteCount, which throws on null, so Init and Clear
		/// keep it as an empty string rather than null.
		/// </summary>
		public string slotMode;
		// Message Constructor
		public GetSlotTournamentCurrentGameList_Req()
		{
			Init( );
		}
		// Message Initializer
		public void Init()
		{
			seqKey = 0;
			slotMode = "";
		}
		// Interface Methods
		public void Clear()
		{
			this.seqKey = 0;
			// Unlike Init, Clear also resets userKey.
			this.userKey.Clear( );
			this.slotMode = "";
		}
		public IDarMsg NewInstance() { return new GetSlotTournamentCurrentGameList_Req(); }
		public Int32 GetLength()
		{
			Int32 _nSize_ = 0;

			//unsigned seqKey
			_nSize_ += 4;
			//UserKey userKey
			_nSize_ += userKey.GetLength();
			//string slotMode
			_nSize_ += 4;
			// A string costs a 4-byte length field plus its encoded byte count under
			// StreamHelper.defaultEncoder_; with an empty slotMode the total is 4 + userKey's
			// length + 4 + 0 + 1, which is 9 plus userKey's length.
			_nSize_ += StreamHelper.defaultEncoder_.GetByteCount(slotMode);
			//optional message mark
			++_nSize_;

			return (int)_nSize_;
		}
		public bool Save(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			// UserKey userKey
			if ( !userKey.Save( stream ) )
			{
				// If the user key cannot be written, slotMode and the count byte are never
				// written, but seqKey already is.
				return false;;
			}
			// string slotMode
			StreamHelper.Save(stream, slotMode);
			
			byte cbOptionalCount = 0;
			StreamHelper.Save(stream, cbOptionalCount);

			return true;
		}
		public bool SaveWithoutOptional(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			// UserKey userKey
			if ( !userKey.Save( stream ) )
			{
				return false;;
			}
			// string slotMode
			StreamHelper.Save(stream, slotMode);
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


			if ( !StreamHelper.Load(stream, out cbOptionalCount, bRequareByteOrder) )
			{
				return false;
			}

			// Skips each optional section without storing it: the low three bits of the UInt16
			// header mean 1, 2, 4 or 8 payload bytes, or for type 4 an Int32 length followed by
			// that many bytes.
			for ( cbOptionalIndex = 0; cbOptionalIndex < cbOptionalCount; ++cbOptionalIndex )
			{
				// Load Section
				if ( !StreamHelper.Load(stream, out section, bRequareByteOrder) )
				{
					return false;
				}
				sectionType = (UInt16)(section & 0x07);
				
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
			}
			return true;
		}
		/// <summary>
		/// Reads only the three fields and expects no count byte, which matches
		/// SaveWithoutOptional.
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
		/// The user key becomes a nested object named userKey; if its SaveJSON fails, slotMode is
		/// never added and ToString falls back to an empty object.
		/// </summary>
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			// Save member variable
			// unsigned seqKey
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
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
			return true;
		}

		// Message Member
		static public uint msgid_ = 1350184920; // "ESS::CALVOBEX::CasinoStar::GetSlotTournamentCurrentGameList_Req"
		static public string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotTournamentCurrentGameList_Req";
	};
}
