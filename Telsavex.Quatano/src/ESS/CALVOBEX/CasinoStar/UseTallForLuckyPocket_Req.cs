/*
 * Carries a request made of a sequence key, a user key and a use count. It serializes these to a
 * binary stream in that order, reports its byte size and renders itself as JSON. Save and Load add
 * a trailing optional-entry count that the WithoutOptional pair leaves out, so a writer and its
 * reader must come from the same pair.
 */
using System;
using System.IO;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using System.Net.Json;

	/// <summary>
	/// UseTallForLuckyPocket_Req
	/// 럭키 포켓에 키를 사용을 요청하는 메시지
	/// </summary>
	public class UseTallForLuckyPocket_Req : IDarMsg
	{

		/// <summary>
		/// Key&#10;일련번호키로, CS서버에서 클라이언트날보낼때 증가 시키고 기록하여,
		/// ESS로 전달된것을 되돌려줄때 사용
		/// </summary>
		public System.UInt32	seqKey;
	
		/// <summary>
		/// Created at declaration, so it is never null. Init leaves it untouched; Clear empties it
		/// in place.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	
		/// <summary>
		/// UseCount&#10;사용하려는 키의 수
		/// 1 또는 10이 정해져 있음
		/// </summary>
		public System.Int32	useCount;
	
		/// <summary>
		/// These are static, so the id and name are shared by every instance returned from
		/// NewInstance.
		/// </summary>
		public static uint msgid_ = 1259734567;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::UseTallForLuckyPocket_Req";

		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public UseTallForLuckyPocket_Req( )
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			// Init resets only the scalar fields, while Clear also clears userKey.
			useCount = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			useCount = 0;
		}

		public IDarMsg NewInstance()
		{
			return new UseTallForLuckyPocket_Req();
		}

		//uint16=2, uint32=4, uint64=8, uint8=1;
		public int GetLength()
		{
			// With the optional-count byte, the total is 4+4+1 = 9 bytes plus userKey.GetLength().
			// SaveWithoutOptional writes one byte fewer.
			int len = 0;
			len += 4;    //(uint)
			len += userKey.GetLength();    //type:part
			len += 4;    //(int)
			len += 1; //optional
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			// The order of seqKey, userKey and useCount must match both Load methods and
			// GetLength. A false result from userKey.Save leaves seqKey already written.
			StreamHelper.Save(stream, seqKey);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, useCount);    //(int)

			// Always writes a count of zero, so nothing follows the fixed fields.
			byte optional_size = 0;
			StreamHelper.Save( stream, optional_size );

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, useCount);    //(int)

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Each failed read returns false at once, leaving later fields unchanged.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out useCount, bRequareByteOrder) )    return false;    //(int)

			// Any optional entries found are skipped by size and not kept.
			byte optional_size = 0;
			if( !StreamHelper.Load( stream, out optional_size, bRequareByteOrder ) )    return false;

			for(uint i = 0; i < optional_size; i++)
			{
				ushort optional_info = 0;
				if( !StreamHelper.Load( stream, out optional_info, bRequareByteOrder ) )
					return false;

				// Only the low three bits select the skip size. For example, info 0x0009 gives
				// type code 1.
				ushort option_type = (ushort)(optional_info & 0x0007);

				if( option_type == StreamHelper.eIDarMsgFieldType.eType_bool )
					StreamHelper.Skip(stream, 1);
				else if( option_type == StreamHelper.eIDarMsgFieldType.eType_byte )
					StreamHelper.Skip(stream, 2);
				else if( option_type == StreamHelper.eIDarMsgFieldType.eType_uint )
					StreamHelper.Skip(stream, 4);
				else if( option_type == StreamHelper.eIDarMsgFieldType.eType_ulong )
					StreamHelper.Skip(stream, 8);
				else if( option_type == StreamHelper.eIDarMsgFieldType.eType_string )
				{
					// A string entry is a 4-byte length followed by that many bytes, all of which
					// are skipped.
					int option_len = 0;
					if( !StreamHelper.Load(stream, out option_len, bRequareByteOrder) )
						return false;
					StreamHelper.Skip(stream, option_len);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads no trailing count byte, so it must only read what SaveWithoutOptional wrote.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out useCount, bRequareByteOrder) )    return false;    //(int)

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// A failed nested SaveJSON makes the text "{}".
			if (!SaveJSON(Json_root))	return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));

			JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
			if( !userKey.SaveJSON(userKey_col) )	return false;
			Json_root.Add(userKey_col);
			// useCount is a 32-bit int and is written as a JSON number directly.
			Json_root.Add(new JsonNumericValue( "useCount", useCount ));
			return true;
		}


	} //public class UseTallForLuckyPocket_Req : IDarMsg
} //namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
