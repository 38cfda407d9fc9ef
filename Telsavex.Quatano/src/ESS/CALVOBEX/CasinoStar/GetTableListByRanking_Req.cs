/*
 * Defines a request message that carries a game id, a ranking channel code, a ranking type string,
 * a paging window (start index and count), the sender's UserKey, a UserKeyList of target users and
 * one optional requestType value. Save and Load walk the fields in one fixed order, so a change to
 * either must be mirrored in the other and in GetLength. The fixed fields are followed by a
 * count-prefixed block of tagged optional parameters, which the WithoutOptional pair leaves out.
 * SaveJSON renders the same fields as JSON for ToString.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.Odin.HostManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
	/*! ESS::CALVOBEX::CasinoStar::GetTableListByRanking_Req */
	public class GetTableListByRanking_Req : IDarMsg
	{
		/// <summary>
		/// Returns the static msgid_, so every instance reports the same id; GetMessageName does
		/// the same with msgname_.
		/// </summary>
		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		// seq key //
		public UInt32 seqKey;
		// ゲーム種類ID //
		public String gameId;
		// ランキング種別 //
		// 0:全ハウス共通ランキング //
		// ハウス所有者向けランキング種別 //
		// 10:自分の再上位テーブルランキング //
		// 20:ACEランキング //
		// 30:コインランキング //
		// 40:マークランキング //
		// 50:フォローワ―ランキング //
		public Int32 channelCode;
		// ランキング取得種別 //
		public String type;
		// 取得ハウス情報ランキング開始インデックス //
		public Int32 startRankIndex;
		// 取得ハウス情報数 //
		public Int32 getCnt;
		// 内部情報要求種別 //
		public Int32 requestType;

		// ユーザ情報 //
		public UserKey userKey = new UserKey();
		// ランキング指定のユーザ情報 //
		public UserKeyList targetUserKeyList = new UserKeyList();

		/// <summary>
		/// Scalar fields are set through Init; userKey and targetUserKeyList come from their field
		/// initializers.
		/// </summary>
		public GetTableListByRanking_Req()
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			gameId = "";
			channelCode = 0;
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			requestType = 0;
		}

		/// <summary>
		/// Unlike Init, Clear also resets userKey and targetUserKeyList, so it is the call to use
		/// when reusing an instance that was already filled or loaded.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			gameId = "";
			channelCode = 0;
			type = "";
			startRankIndex = 0;
			getCnt = 0;
			targetUserKeyList.Clear();
			requestType = 0;
		}

		/// <summary>
		/// Gives a fresh default instance through the IDarMsg interface, so code holding only a
		/// message object can create another of the same type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new GetTableListByRanking_Req();
		}

		/// <summary>
		/// Sums the bytes Save writes, in Save's order: numeric fields count 4, each string counts
		/// 4 plus its byte count under StreamHelper.defaultEncoder_, and nested objects report
		/// their own length. With empty gameId and type the result is 31 plus userKey.GetLength()
		/// and targetUserKeyList.GetLength().
		/// </summary>
		public Int32 GetLength()
		{
			Int32 size = 0;
			size += 4;
			size += userKey.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			size += 4;
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(type);
			size += 4;
			size += 4;
			size += targetUserKeyList.GetLength();
			// The last 7 bytes are the optional block Save writes: a 1-byte parameter count, a
			// 2-byte tag and the 4-byte requestType. SaveWithoutOptional writes none of them, so
			// its output is 7 bytes shorter than this value.
			size += 1;
			size += 2;
			size += 4;

			return size;
		}

		/// <summary>
		/// Writes fields in the order Load reads them and returns false as soon as a nested object
		/// fails, leaving the bytes already written in the stream.
		/// </summary>
		public Boolean Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if ( !userKey.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			if ( !targetUserKeyList.Save(stream) )
			{
				return false;
			}
			// The optional block holds exactly one parameter. The tag packs an id in its upper 13
			// bits and a kind in its low 3: 0x4b02 >> 3 gives 0x0960, the id Load matches to route
			// the value into requestType, and 0x4b02 & 7 gives 2.
			Byte parameterCount = 0x01;
			StreamHelper.Save(stream, parameterCount);
			UInt16 parameter_requestType = 0x4b02;
			StreamHelper.Save(stream, parameter_requestType);
			StreamHelper.Save(stream, requestType);

			return true;
		}

		/// <summary>
		/// Same layout as Save without the trailing optional block, so requestType is not sent.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if ( !userKey.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			if ( !targetUserKeyList.Save(stream) )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads the fields in Save's order, forwarding bRequareByteOrder unchanged to every read,
		/// and returns false at the first read that fails; fields read before the failure keep
		/// their new values.
		/// </summary>
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if ( !StreamHelper.Load(stream, out seqKey , bRequareByteOrder) )
			{
				return false;
			}
			if ( !userKey.Load(stream, bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out gameId , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out channelCode , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out type , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out startRankIndex , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out getCnt , bRequareByteOrder) )
			{
				return false;
			}
			if ( !targetUserKeyList.Load(stream, bRequareByteOrder) )
			{
				return false;
			}
			Byte parameterCount = 0;
			if ( !StreamHelper.Load(stream, out parameterCount, bRequareByteOrder) )
			{
				return false;
			}
			// Each tagged parameter is read in turn; the id in the upper bits selects a known
			// field, and anything else is skipped by the size its kind implies so the next tag is
			// read from the right place.
			for ( UInt32 i = 0; i < parameterCount; ++i )
			{
				UInt16 parameterId = 0;
				if ( !StreamHelper.Load(stream, out parameterId, bRequareByteOrder) )
				{
					return false;
				}
				UInt16 parameter_id = (UInt16)(parameterId >> 3);
				UInt16 kind = (UInt16)(parameterId & (UInt16)0x0007);
				// Only id 0x0960 is known here; its value is read as an Int32 into requestType.
				if ( (UInt16)0x0960 == parameter_id )
				{
					if ( !StreamHelper.Load(stream, out requestType, bRequareByteOrder) )
					{
						return false;
					}
					continue;
				}
				// Unknown parameters are skipped: fixed kinds by a set byte count, strings by
				// first reading a 4-byte length. A kind not listed here advances no further than
				// the tag.
				if ( StreamHelper.eIDarMsgFieldType.eType_bool == kind )
				{
					StreamHelper.Skip(stream, 1);
				}
				else if ( StreamHelper.eIDarMsgFieldType.eType_byte == kind )
				{
					StreamHelper.Skip(stream, 2);
				}
				else if ( StreamHelper.eIDarMsgFieldType.eType_uint == kind )
				{
					StreamHelper.Skip(stream, 4);
				}
				else if ( StreamHelper.eIDarMsgFieldType.eType_ulong == kind )
				{
					StreamHelper.Skip(stream, 8);
				}
				else if ( StreamHelper.eIDarMsgFieldType.eType_string == kind )
				{
					Int32 length = 0;
					if ( !StreamHelper.Load(stream, out length, bRequareByteOrder) )
					{
						return false;
					}
					StreamHelper.Skip(stream, (Int32)length);
				}
			}

			return true;
		}

		/// <summary>
		/// Reads only the fixed fields, so requestType keeps whatever value it held before the
		/// call.
		/// </summary>
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if ( !StreamHelper.Load(stream, out seqKey , bRequareByteOrder) )
			{
				return false;
			}
			if ( !userKey.Load(stream, bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out gameId , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out channelCode , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out type , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out startRankIndex , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out getCnt , bRequareByteOrder) )
			{
				return false;
			}
			if ( !targetUserKeyList.Load(stream, bRequareByteOrder) )
			{
				return false;
			}

			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			// If a nested SaveJSON fails, the partly filled JSON is dropped and "{}" is returned.
			if ( SaveJSON(json) == false ) { return "{}"; }
			return json.ToString();
		}

		/// <summary>
		/// Adds each field in wire order, nesting userKey and targetUserKeyList as named objects;
		/// on a nested failure it returns false with earlier entries already added to Json_root.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", seqKey ) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			{
				if( !userKey.SaveJSON(Json_userKey) ) { return false; }
				Json_root.Add( Json_userKey );
			}
			Json_root.Add( new JsonStringValue("gameId", gameId ) );
			Json_root.Add( new JsonNumericValue("channelCode", channelCode ) );
			Json_root.Add( new JsonStringValue("type", type ) );
			Json_root.Add( new JsonNumericValue("startRankIndex", startRankIndex ) );
			Json_root.Add( new JsonNumericValue("getCnt", getCnt ) );
			JsonObjectCollection Json_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
			{
				if( !targetUserKeyList.SaveJSON(Json_targetUserKeyList) ) { return false; }
				Json_root.Add( Json_targetUserKeyList );
			}
			Json_root.Add( new JsonNumericValue("requestType", requestType ) );
			return true;
		}

		/// <summary>
		/// Static and not readonly, so assigning it changes the id GetMessageId reports for every
		/// instance.
		/// </summary>
		public static UInt32 msgid_   = 0xd297d7fd;
		public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByRanking_Req";
	};
}
