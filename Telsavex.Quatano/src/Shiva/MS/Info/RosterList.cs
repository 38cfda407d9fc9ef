/*
 * Wraps a list of Roster entries as a message that goes to and from a binary stream and can be
 * shown as JSON. Save writes a 4-byte count, then each entry's own Save output, then a zero byte
 * saying no optional fields follow. Load reads that layout back and steps over any optional fields
 * it finds. The WithoutOptional pair leaves out the trailing byte, so data must be read back with
 * the pair that wrote it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telsavex.Quatano;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Shiva.MS.Info
{
public class RosterList : IDarMsg
{


	public uint GetMessageId()
	{
		return msgid_;
	}
	public string GetMessageName()
	{
		return msgname_;
	}

	/// <summary>
	/// Static identifier that GetMessageId returns; every instance shares it.
	/// </summary>
	public static uint msgid_ = 238135804;
	public static string msgname_ = "Shiva::MS::Info::RosterList";

	public List<Roster> rosters = new List<Roster>();


	public RosterList() { Init(); }
	public void 	Init(){



	}

	public void Clear(){
		rosters.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new RosterList();
	}
	public int		GetLength()
	{
		// Adds the count prefix, each entry's GetLength and the trailing optional byte, so it
		// sizes the Save form and not SaveWithoutOptional. With two entries of 10 bytes each the
		// result is 4 + 20 + 1 = 25.
		int nTotalLength = 0;
		// rosters
		nTotalLength += 4; // count
		for( int i = 0 ; i < rosters.Count ; ++i){
			nTotalLength += rosters[i].GetLength();
		}


		nTotalLength += 1; // optional related
		return nTotalLength;
	}
	public bool	Save	(BinaryWriter stream)
	{
		// rosters
		int len = (int)rosters.Count;
		StreamHelper.Save(stream, len);
		// The count is written before any entry, so a failing entry leaves the count and only the
		// entries written before it in the stream.
		for( int i = 0 ; i < len ; ++i){
			if( rosters[i].Save(stream) == false)
				return false;
		}

		byte optional_start = 0;
		StreamHelper.Save(stream, optional_start);


		return true;
	}
	public bool	SaveWithoutOptional(BinaryWriter stream)
	{
		// rosters
		int len = (int)rosters.Count;
		StreamHelper.Save(stream, len);
		for( int i = 0 ; i < len ; ++i){
			if( rosters[i].Save(stream) == false)
				return false;
		}


		return true;
	}
	public bool	Load	(BinaryReader stream, bool bRequareByteOrder)
	{
		// rosters
		int len_rosters = 0;
		if( StreamHelper.Load(stream, out len_rosters, bRequareByteOrder) == false )
			return false;

		int count_rosters = 0;
		// Loaded entries are appended to the list, not swapped in, so call Clear before reusing an
		// instance. A count of zero or below adds nothing.
		for (;  count_rosters < len_rosters ; count_rosters++){
			Roster val_rosters = new Roster();
			if( val_rosters.Load(stream, bRequareByteOrder) == false ){
				return false;
			}
			rosters.Add(val_rosters);
		}

		byte optional_remain = 0;
		if(StreamHelper.Load(stream, out optional_remain, bRequareByteOrder) == false)
			return false;
		uint i = 0;
		for(i = 0; i < optional_remain ;++i){
			UInt16 key = 0;
			if(StreamHelper.Load(stream, out key, bRequareByteOrder) == false){
				return false;
			}
			// The low three bits of each optional key choose how far to skip. A string is skipped
			// by reading its 4-byte length and then passing that many bytes. For other type values
			// only the key is consumed.
			UInt16 nType = (UInt16)(key & (UInt16)0x0007);
			if(StreamHelper.eIDarMsgFieldType.eType_bool == nType) { StreamHelper.Skip(stream, 1); }
			else if(StreamHelper.eIDarMsgFieldType.eType_byte == nType) { StreamHelper.Skip(stream, 2); }
			else if(StreamHelper.eIDarMsgFieldType.eType_uint == nType) { StreamHelper.Skip(stream, 4); }
			else if(StreamHelper.eIDarMsgFieldType.eType_ulong == nType) { StreamHelper.Skip(stream, 8); }
			else if(StreamHelper.eIDarMsgFieldType.eType_string == nType)
			{
				int nLen = 0;
				if(StreamHelper.Load(stream, out nLen, bRequareByteOrder) == false){
					return false;
				}
				StreamHelper.Skip(stream, nLen);
			}
		}


		return true;
	}
	public bool	LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		// rosters
		int len_rosters = 0;
		if( StreamHelper.Load(stream, out len_rosters, bRequareByteOrder) == false )
			return false;

		int count_rosters = 0;
		for (;  count_rosters < len_rosters ; count_rosters++){
			Roster val_rosters = new Roster();
			if( val_rosters.Load(stream, bRequareByteOrder) == false ){
				return false;
			}
			rosters.Add(val_rosters);
		}


		return true;
	}


	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false) { return "{}"; }
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{

		// rosters
		JsonArrayCollection Json_rosters = new JsonArrayCollection("rosters");
		for( int i = 0 ; i < rosters.Count ; ++i){
			JsonObjectCollection subobject = new JsonObjectCollection();
			// A failing entry returns false before the array reaches the root, and ToString then
			// yields "{}".
			if( rosters[i].SaveJSON(subobject) == false )
				return false;
			Json_rosters.Add(subobject);
		}
		Json_root.Add(Json_rosters);


		return true;
	}
}
}
