/*
 * Wraps a list of RosterEx entries as a binary-stream message with a JSON view. It keeps the same
 * layout as the plain roster list: a 4-byte count, each entry's Save output, then one zero byte
 * for the optional section. Load walks past any optional fields so the stream ends just after this
 * message. SaveWithoutOptional and LoadWithoutOptional drop that byte on both sides and must be
 * used together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telsavex.Quatano;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Shiva.MS.Info
{
public class RosterListEx : IDarMsg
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
	/// Identifier returned by GetMessageId; it is static, so all instances report the same value.
	/// </summary>
	public static uint msgid_ = 723506783;
	public static string msgname_ = "Shiva::MS::Info::RosterListEx";

	public List<RosterEx> rosters = new List<RosterEx>();


	public RosterListEx() { Init(); }
	public void 	Init(){



	}

	public void Clear(){
		rosters.Clear();
	}

	public IDarMsg NewInstance()
	{
		return new RosterListEx();
	}
	public int		GetLength()
	{
		// The total counts the 4-byte count, every entry's own length and the 1-byte optional
		// marker written by Save. For three entries of 12 bytes each it gives 4 + 36 + 1 = 41.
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
		// Stops at the first entry whose Save fails. By then the count has been written, so the
		// stream holds fewer entries than it announces.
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
		// Each new entry is added after whatever the list already holds. A negative or zero count
		// loads no entries.
		for (;  count_rosters < len_rosters ; count_rosters++){
			RosterEx val_rosters = new RosterEx();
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
			// The key's low three bits give the field type, and the matching branch skips that
			// many value bytes. A string's length is read first and then skipped. Any other type
			// value consumes only the key.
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
			RosterEx val_rosters = new RosterEx();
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
			// The array is only attached to the root after every entry has serialized, so a
			// failure leaves the root without a rosters member.
			if( rosters[i].SaveJSON(subobject) == false )
				return false;
			Json_rosters.Add(subobject);
		}
		Json_root.Add(Json_rosters);


		return true;
	}
}
}
