/*
 * Carries a request made of a sequence key, a user key, a table id and an amount. It serializes
 * these in that order to a binary stream, reports its byte size ahead of writing and renders
 * itself as JSON. Save and Load carry a trailing optional-entry count that SaveWithoutOptional and
 * LoadWithoutOptional omit, so each writer pairs with its matching reader. Reads stop at the first
 * failure and return false.
 */
using System;
using System.IO;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using System.Net.Json;

	/// <summary>
	/// WithdrawRevenue_Req
	/// 테이블 수익금 인출 요청
	/// </summary>
	public class WithdrawRevenue_Req : IDarMsg
	{

		/// <summary>
		/// Key&#10;일련번호키로, CS서버에서 클라이언트날보낼때 증가 시키고 기록하여,
		/// ESS로 전달된것을 되돌려줄때 사용
		/// </summary>
		public System.UInt32	seqKey;
	
		/// <summary>
		/// Created at declaration. Clear empties it in place, and Init leaves it untouched.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	
		/// <summary>
		/// TableUid&#10;테이블 ID
		/// </summary>
		public System.Int64	tableUid;
	
		/// <summary>
		/// RevenueMoney&#10;철회할 돈의 양
		/// </summary>
		public System.Int64	revenueMoney;
	
		/// <summary>
		/// These are static values shared by every instance.
		/// </summary>
		public static uint msgid_ = 932960392;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::WithdrawRevenue_Req";

		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public WithdrawRevenue_Req( )
		{
			Init();
		}

		public void Init()
		{
			// Init resets only the three scalar fields, while Clear also clears userKey.
			seqKey = 0;
			tableUid = 0;
			revenueMoney = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			tableUid = 0;
			revenueMoney = 0;
		}

		public IDarMsg NewInstance()
		{
			return new WithdrawRevenue_Req();
		}

		//uint16=2, uint32=4, uint64=8, uint8=1;
		public int GetLength()
		{
			// With the count byte, the fixed part is 4+8+8+1 = 21 bytes plus userKey.GetLength().
			// SaveWithoutOptional writes 20 fixed bytes.
			int len = 0;
			len += 4;    //(uint)
			len += userKey.GetLength();    //type:part
			len += 8;    //(long)
			len += 8;    //(long)
			len += 1; //optional
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			// This order must match both Load methods and GetLength. A failed userKey.Save leaves
			// seqKey already written.
			StreamHelper.Save(stream, seqKey);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, tableUid);    //(long)
			StreamHelper.Save(stream, revenueMoney);    //(long)

			// The count is always zero, so no optional entries follow.
			byte optional_size = 0;
			StreamHelper.Save( stream, optional_size );

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, tableUid);    //(long)
			StreamHelper.Save(stream, revenueMoney);    //(long)

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Each read receives bRequareByteOrder, and the first failure returns false with later
			// fields unchanged.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out tableUid, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out revenueMoney, bRequareByteOrder) )    return false;    //(long)

			// Any optional entries are skipped and their values are not kept.
			byte optional_size = 0;
			if( !StreamHelper.Load( stream, out optional_size, bRequareByteOrder ) )    return false;

			for(uint i = 0; i < optional_size; i++)
			{
				ushort optional_info = 0;
				if( !StreamHelper.Load( stream, out optional_info, bRequareByteOrder ) )
					return false;

				// The info word is masked to its low three bits. For example, 0x000C gives type
				// code 4.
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
					// A string entry is read as a 4-byte length, and then that many bytes are
					// skipped.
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
			// Reads no trailing count byte, so it pairs only with SaveWithoutOptional.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out tableUid, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out revenueMoney, bRequareByteOrder) )    return false;    //(long)

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Returns "{}" if userKey cannot render.
			if (!SaveJSON(Json_root))	return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));

			JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
			if( !userKey.SaveJSON(userKey_col) )	return false;
			Json_root.Add(userKey_col);
			// The 64-bit values are written as JSON strings, so revenueMoney 1500 appears as
			// "1500", while seqKey is written as a number.
			Json_root.Add(new JsonStringValue( "tableUid", tableUid.ToString() ));
			Json_root.Add(new JsonStringValue( "revenueMoney", revenueMoney.ToString() ));
			return true;
		}


	} //public class WithdrawRevenue_Req : IDarMsg
} //namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
