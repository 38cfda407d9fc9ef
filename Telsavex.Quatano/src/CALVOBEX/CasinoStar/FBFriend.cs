/*
 * Holds a friend entry with a name and an id string and moves it through the binary and JSON
 * forms. Save writes name, then id, then an option count of zero. Load reads the two strings in
 * that order and then skips any options it finds. The WithoutOptional pair carries only the two
 * strings, and GetLength sizes the Save form.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class FBFriend : IDarMsg
	{
		public string GetMessageName() { return msgname_; }
		public uint GetMessageId() { return msgid_; }
		public static uint msgid_ = 0x9e0d104e;
		public static string msgname_ = "CALVOBEX::CasinoStar::FBFriend";
		public string name;
		public string id;

		public FBFriend()
		{
			Init();
		}

		/// <summary>
		/// Both strings start empty rather than null, because GetByteCount in GetLength would throw
		/// on null.
		/// </summary>
		public void Init()
		{
			name = "";
			id = "";
		}

		public void Clear()
		{
			name = "";
			id = "";
		}

		public IDarMsg NewInstance()
		{
			return new FBFriend();
		}

		/// <summary>
		/// Each string costs a 4-byte prefix plus the byte count defaultEncoder_ gives for it, then
		/// 1 byte for the option count. Two empty strings give 4 + 4 + 1 = 9.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			{
				length += 4;
				length += StreamHelper.defaultEncoder_.GetByteCount( name );
			}
			{
				length += 4;
				length += StreamHelper.defaultEncoder_.GetByteCount( id );
			}
			length += 1;
			return length;
		}

		public bool Save( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, name );
			StreamHelper.Save( stream, id );
			{
				byte optionalCount = 0;
				StreamHelper.Save( stream, optionalCount );
			}

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, name );
			StreamHelper.Save( stream, id );

			return true;
		}

		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// Strings load through StreamHelper with the byte-order flag passed along; if name
			// fails, id is not touched.
			bool bldres = StreamHelper.Load( stream, out name, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out id, bRequareByteOrder );
			if( false == bldres )
				return false;
			byte optionalCount = 0;
			bldres = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( false == bldres )
				return false;
			// No index is known, so every option is skipped by the size its low 3 header bits
			// give; type 4 reads an int length first.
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
			bool bldres = StreamHelper.Load( stream, out name, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out id, bRequareByteOrder );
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
			
			// Both values go out as JSON strings under their field names.
			Json_root.Add( new JsonStringValue("name", name) );
			Json_root.Add( new JsonStringValue("id", id) );

			return true;
		}
	}
}
