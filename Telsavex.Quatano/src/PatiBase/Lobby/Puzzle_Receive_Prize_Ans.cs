/*
 * Carries the answer to a prize request as a message: an int result value, a player id and a
 * 64-bit money amount. Save writes these three fields in order and then a zero count byte of
 * optional entries. Load reads them back in the same order, then skips any optional entries by
 * type flag. The WithoutOptional pair moves only the three fields. SaveJSON supplies the text for
 * ToString.
 */
using System;
using System.Net.Sockets;
using System.Net.Json;
using System.IO;


namespace Telsavex.Quatano.PatiBase.Lobby
{
public class Puzzle_Receive_Prize_Ans : IDarMsg
{
	public int  eResult;
	/// PlayerId
	public String  strPlayerId;
	/// Money
	public Int64  PlayerMoney;
	public uint    GetMessageId()
	{
		return msgid_;
	}
	public string  GetMessageName()
	{
		return msgname_;
	}

	// Constructor
	public Puzzle_Receive_Prize_Ans()
	{
		Init();
	}

	// Init
	public void	Init()
	{
	 	eResult = 0;	// C# [int]
	 	strPlayerId = "";
	 	PlayerMoney = 0L;
	 }
	// public method
	// Clear
	public void	Clear()
	{
	 	eResult = 0;	// C# [int]
	 	strPlayerId = "";
	 	PlayerMoney = 0L;
	 }
	// Create istance
	public IDarMsg NewInstance()
	{
		return new Puzzle_Receive_Prize_Ans();
	}
	// Get length
	public int GetLength()
	{
		// For example, an id that encodes to 5 bytes gives 4 + 4 + 5 + 8 + 1 = 22: message ID,
		// int, id bytes, Int64 and the count byte.
		int		resultLength = 0;
		resultLength += 4;												// message_ID
	 ///[int]
	resultLength += 4;
	 	resultLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
	 ///[Int64]
	resultLength += 8;
		resultLength++;												// field count
		return	resultLength;
	}
	// Save
	public bool		Save( BinaryWriter stream )
	{
	// The order eResult, strPlayerId, PlayerMoney must match the read order in both Load methods.
	StreamHelper.Save(stream, eResult);
	StreamHelper.Save(stream, strPlayerId);
	StreamHelper.Save(stream, PlayerMoney);
	// Zero, so a Load of this output skips nothing after PlayerMoney.
	byte	field_count = 0;
		StreamHelper.Save(stream, field_count);
		return true;
	}
	// Save without optional
	public bool		SaveWithoutOptional( BinaryWriter stream )
	{
	StreamHelper.Save(stream, eResult);
	StreamHelper.Save(stream, strPlayerId);
	StreamHelper.Save(stream, PlayerMoney);
		return true;
	}
	// Load
	public bool		Load( BinaryReader stream, bool bRequareByteOrder )
	{
	bool	ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
	if (false == ret )
	{
		return false;
	}
	// A failed read returns false at once, with earlier fields already replaced.
	ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
	if (false == ret )
	{
		return false;
	}
	ret = StreamHelper.Load(stream, out PlayerMoney, bRequareByteOrder);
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
	// The low three bits pick the skip size: 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads an int length
	// and skips that many, and 5 to 7 skip nothing. For example, 0x0019 masks to 1 and skips 2
	// bytes.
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
	// Expects exactly the three fields and no count byte, as SaveWithoutOptional writes them.
	if (false == StreamHelper.Load(stream, out eResult, bRequareByteOrder))
	{
		return false;
	}
	if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
	{
		return false;
	}
	if (false == StreamHelper.Load(stream, out PlayerMoney, bRequareByteOrder))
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
	 	Json_root.Add(new JsonNumericValue("eResult", eResult));
	 	Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
	 	// PlayerMoney is written as a string of digits, unlike eResult, which is written as a JSON
	 	// number.
	 	Json_root.Add(new JsonStringValue("PlayerMoney", PlayerMoney.ToString()));
		return true;
	}

	// ID
	public static uint	msgid_ = 3874106424;

	// NAME
	public static string msgname_ = "PatiBase::Lobby::Puzzle_Receive_Prize_Ans";
}


}
