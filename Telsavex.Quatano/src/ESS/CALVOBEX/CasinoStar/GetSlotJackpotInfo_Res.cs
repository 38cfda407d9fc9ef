/*
 * Response message holding seqKey, errorCode and a jackpot info list, encoded to and from binary
 * streams and JSON. The list encodes itself through its own GetLength, Save, Load, Clear and
 * SaveJSON, each called at the same position in the field order. Save ends with a zero
 * optional-section count byte, which Load reads back before skipping any sections a sender added.
 * The WithoutOptional methods drop that byte on both sides.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using MessageHeader = System.UInt32;
	using StringLength = System.UInt32;

	public class GetSlotJackpotInfo_Res : IDarMsg
	{
		// Member Getter
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		// Member Variables
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.SlotJackpotSubInfoList jackpotInfoList = new Telsavex.Quatano.CALVOBEX.CasinoStar.SlotJackpotSubInfoList();
		// Message Constructor
		public GetSlotJackpotInfo_Res()
		{
			Init( );
		}
		// Message Initializer
		public void Init()
		{
			seqKey = 0;
			// A new instance starts with errorCode 0x198, whereas Clear sets it to 0 and also
			// empties jackpotInfoList, which Init leaves untouched.
			errorCode = 0x198;
		}
		// Interface Methods
		public void Clear()
		{
			this.seqKey = 0;
			this.errorCode = 0;
			this.jackpotInfoList.Clear( );
		}
		public IDarMsg NewInstance() { return new GetSlotJackpotInfo_Res(); }
		public Int32 GetLength()
		{
			// The result is 4 + 4 + the list's own length + 1 for the optional count; a list
			// reporting 20 bytes gives 29, which is exactly what Save writes and one more than
			// SaveWithoutOptional writes.
			Int32 _nSize_ = 0;

			//unsigned seqKey
			_nSize_ += 4;
			//unsigned errorCode
			_nSize_ += 4;
			//SlotJackpotSubInfoList jackpotInfoList
			_nSize_ += jackpotInfoList.GetLength();
			//optional message mark
			++_nSize_;

			return (int)_nSize_;
		}
		public bool Save(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			// unsigned errorCode
			StreamHelper.Save(stream, errorCode);
			// SlotJackpotSubInfoList jackpotInfoList
			if ( !jackpotInfoList.Save( stream ) )
			{
				// When the list fails to write, seqKey and errorCode have already been written and
				// remain on the stream.
				return false;;
			}
			
			// Always zero, because this message writes no optional sections.
			byte cbOptionalCount = 0;
			StreamHelper.Save(stream, cbOptionalCount);

			return true;
		}
		public bool SaveWithoutOptional(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			// unsigned errorCode
			StreamHelper.Save(stream, errorCode);
			// SlotJackpotSubInfoList jackpotInfoList
			if ( !jackpotInfoList.Save( stream ) )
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
			// SlotJackpotSubInfoList jackpotInfoList
			if ( !jackpotInfoList.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}


			if ( !StreamHelper.Load(stream, out cbOptionalCount, bRequareByteOrder) )
			{
				return false;
			}

			// Optional sections are not stored here; each is skipped by the payload width coded in
			// the low three bits of its UInt16 header, and a failed read of a header or of a
			// type-4 length ends the load with false.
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
		/// Stops right after the list without reading a count byte, so it fits only streams written
		/// by SaveWithoutOptional.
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
			// SlotJackpotSubInfoList jackpotInfoList
			if ( !jackpotInfoList.Load( stream, bRequareByteOrder ) )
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
				// Returned when the list's SaveJSON fails.
				return "{}";
			}
			return _joc_.ToString( );
		}
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			// Save member variable
			// unsigned seqKey
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
			// unsigned errorCode
			Json_root.Add( new JsonNumericValue( "errorCode", errorCode ) );
			// SlotJackpotSubInfoList jackpotInfoList
			{
				JsonObjectCollection Json_jackpotInfoList = new JsonObjectCollection( "jackpotInfoList" );
				if ( !jackpotInfoList.SaveJSON( Json_jackpotInfoList ) )
				{
					return false;
				}
				Json_root.Add( Json_jackpotInfoList );
			}
			return true;
		}

		// Message Member
		static public uint msgid_ = 1292127573; // "ESS::CALVOBEX::CasinoStar::GetSlotJackpotInfo_Res"
		static public string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotJackpotInfo_Res";
	};
}
