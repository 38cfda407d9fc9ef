/*
 * Defines five message types that share one pattern through IDarMsg: Save writes the public fields
 * to a BinaryWriter in declaration order, and Load reads them back in that same order. SaveJSON
 * dumps the fields as a JSON object, and ToString wraps that. Save also appends a one-byte
 * optional-field count that is always zero. Load reads that count and skips each listed optional
 * field by the wire type held in the low three bits of its ushort id, consuming those bytes
 * without storing them. The WithoutOptional pair drops that byte on both sides, so a buffer must
 * be read with the variant that wrote it, and GetLength predicts the size Save produces.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
/// <summary>
/// Message with two strings, an Int32 and a nested GameIdInfo; on the wire the order is suid,
/// whatever gameIdInfo.Save writes, gameServerIP, roomId, then the optional count byte.
/// </summary>
public class GameUserLocationInfo : IDarMsg
{
	public GameUserLocationInfo()
	{
		// Init leaves gameIdInfo alone; the field initializer has already created a fresh
		// GameIdInfo before the constructor body runs.
		Init( );
	}

	public void Init( )
	{
		suid = "";
		gameServerIP = "";
		roomId = 0;
	}

	/// <summary>
	/// Unlike Init, Clear also calls gameIdInfo.Clear(), so a reused instance keeps the same
	/// GameIdInfo object with its contents reset.
	/// </summary>
	public void Clear( )
	{
		suid = "";
		gameIdInfo.Clear();
		gameServerIP = "";
		roomId = 0;
	}

	public UInt32 GetMessageId( )
	{
		return msgid_;
	}

	public string GetMessageName( )
	{
		return msgname_;
	}

	/// <summary>
	/// Returns a new default-initialized instance; no field of this instance is copied.
	/// </summary>
	public IDarMsg NewInstance( )
	{
		return new GameUserLocationInfo( );
	}

	/// <summary>
	/// Public static and not readonly, so reassigning it changes what GetMessageId returns for
	/// every instance.
	/// </summary>
	public static UInt32 msgid_ = 838000749;
	public static string msgname_ = "CALVOBEX::Selbelor::GameUserLocationInfo";
	/// <summary>
	/// Counts four bytes ahead of each string plus its encoded byte count, the nested message's own
	/// length, four for roomId and one for the optional count byte. For example, if suid encodes to
	/// s bytes, gameServerIP to g bytes and gameIdInfo reports L, the result is 4+s+L+4+g+4+1 =
	/// 13+s+g+L. This matches Save; SaveWithoutOptional writes one byte fewer.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(suid);
		{
		// The braces only scope the call; the nested length is added at the position gameIdInfo
		// occupies on the wire.
		len += gameIdInfo.GetLength();
		}
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(gameServerIP);
		len += sizeof( Int32 );
		len += 1;
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		// Write order must stay identical to the read order in Load and LoadWithoutOptional, or
		// every later field is decoded from the wrong bytes.
		StreamHelper.Save( stream, suid );	
		{
			bool r;
			// On failure this returns false after suid has already been written, so the caller has
			// to discard what the stream holds.
			r = gameIdInfo.Save( stream );
			if ( r == false )
				return r;
		}
		StreamHelper.Save( stream, gameServerIP );	
		StreamHelper.Save( stream, roomId );	
		{
			// The count is always zero because Save never emits optional fields; a Load on the
			// other side reads the zero and never enters its skip loop.
			StreamHelper.Save( stream, (byte)0 );//optional count 1byte
		}
		return true;
	}

	/// <summary>
	/// Same layout as Save minus the trailing count byte. Output from this method must be read with
	/// LoadWithoutOptional; Load would take the next byte in the stream as the optional count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, suid );	
		{
			bool r;
			r = gameIdInfo.Save( stream );
			if ( r == false )
				return r;
		}
		StreamHelper.Save( stream, gameServerIP );	
		StreamHelper.Save( stream, roomId );	
		return true;
	}

	/// <summary>
	/// Stops at the first failed read and returns false. Fields read earlier stay overwritten, and
	/// so does the failing one, because an out argument is always assigned when the call returns.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out suid, bRequareByteOrder);
		if ( r == false )
			return false;
		r = gameIdInfo.Load( stream, bRequareByteOrder );
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gameServerIP, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out roomId, bRequareByteOrder);
		if ( r == false )
			return false;
		{
			byte optionalNum = 0;
			// A single byte, so at most 255 optional entries can follow.
			r = StreamHelper.Load(stream, out optionalNum, bRequareByteOrder);
			if ( r == false )
				return false;

			for ( uint i = 0; i < optionalNum; i++ )
			{
				ushort oId;
				r = StreamHelper.Load(stream, out oId, bRequareByteOrder);
				if ( r == false )
					return r;

				// Only the low three bits pick the skip size, and the rest of oId is ignored here.
				// For example, oId 17 gives 17 & 7 = 1, so 2 bytes are skipped; oId 12 gives 4, so
				// an Int32 length is read and that many bytes are skipped. Types 5 to 7 only hit
				// the debug assertion, skip nothing and let the loop continue.
				ushort wireType = (ushort)(oId & ( ushort )7);

				if ( 0 == wireType )
				{
					//unsigned char(1byte) Xxx;
					StreamHelper.Skip( stream, 1);
				}
				else 		
				if ( 1 == wireType )
				{
					//unsigned short(2byte) Xxx;
					StreamHelper.Skip( stream, 2);
				}
				else 		
				if ( 2 == wireType )
				{
					//unsigned int(4byte) Xxx;
					StreamHelper.Skip( stream, 4);
				}
				else 		
				if ( 3 == wireType )
				{
					//unsigned long(8byte) Xxx;
					StreamHelper.Skip( stream, 8);
				}
				else 		
				if ( 4 == wireType )
				{
					// The length is read with the same bRequareByteOrder flag as every other field
					// before the skip uses it.
					int len;
					r = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if ( r == false )
						return r;
					//const char* Xxx;
					StreamHelper.Skip( stream, len);
				}
				else
				{System.Diagnostics.Debug.Assert( false );}
			}
		}
		return true;
	}

	/// <summary>
	/// Reads only the fixed fields. Applied to Save output, it leaves the count byte and any
	/// optional entries unread in the stream for whatever reads next.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out suid, bRequareByteOrder);
		if ( r == false )
			return false;
		r = gameIdInfo.Load( stream, bRequareByteOrder );
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gameServerIP, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out roomId, bRequareByteOrder);
		if ( r == false )
			return false;
		return true;
	}

	/// <summary>
	/// Returns "{}" only when SaveJSON fails, which here happens only when gameIdInfo.SaveJSON
	/// fails; the partly filled root is then discarded.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false)
		{
			return "{}";
		}
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		//////////////////////////////////////////////////////
		//suid
		//원본 형태: string suid;
		Json_root.Add( new JsonStringValue("suid",suid));
		//////////////////////////////////////////////////////
		//gameIdInfo
		JsonObjectCollection gameIdInfoJson = new JsonObjectCollection("gameIdInfo");
		// The nested "gameIdInfo" object is added only after it fills successfully; on failure
		// Json_root keeps suid and nothing after it.
		if(gameIdInfo.SaveJSON(gameIdInfoJson) == false)
			return false ;
		Json_root.Add( gameIdInfoJson );
		//////////////////////////////////////////////////////
		//gameServerIP
		//원본 형태: string gameServerIP;
		Json_root.Add( new JsonStringValue("gameServerIP",gameServerIP));
		//////////////////////////////////////////////////////
		//roomId
		//원본 형태: Int32 roomId;
		Json_root.Add( new JsonNumericValue("roomId",roomId));
		//////////////////////////////////////////////////////
		return true;
	}

	/// <summary>
	/// Public and unchecked; Init and Clear set the strings to "" so a fresh or cleared instance
	/// has no null strings.
	/// </summary>
	public string suid;
	/// <summary>
	/// Created with the object and never replaced by this class; Load and Clear work on this same
	/// instance in place.
	/// </summary>
	public GameIdInfo gameIdInfo = new GameIdInfo();
	public string gameServerIP;
	public Int32 roomId;
}


/// <summary>
/// Message made of one Int64 (suno) and eight strings, written in the order declared below,
/// followed by the optional count byte.
/// </summary>
public class GameUserMaster : IDarMsg
{
	public GameUserMaster()
	{
		Init( );
	}

	/// <summary>
	/// Init and Clear set identical values in this class.
	/// </summary>
	public void Init( )
	{
		suid = "";
		suno = 0;
		nickname = "";
		name = "";
		gender = "";
		email = "";
		avatarCode = "";
		birthDay = "";
		certificated = "";
	}

	public void Clear( )
	{
		suid = "";
		suno = 0;
		nickname = "";
		name = "";
		gender = "";
		email = "";
		avatarCode = "";
		birthDay = "";
		certificated = "";
	}

	public UInt32 GetMessageId( )
	{
		return msgid_;
	}

	public string GetMessageName( )
	{
		return msgname_;
	}

	public IDarMsg NewInstance( )
	{
		return new GameUserMaster( );
	}

	public static UInt32 msgid_ = 3273230603;
	public static string msgname_ = "CALVOBEX::Selbelor::GameUserMaster";
	/// <summary>
	/// Each of the eight strings adds four bytes plus its encoded byte count, suno adds eight and
	/// the count byte adds one. With every string encoding to zero bytes the total is 8*4+8+1 = 41;
	/// otherwise the strings' encoded sizes are added to 41.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(suid);
		len += sizeof( Int64 );
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(nickname);
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(name);
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(gender);
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(email);
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(avatarCode);
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(birthDay);
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(certificated);
		len += 1;
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		// This field order is the wire contract shared with both Load methods.
		StreamHelper.Save( stream, suid );	
		StreamHelper.Save( stream, suno );	
		StreamHelper.Save( stream, nickname );	
		StreamHelper.Save( stream, name );	
		StreamHelper.Save( stream, gender );	
		StreamHelper.Save( stream, email );	
		StreamHelper.Save( stream, avatarCode );	
		StreamHelper.Save( stream, birthDay );	
		StreamHelper.Save( stream, certificated );	
		{
			// Always zero, so the receiving Load skips no optional entries.
			StreamHelper.Save( stream, (byte)0 );//optional count 1byte
		}
		return true;
	}

	/// <summary>
	/// One byte shorter than Save's output; pair only with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, suid );	
		StreamHelper.Save( stream, suno );	
		StreamHelper.Save( stream, nickname );	
		StreamHelper.Save( stream, name );	
		StreamHelper.Save( stream, gender );	
		StreamHelper.Save( stream, email );	
		StreamHelper.Save( stream, avatarCode );	
		StreamHelper.Save( stream, birthDay );	
		StreamHelper.Save( stream, certificated );	
		return true;
	}

	/// <summary>
	/// Any failed read returns false at once, leaving the fields read so far overwritten.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out suid, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out suno, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out nickname, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out name, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gender, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out email, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out avatarCode, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out birthDay, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out certificated, bRequareByteOrder);
		if ( r == false )
			return false;
		{
			byte optionalNum = 0;
			r = StreamHelper.Load(stream, out optionalNum, bRequareByteOrder);
			if ( r == false )
				return false;

			// Same skip table as in GameUserLocationInfo.Load: the low three bits of each id
			// select 1, 2, 4 or 8 bytes, or an Int32-prefixed run.
			for ( uint i = 0; i < optionalNum; i++ )
			{
				ushort oId;
				r = StreamHelper.Load(stream, out oId, bRequareByteOrder);
				if ( r == false )
					return r;

				ushort wireType = (ushort)(oId & ( ushort )7);

				if ( 0 == wireType )
				{
					//unsigned char(1byte) Xxx;
					StreamHelper.Skip( stream, 1);
				}
				else 		
				if ( 1 == wireType )
				{
					//unsigned short(2byte) Xxx;
					StreamHelper.Skip( stream, 2);
				}
				else 		
				if ( 2 == wireType )
				{
					//unsigned int(4byte) Xxx;
					StreamHelper.Skip( stream, 4);
				}
				else 		
				if ( 3 == wireType )
				{
					//unsigned long(8byte) Xxx;
					StreamHelper.Skip( stream, 8);
				}
				else 		
				if ( 4 == wireType )
				{
					// The length prefix is read before skipping, so a failed read here returns
					// false with the entry's bytes still unskipped.
					int len;
					r = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if ( r == false )
						return r;
					//const char* Xxx;
					StreamHelper.Skip( stream, len);
				}
				else
				{System.Diagnostics.Debug.Assert( false );}
			}
		}
		return true;
	}

	/// <summary>
	/// Stops after certificated and never touches the optional count byte.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out suid, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out suno, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out nickname, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out name, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gender, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out email, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out avatarCode, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out birthDay, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out certificated, bRequareByteOrder);
		if ( r == false )
			return false;
		return true;
	}

	/// <summary>
	/// SaveJSON in this class always returns true, so the "{}" branch is not reached.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false)
		{
			return "{}";
		}
		return root.ToString();
	}

	/// <summary>
	/// suno goes in as decimal text through String.Format rather than as a JsonNumericValue, so
	/// JSON readers get a string for it while the other fields are strings anyway.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		//////////////////////////////////////////////////////
		//suid
		//원본 형태: string suid;
		Json_root.Add( new JsonStringValue("suid",suid));
		//////////////////////////////////////////////////////
		//suno
		//원본 형태: Int64 suno;
		Json_root.Add( new JsonStringValue("suno", String.Format("{0}", suno)));
		//////////////////////////////////////////////////////
		//nickname
		//원본 형태: string nickname;
		Json_root.Add( new JsonStringValue("nickname",nickname));
		//////////////////////////////////////////////////////
		//name
		//원본 형태: string name;
		Json_root.Add( new JsonStringValue("name",name));
		//////////////////////////////////////////////////////
		//gender
		//원본 형태: string gender;
		Json_root.Add( new JsonStringValue("gender",gender));
		//////////////////////////////////////////////////////
		//email
		//원본 형태: string email;
		Json_root.Add( new JsonStringValue("email",email));
		//////////////////////////////////////////////////////
		//avatarCode
		//원본 형태: string avatarCode;
		Json_root.Add( new JsonStringValue("avatarCode",avatarCode));
		//////////////////////////////////////////////////////
		//birthDay
		//원본 형태: string birthDay;
		Json_root.Add( new JsonStringValue("birthDay",birthDay));
		//////////////////////////////////////////////////////
		//certificated
		//원본 형태: string certificated;
		Json_root.Add( new JsonStringValue("certificated",certificated));
		//////////////////////////////////////////////////////
		return true;
	}

	public string suid;
	/// <summary>
	/// Eight bytes on the wire by GetLength's count, and text in the JSON output.
	/// </summary>
	public Int64 suno;
	public string nickname;
	public string name;
	public string gender;
	public string email;
	public string avatarCode;
	public string birthDay;
	public string certificated;
}


/// <summary>
/// Message holding two Int32 counters followed by the optional count byte.
/// </summary>
public class GostopRecordEx : IDarMsg
{
	public GostopRecordEx()
	{
		Init( );
	}

	public void Init( )
	{
		goRoundCount = 0;
		gobakCount = 0;
	}

	public void Clear( )
	{
		goRoundCount = 0;
		gobakCount = 0;
	}

	public UInt32 GetMessageId( )
	{
		return msgid_;
	}

	public string GetMessageName( )
	{
		return msgname_;
	}

	public IDarMsg NewInstance( )
	{
		return new GostopRecordEx( );
	}

	public static UInt32 msgid_ = 4162627979;
	public static string msgname_ = "CALVOBEX::Selbelor::GostopRecordEx";
	/// <summary>
	/// No variable-length parts, so the result is always 4+4+1 = 9.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += sizeof( Int32 );
		len += sizeof( Int32 );
		len += 1;
		return len;
	}

	/// <summary>
	/// Matches GetLength's 9 only because of the trailing count byte; SaveWithoutOptional writes
	/// one byte fewer.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, goRoundCount );	
		StreamHelper.Save( stream, gobakCount );	
		{
			StreamHelper.Save( stream, (byte)0 );//optional count 1byte
		}
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, goRoundCount );	
		StreamHelper.Save( stream, gobakCount );	
		return true;
	}

	/// <summary>
	/// Reads the two counters in Save's order, then the optional count and any entries to skip.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out goRoundCount, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gobakCount, bRequareByteOrder);
		if ( r == false )
			return false;
		{
			byte optionalNum = 0;
			r = StreamHelper.Load(stream, out optionalNum, bRequareByteOrder);
			if ( r == false )
				return false;

			for ( uint i = 0; i < optionalNum; i++ )
			{
				ushort oId;
				r = StreamHelper.Load(stream, out oId, bRequareByteOrder);
				if ( r == false )
					return r;

				// Low three bits of the id choose the skip size; ids 8 and 16, for example, both
				// give 0 and skip one byte.
				ushort wireType = (ushort)(oId & ( ushort )7);

				if ( 0 == wireType )
				{
					//unsigned char(1byte) Xxx;
					StreamHelper.Skip( stream, 1);
				}
				else 		
				if ( 1 == wireType )
				{
					//unsigned short(2byte) Xxx;
					StreamHelper.Skip( stream, 2);
				}
				else 		
				if ( 2 == wireType )
				{
					//unsigned int(4byte) Xxx;
					StreamHelper.Skip( stream, 4);
				}
				else 		
				if ( 3 == wireType )
				{
					//unsigned long(8byte) Xxx;
					StreamHelper.Skip( stream, 8);
				}
				else 		
				if ( 4 == wireType )
				{
					// A length-prefixed entry: the Int32 length is read first, then that many
					// bytes are skipped.
					int len;
					r = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if ( r == false )
						return r;
					//const char* Xxx;
					StreamHelper.Skip( stream, len);
				}
				else
				{System.Diagnostics.Debug.Assert( false );}
			}
		}
		return true;
	}

	/// <summary>
	/// Reads exactly the two counters and nothing more.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out goRoundCount, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gobakCount, bRequareByteOrder);
		if ( r == false )
			return false;
		return true;
	}

	/// <summary>
	/// SaveJSON here always returns true, so this returns the two-field JSON text.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false)
		{
			return "{}";
		}
		return root.ToString();
	}

	/// <summary>
	/// Both counters are Int32 and go in as JsonNumericValue, unlike the Int64 fields elsewhere in
	/// this namespace.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		//////////////////////////////////////////////////////
		//goRoundCount
		//원본 형태: Int32 goRoundCount;
		Json_root.Add( new JsonNumericValue("goRoundCount",goRoundCount));
		//////////////////////////////////////////////////////
		//gobakCount
		//원본 형태: Int32 gobakCount;
		Json_root.Add( new JsonNumericValue("gobakCount",gobakCount));
		//////////////////////////////////////////////////////
		return true;
	}

	/// <summary>
	/// Plain counters; the class places no range on them.
	/// </summary>
	public Int32 goRoundCount;
	public Int32 gobakCount;
}


/// <summary>
/// Message with two Int32 counts and three Int64 amounts followed by the optional count byte.
/// </summary>
public class GPointExchangeInfo : IDarMsg
{
	public GPointExchangeInfo()
	{
		Init( );
	}

	/// <summary>
	/// Init and Clear zero the same five fields.
	/// </summary>
	public void Init( )
	{
		gPointExchangeCnt = 0;
		maxGPointExchangeCnt = 0;
		beforeMoney = 0;
		chargeMoney = 0;
		afterMoney = 0;
	}

	public void Clear( )
	{
		gPointExchangeCnt = 0;
		maxGPointExchangeCnt = 0;
		beforeMoney = 0;
		chargeMoney = 0;
		afterMoney = 0;
	}

	public UInt32 GetMessageId( )
	{
		return msgid_;
	}

	public string GetMessageName( )
	{
		return msgname_;
	}

	public IDarMsg NewInstance( )
	{
		return new GPointExchangeInfo( );
	}

	public static UInt32 msgid_ = 1564608209;
	public static string msgname_ = "CALVOBEX::Selbelor::GPointExchangeInfo";
	/// <summary>
	/// Fixed size: 4+4+8+8+8+1 = 33, with the last byte for the optional count.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += sizeof( Int32 );
		len += sizeof( Int32 );
		len += sizeof( Int64 );
		len += sizeof( Int64 );
		len += sizeof( Int64 );
		len += 1;
		return len;
	}

	/// <summary>
	/// Each value is written as stored. This class does not relate afterMoney to beforeMoney and
	/// chargeMoney, or the count to its maximum.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, gPointExchangeCnt );	
		StreamHelper.Save( stream, maxGPointExchangeCnt );	
		StreamHelper.Save( stream, beforeMoney );	
		StreamHelper.Save( stream, chargeMoney );	
		StreamHelper.Save( stream, afterMoney );	
		{
			StreamHelper.Save( stream, (byte)0 );//optional count 1byte
		}
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, gPointExchangeCnt );	
		StreamHelper.Save( stream, maxGPointExchangeCnt );	
		StreamHelper.Save( stream, beforeMoney );	
		StreamHelper.Save( stream, chargeMoney );	
		StreamHelper.Save( stream, afterMoney );	
		return true;
	}

	/// <summary>
	/// Reads the five fields in Save's order; a failure partway leaves the earlier ones
	/// overwritten.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out gPointExchangeCnt, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out maxGPointExchangeCnt, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out afterMoney, bRequareByteOrder);
		if ( r == false )
			return false;
		{
			byte optionalNum = 0;
			r = StreamHelper.Load(stream, out optionalNum, bRequareByteOrder);
			if ( r == false )
				return false;

			for ( uint i = 0; i < optionalNum; i++ )
			{
				ushort oId;
				r = StreamHelper.Load(stream, out oId, bRequareByteOrder);
				if ( r == false )
					return r;

				// Same three-bit wire-type dispatch as the other Load methods here.
				ushort wireType = (ushort)(oId & ( ushort )7);

				if ( 0 == wireType )
				{
					//unsigned char(1byte) Xxx;
					StreamHelper.Skip( stream, 1);
				}
				else 		
				if ( 1 == wireType )
				{
					//unsigned short(2byte) Xxx;
					StreamHelper.Skip( stream, 2);
				}
				else 		
				if ( 2 == wireType )
				{
					//unsigned int(4byte) Xxx;
					StreamHelper.Skip( stream, 4);
				}
				else 		
				if ( 3 == wireType )
				{
					//unsigned long(8byte) Xxx;
					StreamHelper.Skip( stream, 8);
				}
				else 		
				if ( 4 == wireType )
				{
					// A failed length read returns false before any bytes of that entry are
					// skipped.
					int len;
					r = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if ( r == false )
						return r;
					//const char* Xxx;
					StreamHelper.Skip( stream, len);
				}
				else
				{System.Diagnostics.Debug.Assert( false );}
			}
		}
		return true;
	}

	/// <summary>
	/// Stops after afterMoney, leaving any count byte unread.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out gPointExchangeCnt, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out maxGPointExchangeCnt, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out beforeMoney, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out afterMoney, bRequareByteOrder);
		if ( r == false )
			return false;
		return true;
	}

	/// <summary>
	/// SaveJSON here always returns true, so "{}" is never produced.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false)
		{
			return "{}";
		}
		return root.ToString();
	}

	/// <summary>
	/// The two Int32 counts become JSON numbers, while the three Int64 amounts become decimal
	/// strings via String.Format.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		//////////////////////////////////////////////////////
		//gPointExchangeCnt
		//원본 형태: Int32 gPointExchangeCnt;
		Json_root.Add( new JsonNumericValue("gPointExchangeCnt",gPointExchangeCnt));
		//////////////////////////////////////////////////////
		//maxGPointExchangeCnt
		//원본 형태: Int32 maxGPointExchangeCnt;
		Json_root.Add( new JsonNumericValue("maxGPointExchangeCnt",maxGPointExchangeCnt));
		//////////////////////////////////////////////////////
		//beforeMoney
		//원본 형태: Int64 beforeMoney;
		Json_root.Add( new JsonStringValue("beforeMoney", String.Format("{0}", beforeMoney)));
		//////////////////////////////////////////////////////
		//chargeMoney
		//원본 형태: Int64 chargeMoney;
		Json_root.Add( new JsonStringValue("chargeMoney", String.Format("{0}", chargeMoney)));
		//////////////////////////////////////////////////////
		//afterMoney
		//원본 형태: Int64 afterMoney;
		Json_root.Add( new JsonStringValue("afterMoney", String.Format("{0}", afterMoney)));
		//////////////////////////////////////////////////////
		return true;
	}

	public Int32 gPointExchangeCnt;
	public Int32 maxGPointExchangeCnt;
	/// <summary>
	/// The three Int64 amounts take eight bytes each in GetLength.
	/// </summary>
	public Int64 beforeMoney;
	public Int64 chargeMoney;
	public Int64 afterMoney;
}


/// <summary>
/// Message with a gameId string, an Int32 and an Int64, followed by the optional count byte.
/// </summary>
public class GPointExchangeMaster : IDarMsg
{
	public GPointExchangeMaster()
	{
		Init( );
	}

	/// <summary>
	/// Init and Clear set identical values.
	/// </summary>
	public void Init( )
	{
		gameId = "";
		gPoint = 0;
		money = 0;
	}

	public void Clear( )
	{
		gameId = "";
		gPoint = 0;
		money = 0;
	}

	public UInt32 GetMessageId( )
	{
		return msgid_;
	}

	public string GetMessageName( )
	{
		return msgname_;
	}

	public IDarMsg NewInstance( )
	{
		return new GPointExchangeMaster( );
	}

	public static UInt32 msgid_ = 2882802391;
	public static string msgname_ = "CALVOBEX::Selbelor::GPointExchangeMaster";
	/// <summary>
	/// If gameId encodes to n bytes, the result is 4+n+4+8+1 = 17+n.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += sizeof( uint );
		len += StreamHelper.defaultEncoder_.GetByteCount(gameId);
		len += sizeof( Int32 );
		len += sizeof( Int64 );
		len += 1;
		return len;
	}

	/// <summary>
	/// gameId, gPoint, money, then a zero count byte; the Load methods read in the same order.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, gameId );	
		StreamHelper.Save( stream, gPoint );	
		StreamHelper.Save( stream, money );	
		{
			StreamHelper.Save( stream, (byte)0 );//optional count 1byte
		}
		return true;
	}

	/// <summary>
	/// Omits the count byte, so its output is one byte shorter than GetLength reports.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save( stream, gameId );	
		StreamHelper.Save( stream, gPoint );	
		StreamHelper.Save( stream, money );	
		return true;
	}

	/// <summary>
	/// Returns false at the first failed read; gameId may already be replaced by then.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gPoint, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out money, bRequareByteOrder);
		if ( r == false )
			return false;
		{
			byte optionalNum = 0;
			r = StreamHelper.Load(stream, out optionalNum, bRequareByteOrder);
			if ( r == false )
				return false;

			for ( uint i = 0; i < optionalNum; i++ )
			{
				ushort oId;
				r = StreamHelper.Load(stream, out oId, bRequareByteOrder);
				if ( r == false )
					return r;

				// Masks oId to its low three bits to find how many bytes the unread optional entry
				// occupies.
				ushort wireType = (ushort)(oId & ( ushort )7);

				if ( 0 == wireType )
				{
					//unsigned char(1byte) Xxx;
					StreamHelper.Skip( stream, 1);
				}
				else 		
				if ( 1 == wireType )
				{
					//unsigned short(2byte) Xxx;
					StreamHelper.Skip( stream, 2);
				}
				else 		
				if ( 2 == wireType )
				{
					//unsigned int(4byte) Xxx;
					StreamHelper.Skip( stream, 4);
				}
				else 		
				if ( 3 == wireType )
				{
					//unsigned long(8byte) Xxx;
					StreamHelper.Skip( stream, 8);
				}
				else 		
				if ( 4 == wireType )
				{
					// Only wire type 4 carries its own Int32 length ahead of its bytes.
					int len;
					r = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if ( r == false )
						return r;
					//const char* Xxx;
					StreamHelper.Skip( stream, len);
				}
				else
				{System.Diagnostics.Debug.Assert( false );}
			}
		}
		return true;
	}

	/// <summary>
	/// Reads only the three fixed fields.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool r;
		r = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out gPoint, bRequareByteOrder);
		if ( r == false )
			return false;
		r = StreamHelper.Load(stream, out money, bRequareByteOrder);
		if ( r == false )
			return false;
		return true;
	}

	/// <summary>
	/// SaveJSON here always returns true, so this always yields the three-field JSON.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false)
		{
			return "{}";
		}
		return root.ToString();
	}

	/// <summary>
	/// gPoint is emitted as a number and money as decimal text, following the Int32/Int64 split
	/// used throughout this namespace.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		//////////////////////////////////////////////////////
		//gameId
		//원본 형태: string gameId;
		Json_root.Add( new JsonStringValue("gameId",gameId));
		//////////////////////////////////////////////////////
		//gPoint
		//원본 형태: Int32 gPoint;
		Json_root.Add( new JsonNumericValue("gPoint",gPoint));
		//////////////////////////////////////////////////////
		//money
		//원본 형태: Int64 money;
		Json_root.Add( new JsonStringValue("money", String.Format("{0}", money)));
		//////////////////////////////////////////////////////
		return true;
	}

	/// <summary>
	/// Init and Clear set gameId to "", so GetLength and Save do not see a null string unless a
	/// caller assigns one.
	/// </summary>
	public string gameId;
	public Int32 gPoint;
	public Int64 money;
}

}
