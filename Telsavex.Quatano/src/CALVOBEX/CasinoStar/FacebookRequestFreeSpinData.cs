/*
 * Carries an int type and a subGameId string as a binary message and as JSON. Save writes type,
 * then subGameId, then a zero option count. Load reads them back in the same order and skips over
 * any options present. SaveWithoutOptional and LoadWithoutOptional handle only the two fields and
 * must be used as a pair, since neither writes nor reads the count byte. GetLength measures the
 * Save form.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class FacebookRequestFreeSpinData : IDarMsg
	{
		public string GetMessageName() { return msgname_; }
		public uint GetMessageId() { return msgid_; }
		public static uint msgid_ = 0x9d8aa365;
		public static string msgname_ = "CALVOBEX::CasinoStar::FacebookRequestFreeSpinData";
		public int type;
		public string subGameId;

		public FacebookRequestFreeSpinData()
		{
			Init();
		}

		/// <summary>
		/// subGameId starts as an empty string so length counting and encoding work on a fresh
		/// instance.
		/// </summary>
		public void Init()
		{
			type = (int)0;
			subGameId = "";
		}

		public void Clear()
		{
			type = (int)0;
			subGameId = "";
		}

		public IDarMsg NewInstance()
		{
			return new FacebookRequestFreeSpinData();
		}

		/// <summary>
		/// 4 bytes for type, 4 for the string prefix plus subGameId's encoded bytes, and 1 for the
		/// option count. With subGameId empty, that is 4 + 4 + 0 + 1 = 9.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			{
				length += 4;
				length += StreamHelper.defaultEncoder_.GetByteCount( subGameId );
			}
			length += 1;
			return length;
		}

		public bool Save( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, type );
			StreamHelper.Save( stream, subGameId );
			{
				byte optionalCount = 0;
				StreamHelper.Save( stream, optionalCount );
			}

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, type );
			StreamHelper.Save( stream, subGameId );

			return true;
		}

		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// Returns false at the first failed read; type may already be overwritten when
			// subGameId fails.
			bool bldres = StreamHelper.Load( stream, out type, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out subGameId, bRequareByteOrder );
			if( false == bldres )
				return false;
			byte optionalCount = 0;
			bldres = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( false == bldres )
				return false;
			// Every option hits default and is skipped by type: 0 is 1 byte, 1 is 2, 2 is 4, 3 is
			// 8, and 4 is an int length followed by that many bytes.
			for( uint __DARPacketOptionIndex = 0; __DARPacketOptionIndex < optionalCount; ++__DARPacketOptionIndex ) {
				ushort __DARPacketOptionHeader = 0;
				bldres = StreamHelper.Load( stream, out __DARPacketOptionHeader, bRequareByteOrder );
				if( false == bldres )
					return false;
				ushort __DARPacketOptionIndexValue = (ushort)(__DARPacketOptionHeader >> 3);
				ushort __DARPacketOptionTypeValue = (ushort)(__DARPacketOptionHeader & 0x7);
				switch( __DARPacketOptionIndexValue ) {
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

		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bldres = StreamHelper.Load( stream, out type, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out subGameId, bRequareByteOrder );
			if( false == bldres )
				return false;
			return true;
		}

		public override string ToString()
		{
		  JsonObjectCollection msgObj = new JsonObjectCollection( );
		  bool bssJSONres = SaveJSON( msgObj );
		  if( false == bssJSONres ) {
		    return "{}";
		  }
		  return msgObj.ToString( );
		}

		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			
			// type goes out as a JSON number and subGameId as a JSON string.
			Json_root.Add( new JsonNumericValue("type", type) );
			Json_root.Add( new JsonStringValue("subGameId", subGameId) );

			return true;
		}
	}
}
