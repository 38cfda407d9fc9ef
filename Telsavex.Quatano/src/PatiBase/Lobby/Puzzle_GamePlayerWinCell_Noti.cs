/*
 * Carries one player id string as a lobby message, converting it to and from a binary stream and
 * to JSON text. Save writes the id and then a one-byte count of optional entries. Load reads both
 * and skips any entries it finds. The WithoutOptional pair handles the id alone, with no count
 * byte, so data must be read back by the method matching its writer.
 */
using System;
using System.Net.Sockets;
using System.Net.Json;
using System.IO;


namespace Telsavex.Quatano.PatiBase.Lobby
{
public class Puzzle_GamePlayerWinCell_Noti : IDarMsg
{
	///player name
	public String  strPlayerId;
	public uint    GetMessageId()
	{
		return msgid_;
	}
	public string  GetMessageName()
	{
		return msgname_;
	}

	// Constructor
	public Puzzle_GamePlayerWinCell_Noti()
	{
		Init();
	}

	// Init
	public void	Init()
	{
	 	strPlayerId = "";
	 }
	// public method
	// Clear
	public void	Clear()
	{
	 	strPlayerId = "";
	 }
	// Create istance
	public IDarMsg NewInstance()
	{
		return new Puzzle_GamePlayerWinCell_Noti();
	}
	// Get length
	public int GetLength()
	{
		// Sums the id's encoded byte count under StreamHelper.defaultEncoder_, 4 bytes for the
		// message ID and 1 for the field-count byte; for example, an id the encoder turns into 6
		// bytes gives 4 + 6 + 1 = 11.
		int		resultLength = 0;
		resultLength += 4;												// message_ID
	 	resultLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		resultLength++;												// field count
		return	resultLength;
	}
	// Save
	public bool		Save( BinaryWriter stream )
	{
	StreamHelper.Save(stream, strPlayerId);
	// Always zero here, so Load reading this output enters no loop pass and skips nothing.
	byte	field_count = 0;
		StreamHelper.Save(stream, field_count);
		return true;
	}
	// Save without optional
	public bool		SaveWithoutOptional( BinaryWriter stream )
	{
	StreamHelper.Save(stream, strPlayerId);
		return true;
	}
	// Load
	public bool		Load( BinaryReader stream, bool bRequareByteOrder )
	{
	bool	ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
	if (false == ret )
	{
		// Load stops at the first failed read and returns false, leaving the stream partly
		// consumed.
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
	// Only the low three bits choose how much to skip: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes; 4
	// reads an int length and skips that many; 5 to 7 skip nothing. Example: a flag of 0x0012
	// masks to 2, so 4 bytes are skipped.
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
	// Reads no count byte, so it fits only data written by SaveWithoutOptional.
	if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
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
			// SaveJSON here always returns true, so this branch is not taken.
			return "{}";
		}
		return (Json_root.ToString());
	}
	// SaveJSON
	public bool		SaveJSON( JsonObjectCollection Json_root )
	{
	 	Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
		return true;
	}

	// ID
	public static uint	msgid_ = 2659661411;

	// NAME
	public static string msgname_ = "PatiBase::Lobby::Puzzle_GamePlayerWinCell_Noti";
}


}
