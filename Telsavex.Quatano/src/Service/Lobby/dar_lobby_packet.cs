/*
 * Defines lobby message types that each implement IDarMsg, turning a fixed list of fields into a
 * binary stream and back through StreamHelper, plus a JSON view for text output. Every type
 * follows the same pattern. Init resets the fields, and GetLength predicts the byte count. Save
 * writes the fields in declaration order followed by a zero optional-count byte, and Load reads
 * the same order, then consumes and discards any optional entries the sender appended. The
 * WithoutOptional pair writes and reads only the core fields, so each must be used with its own
 * partner, while ToString goes through SaveJSON and never touches the binary path.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Lobby 
{
	/// <summary>
	/// Carries a player id, a game id and a channel number; GetLength counts its binary form as two
	/// strings, each with a 4-byte prefix, then a uint and the optional-count byte.
	/// </summary>
	public class JoinChannel_Req : IDarMsg 
	{
		/// <summary>
		/// GetMessageId and GetMessageName return these statics, so every instance of a type
		/// reports the same id and name; they are public and writable, so assigning one changes it
		/// for all instances at once.
		/// </summary>
		public static uint msgid_ = 3533202764;
		public static string msgname_ = "Service::Lobby::JoinChannel_Req";
		public string	strPlayerId;
		public string	strGameId;
		public uint	nChannelId;

		public uint GetMessageId () { return msgid_; }
		public string GetMessageName () { return msgname_; }
		/// <summary>
		/// Calling Init here means the string fields start empty rather than null, so GetLength and
		/// Save see a null string only if a caller assigns one.
		/// </summary>
		public JoinChannel_Req () { Init(); }
		public void Init ()
		{
			strPlayerId = "";
			strGameId = "";
			nChannelId = 0;
		}
		/// <summary>
		/// Clear puts back exactly the values Init sets, returning a reused instance to its freshly
		/// constructed state.
		/// </summary>
		public void Clear ()
		{
			strPlayerId = "";
			strGameId = "";
			nChannelId = 0;
		}
		/// <summary>
		/// Gives a fresh, empty object of the same type through the IDarMsg interface, so code
		/// holding only an interface reference can make another message of that kind.
		/// </summary>
		public IDarMsg NewInstance() 
		{ 
			return new JoinChannel_Req(); 
		}
		/// <summary>
		/// Sums the size of each field in the order Save writes them: a 4-byte int before each
		/// string's encoded bytes, fixed sizes for numbers, and one byte for the optional count.
		/// For example, if the encoder gives 3 bytes for strPlayerId and 5 for strGameId, the total
		/// is 4 + 3 + 4 + 5 + 4 + 1 = 21. The count byte is included, so SaveWithoutOptional writes
		/// one byte less than this.
		/// </summary>
		public int GetLength()
		{ 
			int nAccSummation = 0;
			
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nAccSummation += sizeof(uint);
			nAccSummation += sizeof(byte);

			return nAccSummation; 
		}
				
		/// <summary>
		/// Writes the fields in declaration order, then a zero count because this type sends no
		/// optional entries; it returns true on every path.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nChannelId);
			byte optionalLen = 0;
			StreamHelper.Save(stream, optionalLen);
			return true;
		}

		/// <summary>
		/// Writes the same fields as Save but no trailing count byte. A reader must use
		/// LoadWithoutOptional, since Load would take whatever byte comes next in the stream as the
		/// optional count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nChannelId);
			return true;
		}
		
		/// <summary>
		/// Reads the fields in the order Save writes them and stops at the first failed read with
		/// false. Fields read before the failure keep their new values, so the object may be partly
		/// filled. bRequareByteOrder is forwarded unchanged to every read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out nChannelId, bRequareByteOrder)) return false;
			// After the core fields, a count byte gives how many optional entries follow; each is
			// read only to move past it, and none is stored on this object.
			byte optionalLen = 0;
			if (!StreamHelper.Load(stream, out optionalLen, bRequareByteOrder)) return false;
			for (uint i = 0; i < optionalLen; ++i)
			{
				ushort optionalid, type;
				if (!StreamHelper.Load(stream, out optionalid, bRequareByteOrder)) return false;
				// The low three bits of each id pick the payload size, and the upper bits are
				// ignored here. For example, id 0x0013 gives 0x13 & 7 = 3, so 8 bytes are skipped.
				type = (ushort)(0x0007 & optionalid);
				if (0 == type) StreamHelper.Skip(stream,1); // byte
				else if (1 == type) StreamHelper.Skip(stream,2); // ushort
				else if (2 == type) StreamHelper.Skip(stream,4); // uint
				else if (3 == type) StreamHelper.Skip(stream,8); // ulong
				else if (4 == type)
				{
					// Type 4 carries its own int length first, and that many bytes are then
					// skipped, so an entry with length 10 costs 2 + 4 + 10 bytes in all.
					int len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream,len); // array
				}
			}
			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional: reads only the core fields and leaves the stream right
		/// after them, with no count byte consumed.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out nChannelId, bRequareByteOrder)) return false;
			return true;
		}

		/// <summary>
		/// Builds a JSON object through SaveJSON; the "{}" fallback is taken only if SaveJSON
		/// returns false, which the SaveJSON here never does.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (!SaveJSON(collection)) 
				return "{}";
			return collection.ToString();
		}
		
		public bool SaveJSON (JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonStringValue("strPlayerId",strPlayerId));
			Json_root.Add (new JsonStringValue("strGameId",strGameId));
			// The cast to long keeps every uint value, up to 4294967295, as a non-negative JSON
			// number.
			Json_root.Add (new JsonNumericValue("nChannelId",(long)nChannelId));
			return true;
		}

	}

	/// <summary>
	/// Carries a login result code and the player's profile; eResult is written first, so a reader
	/// gets the code before the strings and numbers that follow it.
	/// </summary>
	public class Login_Ans : IDarMsg 
	{
		public static uint msgid_ = 2615989371;
		public static string msgname_ = "Service::Lobby::Login_Ans";
		public int	eResult;
		public string	strPlayerId;
		public string	strNickname;
		public long	llMoney;
		public uint	nLevelId;
		public string	strLevelName;
		public long	llLevelExp;
		public string	strGameId;

		public uint GetMessageId () { return msgid_; }
		public string GetMessageName () { return msgname_; }
		public Login_Ans () { Init(); }
		public void Init ()
		{
			eResult = 0;
			strPlayerId = "";
			strNickname = "";
			llMoney = 0;
			nLevelId = 0;
			strLevelName = "";
			llLevelExp = 0;
			strGameId = "";
		}
		public void Clear ()
		{
			eResult = 0;
			strPlayerId = "";
			strNickname = "";
			llMoney = 0;
			nLevelId = 0;
			strLevelName = "";
			llLevelExp = 0;
			strGameId = "";
		}
		public IDarMsg NewInstance() 
		{ 
			return new Login_Ans(); 
		}
		/// <summary>
		/// The fixed part is 41 bytes: eResult 4, four string prefixes 16, two longs 16, the uint 4
		/// and the count byte 1. Strings encoding to 10, 8, 6 and 4 bytes therefore give 41 + 28 =
		/// 69.
		/// </summary>
		public int GetLength()
		{ 
			int nAccSummation = 0;
			
			nAccSummation += sizeof(int);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strNickname);
			nAccSummation += sizeof(long);
			nAccSummation += sizeof(uint);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strLevelName);
			nAccSummation += sizeof(long);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nAccSummation += sizeof(byte);

			return nAccSummation; 
		}
				
		/// <summary>
		/// The field order here must match Load and GetLength, so moving one line changes the byte
		/// layout every reader expects.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			StreamHelper.Save(stream, llMoney);
			StreamHelper.Save(stream, nLevelId);
			StreamHelper.Save(stream, strLevelName);
			StreamHelper.Save(stream, llLevelExp);
			StreamHelper.Save(stream, strGameId);
			byte optionalLen = 0;
			StreamHelper.Save(stream, optionalLen);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			StreamHelper.Save(stream, llMoney);
			StreamHelper.Save(stream, nLevelId);
			StreamHelper.Save(stream, strLevelName);
			StreamHelper.Save(stream, llLevelExp);
			StreamHelper.Save(stream, strGameId);
			return true;
		}
		
		/// <summary>
		/// Same scheme as JoinChannel_Req.Load with eight core fields. On a failed read it returns
		/// false with the earlier fields already overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strNickname, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out llMoney, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out nLevelId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strLevelName, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out llLevelExp, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
			// The count is a byte, so at most 255 optional entries can follow, and the loop runs
			// zero times for the zero count Save writes.
			byte optionalLen = 0;
			if (!StreamHelper.Load(stream, out optionalLen, bRequareByteOrder)) return false;
			for (uint i = 0; i < optionalLen; ++i)
			{
				ushort optionalid, type;
				if (!StreamHelper.Load(stream, out optionalid, bRequareByteOrder)) return false;
				type = (ushort)(0x0007 & optionalid);
				if (0 == type) StreamHelper.Skip(stream,1); // byte
				else if (1 == type) StreamHelper.Skip(stream,2); // ushort
				else if (2 == type) StreamHelper.Skip(stream,4); // uint
				else if (3 == type) StreamHelper.Skip(stream,8); // ulong
				else if (4 == type)
				{
					int len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream,len); // array
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strNickname, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out llMoney, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out nLevelId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strLevelName, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out llLevelExp, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (!SaveJSON(collection)) 
				return "{}";
			return collection.ToString();
		}
		
		/// <summary>
		/// eResult and nLevelId go in as JSON numbers, while llMoney and llLevelExp go in through
		/// ToString as quoted decimal text.
		/// </summary>
		public bool SaveJSON (JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue("eResult",eResult));
			Json_root.Add (new JsonStringValue("strPlayerId",strPlayerId));
			Json_root.Add (new JsonStringValue("strNickname",strNickname));
			Json_root.Add (new JsonStringValue("llMoney",llMoney.ToString()));
			Json_root.Add (new JsonNumericValue("nLevelId",(long)nLevelId));
			Json_root.Add (new JsonStringValue("strLevelName",strLevelName));
			Json_root.Add (new JsonStringValue("llLevelExp",llLevelExp.ToString()));
			Json_root.Add (new JsonStringValue("strGameId",strGameId));
			return true;
		}

	}

	/// <summary>
	/// Carries login credentials and client details: three strings, an 8-byte double for
	/// dClientVersion, the player type as an int, and two more strings.
	/// </summary>
	public class Login_Req : IDarMsg 
	{
		public static uint msgid_ = 3350431826;
		public static string msgname_ = "Service::Lobby::Login_Req";
		public string	strPlayerId;
		public string	strGameId;
		public string	strPlayerPwd;
		public double	dClientVersion;
		public Telsavex.Quatano.Service.Common.Player.Type ePlayerType;
		public string	strInnerIp;
		public string	strMacAddress;

		public uint GetMessageId () { return msgid_; }
		public string GetMessageName () { return msgname_; }
		public Login_Req () { Init(); }
		public void Init ()
		{
			strPlayerId = "";
			strGameId = "";
			strPlayerPwd = "";
			dClientVersion = 0;
			ePlayerType = Telsavex.Quatano.Service.Common.Player.Type.None;
			strInnerIp = "";
			strMacAddress = "";
		}
		public void Clear ()
		{
			strPlayerId = "";
			strGameId = "";
			strPlayerPwd = "";
			dClientVersion = 0;
			ePlayerType = Telsavex.Quatano.Service.Common.Player.Type.None;
			strInnerIp = "";
			strMacAddress = "";
		}
		public IDarMsg NewInstance() 
		{ 
			return new Login_Req(); 
		}
		/// <summary>
		/// The fixed part is 33 bytes: five string prefixes, the double, the enum int and the count
		/// byte. Strings encoding to 5, 4, 8, 9 and 12 bytes therefore give 33 + 38 = 71.
		/// </summary>
		public int GetLength()
		{ 
			int nAccSummation = 0;
			
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strPlayerPwd);
			nAccSummation += sizeof(double);
			// This int is the enum value; the int after it is the length prefix for strInnerIp.
			nAccSummation += sizeof(int);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strInnerIp);
			nAccSummation += sizeof(int);
			nAccSummation += StreamHelper.defaultEncoder_.GetByteCount(strMacAddress);
			nAccSummation += sizeof(byte);

			return nAccSummation; 
		}
				
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, strPlayerPwd);
			StreamHelper.Save(stream, dClientVersion);
			// The enum is sent as its int value, so renumbering members of
			// Telsavex.Quatano.Service.Common.Player.Type changes what peers read.
			int tePlayerType = (int)ePlayerType;
			StreamHelper.Save(stream, tePlayerType);
			StreamHelper.Save(stream, strInnerIp);
			StreamHelper.Save(stream, strMacAddress);
			byte optionalLen = 0;
			StreamHelper.Save(stream, optionalLen);
			return true;
		}

		/// <summary>
		/// Writes the same seven fields and the same enum conversion as Save, only without the
		/// count byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, strPlayerPwd);
			StreamHelper.Save(stream, dClientVersion);
			int tePlayerType = (int)ePlayerType;
			StreamHelper.Save(stream, tePlayerType);
			StreamHelper.Save(stream, strInnerIp);
			StreamHelper.Save(stream, strMacAddress);
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strPlayerPwd, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out dClientVersion, bRequareByteOrder)) return false;
			int tePlayerType = 0;
			if (!StreamHelper.Load(stream, out tePlayerType, bRequareByteOrder)) return false;
			// The cast accepts any int, so a value with no named member of Player.Type still loads
			// and is kept as it came.
			ePlayerType = (Telsavex.Quatano.Service.Common.Player.Type)tePlayerType;
			if (!StreamHelper.Load(stream, out strInnerIp, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strMacAddress, bRequareByteOrder)) return false;
			byte optionalLen = 0;
			// The core fields end with strMacAddress; the optional entries after this count are
			// skipped with the same three-bit type rule as the other messages.
			if (!StreamHelper.Load(stream, out optionalLen, bRequareByteOrder)) return false;
			for (uint i = 0; i < optionalLen; ++i)
			{
				ushort optionalid, type;
				if (!StreamHelper.Load(stream, out optionalid, bRequareByteOrder)) return false;
				type = (ushort)(0x0007 & optionalid);
				if (0 == type) StreamHelper.Skip(stream,1); // byte
				else if (1 == type) StreamHelper.Skip(stream,2); // ushort
				else if (2 == type) StreamHelper.Skip(stream,4); // uint
				else if (3 == type) StreamHelper.Skip(stream,8); // ulong
				else if (4 == type)
				{
					int len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream,len); // array
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the seven core fields with the same enum cast as Load, leaving the stream just
		/// past strMacAddress.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strPlayerPwd, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out dClientVersion, bRequareByteOrder)) return false;
			int tePlayerType = 0;
			if (!StreamHelper.Load(stream, out tePlayerType, bRequareByteOrder)) return false;
			ePlayerType = (Telsavex.Quatano.Service.Common.Player.Type)tePlayerType;
			if (!StreamHelper.Load(stream, out strInnerIp, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out strMacAddress, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (!SaveJSON(collection)) 
				return "{}";
			return collection.ToString();
		}
		
		public bool SaveJSON (JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonStringValue("strPlayerId",strPlayerId));
			Json_root.Add (new JsonStringValue("strGameId",strGameId));
			Json_root.Add (new JsonStringValue("strPlayerPwd",strPlayerPwd));
			Json_root.Add (new JsonNumericValue("dClientVersion",dClientVersion));
			// The enum goes into JSON as its int, matching the binary form rather than the member
			// name.
			Json_root.Add (new JsonNumericValue("ePlayerType",(int)ePlayerType));
			Json_root.Add (new JsonStringValue("strInnerIp",strInnerIp));
			Json_root.Add (new JsonStringValue("strMacAddress",strMacAddress));
			return true;
		}

	}

	/// <summary>
	/// Holds a single long, tTime, and has the same layout as WhatTimeIsIt_Ans and
	/// WhatTimeIsIt_Noti; only msgid_ and msgname_ tell the three apart.
	/// </summary>
	public class ServerTime_Noti : IDarMsg 
	{
		public static uint msgid_ = 1139041601;
		public static string msgname_ = "Service::Lobby::ServerTime_Noti";
		public long	tTime;

		public uint GetMessageId () { return msgid_; }
		public string GetMessageName () { return msgname_; }
		public ServerTime_Noti () { Init(); }
		public void Init ()
		{
			tTime = 0;
		}
		public void Clear ()
		{
			tTime = 0;
		}
		public IDarMsg NewInstance() 
		{ 
			return new ServerTime_Noti(); 
		}
		/// <summary>
		/// A constant 9 bytes, the 8-byte long plus the count byte, since no field here has a
		/// variable size.
		/// </summary>
		public int GetLength()
		{ 
			int nAccSummation = 0;
			
			nAccSummation += sizeof(long);
			nAccSummation += sizeof(byte);

			return nAccSummation; 
		}
				
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tTime);
			byte optionalLen = 0;
			StreamHelper.Save(stream, optionalLen);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tTime);
			return true;
		}
		
		/// <summary>
		/// With no strings, a short stream fails on the tTime read or the count read. The skip loop
		/// then runs once per optional entry, at most 255 times.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out tTime, bRequareByteOrder)) return false;
			byte optionalLen = 0;
			if (!StreamHelper.Load(stream, out optionalLen, bRequareByteOrder)) return false;
			for (uint i = 0; i < optionalLen; ++i)
			{
				ushort optionalid, type;
				if (!StreamHelper.Load(stream, out optionalid, bRequareByteOrder)) return false;
				type = (ushort)(0x0007 & optionalid);
				if (0 == type) StreamHelper.Skip(stream,1); // byte
				else if (1 == type) StreamHelper.Skip(stream,2); // ushort
				else if (2 == type) StreamHelper.Skip(stream,4); // uint
				else if (3 == type) StreamHelper.Skip(stream,8); // ulong
				else if (4 == type)
				{
					int len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream,len); // array
				}
			}
			return true;
		}

		/// <summary>
		/// Reads tTime alone; use it only with data from SaveWithoutOptional, which writes those 8
		/// bytes and nothing more.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out tTime, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (!SaveJSON(collection)) 
				return "{}";
			return collection.ToString();
		}
		
		public bool SaveJSON (JsonObjectCollection Json_root)
		{
			// tTime goes out as a quoted decimal string rather than a JSON number.
			Json_root.Add (new JsonStringValue("tTime",tTime.ToString()));
			return true;
		}

	}

	/// <summary>
	/// Same fields and code as ServerTime_Noti, so a receiver tells the two apart only through
	/// GetMessageId or GetMessageName.
	/// </summary>
	public class WhatTimeIsIt_Ans : IDarMsg 
	{
		public static uint msgid_ = 1791332383;
		public static string msgname_ = "Service::Lobby::WhatTimeIsIt_Ans";
		public long	tTime;

		public uint GetMessageId () { return msgid_; }
		public string GetMessageName () { return msgname_; }
		public WhatTimeIsIt_Ans () { Init(); }
		public void Init ()
		{
			tTime = 0;
		}
		public void Clear ()
		{
			tTime = 0;
		}
		public IDarMsg NewInstance() 
		{ 
			return new WhatTimeIsIt_Ans(); 
		}
		/// <summary>
		/// Always 9, because tTime is the only field and the count byte is the only addition.
		/// </summary>
		public int GetLength()
		{ 
			int nAccSummation = 0;
			
			nAccSummation += sizeof(long);
			nAccSummation += sizeof(byte);

			return nAccSummation; 
		}
				
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tTime);
			byte optionalLen = 0;
			StreamHelper.Save(stream, optionalLen);
			return true;
		}

		/// <summary>
		/// Writes the 8-byte tTime alone and must be paired with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tTime);
			return true;
		}
		
		/// <summary>
		/// Reads tTime, then skips any optional entries; the zero count byte that Save writes ends
		/// the loop at once.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out tTime, bRequareByteOrder)) return false;
			byte optionalLen = 0;
			if (!StreamHelper.Load(stream, out optionalLen, bRequareByteOrder)) return false;
			for (uint i = 0; i < optionalLen; ++i)
			{
				ushort optionalid, type;
				if (!StreamHelper.Load(stream, out optionalid, bRequareByteOrder)) return false;
				type = (ushort)(0x0007 & optionalid);
				if (0 == type) StreamHelper.Skip(stream,1); // byte
				else if (1 == type) StreamHelper.Skip(stream,2); // ushort
				else if (2 == type) StreamHelper.Skip(stream,4); // uint
				else if (3 == type) StreamHelper.Skip(stream,8); // ulong
				else if (4 == type)
				{
					int len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream,len); // array
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out tTime, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (!SaveJSON(collection)) 
				return "{}";
			return collection.ToString();
		}
		
		public bool SaveJSON (JsonObjectCollection Json_root)
		{
			// Same string form for tTime as ServerTime_Noti.
			Json_root.Add (new JsonStringValue("tTime",tTime.ToString()));
			return true;
		}

	}

	/// <summary>
	/// A third message holding only tTime. Its id differs from WhatTimeIsIt_Ans, so NewInstance on
	/// this type always yields this type and never the answer type.
	/// </summary>
	public class WhatTimeIsIt_Noti : IDarMsg 
	{
		public static uint msgid_ = 2834017303;
		public static string msgname_ = "Service::Lobby::WhatTimeIsIt_Noti";
		public long	tTime;

		public uint GetMessageId () { return msgid_; }
		public string GetMessageName () { return msgname_; }
		public WhatTimeIsIt_Noti () { Init(); }
		public void Init ()
		{
			tTime = 0;
		}
		public void Clear ()
		{
			tTime = 0;
		}
		public IDarMsg NewInstance() 
		{ 
			return new WhatTimeIsIt_Noti(); 
		}
		/// <summary>
		/// A constant 9 bytes, the same as the other two time messages.
		/// </summary>
		public int GetLength()
		{ 
			int nAccSummation = 0;
			
			nAccSummation += sizeof(long);
			nAccSummation += sizeof(byte);

			return nAccSummation; 
		}
				
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tTime);
			byte optionalLen = 0;
			StreamHelper.Save(stream, optionalLen);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tTime);
			return true;
		}
		
		/// <summary>
		/// Returns false if the stream ends before tTime or the count byte. After that, each
		/// optional entry costs a 2-byte id plus its payload, so one type-2 entry adds 2 + 4 = 6
		/// bytes beyond the 9 that GetLength counts.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out tTime, bRequareByteOrder)) return false;
			byte optionalLen = 0;
			if (!StreamHelper.Load(stream, out optionalLen, bRequareByteOrder)) return false;
			for (uint i = 0; i < optionalLen; ++i)
			{
				ushort optionalid, type;
				if (!StreamHelper.Load(stream, out optionalid, bRequareByteOrder)) return false;
				type = (ushort)(0x0007 & optionalid);
				if (0 == type) StreamHelper.Skip(stream,1); // byte
				else if (1 == type) StreamHelper.Skip(stream,2); // ushort
				else if (2 == type) StreamHelper.Skip(stream,4); // uint
				else if (3 == type) StreamHelper.Skip(stream,8); // ulong
				else if (4 == type)
				{
					int len = 0;
					if (!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream,len); // array
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out tTime, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (!SaveJSON(collection)) 
				return "{}";
			return collection.ToString();
		}
		
		/// <summary>
		/// Same string form for tTime as the other time messages, so JSON output from all three
		/// types is identical for the same tTime.
		/// </summary>
		public bool SaveJSON (JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonStringValue("tTime",tTime.ToString()));
			return true;
		}

	}

}
