/*
 * Defines a request and response pair for fetching tables tied to a list of friend users. The
 * request carries the sender's UserKey, a game id, a paging window and the friend UserKeyList; the
 * response repeats those and adds an errorCode, a total table count and a TableList of results.
 * Save in both writes a fixed-order body followed by an optional-parameter count that is set to
 * zero, and Load in both skips every optional parameter it finds. The WithoutOptional methods drop
 * that trailing block, and SaveJSON backs ToString.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.Odin.HostManager;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
	/*! ESS::CALVOBEX::CasinoStar::GetTableListByFriendList_Req */
	public class GetTableListByFriendList_Req : IDarMsg
	{
		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		// seq key //
		public UInt32 seqKey;
		// ゲーム種類ID //
		public String gameId;
		// 取得ハウス情報ランキング開始インデックス //
		public Int32 startRankIndex;
		// 取得ハウス情報数 //
		public Int32 getCnt;

		// ユーザ情報 //
		public UserKey userKey = new UserKey();
		// フレンドのユーザ情報 //
		public UserKeyList targetUserKeyList = new UserKeyList();

		public GetTableListByFriendList_Req()
		{
			Init();
		}

		/// <summary>
		/// Init leaves userKey and targetUserKeyList to their field initializers; Clear below
		/// resets them as well.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
			targetUserKeyList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GetTableListByFriendList_Req();
		}

		/// <summary>
		/// With an empty gameId this gives 17 plus userKey.GetLength() and
		/// targetUserKeyList.GetLength(): 4 each for seqKey, the gameId length prefix,
		/// startRankIndex and getCnt, and 1 for the parameter count.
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
			size += targetUserKeyList.GetLength();
			// This byte is the zero parameter count Save appends; SaveWithoutOptional omits it, so
			// its output is 1 byte shorter than GetLength.
			size += 1;

			return size;
		}

		/// <summary>
		/// Writes the fixed fields in the order Load expects, returning false if a nested object
		/// fails to save.
		/// </summary>
		public Boolean Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if ( !userKey.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			if ( !targetUserKeyList.Save(stream) )
			{
				return false;
			}
			// This request defines no optional parameters, so only a zero count is written and a
			// reader's parameter loop runs no times.
			Byte parameterCount = 0x00;
			StreamHelper.Save(stream, parameterCount);

			return true;
		}

		public Boolean SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if ( !userKey.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			if ( !targetUserKeyList.Save(stream) )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads in Save's order with bRequareByteOrder forwarded to each read; returns false on
		/// the first failed read, with fields read before it already overwritten.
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
			// No optional parameter is known to this message, so every tagged entry is skipped:
			// only the low 3 bits of the tag decide how far to advance, and a string skips as many
			// bytes as its 4-byte length prefix gives. A kind outside these five advances no
			// further than the tag.
			for ( UInt32 i = 0; i < parameterCount; ++i )
			{
				UInt16 parameterId = 0;
				if ( !StreamHelper.Load(stream, out parameterId, bRequareByteOrder) )
				{
					return false;
				}
				UInt16 kind = (UInt16)(parameterId & (UInt16)0x0007);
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
		/// Reads only the fixed fields, matching SaveWithoutOptional; it does not consume the
		/// parameter count byte that Save writes.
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

		/// <summary>
		/// Returns "{}" rather than partial JSON if a nested SaveJSON fails.
		/// </summary>
		public override String ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if ( SaveJSON(json) == false ) { return "{}"; }
			return json.ToString();
		}

		/// <summary>
		/// Follows the wire order, with userKey and targetUserKeyList as nested named objects.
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
			Json_root.Add( new JsonNumericValue("startRankIndex", startRankIndex ) );
			Json_root.Add( new JsonNumericValue("getCnt", getCnt ) );
			JsonObjectCollection Json_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
			{
				if( !targetUserKeyList.SaveJSON(Json_targetUserKeyList) ) { return false; }
				Json_root.Add( Json_targetUserKeyList );
			}
			return true;
		}

		/// <summary>
		/// Static and not readonly, so assigning it changes the id every instance reports.
		/// </summary>
		public static UInt32 msgid_   = 0x3e327a72;
		public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByFriendList_Req";
	};

	/*! ESS::CALVOBEX::CasinoStar::GetTableListByFriendList_Res */
	public class GetTableListByFriendList_Res : IDarMsg
	{
		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		// seq key //
		public UInt32 seqKey;
		// level code of the error //
		public UInt32 errorCode;
		// ゲーム種類ID //
		public String gameId;
		// 取得ハウス情報ランキング開始インデックス //
		public Int32 startRankIndex;
		// 取得ハウス情報数 //
		public Int32 getCnt;
		// 指定条件の全テーブル数 //
		public Int32 totTableCnt;

		// ユーザ情報 //
		public UserKey userKey = new UserKey();
		// フレンドのユーザ情報 //
		public UserKeyList targetUserKeyList = new UserKeyList();
		// テーブル情報 //
		public Telsavex.Quatano.Odin.HostManager.TableList tableList = new Telsavex.Quatano.Odin.HostManager.TableList();

		public GetTableListByFriendList_Res()
		{
			Init();
		}

		/// <summary>
		/// Init sets errorCode to 0x00000198 while Clear sets it to 0, so a newly constructed
		/// response and a cleared one differ in errorCode; tableList and the two key objects come
		/// from their field initializers.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = (UInt32)0x00000198;
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
			totTableCnt = 0;
		}

		/// <summary>
		/// Resets every field including the three nested objects, with errorCode set to 0 rather
		/// than Init's default.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
			targetUserKeyList.Clear();
			totTableCnt = 0;
			tableList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GetTableListByFriendList_Res();
		}

		/// <summary>
		/// Counts the bytes Save writes: 4 each for seqKey, errorCode, the gameId length prefix,
		/// startRankIndex, getCnt and totTableCnt, and 1 for the parameter count, which makes 25
		/// with an empty gameId before adding the userKey, targetUserKeyList and tableList lengths.
		/// </summary>
		public Int32 GetLength()
		{
			Int32 size = 0;
			size += 4;
			size += 4;
			size += userKey.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			size += 4;
			size += 4;
			size += targetUserKeyList.GetLength();
			// totTableCnt lies between the friend list and the table list on the wire, so it is
			// counted here in the same position Save writes it.
			size += 4;
			size += tableList.GetLength();
			size += 1;

			return size;
		}

		/// <summary>
		/// errorCode is written right after seqKey and ahead of userKey; both Load methods read it
		/// in the same place.
		/// </summary>
		public Boolean Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if ( !userKey.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			if ( !targetUserKeyList.Save(stream) )
			{
				return false;
			}
			// totTableCnt is written as given; nothing here checks it against getCnt or the number
			// of entries in tableList.
			StreamHelper.Save(stream, totTableCnt);
			if ( !tableList.Save(stream) )
			{
				return false;
			}
			// The response defines no optional parameters either, so a zero count closes the body.
			Byte parameterCount = 0x00;
			StreamHelper.Save(stream, parameterCount);

			return true;
		}

		public Boolean SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if ( !userKey.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, startRankIndex);
			StreamHelper.Save(stream, getCnt);
			if ( !targetUserKeyList.Save(stream) )
			{
				return false;
			}
			StreamHelper.Save(stream, totTableCnt);
			if ( !tableList.Save(stream) )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same fixed-order read as the request, with errorCode after seqKey, and totTableCnt and
		/// tableList after the friend list; any failure returns false with earlier fields already
		/// overwritten.
		/// </summary>
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if ( !StreamHelper.Load(stream, out seqKey , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out errorCode , bRequareByteOrder) )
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
			if ( !StreamHelper.Load(stream, out totTableCnt , bRequareByteOrder) )
			{
				return false;
			}
			if ( !tableList.Load(stream, bRequareByteOrder) )
			{
				return false;
			}
			Byte parameterCount = 0;
			if ( !StreamHelper.Load(stream, out parameterCount, bRequareByteOrder) )
			{
				return false;
			}
			// Every optional parameter is skipped by its kind, so a sender that adds parameters of
			// the handled kinds does not upset this reader.
			for ( UInt32 i = 0; i < parameterCount; ++i )
			{
				UInt16 parameterId = 0;
				if ( !StreamHelper.Load(stream, out parameterId, bRequareByteOrder) )
				{
					return false;
				}
				UInt16 kind = (UInt16)(parameterId & (UInt16)0x0007);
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
		/// Stops after tableList without reading the parameter count, matching SaveWithoutOptional.
		/// </summary>
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			if ( !StreamHelper.Load(stream, out seqKey , bRequareByteOrder) )
			{
				return false;
			}
			if ( !StreamHelper.Load(stream, out errorCode , bRequareByteOrder) )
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
			if ( !StreamHelper.Load(stream, out totTableCnt , bRequareByteOrder) )
			{
				return false;
			}
			if ( !tableList.Load(stream, bRequareByteOrder) )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns "{}" instead of partial JSON when any nested SaveJSON fails.
		/// </summary>
		public override String ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if ( SaveJSON(json) == false ) { return "{}"; }
			return json.ToString();
		}

		/// <summary>
		/// Adds errorCode and totTableCnt as plain numbers and tableList as a nested named object,
		/// alongside the fields shared with the request.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", seqKey ) );
			Json_root.Add( new JsonNumericValue("errorCode", errorCode ) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			{
				if( !userKey.SaveJSON(Json_userKey) ) { return false; }
				Json_root.Add( Json_userKey );
			}
			Json_root.Add( new JsonStringValue("gameId", gameId ) );
			Json_root.Add( new JsonNumericValue("startRankIndex", startRankIndex ) );
			Json_root.Add( new JsonNumericValue("getCnt", getCnt ) );
			JsonObjectCollection Json_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
			{
				if( !targetUserKeyList.SaveJSON(Json_targetUserKeyList) ) { return false; }
				Json_root.Add( Json_targetUserKeyList );
			}
			Json_root.Add( new JsonNumericValue("totTableCnt", totTableCnt ) );
			JsonObjectCollection Json_tableList = new JsonObjectCollection("tableList");
			{
				if( !tableList.SaveJSON(Json_tableList) ) { return false; }
				Json_root.Add( Json_tableList );
			}
			return true;
		}

		/// <summary>
		/// Static and not readonly, like the request's msgid_, so assigning it changes what
		/// GetMessageId returns for all responses.
		/// </summary>
		public static UInt32 msgid_   = 0x072103e1;
		public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByFriendList_Res";
	};

}
