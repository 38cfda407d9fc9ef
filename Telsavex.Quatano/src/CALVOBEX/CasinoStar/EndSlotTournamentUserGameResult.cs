/*
 * A message with no fields of its own: Save's binary form is a single option-count byte of zero,
 * and SaveJSON adds nothing. Load still reads any options a sender includes and skips each one by
 * its type, so a stream with extra options is consumed without error. The WithoutOptional pair
 * writes and reads nothing at all.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class EndSlotTournamentUserGameResult : IDarMsg
	{
		public string GetMessageName() { return msgname_; }
		public uint GetMessageId() { return msgid_; }
		public static uint msgid_ = 0x098574f8;
		public static string msgname_ = "CALVOBEX::CasinoStar::EndSlotTournamentUserGameResult";

		public EndSlotTournamentUserGameResult()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
		}

		public IDarMsg NewInstance()
		{
			return new EndSlotTournamentUserGameResult();
		}

		/// <summary>
		/// One byte, the option count that Save writes; SaveWithoutOptional writes zero bytes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 1;
			return length;
		}

		public bool Save( BinaryWriter stream )
		{
			{
				byte optionalCount = 0;
				StreamHelper.Save( stream, optionalCount );
			}

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{

			return true;
		}

		/// <summary>
		/// Reads the count, then for each option a 2-byte header whose low 3 bits decide how many
		/// bytes to skip. Every index falls to default because none is known here.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte optionalCount = 0;
			bool bldres = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( false == bldres )
				return false;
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
							// Type 4 is length-prefixed: an int size is read, then that many bytes
							// are skipped.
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
			return true;
		}

		/// <summary>
		/// SaveJSON returns true here, so this yields the text of msgObj with no members.
		/// </summary>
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

			return true;
		}
	}
}
