/*
 * Carries a request naming a player id and a game id as a message, converting them to and from a
 * binary stream and to JSON text. Save writes the two strings and a zero count byte of optional
 * entries. Load reads both strings, then skips any optional entries by the size their type flag
 * gives. The WithoutOptional pair moves the two strings alone, so each writer needs its matching
 * reader.
 */
using System;
using System.Net.Sockets;
using System.Net.Json;
using System.IO;


namespace Telsavex.Quatano.PatiBase.Lobby
{
public class Puzzle_Receive_AllClearPrize_Req : IDarMsg
{
	/// PlayerId
	public String  strPlayerId;
	/// gameId
	public String  strGameId;
	public uint    GetMessageId()
	{
		return msgid_;
	}
	public string  GetMessageName()
	{
		return msgname_;
	}

	// Constructor
	public Puzzle_Receive_AllClearPrize_Req()
	{
		Init();
	}

	// Init
	public void	Init()
	{
	 	strPlayerId = "";
	 	strGameId = "";
	 }
	// public method
	// Clear
	public void	Clear()
	{
	 	strPlayerId = "";
	 	strGameId = "";
	 }
	// Create istance
	public IDarMsg NewInstance()
	{
		return new Puzzle_Receive_AllClearPrize_Req();
	}
	// Get length
	public int GetLength()
	{
		// For example, ids encoding to 5 and 8 bytes give 4 + 5 + 4 + 8 + 1 = 22: message ID,
		// player id, the 4 added between them, game id and the count byte.
		int		resultLength = 0;
		resultLength += 4;												// message_ID
	 	resultLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
	resultLength += 4;
	 	resultLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
		resultLength++;												// field count
		return	resultLength;
	}
	// Save
	public bool		Save( BinaryWriter stream )
	{
	StreamHelper.Save(stream, strPlayerId);
	// strGameId follows strPlayerId; both Load methods read them in this order.
	StreamHelper.Save(stream, strGameId);
	byte	field_count = 0;
		StreamHelper.Save(stream, field_count);
		return true;
	}
	// Save without optional
	public bool		SaveWithoutOptional( BinaryWriter stream )
	{
	StreamHelper.Save(stream, strPlayerId);
	StreamHelper.Save(stream, strGameId);
		return true;
	}
	// Load
	public bool		Load( BinaryReader stream, bool bRequareByteOrder )
	{
	bool	ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
	if (false == ret )
	{
		return false;
	}
	// On failure Load returns false with strPlayerId already replaced.
	ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
	if (false == ret )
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
	// Low three bits decide the skip: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads an int length and
	// skips that many, and 5 to 7 skip nothing. For example, 0x0008 masks to 0 and skips 1 byte.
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
	// Reads no count byte, so it fits only SaveWithoutOptional output.
	if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
	{
		return false;
	}
	if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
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
	 	// Both ids go out as JSON strings under their field names.
	 	Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
	 	Json_root.Add(new JsonStringValue("strGameId", strGameId));
		return true;
	}

	// ID
	public static uint	msgid_ = 978814107;

	// NAME
	public static string msgname_ = "PatiBase::Lobby::Puzzle_Receive_AllClearPrize_Req";
}


}
