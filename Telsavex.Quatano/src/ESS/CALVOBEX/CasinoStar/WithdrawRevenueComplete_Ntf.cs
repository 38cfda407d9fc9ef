/*
 * Carries a completion notice made only of two nested parts, a user key and a withdraw result.
 * Both are serialized in that order to a binary stream and rendered as JSON. Save and Load add a
 * trailing optional-entry count that the WithoutOptional pair omits. Because there are no scalar
 * fields, the size and content depend entirely on the two nested objects.
 */
using System.IO;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using System.Net.Json;

	/// <summary>
	/// WithdrawRevenueComplete_Ntf
	/// 완료처리리턴
	/// </summary>
	public class WithdrawRevenueComplete_Ntf : IDarMsg
	{

		/// <summary>
		/// Created at declaration, so it is never null, and it is the first thing written and read.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	
		public Telsavex.Quatano.CALVOBEX.CasinoStar.WithdrawResult	withdrawResult = new Telsavex.Quatano.CALVOBEX.CasinoStar.WithdrawResult();
	
		/// <summary>
		/// These are static and shared by every instance.
		/// </summary>
		public static uint msgid_ = 331728989;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::WithdrawRevenueComplete_Ntf";

		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public WithdrawRevenueComplete_Ntf( )
		{
			Init();
		}

		/// <summary>
		/// Init has nothing to reset, because both nested objects are created with their fields.
		/// Only Clear empties them.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			userKey.Clear();
			withdrawResult.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new WithdrawRevenueComplete_Ntf();
		}

		//uint16=2, uint32=4, uint64=8, uint8=1;
		public int GetLength()
		{
			// The total is 1 byte for the optional count plus the two nested lengths. For example,
			// nested lengths of 10 and 20 give 31.
			int len = 0;
			len += userKey.GetLength();    //type:part
			len += withdrawResult.GetLength();    //type:part
			len += 1; //optional
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			// userKey must come before withdrawResult to match both Load methods.
			if(!userKey.Save(stream))    return false;    //type:part
			if(!withdrawResult.Save(stream))    return false;    //type:part

			// Always zero, so no optional entries follow.
			byte optional_size = 0;
			StreamHelper.Save( stream, optional_size );

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			if(!userKey.Save(stream))    return false;    //type:part
			if(!withdrawResult.Save(stream))    return false;    //type:part

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// A false result from either nested Load ends the method before the count byte is
			// read.
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !withdrawResult.Load(stream, bRequareByteOrder) )    return false;    //type:part

			// Optional entries are consumed by size and discarded.
			byte optional_size = 0;
			if( !StreamHelper.Load( stream, out optional_size, bRequareByteOrder ) )    return false;

			for(uint i = 0; i < optional_size; i++)
			{
				ushort optional_info = 0;
				if( !StreamHelper.Load( stream, out optional_info, bRequareByteOrder ) )
					return false;

				// The low three bits select the skip size. For example, info 0x000A gives type
				// code 2.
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
					// A string entry's 4-byte length is read before its bytes are skipped.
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
			// Expects no trailing count byte, as written by SaveWithoutOptional.
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !withdrawResult.Load(stream, bRequareByteOrder) )    return false;    //type:part

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Returns "{}" if either nested object fails to render.
			if (!SaveJSON(Json_root))	return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The JSON holds only the two nested objects, "userKey" and "withdrawResult".
			JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
			if( !userKey.SaveJSON(userKey_col) )	return false;
			Json_root.Add(userKey_col);

			JsonObjectCollection withdrawResult_col = new JsonObjectCollection("withdrawResult");
			if( !withdrawResult.SaveJSON(withdrawResult_col) )	return false;
			Json_root.Add(withdrawResult_col);
			return true;
		}


	} //public class WithdrawRevenueComplete_Ntf : IDarMsg
} //namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
