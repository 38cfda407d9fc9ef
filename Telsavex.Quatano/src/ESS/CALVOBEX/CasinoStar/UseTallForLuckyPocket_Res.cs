/*
 * Carries the reply to a use-count request: a sequence key, an error code, a user key, the use
 * count, a nested reward list and a remaining count. These are serialized in that order to a
 * binary stream, sized in advance by GetLength, and rendered as JSON. Save and Load append and
 * consume a trailing optional-entry count, which SaveWithoutOptional and LoadWithoutOptional leave
 * out. Each nested part saves and loads itself, and the first failure stops the whole call with
 * false.
 */
using System;
using System.IO;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using System.Net.Json;

	/// <summary>
	/// UseTallForLuckyPocket_Res
	/// 럭키 포켓에 키를 사용한 결과 메시지
	/// key 를 획득 했을 때, 잭팟이 획득 했을 때의 정보
	/// </summary>
	public class UseTallForLuckyPocket_Res : IDarMsg
	{

		/// <summary>
		/// Key&#10;일련번호키로, CS서버에서 클라이언트날보낼때 증가 시키고 기록하여,
		/// ESS로 전달된것을 되돌려줄때 사용
		/// </summary>
		public System.UInt32	seqKey;
	
		/// <summary>
		/// ErrorCode&#10;ERROR_CODE
		/// </summary>
		public System.UInt32	errorCode;
	
		/// <summary>
		/// Created at declaration. Clear empties it in place, and Init does not touch it.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	
		/// <summary>
		/// UseCount&#10;사용하려는 키의 수
		/// 1 또는 10이 정해져 있음
		/// </summary>
		public System.Int32	useCount;
	
		/// <summary>
		/// The nested list is written between useCount and remainCount. Its size comes from
		/// rewardList.GetLength(), so the message length depends on its contents.
		/// </summary>
		public Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfoList	rewardList = new Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfoList();
	
		/// <summary>
		/// RemainCount&#10;남은 키의 수
		/// </summary>
		public System.Int32	remainCount;
	
		/// <summary>
		/// These are static values shared by all instances through GetMessageId and GetMessageName.
		/// </summary>
		public static uint msgid_ = 2415461967;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::UseTallForLuckyPocket_Res";

		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public UseTallForLuckyPocket_Res( )
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			// Init sets errorCode to 408 and keeps userKey and rewardList as constructed. Clear
			// sets errorCode to 0 and clears both nested objects.
			errorCode = 408;
			useCount = 0;
			remainCount = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			useCount = 0;
			rewardList.Clear();
			remainCount = 0;
		}

		public IDarMsg NewInstance()
		{
			return new UseTallForLuckyPocket_Res();
		}

		//uint16=2, uint32=4, uint64=8, uint8=1;
		public int GetLength()
		{
			// The fixed fields are 4+4+4+4 bytes plus the 1-byte optional count, which is 17
			// bytes, plus the lengths of userKey and rewardList. This matches Save, while
			// SaveWithoutOptional writes 16 fixed bytes.
			int len = 0;
			len += 4;    //(uint)
			len += 4;    //(uint)
			len += userKey.GetLength();    //type:part
			len += 4;    //(int)
			len += rewardList.GetLength();    //type:part
			len += 4;    //(int)
			len += 1; //optional
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			// This order must match both Load methods and GetLength.
			StreamHelper.Save(stream, seqKey);    //(uint)
			StreamHelper.Save(stream, errorCode);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, useCount);    //(int)
			// If rewardList.Save fails, seqKey, errorCode, userKey and useCount are already in the
			// stream and remainCount is not written.
			if(!rewardList.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, remainCount);    //(int)

			// The count is always zero here, so Load's skip loop runs no iterations on this
			// output.
			byte optional_size = 0;
			StreamHelper.Save( stream, optional_size );

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);    //(uint)
			StreamHelper.Save(stream, errorCode);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, useCount);    //(int)
			if(!rewardList.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, remainCount);    //(int)

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads in Save's order, with bRequareByteOrder passed to every scalar and nested
			// read. The first false result ends the method.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out useCount, bRequareByteOrder) )    return false;    //(int)
			if( !rewardList.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out remainCount, bRequareByteOrder) )    return false;    //(int)

			// Optional entries are read and skipped, not stored.
			byte optional_size = 0;
			if( !StreamHelper.Load( stream, out optional_size, bRequareByteOrder ) )    return false;

			for(uint i = 0; i < optional_size; i++)
			{
				ushort optional_info = 0;
				if( !StreamHelper.Load( stream, out optional_info, bRequareByteOrder ) )
					return false;

				// The type code is the info word masked to its low three bits. For example, 0x0014
				// gives 4.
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
					// A string entry first gives its 4-byte length, and then that many bytes are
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
			// Reads no trailing count byte, which pairs it with SaveWithoutOptional only.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out useCount, bRequareByteOrder) )    return false;    //(int)
			if( !rewardList.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out remainCount, bRequareByteOrder) )    return false;    //(int)

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// Returns "{}" when a nested SaveJSON fails.
			if (!SaveJSON(Json_root))	return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));
			Json_root.Add(new JsonNumericValue( "errorCode", (long)errorCode ));

			JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
			if( !userKey.SaveJSON(userKey_col) )	return false;
			Json_root.Add(userKey_col);
			Json_root.Add(new JsonNumericValue( "useCount", useCount ));

			// The reward list becomes a nested JSON object named "rewardList". If it fails, the
			// entries added before it stay in Json_root.
			JsonObjectCollection rewardList_col = new JsonObjectCollection("rewardList");
			if( !rewardList.SaveJSON(rewardList_col) )	return false;
			Json_root.Add(rewardList_col);
			Json_root.Add(new JsonNumericValue( "remainCount", remainCount ));
			return true;
		}


	} //public class UseTallForLuckyPocket_Res : IDarMsg
} //namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
