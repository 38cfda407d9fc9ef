/*
 * Holds the result of using an item as a message. The message is written to and read from a binary
 * stream in a fixed field order, can report its byte size before writing, and can render itself as
 * JSON. Save and Load add a trailing count of optional entries, while SaveWithoutOptional and
 * LoadWithoutOptional leave it out, so a writer must be paired with its matching reader. The
 * nested userKey and useResult objects serialize themselves at their place in the sequence, and
 * any failing step ends the call with false.
 */
using System;
using System.IO;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	using System.Net.Json;

	/// <summary>
	/// UseItem_Res
	/// 아이템 사용 결과 응답
	/// </summary>
	public class UseItem_Res : IDarMsg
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
		/// Created at declaration, so it is never null after construction. Init does not replace
		/// it; Clear empties the same object in place.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	
		/// <summary>
		/// ItemUniqueNo&#10;서버에서 유니크하게 1부터 증가되는 변수
		/// </summary>
		public System.Int64	itemUniqueNo;
	
		/// <summary>
		/// UseCnt&#10;사용된 갯수
		/// </summary>
		public System.Int64	useCnt;
	
		/// <summary>
		/// Val1&#10;사용하고 얻어진 값
		/// </summary>
		public System.Int64	val1;
	
		/// <summary>
		/// Val2&#10;사용하고 얻어진 값
		/// </summary>
		public System.Int64	val2;
	
		/// <summary>
		/// StringVal&#10;아이템 사용시 리턴 메시지
		/// </summary>
		public System.String	stringVal;
	
		/// <summary>
		/// Also created at declaration and cleared in place by Clear. It is the last field written
		/// before the optional-entry count.
		/// </summary>
		public Telsavex.Quatano.CALVOBEX.CasinoStar.UseItemResult	useResult = new Telsavex.Quatano.CALVOBEX.CasinoStar.UseItemResult();
	
		/// <summary>
		/// These are static, so every instance returns the same id and name from GetMessageId and
		/// GetMessageName, and changing them affects all instances at once.
		/// </summary>
		public static uint msgid_ = 363019812;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::UseItem_Res";

		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public UseItem_Res( )
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			// Init starts errorCode at 408 and leaves userKey and useResult as they were
			// constructed. Clear instead sets errorCode to 0 and also clears both nested objects,
			// so a freshly constructed message and a cleared one are not equal.
			errorCode = 408;
			itemUniqueNo = 0;
			useCnt = 0;
			val1 = 0;
			val2 = 0;
			stringVal = "";
		}

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			itemUniqueNo = 0;
			useCnt = 0;
			val1 = 0;
			val2 = 0;
			stringVal = "";
			useResult.Clear();
		}

		public IDarMsg NewInstance()
		{
			// Returns a new message with Init defaults, not a copy of this instance's fields.
			return new UseItem_Res();
		}

		//uint16=2, uint32=4, uint64=8, uint8=1;
		public int GetLength()
		{
			// Sums the bytes that Save produces, including the trailing optional-count byte, so
			// the result is one byte more than SaveWithoutOptional writes. With an empty stringVal
			// the fixed parts give 4+4+8*4+4+1 = 45 bytes, plus userKey.GetLength() and
			// useResult.GetLength().
			int len = 0;
			len += 4;    //(uint)
			len += 4;    //(uint)
			len += userKey.GetLength();    //type:part
			len += 8;    //(long)
			len += 8;    //(long)
			len += 8;    //(long)
			len += 8;    //(long)
			// The string is counted as a 4-byte length plus its byte count in StreamHelper's
			// default encoder.
			len += 4;    //str=
			len += StreamHelper.defaultEncoder_.GetByteCount( stringVal );
			len += useResult.GetLength();    //type:part
			len += 1; //optional
			return len;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			// The field order here must match Load, LoadWithoutOptional and GetLength, or readers
			// will take the wrong bytes for each field. If a nested Save returns false, the bytes
			// already written stay in the stream.
			StreamHelper.Save(stream, seqKey);    //(uint)
			StreamHelper.Save(stream, errorCode);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, itemUniqueNo);    //(long)
			StreamHelper.Save(stream, useCnt);    //(long)
			StreamHelper.Save(stream, val1);    //(long)
			StreamHelper.Save(stream, val2);    //(long)
			StreamHelper.Save( stream, stringVal );
			if(!useResult.Save(stream))    return false;    //type:part

			// This method always writes zero optional entries, so Load's skip loop does nothing
			// when it reads this method's output.
			byte optional_size = 0;
			StreamHelper.Save( stream, optional_size );

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);    //(uint)
			StreamHelper.Save(stream, errorCode);    //(uint)
			if(!userKey.Save(stream))    return false;    //type:part
			StreamHelper.Save(stream, itemUniqueNo);    //(long)
			StreamHelper.Save(stream, useCnt);    //(long)
			StreamHelper.Save(stream, val1);    //(long)
			StreamHelper.Save(stream, val2);    //(long)
			StreamHelper.Save( stream, stringVal );
			if(!useResult.Save(stream))    return false;    //type:part

			return true;
		}

		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads fields in Save's order and passes bRequareByteOrder to every read. The first
			// failed read returns false, and later fields keep their previous values.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out itemUniqueNo, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out useCnt, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out val1, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out val2, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out stringVal, bRequareByteOrder) )    return false;
			if( !useResult.Load(stream, bRequareByteOrder) )    return false;    //type:part

			// Reads the optional-entry count and then steps past each entry's payload. The entries
			// are consumed from the stream but stored in no field.
			byte optional_size = 0;
			if( !StreamHelper.Load( stream, out optional_size, bRequareByteOrder ) )    return false;

			for(uint i = 0; i < optional_size; i++)
			{
				ushort optional_info = 0;
				if( !StreamHelper.Load( stream, out optional_info, bRequareByteOrder ) )
					return false;

				// The low three bits of each entry's info word choose how many bytes to skip. For
				// example, info 0x001B gives type code 3.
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
					// A string entry carries a 4-byte length, which is read first; that many bytes
					// are then skipped.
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
			// Expects exactly the layout of SaveWithoutOptional, with no trailing count byte.
			// Reading Save's output this way leaves that count byte unread in the stream.
			if( !StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )    return false;    //(uint)
			if( !StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )    return false;    //(uint)
			if( !userKey.Load(stream, bRequareByteOrder) )    return false;    //type:part
			if( !StreamHelper.Load(stream, out itemUniqueNo, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out useCnt, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out val1, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out val2, bRequareByteOrder) )    return false;    //(long)
			if( !StreamHelper.Load(stream, out stringVal, bRequareByteOrder) )    return false;
			if( !useResult.Load(stream, bRequareByteOrder) )    return false;    //type:part

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// If any nested SaveJSON fails, the returned text is "{}" rather than a partial
			// object.
			if (!SaveJSON(Json_root))	return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue( "seqKey", (long)seqKey ));
			Json_root.Add(new JsonNumericValue( "errorCode", (long)errorCode ));

			JsonObjectCollection userKey_col = new JsonObjectCollection("userKey");
			// On a nested failure, entries already added to Json_root stay there, because the
			// method returns without removing them.
			if( !userKey.SaveJSON(userKey_col) )	return false;
			Json_root.Add(userKey_col);
			// The 64-bit fields are written as JSON strings, so itemUniqueNo 42 appears as "42",
			// while seqKey and errorCode are written as numbers.
			Json_root.Add(new JsonStringValue( "itemUniqueNo", itemUniqueNo.ToString() ));
			Json_root.Add(new JsonStringValue( "useCnt", useCnt.ToString() ));
			Json_root.Add(new JsonStringValue( "val1", val1.ToString() ));
			Json_root.Add(new JsonStringValue( "val2", val2.ToString() ));
			Json_root.Add(new JsonStringValue( "stringVal", stringVal ));

			JsonObjectCollection useResult_col = new JsonObjectCollection("useResult");
			if( !useResult.SaveJSON(useResult_col) )	return false;
			Json_root.Add(useResult_col);
			return true;
		}


	} //public class UseItem_Res : IDarMsg
} //namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
