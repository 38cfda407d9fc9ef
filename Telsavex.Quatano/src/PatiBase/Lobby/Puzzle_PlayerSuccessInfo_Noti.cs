/*
 * Carries a list of player success entries as one message. Save writes an int entry count, then
 * each entry's own full Save output, then a zero count byte of optional entries. Load rebuilds the
 * list by creating and loading one Puzzle_PlayerSuccessInfo per counted entry, then skips any
 * optional entries. The WithoutOptional pair drops only this message's trailing count byte; the
 * entries inside are still written and read with their full Save and Load. SaveJSON nests each
 * entry's own JSON in an array.
 */
using System.Net.Sockets;
using System.Net.Json;
using System.Collections.Generic;
using System.IO;


namespace Telsavex.Quatano.PatiBase.Lobby
{
public class Puzzle_PlayerSuccessInfo_Noti : IDarMsg
{
	///Puzzle Player List
	public List<Puzzle_PlayerSuccessInfo> SuccessInfo = new List<Puzzle_PlayerSuccessInfo>();
	public uint    GetMessageId()
	{
		return msgid_;
	}
	public string  GetMessageName()
	{
		return msgname_;
	}

	// Constructor
	public Puzzle_PlayerSuccessInfo_Noti()
	{
		Init();
	}

	// Init
	public void	Init()
	{
	 }
	// public method
	// Clear
	public void	Clear()
	{
	 	SuccessInfo.Clear();
	 }
	// Create istance
	public IDarMsg NewInstance()
	{
		return new Puzzle_PlayerSuccessInfo_Noti();
	}
	// Get length
	public int GetLength()
	{
		int		resultLength = 0;
		resultLength += 4;												// message_ID
	 	///success list
		int	SuccessInfo_count = SuccessInfo.Count;
		for( int SuccessInfo_index = 0; SuccessInfo_index < SuccessInfo_count; SuccessInfo_index++ )
		{
			// Each entry's GetLength already counts its own 4 message-ID bytes and its count byte.
			resultLength += SuccessInfo[SuccessInfo_index].GetLength();
		}
		resultLength++;												// field count
		return	resultLength;
	}
	// Save
	public bool		Save( BinaryWriter stream )
	{
	int	SuccessInfo_count = SuccessInfo.Count;
	// The count comes first so Load knows how many entries to read before the trailing count byte.
	StreamHelper.Save(stream, SuccessInfo_count);

	///success list
	for( int SuccessInfo_index = 0; SuccessInfo_index < SuccessInfo_count; SuccessInfo_index++ )
	{
		// A failed entry stops the write at once, leaving earlier bytes already in the stream.
		if ( false == SuccessInfo[SuccessInfo_index].Save( stream ) )
		{
			return false;
		}
	}
	byte	field_count = 0;
		StreamHelper.Save(stream, field_count);
		return true;
	}
	// Save without optional
	public bool		SaveWithoutOptional( BinaryWriter stream )
	{
	int	SuccessInfo_count = SuccessInfo.Count;
	StreamHelper.Save(stream, SuccessInfo_count);

	///success list
	for( int SuccessInfo_index = 0; SuccessInfo_index < SuccessInfo_count; SuccessInfo_index++ )
	{
		// Entries use their full Save, with their own count byte, which is why LoadWithoutOptional
		// reads them with the full Load.
		if ( false == SuccessInfo[SuccessInfo_index].Save( stream ) )
		{
			return false;
		}
	}
		return true;
	}
	// Load
	public bool		Load( BinaryReader stream, bool bRequareByteOrder )
	{
	///List size
	int	SuccessInfo_count = 0;
	bool	ret = StreamHelper.Load(stream, out SuccessInfo_count, bRequareByteOrder);
	if (false == ret )
	{
		return false;
	}
	// A zero or negative count reads no entries.
	for( int SuccessInfo_index = 0; SuccessInfo_index < SuccessInfo_count; SuccessInfo_index++ )
	{
		Puzzle_PlayerSuccessInfo	node = new Puzzle_PlayerSuccessInfo();
		if ( false == node.Load( stream, bRequareByteOrder) )
		{
			return false;
		}
		// Loaded entries are appended to whatever the list already holds, so a reused message
		// should be cleared first.
		SuccessInfo.Add(node);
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
	// Low three bits select the skip: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads an int length and
	// skips that many, and 5 to 7 skip nothing.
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
	///List size
	int	SuccessInfo_count = 0;
	if (false == StreamHelper.Load(stream, out SuccessInfo_count, bRequareByteOrder))
	{
		return false;
	}
	for( int SuccessInfo_index = 0; SuccessInfo_index < SuccessInfo_count; SuccessInfo_index++ )
	{
		Puzzle_PlayerSuccessInfo	node = new Puzzle_PlayerSuccessInfo();
		// Like Load, this leaves entries read before a failure in the list.
		if ( false == node.Load( stream, bRequareByteOrder) )
		{
			return false;
		}
		SuccessInfo.Add(node);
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
		// Builds an array named SuccessInfo with one object per entry in list order. If an entry's
		// SaveJSON fails, the method returns before adding the array, so Json_root gets nothing.
		JsonArrayCollection	SuccessInfo_Array = new JsonArrayCollection("SuccessInfo");
		for( int SuccessInfo_index = 0; SuccessInfo_index < SuccessInfo.Count; SuccessInfo_index++ )
		{
			JsonObjectCollection	json_node = new JsonObjectCollection();
			if ( false == SuccessInfo[SuccessInfo_index].SaveJSON(json_node) )
			{
				return false;
			}
			SuccessInfo_Array.Add(json_node);
		}
		Json_root.Add(SuccessInfo_Array);
		return true;
	}

	// ID
	public static uint	msgid_ = 2239627778;

	// NAME
	public static string msgname_ = "PatiBase::Lobby::Puzzle_PlayerSuccessInfo_Noti";
}


}
