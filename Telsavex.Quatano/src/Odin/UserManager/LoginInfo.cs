/*
 * Holds a login flag, two integer times and a location string, and moves them between fields, a
 * binary stream and a JSON object. Save writes the fields in declaration order and ends with a
 * zero count byte. Load reads them in the same order and then discards as many trailing tagged
 * fields as that byte gives. The WithoutOptional methods drop the count byte, so writer and reader
 * must use the matching pair or the stream is off by one byte. ToString builds its text through
 * SaveJSON.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
using System;
using System.IO;

public class LoginInfo : IDarMsg
{
	
	public static uint msgid_ = 1424348456;
	public static string msgname_ = "Odin::UserManager::LoginInfo";
	 public bool isLogin; 
	 public int lastLoginTime; 
	 public int lastLogoutTime; 
	 public string location; 
	
	public uint GetMessageId()
	{
		return msgid_;
	}
	
	public string GetMessageName()
	{
		return msgname_;
	}
	
	public LoginInfo()
	{
		Init();
	}
		
	public void Init()
	{
		// Init and Clear reset to the same values, and location starts as an empty string rather
		// than null because GetLength passes it straight to the encoder.
		isLogin = false;
		lastLoginTime = 0;
		lastLogoutTime = 0;
		location = "";
	}
		
	public void Clear()
	{
		isLogin = false;
		lastLoginTime = 0;
		lastLogoutTime = 0;
		location = "";
	}
	
	public IDarMsg NewInstance()
	{
		return new LoginInfo();
	}
	
	public int GetLength()
	{
		// The string counts as a 4-byte length prefix plus its encoded bytes. With an encoder that
		// gives 3 bytes for location, the total is 1+4+4+4+3+1 = 17.
		int length = 0;
		// Get length for isLogin:Boolean
		length += 1; // sizeof(bool)
		// Get length for lastLoginTime:Int32
		length += 4; // sizeof(Int32)
		// Get length for lastLogoutTime:Int32
		length += 4; // sizeof(Int32)
		// Get length for location:String
		length += 4; // sizeof(UInt32) for length of location
		length += StreamHelper.defaultEncoder_.GetByteCount(location);
		length += 1; // for optional
		return length;
	}

	public bool Save( BinaryWriter stream ) 
	{ 
		StreamHelper.Save( stream, isLogin );
		StreamHelper.Save( stream, lastLoginTime );
		StreamHelper.Save( stream, lastLogoutTime );
		StreamHelper.Save( stream, location );
		// The count is always zero here, so Load on this output reads 0 and skips nothing.
		byte optional = (byte)0;
		StreamHelper.Save( stream, optional );
		return true;
	}
	
	public bool SaveWithoutOptional( BinaryWriter stream ) 
	{ 
		StreamHelper.Save( stream, isLogin );
		StreamHelper.Save( stream, lastLoginTime );
		StreamHelper.Save( stream, lastLogoutTime );
		StreamHelper.Save( stream, location );
		return true;
	}

	public bool Load( BinaryReader stream, bool bRequareByteOrder ) 
	{ 
		// Returns false at the first failed read, leaving any fields already read overwritten.
		bool bresult = StreamHelper.Load( stream, out isLogin, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out lastLoginTime, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out lastLogoutTime, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out location, bRequareByteOrder );
		if( !bresult )
			return false;

		byte optional; 
		bresult = StreamHelper.Load( stream, out optional, bRequareByteOrder );
		if( !bresult )
			return false;

		for( uint i=0; i<optional; i++ ) 
		{ 
				UInt16 id_length;
				bresult = StreamHelper.Load( stream, out id_length, bRequareByteOrder );
				if( !bresult )
						return false;

				// The low three bits of each header choose what to skip: 0 to 3 skip 1, 2, 4 or 8
				// bytes, and 4 reads a 32-bit length and then skips that many bytes.
				ushort wireType = (ushort)(id_length & 0x0007);

				if( 0 == wireType) 
					StreamHelper.Skip( stream, 1 );
				else if( 1 == wireType) 
					StreamHelper.Skip( stream, 2 );
				else if( 2 == wireType) 
					StreamHelper.Skip( stream, 4 );
				else if( 3 == wireType) 
					StreamHelper.Skip( stream, 8 );
				else if( 4 == wireType) 
				{
					int length;
					bresult = StreamHelper.Load( stream, out length, bRequareByteOrder );
					if( !bresult )
							return false;
					StreamHelper.Skip( stream, length );
				}
		} 

		return true;
	}

	/// <summary>
	/// Reads the same four fields as Load but expects no count byte after location.
	/// </summary>
	public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ) 
	{ 
		bool bresult = StreamHelper.Load( stream, out isLogin, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out lastLoginTime, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out lastLogoutTime, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out location, bRequareByteOrder );
		if( !bresult )
			return false;

		return true;
	}
	
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection jsonobj = new System.Net.Json.JsonObjectCollection();
		// SaveJSON always returns true in the code here, so the "{}" fallback is not reached.
		bool bresult = this.SaveJSON(jsonobj);
		if(!bresult)
			return "{}";
		return jsonobj.ToString();
	}
	
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		
		Json_root.Add(new System.Net.Json.JsonBooleanValue("isLogin", isLogin));
		Json_root.Add(new System.Net.Json.JsonNumericValue("lastLoginTime", lastLoginTime));
		Json_root.Add(new System.Net.Json.JsonNumericValue("lastLogoutTime", lastLogoutTime));
		Json_root.Add(new System.Net.Json.JsonStringValue("location", location));
		return true;
	}
}
}
