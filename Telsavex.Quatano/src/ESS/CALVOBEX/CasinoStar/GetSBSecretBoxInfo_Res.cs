/*
 * Holds one response message with two unsigned header values, a user key, a key-info record, two
 * box counts and a safe-info record, and moves it between binary streams and JSON. Save writes the
 * fields in declaration order and then one optional-section count byte of zero. Load reads the
 * same order and then skips any optional sections it finds, so a stream from Save must be read
 * with Load, and one from SaveWithoutOptional with LoadWithoutOptional. GetLength predicts the
 * size that Save writes, and each nested record encodes itself through its own Save, Load,
 * GetLength, Clear and SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using MessageHeader = System.UInt32;
	using StringLength = System.UInt32;

	public class GetSBSecretBoxInfo_Res : IDarMsg
	{
		// Member Getter
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		// Member Variables
		public uint seqKey;
		/// <summary>
		/// Init sets this to 0x198 while Clear sets it to 0, so a newly built instance and a
		/// cleared one differ here.
		/// </summary>
		public uint errorCode;
		/// <summary>
		/// The three nested records are created once at declaration and Init does not touch them;
		/// only Clear resets them, so reusing an instance through Init keeps their previous
		/// contents.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.CALVOBEX.CasinoStar.SBKeyInfo keyInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.SBKeyInfo();
		public int maxBoxCnt;
		public int totBoxCnt;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.SBSafeInfo safeInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.SBSafeInfo();
		// Message Constructor
		public GetSBSecretBoxInfo_Res()
		{
			Init( );
		}
		// Message Initializer
		public void Init()
		{
			seqKey = 0;
			errorCode = 0x198;
			maxBoxCnt = 0;
			totBoxCnt = 0;
		}
		// Interface Methods
		public void Clear()
		{
			this.seqKey = 0;
			this.errorCode = 0;
			this.userKey.Clear( );
			this.keyInfo.Clear( );
			this.maxBoxCnt = 0;
			this.totBoxCnt = 0;
			this.safeInfo.Clear( );
		}
		/// <summary>
		/// The new instance carries the Init defaults, so its errorCode is 0x198 rather than the 0
		/// that Clear would give.
		/// </summary>
		public IDarMsg NewInstance() { return new GetSBSecretBoxInfo_Res(); }
		public Int32 GetLength()
		{
			// Sums the fixed-width fields and the nested records' own lengths, then adds one byte
			// for the count that Save writes; with the nested records reporting a, b and c bytes
			// the result is 4 + 4 + a + b + 4 + 4 + c + 1 = 17 + a + b + c.
			Int32 _nSize_ = 0;

			//unsigned seqKey
			_nSize_ += 4;
			//unsigned errorCode
			_nSize_ += 4;
			//UserKey userKey
			_nSize_ += userKey.GetLength();
			//SBKeyInfo keyInfo
			_nSize_ += keyInfo.GetLength();
			//int maxBoxCnt
			_nSize_ += 4;
			//int totBoxCnt
			_nSize_ += 4;
			//SBSafeInfo safeInfo
			_nSize_ += safeInfo.GetLength();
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
			// UserKey userKey
			if ( !userKey.Save( stream ) )
			{
				// A failing nested Save stops the method here, but the bytes already written for
				// earlier fields stay on the stream.
				return false;;
			}
			// SBKeyInfo keyInfo
			if ( !keyInfo.Save( stream ) )
			{
				return false;;
			}
			// int maxBoxCnt
			StreamHelper.Save(stream, maxBoxCnt);
			// int totBoxCnt
			StreamHelper.Save(stream, totBoxCnt);
			// SBSafeInfo safeInfo
			if ( !safeInfo.Save( stream ) )
			{
				return false;;
			}
			
			// This message defines no optional sections, so Save always writes a zero count; Load
			// still accepts a nonzero count from a sender and skips those sections.
			byte cbOptionalCount = 0;
			StreamHelper.Save(stream, cbOptionalCount);

			return true;
		}
		/// <summary>
		/// Uses the same layout as Save without the trailing count byte, so it writes GetLength() -
		/// 1 bytes.
		/// </summary>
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
			// SBKeyInfo keyInfo
			if ( !keyInfo.Save( stream ) )
			{
				return false;;
			}
			// int maxBoxCnt
			StreamHelper.Save(stream, maxBoxCnt);
			// int totBoxCnt
			StreamHelper.Save(stream, totBoxCnt);
			// SBSafeInfo safeInfo
			if ( !safeInfo.Save( stream ) )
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
			// These locals walk the optional sections after the fixed fields; on any failed read
			// the method returns false, and fields that were already loaded keep their new values.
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
			// SBKeyInfo keyInfo
			if ( !keyInfo.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			// int maxBoxCnt
			if ( !StreamHelper.Load(stream, out maxBoxCnt, bRequareByteOrder) )
			{
				return false;
			}
			// int totBoxCnt
			if ( !StreamHelper.Load(stream, out totBoxCnt, bRequareByteOrder) )
			{
				return false;
			}
			// SBSafeInfo safeInfo
			if ( !safeInfo.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}


			if ( !StreamHelper.Load(stream, out cbOptionalCount, bRequareByteOrder) )
			{
				return false;
			}

			// Each optional section starts with a UInt16 whose low three bits give the width of
			// its payload, and every section is skipped by that width because none is stored here.
			for ( cbOptionalIndex = 0; cbOptionalIndex < cbOptionalCount; ++cbOptionalIndex )
			{
				// Load Section
				if ( !StreamHelper.Load(stream, out section, bRequareByteOrder) )
				{
					return false;
				}
				// For example, a header of 0x0012 masks to 2, so four payload bytes are skipped;
				// type 4 instead reads an Int32 length and then skips that many bytes.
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
		/// Expects no count byte after the fixed fields.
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
			// SBKeyInfo keyInfo
			if ( !keyInfo.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			// int maxBoxCnt
			if ( !StreamHelper.Load(stream, out maxBoxCnt, bRequareByteOrder) )
			{
				return false;
			}
			// int totBoxCnt
			if ( !StreamHelper.Load(stream, out totBoxCnt, bRequareByteOrder) )
			{
				return false;
			}
			// SBSafeInfo safeInfo
			if ( !safeInfo.Load( stream, bRequareByteOrder ) )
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
				// SaveJSON fails only when a nested record's SaveJSON fails; the partly filled
				// collection is then discarded and an empty object is returned instead.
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
			// UserKey userKey
			{
				JsonObjectCollection Json_userKey = new JsonObjectCollection( "userKey" );
				if ( !userKey.SaveJSON( Json_userKey ) )
				{
					return false;
				}
				Json_root.Add( Json_userKey );
			}
			// SBKeyInfo keyInfo
			{
				JsonObjectCollection Json_keyInfo = new JsonObjectCollection( "keyInfo" );
				if ( !keyInfo.SaveJSON( Json_keyInfo ) )
				{
					return false;
				}
				Json_root.Add( Json_keyInfo );
			}
			// int maxBoxCnt
			Json_root.Add( new JsonNumericValue( "maxBoxCnt", maxBoxCnt ) );
			// int totBoxCnt
			Json_root.Add( new JsonNumericValue( "totBoxCnt", totBoxCnt ) );
			// SBSafeInfo safeInfo
			{
				JsonObjectCollection Json_safeInfo = new JsonObjectCollection( "safeInfo" );
				if ( !safeInfo.SaveJSON( Json_safeInfo ) )
				{
					return false;
				}
				Json_root.Add( Json_safeInfo );
			}
			return true;
		}

		// Message Member
		static public uint msgid_ = 748482942; // "ESS::CALVOBEX::CasinoStar::GetSBSecretBoxInfo_Res"
		static public string msgname_ = "ESS::CALVOBEX::CasinoStar::GetSBSecretBoxInfo_Res";
	};
}
