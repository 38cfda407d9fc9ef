/*
 * Holds three integers and moves them between fields, a binary stream and a JSON object. Save
 * writes level, maxLevel and updateDate in that order and then a zero count byte. Load reads them
 * back in the same order, then skips as many trailing tagged fields as that byte gives. The
 * WithoutOptional pair leaves out the count byte, so data written by one pair must be read by the
 * same pair or the stream is off by one byte. GetLength gives the byte size that Save writes, and
 * ToString builds its text through SaveJSON.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
using System;
using System.IO;

public class LevelInfo : IDarMsg
{
	
	public static uint msgid_ = 2148770664;
	public static string msgname_ = "Odin::UserManager::LevelInfo";
	 public int level; 
	 public int maxLevel; 
	 public int updateDate; 
	
	public uint GetMessageId()
	{
		return msgid_;
	}
	
	public string GetMessageName()
	{
		return msgname_;
	}
	
	public LevelInfo()
	{
		Init();
	}
		
	public void Init()
	{
		level = 0;
		maxLevel = 0;
		updateDate = 0;
	}
		
	public void Clear()
	{
		level = 0;
		maxLevel = 0;
		updateDate = 0;
	}
	
	public IDarMsg NewInstance()
	{
		return new LevelInfo();
	}
	
	public int GetLength()
	{
		// Three 4-byte integers plus the count byte give 4+4+4+1 = 13, and this sum must change
		// along with Save if a field is added.
		int length = 0;
		// Get length for level:Int32
		length += 4; // sizeof(Int32)
		// Get length for maxLevel:Int32
		length += 4; // sizeof(Int32)
		// Get length for updateDate:Int32
		length += 4; // sizeof(Int32)
		length += 1; // for optional
		return length;
	}

	public bool Save( BinaryWriter stream ) 
	{ 
		StreamHelper.Save( stream, level );
		StreamHelper.Save( stream, maxLevel );
		StreamHelper.Save( stream, updateDate );
		// The count is always zero here, so Load on this output reads 0 and its skip loop runs no
		// times.
		byte optional = (byte)0;
		StreamHelper.Save( stream, optional );
		return true;
	}
	
	public bool SaveWithoutOptional( BinaryWriter stream ) 
	{ 
		StreamHelper.Save( stream, level );
		StreamHelper.Save( stream, maxLevel );
		StreamHelper.Save( stream, updateDate );
		return true;
	}

	public bool Load( BinaryReader stream, bool bRequareByteOrder ) 
	{ 
		// Returns false at the first failed read, and fields read before that keep their new
		// values.
		bool bresult = StreamHelper.Load( stream, out level, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out maxLevel, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out updateDate, bRequareByteOrder );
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

				// The low three bits of the header choose how much to skip: 0 to 3 skip 1, 2, 4 or
				// 8 bytes, and 4 reads a 32-bit length and skips that many bytes.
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

	public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ) 
	{ 
		bool bresult = StreamHelper.Load( stream, out level, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out maxLevel, bRequareByteOrder );
		if( !bresult )
			return false;

		bresult = StreamHelper.Load( stream, out updateDate, bRequareByteOrder );
		if( !bresult )
			return false;

		return true;
	}
	
	/// <summary>
	/// SaveJSON always returns true in the code here, so the "{}" fallback is not reached.
	/// </summary>
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection jsonobj = new System.Net.Json.JsonObjectCollection();
		bool bresult = this.SaveJSON(jsonobj);
		if(!bresult)
			return "{}";
		return jsonobj.ToString();
	}
	
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		
		Json_root.Add(new System.Net.Json.JsonNumericValue("level", level));
		Json_root.Add(new System.Net.Json.JsonNumericValue("maxLevel", maxLevel));
		Json_root.Add(new System.Net.Json.JsonNumericValue("updateDate", updateDate));
		return true;
	}
}
}
