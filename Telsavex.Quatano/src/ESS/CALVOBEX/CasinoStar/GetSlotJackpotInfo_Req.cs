/*
 * Request message carrying only an unsigned seqKey, which it encodes to and from binary streams
 * and renders as JSON. Save writes seqKey and then a zero optional-section count byte. Load reads
 * seqKey and the count, then skips each optional section by the width coded in its header. The
 * WithoutOptional pair leaves out that count byte on both sides, so each Save variant must meet
 * its matching Load variant.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using MessageHeader = System.UInt32;
	using StringLength = System.UInt32;

	public class GetSlotJackpotInfo_Req : IDarMsg
	{
		// Member Getter
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		// Member Variables
		public uint seqKey;
		// Message Constructor
		public GetSlotJackpotInfo_Req()
		{
			Init( );
		}
		// Message Initializer
		public void Init()
		{
			// Init and Clear both leave seqKey at 0, so a new instance and a cleared one are
			// identical.
			seqKey = 0;
		}
		// Interface Methods
		public void Clear()
		{
			this.seqKey = 0;
		}
		public IDarMsg NewInstance() { return new GetSlotJackpotInfo_Req(); }
		/// <summary>
		/// Always 5: four bytes for seqKey plus one for the optional count, which matches what Save
		/// writes; SaveWithoutOptional writes only 4.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 _nSize_ = 0;

			//unsigned seqKey
			_nSize_ += 4;
			//optional message mark
			++_nSize_;

			return (int)_nSize_;
		}
		public bool Save(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
			
			byte cbOptionalCount = 0;
			StreamHelper.Save(stream, cbOptionalCount);

			return true;
		}
		public bool SaveWithoutOptional(
			BinaryWriter stream)
		{
			// unsigned seqKey
			StreamHelper.Save(stream, seqKey);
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

			if ( !StreamHelper.Load(stream, out cbOptionalCount, bRequareByteOrder) )
			{
				return false;
			}

			// Section headers are UInt16 values whose low three bits choose what to skip: 1, 2, 4
			// or 8 bytes, or an Int32 length followed by that many bytes. No section is stored,
			// and a failed read of a header or of a length returns false.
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
		/// Reads only the four seqKey bytes and no count byte, so a stream written by Save would
		/// leave its count byte unread.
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
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			// Save member variable
			// unsigned seqKey
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
			return true;
		}

		// Message Member
		static public uint msgid_ = 223664057; // "ESS::CALVOBEX::CasinoStar::GetSlotJackpotInfo_Req"
		static public string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSlotJackpotInfo_Req";
	};
}
