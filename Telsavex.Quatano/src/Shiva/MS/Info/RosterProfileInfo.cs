/*
 * Carries one roster member's profile: three strings plus a fixed block of 26 integers. Save
 * writes nickname, suid, the 26 integers and gender in that order, then a zero optional-field
 * byte. Load reads the same order and skips any optional fields. GetLength sizes the Save form by
 * counting each string as a 4-byte prefix plus its encoded bytes, and each integer as 4 bytes.
 * SaveJSON writes the same fields by name, with the integers as an array.
 */
using System;
using System.Linq;
using Telsavex.Quatano;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Shiva.MS.Info
{
public class RosterProfileInfo : IDarMsg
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
	/// Static message identifier that GetMessageId returns for every instance.
	/// </summary>
	public static uint msgid_ = 969788811;
	public static string msgname_ = "Shiva::MS::Info::RosterProfileInfo";

	public string nickname;
	public string suid;
	/// <summary>
	/// Save, Load and SaveJSON all index exactly 26 slots, so this array must keep at least 26
	/// entries. Load fills the existing array in place rather than allocating one.
	/// </summary>
	public int[] avatarInfo = new int[26];
	public string gender;


	public RosterProfileInfo() { Init(); }
	public void 	Init(){

		nickname = "";
		suid = "";
		for( int i = 0 ; i < avatarInfo.Length; ++i) avatarInfo[i] = 0;
		gender = "";

	}

	/// <summary>
	/// Resets every field to the same values Init sets.
	/// </summary>
	public void Clear(){
		nickname = "";
		suid = "";
		for( int i = 0 ; i < avatarInfo.Length; ++i) avatarInfo[i] = 0;
		gender = "";
	}

	public IDarMsg NewInstance()
	{
		return new RosterProfileInfo();
	}
	public int		GetLength()
	{
		// String sizes come from the shared default encoder, so they count bytes, not characters.
		// If nickname encodes to 5 bytes, suid to 8 and gender to 1, the result is 9 + 12 + 104 +
		// 5 + 1 = 131.
		int nTotalLength = 0;
		// nickname
		nTotalLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(nickname); 
		// suid
		nTotalLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(suid); 
		// avatarInfo
		nTotalLength += 4 * 26; 
		// gender
		nTotalLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(gender); 
		nTotalLength += 1; // optional related
		return nTotalLength;
	}
	/// <summary>
	/// Always returns true; the field order here must match Load, LoadWithoutOptional and
	/// GetLength.
	/// </summary>
	public bool	Save	(BinaryWriter stream)
	{
		// nickname
		StreamHelper.Save(stream, nickname);
		// suid
		StreamHelper.Save(stream, suid);
		// avatarInfo
		for( int i = 0 ; i < 26 ; ++i){
			StreamHelper.Save(stream, avatarInfo[i]);
		}
		// gender
		StreamHelper.Save(stream, gender);

		byte optional_start = 0;
		StreamHelper.Save(stream, optional_start);


		return true;
	}
	/// <summary>
	/// Writes the same fields as Save except the trailing optional byte, so only
	/// LoadWithoutOptional can read its output.
	/// </summary>
	public bool	SaveWithoutOptional(BinaryWriter stream)
	{
		// nickname
		StreamHelper.Save(stream, nickname);
		// suid
		StreamHelper.Save(stream, suid);
		// avatarInfo
		for( int i = 0 ; i < 26 ; ++i){
			StreamHelper.Save(stream, avatarInfo[i]);
		}
		// gender
		StreamHelper.Save(stream, gender);


		return true;
	}
	public bool	Load	(BinaryReader stream, bool bRequareByteOrder)
	{
		// nickname
		if(StreamHelper.Load(stream, out nickname, bRequareByteOrder) == false)
			return false;
		// suid
		if(StreamHelper.Load(stream, out suid, bRequareByteOrder) == false)
			return false;
		// avatarInfo
		for( int idx = 0 ; idx < 26 ; ++idx){
			// Each integer is read into its existing slot. A failure partway leaves the earlier
			// slots updated and the later ones unchanged.
			if(StreamHelper.Load(stream, out avatarInfo[idx], bRequareByteOrder) == false)
				return false;
		}
		// gender
		if(StreamHelper.Load(stream, out gender, bRequareByteOrder) == false)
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
			// Only the low three bits of the key matter here. They pick a fixed skip size, while a
			// string skips the length it reads first.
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
		// nickname
		if(StreamHelper.Load(stream, out nickname, bRequareByteOrder) == false)
			return false;
		// suid
		if(StreamHelper.Load(stream, out suid, bRequareByteOrder) == false)
			return false;
		// avatarInfo
		for( int i = 0 ; i < 26 ; ++i){
			if(StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder) == false)
				return false;
		}
		// gender
		if(StreamHelper.Load(stream, out gender, bRequareByteOrder) == false)
			return false;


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

		// nickname
		Json_root.Add(new JsonStringValue("nickname", nickname));
		// suid
		Json_root.Add(new JsonStringValue("suid", suid));
		// avatarInfo
		JsonArrayCollection Json_avatarInfo = new JsonArrayCollection("avatarInfo");
		for( int i = 0 ; i < 26 ; ++i){
			// The array values carry no names, so JSON readers see them only by position.
			Json_avatarInfo.Add(new JsonNumericValue(avatarInfo[i]));
		}
		Json_root.Add(Json_avatarInfo);
		// gender
		Json_root.Add(new JsonStringValue("gender", gender));


		return true;
	}
}
}
