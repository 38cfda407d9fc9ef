/*
 * Holds one selected roster entry as two strings, rosterJID and groupName, with binary and JSON
 * forms. Save writes both strings in order and then a zero byte marking an empty optional section.
 * Load reads them back and passes over any optional fields. The list message of selected rosters
 * uses this type's Load to read each of its entries.
 */
using System;
using System.Linq;
using Telsavex.Quatano;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Shiva.MS.Info
{
public class SelectedRoster : IDarMsg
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
	/// Identifier returned by GetMessageId; being static, it is shared across instances.
	/// </summary>
	public static uint msgid_ = 1710704382;
	public static string msgname_ = "Shiva::MS::Info::SelectedRoster";

	public string rosterJID;
	public string groupName;


	public SelectedRoster() { Init(); }
	public void 	Init(){

		rosterJID = "";
		groupName = "";

	}

	/// <summary>
	/// Puts both strings back to the values Init gives them.
	/// </summary>
	public void Clear(){
		rosterJID = "";
		groupName = "";
	}

	public IDarMsg NewInstance()
	{
		return new SelectedRoster();
	}
	public int		GetLength()
	{
		// Each string counts as a 4-byte prefix plus its encoded byte length, and the trailing 1
		// is Save's optional byte. If the JID encodes to 20 bytes and the group to 6, the length
		// is 24 + 10 + 1 = 35.
		int nTotalLength = 0;
		// rosterJID
		nTotalLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(rosterJID); 
		// groupName
		nTotalLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(groupName); 
		nTotalLength += 1; // optional related
		return nTotalLength;
	}
	/// <summary>
	/// Always returns true; the two strings must stay in this order to match both load methods.
	/// </summary>
	public bool	Save	(BinaryWriter stream)
	{
		// rosterJID
		StreamHelper.Save(stream, rosterJID);
		// groupName
		StreamHelper.Save(stream, groupName);

		byte optional_start = 0;
		StreamHelper.Save(stream, optional_start);


		return true;
	}
	/// <summary>
	/// Omits the optional byte that Save writes. Reading this output with Load would consume the
	/// next byte of the stream as an optional count.
	/// </summary>
	public bool	SaveWithoutOptional(BinaryWriter stream)
	{
		// rosterJID
		StreamHelper.Save(stream, rosterJID);
		// groupName
		StreamHelper.Save(stream, groupName);


		return true;
	}
	public bool	Load	(BinaryReader stream, bool bRequareByteOrder)
	{
		// rosterJID
		if(StreamHelper.Load(stream, out rosterJID, bRequareByteOrder) == false)
			return false;
		// groupName
		if(StreamHelper.Load(stream, out groupName, bRequareByteOrder) == false)
			return false;

		byte optional_remain = 0;
		if(StreamHelper.Load(stream, out optional_remain, bRequareByteOrder) == false)
			return false;
		uint i = 0;
		for(i = 0; i < optional_remain ;++i){
			UInt16 key = 0;
			if(StreamHelper.Load(stream, out key, bRequareByteOrder) == false){
				return false;
			}
			// The optional key's low three bits decide how many value bytes are stepped over. A
			// string's own length prefix is read and then skipped.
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
		// rosterJID
		if(StreamHelper.Load(stream, out rosterJID, bRequareByteOrder) == false)
			return false;
		// groupName
		if(StreamHelper.Load(stream, out groupName, bRequareByteOrder) == false)
			return false;


		return true;
	}


	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false) { return "{}"; }
		return root.ToString();
	}

	/// <summary>
	/// Never fails, so ToString always returns the JSON for this entry.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{

		// rosterJID
		Json_root.Add(new JsonStringValue("rosterJID", rosterJID));
		// groupName
		Json_root.Add(new JsonStringValue("groupName", groupName));


		return true;
	}
}
}
