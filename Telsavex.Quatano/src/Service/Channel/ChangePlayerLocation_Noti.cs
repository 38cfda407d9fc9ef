/*
 * Packs a player id, a nickname and a Location.Type value into a message that serializes in that
 * order. Save writes the two strings, the location as an int and then a zero optional-field count.
 * Load reads the same order, casts the int back to the enum and skips any optional fields that
 * follow. The WithoutOptional pair omits that trailing byte. SaveJSON and ToString give the three
 * fields as JSON.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Channel
{
// / start of part#0
//
// class ChangePlayerLocation_Noti
//
/**
 * Sync ChangePlayerLocation
 */
public class ChangePlayerLocation_Noti : IDarMsg
{
	public ChangePlayerLocation_Noti()
	{
		// Init fills both strings with "" and the location with None, so a new instance serializes
		// without null strings.
		Init();
	}
///// start of part#2
	
	public uint GetMessageId()
	{
		// Returns the shared static id, identical for every instance.
		return msgid_;
	}
	
	public string GetMessageName()
	{
		return msgname_;
	}

	/// member
	public string strPlayerId;
	public string strNickname;
	public Telsavex.Quatano.Service.Common.Location.Type Loc;
/////// start of part#24
	
/////// start of part#25
	
	/***used in channel***/
	public static uint msgid_ = 0xff994fec;
    public static string msgname_ = "Service::Channel::ChangePlayerLocation_Noti";
    /***used in channel***/
/////// end of part#25
/////// end of part#24
	/// member
///// end of part#2
	
	public void Init()
	{
		strPlayerId="";
		strNickname="";
		// None is the location both a new and a cleared message carry.
		Loc=Telsavex.Quatano.Service.Common.Location.Type.None;
	}
	
	public void Clear()
	{
		strPlayerId="";
		strNickname="";
		Loc=Telsavex.Quatano.Service.Common.Location.Type.None;
	}

	public IDarMsg NewInstance()
	{
		// A new, empty message for code that knows only IDarMsg.
		return new ChangePlayerLocation_Noti();
	}
	
	public int GetLength()
	{
		// 13 fixed bytes (two 4-byte string prefixes, a 4-byte location and 1 optional-count
		// byte), plus the encoder byte counts of both strings. For a 4-byte id and a 6-byte
		// nickname, that gives 23.
		int len = 0;
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount( strNickname );
		len += 4; // int
		len += 1; // opt_module(1)
		return len;
	}

	public bool Save(BinaryWriter stream)
	{
		/// member
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strNickname);
		// The location goes out as its int value, so the numeric values of Location.Type are what
		// a reader sees.
		StreamHelper.Save(stream, (int)Loc);
		
		/// member
		/***used in channel***/
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// One byte shorter than Save and GetLength, because the optional count is left out.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		/// member
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, strNickname);
		StreamHelper.Save(stream, (int)Loc);
		
		/// member
		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
		if (!ret)
			return false;
		// A failed read returns false at once; strPlayerId has already been replaced by then.
		ret = StreamHelper.Load(stream, out strNickname, bRequareByteOrder);
		if (!ret)
			return false;
		int type_Loc = 0;
		ret = StreamHelper.Load(stream, out type_Loc, bRequareByteOrder);
		if (!ret)
			return false;
		// Any int read is stored, even one that matches no Location.Type member.
		Loc = (Telsavex.Quatano.Service.Common.Location.Type)type_Loc;
		
		/// member
		/***used in channel***/
		{
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret)
				return false;
			// Against this class's own Save output the loop never runs. From another sender, a
			// header such as 0x0014 (low bits 4) reads an int n and then skips n bytes.
			for (uint j = 0; j < optionalCount; j++)
			{
				ushort header_container = 0;
				ret = StreamHelper.Load(stream, out header_container, bRequareByteOrder);
				if (!ret)
					return false;

				ushort wireType = (ushort)(header_container & 7);
				//skip length
				
				if (0 == wireType)
					StreamHelper.Skip(stream, 1);
				else if (1 == wireType)
					StreamHelper.Skip(stream, 2);
				else if (2 == wireType)
					StreamHelper.Skip(stream, 4);
				else if (3 == wireType)
					StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int len = 0;
					ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if (!ret)
						return false;
					StreamHelper.Skip(stream, len);
				}
			}
		}
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// Must be given SaveWithoutOptional output, because it stops before any count byte.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out strNickname, bRequareByteOrder);
		if (!ret)
			return false;
		int type_Loc = 0;
		ret = StreamHelper.Load(stream, out type_Loc, bRequareByteOrder);
		if (!ret)
			return false;
		Loc = (Telsavex.Quatano.Service.Common.Location.Type)type_Loc;
		
		/// member
		return true;
	}
	
/////// start of part#34
	///to-string
	public override string ToString()
	{
		// The "{}" fallback is unreachable here, since SaveJSON returns true in every case.
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if ( ! SaveJSON(Json_root) )
			return "{}";
		return Json_root.ToString();
	}

	///convert to JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// member
		Json_root.Add (new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add (new JsonStringValue("strNickname", strNickname));
		// The location appears in JSON as its number, matching what goes on the wire.
		Json_root.Add (new JsonNumericValue("Loc", (int)Loc));
		/// member
		return true;
	}
/////// end of part#34
}
// end of class ChangePlayerLocation_Noti
//
// / end of part#0
}
