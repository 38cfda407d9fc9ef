/*
 * Carries a current and a target like count, an FPL2MUserInfo record and an accepted flag, in
 * binary and JSON form. Save writes the two ints, hands the stream to userInfo.Save, then writes
 * the flag and a zero option count. Load reads in the same order, delegates the nested record to
 * userInfo.Load, and skips any options. A failure in the nested record stops either direction at
 * once. The WithoutOptional pair leaves out the option count, and GetLength includes it.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class FanPageLike2MStringVal : IDarMsg
	{
		public string GetMessageName() { return msgname_; }
		public uint GetMessageId() { return msgid_; }
		public static uint msgid_ = 0x71da5984;
		public static string msgname_ = "CALVOBEX::CasinoStar::FanPageLike2MStringVal";
		public int currentLikeCnt;
		public int targetLikeCnt;
		/// <summary>
		/// Created with the instance and reused: Load fills this same object, Clear resets it
		/// through userInfo.Clear, and Init does not touch it.
		/// </summary>
		public FPL2MUserInfo userInfo = new FPL2MUserInfo();
		public bool isAccepted;

		public FanPageLike2MStringVal()
		{
			Init();
		}

		public void Init()
		{
			currentLikeCnt = (int)0;
			targetLikeCnt = (int)0;
			isAccepted = (bool)false;
		}

		public void Clear()
		{
			currentLikeCnt = (int)0;
			targetLikeCnt = (int)0;
			userInfo.Clear();
			isAccepted = (bool)false;
		}

		public IDarMsg NewInstance()
		{
			return new FanPageLike2MStringVal();
		}

		/// <summary>
		/// 4 + 4 bytes for the counts, userInfo's own length, 1 for isAccepted and 1 for the option
		/// count, so 10 fixed bytes on top of the nested record.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			length += 4;
			length += userInfo.GetLength();
			length += 1;
			length += 1;
			return length;
		}

		public bool Save( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, currentLikeCnt );
			StreamHelper.Save( stream, targetLikeCnt );
			{
				// A false from the nested save aborts the message with the two counts already
				// written.
				bool bsres = userInfo.Save( stream );
				if( false == bsres )
					return false;
			}
			StreamHelper.Save( stream, isAccepted );
			{
				byte optionalCount = 0;
				StreamHelper.Save( stream, optionalCount );
			}

			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
	
			StreamHelper.Save( stream, currentLikeCnt );
			StreamHelper.Save( stream, targetLikeCnt );
			{
				bool bsres = userInfo.Save( stream );
				if( false == bsres )
					return false;
			}
			StreamHelper.Save( stream, isAccepted );

			return true;
		}

		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bldres = StreamHelper.Load( stream, out currentLikeCnt, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out targetLikeCnt, bRequareByteOrder );
			if( false == bldres )
				return false;
			// The nested record reads from the current position, so it must consume exactly its
			// own bytes for isAccepted to be read from the right place.
			bldres = userInfo.Load( stream, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out isAccepted, bRequareByteOrder );
			if( false == bldres )
				return false;
			byte optionalCount = 0;
			bldres = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( false == bldres )
				return false;
			// No index is recognised here, so each option is skipped by the size its type bits
			// give.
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
			bool bldres = StreamHelper.Load( stream, out currentLikeCnt, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out targetLikeCnt, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = userInfo.Load( stream, bRequareByteOrder );
			if( false == bldres )
				return false;
			bldres = StreamHelper.Load( stream, out isAccepted, bRequareByteOrder );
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
			
			Json_root.Add( new JsonNumericValue("currentLikeCnt", currentLikeCnt) );
			Json_root.Add( new JsonNumericValue("targetLikeCnt", targetLikeCnt) );
			{
				// userInfo is nested as a named sub-object. If its SaveJSON fails, the whole save
				// fails and isAccepted is not added.
				JsonObjectCollection subObj = new JsonObjectCollection( "userInfo" );
				bool bssJSONres = userInfo.SaveJSON( subObj );
				if( false == bssJSONres )
					return false;
				Json_root.Add( subObj );
			}
			// The flag goes out as a JSON boolean.
			Json_root.Add( new JsonBooleanValue("isAccepted", isAccepted) );

			return true;
		}
	}
}
