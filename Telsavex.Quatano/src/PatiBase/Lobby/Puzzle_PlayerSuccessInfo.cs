/*
 * Holds a player id and an int success count as a message. The same type also serves as one entry
 * inside Puzzle_PlayerSuccessInfo_Noti, which writes and reads each entry with this Save and Load.
 * Save writes the id, the count and a zero count byte of optional entries. Load reads the two
 * fields and then skips any optional entries by their type flag. The WithoutOptional methods
 * handle the two fields alone.
 */
using System;
using System.Net.Sockets;
using System.Net.Json;
using System.IO;


namespace Telsavex.Quatano.PatiBase.Lobby
{
public class Puzzle_PlayerSuccessInfo : IDarMsg
{
	///player name
	public String  PlayerID;
	///player Success Count
	public int  SuccessCountSum;
	public uint    GetMessageId()
	{
		return msgid_;
	}
	public string  GetMessageName()
	{
		return msgname_;
	}

	// Constructor
	public Puzzle_PlayerSuccessInfo()
	{
		Init();
	}

	// Init
	public void	Init()
	{
	 	PlayerID = "";
	 	SuccessCountSum = 0;	// C# [int]
	 }
	// public method
	// Clear
	public void	Clear()
	{
	 	PlayerID = "";
	 	SuccessCountSum = 0;	// C# [int]
	 }
	// Create istance
	public IDarMsg NewInstance()
	{
		return new Puzzle_PlayerSuccessInfo();
	}
	// Get length
	public int GetLength()
	{
		// For example, an id that the encoder turns into 5 bytes gives 4 + 5 + 4 + 1 = 14: message
		// ID, id bytes, the int and the count byte.
		int		resultLength = 0;
		resultLength += 4;												// message_ID
	 	resultLength += StreamHelper.defaultEncoder_.GetByteCount(PlayerID);
	 ///[int]
	resultLength += 4;
		resultLength++;												// field count
		return	resultLength;
	}
	// Save
	public bool		Save( BinaryWriter stream )
	{
	StreamHelper.Save(stream, PlayerID);
	// PlayerID must be written before SuccessCountSum, because both Load methods read them in that
	// order.
	StreamHelper.Save(stream, SuccessCountSum);
	// Zero means Load finds no optional entries after the two fields.
	byte	field_count = 0;
		StreamHelper.Save(stream, field_count);
		return true;
	}
	// Save without optional
	public bool		SaveWithoutOptional( BinaryWriter stream )
	{
	StreamHelper.Save(stream, PlayerID);
	StreamHelper.Save(stream, SuccessCountSum);
		return true;
	}
	// Load
	public bool		Load( BinaryReader stream, bool bRequareByteOrder )
	{
	bool	ret = StreamHelper.Load(stream, out PlayerID, bRequareByteOrder);
	if (false == ret )
	{
		return false;
	}
	if (false == StreamHelper.Load(stream, out SuccessCountSum, bRequareByteOrder))
	{
		return false;
	}
	byte	element_count = 0;
	ret = StreamHelper.Load(stream, out element_count, bRequareByteOrder);
	if (false == ret)
	{
		return false;
	}

	uint	element_index;
	for( element_index = 0; element_index < element_count; element_index++ )
	{
	// Load Value TLV
	ushort	tlv_value_flag = 0;
	ret = StreamHelper.Load(stream, out tlv_value_flag, bRequareByteOrder);
	if (false == ret)
	{
		return false;
	}
	// The masked value picks the skip size: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads an int length
	// and skips that many, and 5 to 7 skip nothing. For example, a flag of 0x000B masks to 3, so 8
	// bytes are skipped.
	ushort	flag = (ushort)(tlv_value_flag & 7);

	if ( 0 == flag )
	{
		StreamHelper.Skip(stream, 1);
	}
	else if ( 1 == flag )
	{
		StreamHelper.Skip(stream, 2);
	}
	else if ( 2 == flag )
	{
		StreamHelper.Skip(stream, 4);
	}
	else if ( 3 == flag )
	{
		StreamHelper.Skip(stream, 8);
	}
	else if ( 4 == flag )
	{
		int	size = 0;
		ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
		if (false == ret)
		{
			return false;
		}
		StreamHelper.Skip(stream, size);
	}

	}
	return true;
	}
	// without optional
	public bool		LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
	{
	// Expects no trailing count byte, so it matches only SaveWithoutOptional output.
	if (false == StreamHelper.Load(stream, out PlayerID, bRequareByteOrder))
	{
		return false;
	}
	if (false == StreamHelper.Load(stream, out SuccessCountSum, bRequareByteOrder))
	{
		return false;
	}
	return true;
	}

	// override
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (SaveJSON(Json_root) == false)
		{
			return "{}";
		}
		return (Json_root.ToString());
	}
	// SaveJSON
	public bool		SaveJSON( JsonObjectCollection Json_root )
	{
	 	Json_root.Add(new JsonStringValue("PlayerID", PlayerID));
	 	// The count goes out as a JSON number, while PlayerID is a JSON string.
	 	Json_root.Add(new JsonNumericValue("SuccessCountSum", SuccessCountSum));
		return true;
	}

	// ID
	public static uint	msgid_ = 3910870161;

	// NAME
	public static string msgname_ = "PatiBase::Lobby::Puzzle_PlayerSuccessInfo";
}


}
