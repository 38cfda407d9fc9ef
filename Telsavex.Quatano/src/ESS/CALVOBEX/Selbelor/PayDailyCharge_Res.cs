/*
 * Carries a sequence key, an error code and three nested records (user key, game id info, daily
 * charge info) as a message that can be written to a binary stream, read back from one, and
 * rendered as JSON. Save writes the fields in declaration order and then a zero optional-field
 * count. Load reads the fields in that same order and then skips any optional entries. The
 * WithoutOptional variants stop after the nested records, so their output only pairs with each
 * other. GetLength includes the count byte, so it matches Save and not SaveWithoutOptional.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
	public class PayDailyCharge_Res : IDarMsg
	{
		public uint   	seqKey;
		public uint   	errorCode;

		public uint GetMessageId()
		{
			return                msgid_;
		}
		public string GetMessageName()
		{
			return          msgname_;
		}

		public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
		public Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo gameIdInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo();
		public Telsavex.Quatano.CALVOBEX.Selbelor.DailyChargeInfo dailyChargeInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.DailyChargeInfo();

		/// <summary>
		/// Static, so every instance reports the same id and name through GetMessageId and
		/// GetMessageName.
		/// </summary>
		public static uint  msgid_ = 3348132122;
		public static string msgname_ = "ESS::CALVOBEX::Selbelor::PayDailyCharge_Res";
		public PayDailyCharge_Res()
		{
			Init();
		}
		public void Init()
		{
		   seqKey = 0;
		   // A new instance starts with errorCode 408, while Clear sets it to 0, so a fresh
		   // message and a cleared one differ.
		   errorCode = 408;
		}

		public void Clear()
		{
		   seqKey = 0;
		   errorCode = 0;
		   userKey.Clear();
		   gameIdInfo.Clear();
		   dailyChargeInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
		    return (IDarMsg)new PayDailyCharge_Res();
		}

		public int GetLength()
		{
			int len = 0;
			// Each uint adds 4 bytes, so the two header fields give 8 bytes before the nested
			// record lengths are added.
			len   += sizeof( uint );
			len   += sizeof( uint );
			len   += userKey.GetLength();
			len   += gameIdInfo.GetLength();
			len   += dailyChargeInfo.GetLength();
			// This is the one-byte optional-field count that Save appends.
			len    += 1;
			return len;
		}

		public bool Save( System.IO.BinaryWriter stream )
		{
			StreamHelper.Save( stream, seqKey );
			StreamHelper.Save( stream, errorCode );
			if( !userKey.Save( stream ) ) return false;
			if( !gameIdInfo.Save( stream ) ) return false;
			if( !dailyChargeInfo.Save( stream ) ) return false;
			// Save never writes optional fields, so the count it appends is always 0.
			byte i;
			i = 0;
			StreamHelper.Save( stream , i );
			return true;
		}
		public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
		{
			StreamHelper.Save( stream, seqKey );
			StreamHelper.Save( stream, errorCode );
			if( !userKey.Save( stream ) ) return false;
			if( !gameIdInfo.Save( stream ) ) return false;
			if( !dailyChargeInfo.Save( stream ) ) return false;
			return true;
		}
		public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
		{
			// Returns false at the first failed read, and fields read before that point keep their
			// new values.
			if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) ) return false;
			if( !userKey.Load( stream, bRequareByteOrder ) ) return false;
			if( !gameIdInfo.Load( stream, bRequareByteOrder ) ) return false;
			if( !dailyChargeInfo.Load( stream, bRequareByteOrder ) ) return false;
			byte   optionalCount;
			if( !StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) ) return false;
			for(  uint i = 0; i < optionalCount; ++i )
			{
				ushort iDType;
				if( !StreamHelper.Load( stream, out iDType, bRequareByteOrder ) ) return false;
				// The low three bits of the tag set how many bytes to skip: 0, 1, 2 and 3 skip 1,
				// 2, 4 and 8 bytes, and 4 reads an int length and skips that many bytes. For
				// example, tag 0x0012 has low bits 2 and skips 4 bytes. Values 5 to 7 skip
				// nothing, and the loop moves on.
				ushort iType = (ushort)(iDType & 0x0007);
				if( 0 == iType ) { StreamHelper.Skip( stream, 1 ); }
				else if( 1 == iType ) { StreamHelper.Skip( stream, 2 ); }
				else if( 2 == iType ) { StreamHelper.Skip( stream, 4 ); }
				else if( 3 == iType ) { StreamHelper.Skip( stream, 8 ); }
				else if( 4 == iType ) { int iLen; if( !StreamHelper.Load( stream, out iLen, bRequareByteOrder ) ) return false; StreamHelper.Skip( stream, iLen ); }
			}
			return true;
		}
		public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
		{
			if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) ) return false;
			if( !userKey.Load( stream, bRequareByteOrder ) ) return false;
			if( !gameIdInfo.Load( stream, bRequareByteOrder ) ) return false;
			if( !dailyChargeInfo.Load( stream, bRequareByteOrder ) ) return false;
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			// If any nested record fails to produce JSON, "{}" is returned instead of partial
			// output.
			if( !SaveJSON( json_root ) ) return "{}";
			return json_root.ToString();
		}
		public bool SaveJSON( System.Net.Json.JsonObjectCollection Json_root )
		{
			// The uint fields are widened to long, so values above the int range stay positive in
			// the JSON.
			Json_root.Add( new JsonNumericValue( "seqKey", (long)seqKey ) );
			Json_root.Add( new JsonNumericValue( "errorCode", (long)errorCode ) );
			JsonObjectCollection json_userKey = new JsonObjectCollection( "userKey" );
			if( !userKey.SaveJSON( json_userKey ) ) return false;
			Json_root.Add( json_userKey );
			JsonObjectCollection json_gameIdInfo = new JsonObjectCollection( "gameIdInfo" );
			if( !gameIdInfo.SaveJSON( json_gameIdInfo ) ) return false;
			Json_root.Add( json_gameIdInfo );
			JsonObjectCollection json_dailyChargeInfo = new JsonObjectCollection( "dailyChargeInfo" );
			if( !dailyChargeInfo.SaveJSON( json_dailyChargeInfo ) ) return false;
			Json_root.Add( json_dailyChargeInfo );
			return true;
		}
	}
}
