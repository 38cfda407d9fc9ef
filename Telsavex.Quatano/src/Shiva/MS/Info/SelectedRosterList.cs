/*
 * Wraps a list of SelectedRoster entries as a binary message with a JSON view. Save writes a
 * 4-byte count, each entry's Save output, and a zero byte for the optional section. Load reads the
 * count and builds a SelectedRoster for each entry through that type's own Load, so each entry's
 * optional byte is read by the entry itself, and this list then reads its own trailing byte. The
 * WithoutOptional methods drop only the list's trailing byte; entries are still written and read
 * with their full Save and Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telsavex.Quatano;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Shiva.MS.Info
{
public class SelectedRosterList : IDarMsg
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
	/// Static identifier returned by GetMessageId for every instance.
	/// </summary>
	public static uint msgid_ = 3247483115;
	public static string msgname_ = "Shiva::MS::Info::SelectedRosterList";

	public List<SelectedRoster> selectedRosters = new List<SelectedRoster>();


	public SelectedRosterList() { Init(); }
	public void 	Init(){



	}

	public void Clear(){
		selectedRosters.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new SelectedRosterList();
	}
	public int		GetLength()
	{
		// Each entry's GetLength already includes that entry's own optional byte, so the entries
		// are summed as they are. With two entries of 35 bytes the result is 4 + 70 + 1 = 75.
		int nTotalLength = 0;
		// selectedRosters
		nTotalLength += 4; // count
		for( int i = 0 ; i < selectedRosters.Count ; ++i){
			nTotalLength += selectedRosters[i].GetLength();
		}


		nTotalLength += 1; // optional related
		return nTotalLength;
	}
	public bool	Save	(BinaryWriter stream)
	{
		// selectedRosters
		int len = (int)selectedRosters.Count;
		StreamHelper.Save(stream, len);
		// Entries go through their full Save, optional byte included, even inside
		// SaveWithoutOptional below.
		for( int i = 0 ; i < len ; ++i){
			if( selectedRosters[i].Save(stream) == false)
				return false;
		}

		byte optional_start = 0;
		StreamHelper.Save(stream, optional_start);


		return true;
	}
	public bool	SaveWithoutOptional(BinaryWriter stream)
	{
		// selectedRosters
		int len = (int)selectedRosters.Count;
		StreamHelper.Save(stream, len);
		for( int i = 0 ; i < len ; ++i){
			// Uses the full Save for each entry, so LoadWithoutOptional must still read entries
			// with their full Load, as it does.
			if( selectedRosters[i].Save(stream) == false)
				return false;
		}


		return true;
	}
	public bool	Load	(BinaryReader stream, bool bRequareByteOrder)
	{
		// selectedRosters
		int len_selectedRosters = 0;
		if( StreamHelper.Load(stream, out len_selectedRosters, bRequareByteOrder) == false )
			return false;

		int count_selectedRosters = 0;
		// New entries are appended to the current list, so a reused instance needs Clear first. A
		// count of zero or less adds nothing.
		for (;  count_selectedRosters < len_selectedRosters ; count_selectedRosters++){
			SelectedRoster val_selectedRosters = new SelectedRoster();
			if( val_selectedRosters.Load(stream, bRequareByteOrder) == false ){
				return false;
			}
			selectedRosters.Add(val_selectedRosters);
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
			// The key's low three bits select the skip size, and a string is skipped by reading
			// its length and then that many bytes. Any other type value consumes only the key.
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
		// selectedRosters
		int len_selectedRosters = 0;
		if( StreamHelper.Load(stream, out len_selectedRosters, bRequareByteOrder) == false )
			return false;

		int count_selectedRosters = 0;
		for (;  count_selectedRosters < len_selectedRosters ; count_selectedRosters++){
			SelectedRoster val_selectedRosters = new SelectedRoster();
			if( val_selectedRosters.Load(stream, bRequareByteOrder) == false ){
				return false;
			}
			selectedRosters.Add(val_selectedRosters);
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

		// selectedRosters
		JsonArrayCollection Json_selectedRosters = new JsonArrayCollection("selectedRosters");
		for( int i = 0 ; i < selectedRosters.Count ; ++i){
			JsonObjectCollection subobject = new JsonObjectCollection();
			// On the first failing entry the method returns false without adding the array, so
			// ToString falls back to "{}".
			if( selectedRosters[i].SaveJSON(subobject) == false )
				return false;
			Json_selectedRosters.Add(subobject);
		}
		Json_root.Add(Json_selectedRosters);


		return true;
	}
}
}
