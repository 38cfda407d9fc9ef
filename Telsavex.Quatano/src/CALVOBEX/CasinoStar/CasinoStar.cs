/*
 * Defines five messages that can be written to and read from a binary stream, each with a static
 * message id and name, a fixed field layout and a JSON view. Save writes the fields in declaration
 * order and then a single zero byte. Load reads that byte back as the count of optional entries
 * and skips any entries by their 3-bit type tag. The WithoutOptional pair leaves that byte out on
 * both sides, so a stream must be read with the method that matches how it was written. GetLength
 * predicts the size Save writes by adding 4 per int, list count or string prefix, each nested
 * object's own length, and 1 for the trailing byte.
 */
using System;
using System.Net.Json;
using System.IO;
using System.Collections.Generic;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Holds a list of asset records. On the wire it is an int count, each record in order, then
	/// the optional section.
	/// </summary>
	public class GameUserAssetInfoList: IDarMsg
	{
		/// <summary>
		/// The id is static, so GetMessageId returns the same value for every instance;
		/// GetMessageName does the same with msgname_.
		/// </summary>
		public static uint msgid_ = 639949688;
		public static string msgname_ = "CALVOBEX::CasinoStar::GameUserAssetInfoList";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo> infos = new System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo>(); //한 계정에 여러ID를 가지고있을수 잇기때문에 배렬형태의 자료구조를 사용해야 합니다.

		/// <summary>
		/// The constructor only runs Init, which has nothing to reset here; the list starts empty
		/// from its field initializer.
		/// </summary>
		public GameUserAssetInfoList()
		{
			Init();
		}
		public void Init()
		{
		}
		 /// <summary>
		 /// Load appends to the list without emptying it first, so call Clear before reloading an
		 /// instance that already holds records.
		 /// </summary>
		 public void Clear()
		{
			infos.Clear();
		}
		/// <summary>
		/// Returns a fresh empty instance of the same type, so a caller holding only an IDarMsg can
		/// create another message of this kind.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new GameUserAssetInfoList();
		}

		/// <summary>
		/// Counts 4 bytes for the list count, each record's own length, and 1 byte for the
		/// optional-end marker. Two 20-byte records give 4 + 40 + 1 = 45. This must stay in step
		/// with Save when fields change.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			foreach( var obj in infos){ nLen += obj.GetLength(); }
			nLen += 1;
			return nLen;
		}

		public bool Save( BinaryWriter stream )
		{
			// The count goes out before the records so Load knows how many to read. If a record
			// fails to save, the method returns false with the count and earlier records already
			// written.
			int nSize = infos.Count;
			StreamHelper.Save(stream, nSize);
			for(int i = 0; i < nSize ; ++i)
			{   if(false == infos[i].Save(stream) )return false;}


			// Load on the other side reads this zero as an optional count of zero, so its optional
			// loop does not run.
			byte bOptionalEnd = 0;
			StreamHelper.Save(stream, bOptionalEnd);
			return true;
		}

		/// <summary>
		/// Writes the same fields as Save but without the trailing byte. Its output is 1 byte
		/// shorter than GetLength and must be read with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			int nSize = infos.Count;
			StreamHelper.Save(stream, nSize);
			for(int i = 0; i < nSize ; ++i)
			{   if(false == infos[i].Save(stream) )return false;}

			return true;
		}

		public bool Load( BinaryReader stream , bool bRequareByteOrder)
		{
			
			{
				int nSize = 0;
				// A count of zero or less never enters the loop and leaves the list unchanged. On
				// any failed read the method returns false, with the records read so far already
				// added and the stream left partway through the message.
				if(false == StreamHelper.Load(stream, out nSize, bRequareByteOrder)) return false;
				for(int i = 0 ; i < nSize ;++i)
				{
					// Each record is a new object, so the list never shares instances across
					// loads.
					var obj = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
					if(false == obj.Load(stream,bRequareByteOrder)) return false;
					infos.Add(obj);
				}
			}
			

			byte bOptionalCount = 0;
			// After the declared fields comes a byte giving how many optional entries follow. Each
			// entry is a ushort id and a value whose size depends on the id's low 3 bits.
			if(false == StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder )) return false;
			for ( uint i = 0 ; i < bOptionalCount ; ++i)
			{
				ushort nOptionalID = 0;
				if(false == StreamHelper.Load(stream , out nOptionalID, bRequareByteOrder )) return false;
				// Masking with 0x7 keeps the low 3 bits. An id of 0x13 (19) gives 19 & 7 = 3, so 8
				// bytes are skipped. Types 0 to 3 skip fixed sizes of 1, 2, 4 and 8 bytes.
				ushort nOptionalType = (ushort)(nOptionalID & 0x7);
				// Types 5 to 7 fall through to the last branch and skip nothing beyond the id, so
				// the next read starts right after it.
				if( 0 == nOptionalType )
				{ StreamHelper.Skip(stream, 1); }
				else if( 1 == nOptionalType )
				{ StreamHelper.Skip(stream, 2); }
				else if( 2 == nOptionalType )
				{ StreamHelper.Skip(stream, 4); }
				else if( 3 == nOptionalType )
				{ StreamHelper.Skip(stream, 8); }
				else if( 4 == nOptionalType )
				{
					// Type 4 is length-prefixed: an int size is read and that many bytes are
					// skipped. A size of 12 consumes 4 + 12 bytes after the id.
					int size = 0;
					if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, size);
				}
				else // The value type of received option is incompatible the option value
				{ ; } // not compatiable is ignored even if it's escential.
			}
			// Optional entries are consumed but not stored, so their values never reach any field
			// of this object.
			return true;
		}

		/// <summary>
		/// Reads only the count and the records and consumes no trailing byte. It pairs with
		/// SaveWithoutOptional; given Save output, it would leave the optional-end byte unread.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder)
		{
			
			{
				int nSize = 0;
				if(false == StreamHelper.Load(stream, out nSize, bRequareByteOrder)) return false;
				for(int i = 0 ; i < nSize ;++i)
				{
					var obj = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
					if(false == obj.Load(stream,bRequareByteOrder)) return false;
					infos.Add(obj);
				}
			}
			

			return true;
		}

		/// <summary>
		/// Builds the JSON through SaveJSON and returns "{}" when any record fails, so a failure
		/// never produces partial JSON.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!(SaveJSON(Json_root))){ return "{}"; }

			return Json_root.ToString();
		}

		/// <summary>
		/// Write in Json Format
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			
			{
				// The array named "infos" is added to the root only after every record succeeds.
				// On a failure the root gets nothing from this method.
				JsonArrayCollection Json_infos = new JsonArrayCollection("infos");
				for(int i = 0; i < infos.Count ; ++i)
				{
					JsonObjectCollection Json_infos_obj = new JsonObjectCollection();
					if(!(infos[i].SaveJSON(Json_infos_obj)))
					{return false;}
					Json_infos.Add(Json_infos_obj);
				}
				Json_root.Add(Json_infos);
			}
			
			return true;
		}
	} // end of class GameUserAssetInfoList


	/// <summary>
	/// Wraps a single table record. On the wire it is the record followed by the optional section,
	/// with no fields of its own.
	/// </summary>
	public class GetMoreTableInfo: IDarMsg
	{
		public static uint msgid_ = 287570427;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetMoreTableInfo";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public Telsavex.Quatano.Odin.HostManager.TableInfo tableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();

		public GetMoreTableInfo()
		{
			Init();
		}
		public void Init()
		{
		}
		 /// <summary>
		 /// Clear delegates to the nested record, whereas Init leaves the TableInfo created by the
		 /// field initializer as it is.
		 /// </summary>
		 public void Clear()
		{
			tableInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetMoreTableInfo();
		}

		/// <summary>
		/// The size is the record's own length plus 1 for the optional-end byte, so a 30-byte
		/// record gives 31.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += tableInfo.GetLength();
			nLen += 1;
			return nLen;
		}

		public bool Save( BinaryWriter stream )
		{
			// Nothing comes before the record, so its bytes start at the very beginning of the
			// message.
			if(false == tableInfo.Save(stream)) { return false; }

			byte bOptionalEnd = 0;
			StreamHelper.Save(stream, bOptionalEnd);
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			if(false == tableInfo.Save(stream)) { return false; }

			return true;
		}

		public bool Load( BinaryReader stream , bool bRequareByteOrder)
		{
			// The record is loaded into the existing tableInfo instance rather than a fresh one.
			if(false == tableInfo.Load(stream,bRequareByteOrder)) { return false; }

			byte bOptionalCount = 0;
			if(false == StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder )) return false;
			for ( uint i = 0 ; i < bOptionalCount ; ++i)
			{
				ushort nOptionalID = 0;
				if(false == StreamHelper.Load(stream , out nOptionalID, bRequareByteOrder )) return false;
				ushort nOptionalType = (ushort)(nOptionalID & 0x7);
				if( 0 == nOptionalType )
				{ StreamHelper.Skip(stream, 1); }
				else if( 1 == nOptionalType )
				{ StreamHelper.Skip(stream, 2); }
				else if( 2 == nOptionalType )
				{ StreamHelper.Skip(stream, 4); }
				else if( 3 == nOptionalType )
				{ StreamHelper.Skip(stream, 8); }
				else if( 4 == nOptionalType )
				{
					int size = 0;
					if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, size);
				}
				else // The value type of received option is incompatible the option value
				{ ; } // not compatiable is ignored even if it's escential.
			}
			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional, which here is just the record's own bytes.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder)
		{
			if(false == tableInfo.Load(stream,bRequareByteOrder)) { return false; }

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!(SaveJSON(Json_root))){ return "{}"; }

			return Json_root.ToString();
		}

		/// <summary>
		/// Write in Json Format
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The record becomes a nested JSON object named "tableInfo". If it fails, the root
			// gets nothing and ToString returns "{}".
			JsonObjectCollection Json_tableInfo = new JsonObjectCollection("tableInfo");
			if(!(tableInfo.SaveJSON(Json_tableInfo))){return false;}
			 Json_root.Add(Json_tableInfo);
			return true;
		}
	} // end of class GetMoreTableInfo


	/// <summary>
	/// Carries an int errorCode ahead of a table record, followed by the optional section.
	/// </summary>
	public class GetMoreTableResult: IDarMsg
	{
		public static uint msgid_ = 2714012511;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetMoreTableResult";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public int errorCode = 0;
		public Telsavex.Quatano.Odin.HostManager.TableInfo tableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();

		public GetMoreTableResult()
		{
			Init();
		}
		public void Init()
		{
			// Init zeroes errorCode only; Clear also resets the nested record.
			errorCode = 0;
		}
		 public void Clear()
		{
			errorCode = 0;
			tableInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetMoreTableResult();
		}

		/// <summary>
		/// 4 bytes for errorCode, the record's length and 1 trailing byte. With a 30-byte record
		/// that is 4 + 30 + 1 = 35.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += tableInfo.GetLength();
			nLen += 1;
			return nLen;
		}

		public bool Save( BinaryWriter stream )
		{
			// errorCode is written first and without a check, so Save can fail only inside the
			// record's own Save.
			StreamHelper.Save(stream, errorCode);
			if(false == tableInfo.Save(stream)) { return false; }

			byte bOptionalEnd = 0;
			StreamHelper.Save(stream, bOptionalEnd);
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, errorCode);
			if(false == tableInfo.Save(stream)) { return false; }

			return true;
		}

		public bool Load( BinaryReader stream , bool bRequareByteOrder)
		{
			// Reading errorCode and then tableInfo mirrors Save; swapping the order on either side
			// would misread every later byte. A failed errorCode read returns before tableInfo is
			// touched.
			if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) { return false; }
			if(false == tableInfo.Load(stream,bRequareByteOrder)) { return false; }

			byte bOptionalCount = 0;
			if(false == StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder )) return false;
			for ( uint i = 0 ; i < bOptionalCount ; ++i)
			{
				ushort nOptionalID = 0;
				if(false == StreamHelper.Load(stream , out nOptionalID, bRequareByteOrder )) return false;
				ushort nOptionalType = (ushort)(nOptionalID & 0x7);
				if( 0 == nOptionalType )
				{ StreamHelper.Skip(stream, 1); }
				else if( 1 == nOptionalType )
				{ StreamHelper.Skip(stream, 2); }
				else if( 2 == nOptionalType )
				{ StreamHelper.Skip(stream, 4); }
				else if( 3 == nOptionalType )
				{ StreamHelper.Skip(stream, 8); }
				else if( 4 == nOptionalType )
				{
					int size = 0;
					if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, size);
				}
				else // The value type of received option is incompatible the option value
				{ ; } // not compatiable is ignored even if it's escential.
			}
			return true;
		}

		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder)
		{
			// Reads the same two fields as Load in the same order, without consuming an optional
			// section.
			if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) { return false; }
			if(false == tableInfo.Load(stream,bRequareByteOrder)) { return false; }

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!(SaveJSON(Json_root))){ return "{}"; }

			return Json_root.ToString();
		}

		/// <summary>
		/// Write in Json Format
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			 // errorCode goes out as a JSON number before the nested object. It is therefore
			 // present even when the record's SaveJSON fails, though ToString then discards the
			 // root.
			 Json_root.Add( new JsonNumericValue("errorCode", errorCode) );
			JsonObjectCollection Json_tableInfo = new JsonObjectCollection("tableInfo");
			if(!(tableInfo.SaveJSON(Json_tableInfo))){return false;}
			 Json_root.Add(Json_tableInfo);
			return true;
		}
	} // end of class GetMoreTableResult


	/// <summary>
	/// Carries a single string value, followed by the optional section.
	/// </summary>
	public class GetOptionOnlyReceiveFreeGiftByFriendResult: IDarMsg
	{
		public static uint msgid_ = 1852691398;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetOptionOnlyReceiveFreeGiftByFriendResult";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public System.String value = "";

		public GetOptionOnlyReceiveFreeGiftByFriendResult()
		{
			Init();
		}
		public void Init()
		{
			// Init and Clear both reset value to an empty string rather than null.
			value = "";
		}
		 public void Clear()
		{
			value = "";
		}
		public IDarMsg NewInstance()
		{
			return new GetOptionOnlyReceiveFreeGiftByFriendResult();
		}

		/// <summary>
		/// GetLength reserves 4 bytes ahead of the encoded bytes and counts bytes, not characters.
		/// A value the encoder turns into 5 bytes gives 4 + 5 + 1 = 10.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(value);
			nLen += 1;
			return nLen;
		}

		public bool Save( BinaryWriter stream )
		{
			// The string write is not checked, so this Save always returns true.
			StreamHelper.Save(stream, value);

			byte bOptionalEnd = 0;
			StreamHelper.Save(stream, bOptionalEnd);
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, value);

			return true;
		}

		public bool Load( BinaryReader stream , bool bRequareByteOrder)
		{
			// value is overwritten through the out parameter, so what was read stays in place even
			// if a later optional read fails.
			if(false == StreamHelper.Load(stream, out value, bRequareByteOrder)) { return false; }

			byte bOptionalCount = 0;
			if(false == StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder )) return false;
			for ( uint i = 0 ; i < bOptionalCount ; ++i)
			{
				ushort nOptionalID = 0;
				if(false == StreamHelper.Load(stream , out nOptionalID, bRequareByteOrder )) return false;
				ushort nOptionalType = (ushort)(nOptionalID & 0x7);
				if( 0 == nOptionalType )
				{ StreamHelper.Skip(stream, 1); }
				else if( 1 == nOptionalType )
				{ StreamHelper.Skip(stream, 2); }
				else if( 2 == nOptionalType )
				{ StreamHelper.Skip(stream, 4); }
				else if( 3 == nOptionalType )
				{ StreamHelper.Skip(stream, 8); }
				else if( 4 == nOptionalType )
				{
					int size = 0;
					if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, size);
				}
				else // The value type of received option is incompatible the option value
				{ ; } // not compatiable is ignored even if it's escential.
			}
			return true;
		}

		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder)
		{
			if(false == StreamHelper.Load(stream, out value, bRequareByteOrder)) { return false; }

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!(SaveJSON(Json_root))){ return "{}"; }

			return Json_root.ToString();
		}

		/// <summary>
		/// Write in Json Format
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			 // The value is written as a JSON string under the key "value", and this SaveJSON
			 // always returns true.
			 Json_root.Add( new JsonStringValue("value", value) );
			return true;
		}
	} // end of class GetOptionOnlyReceiveFreeGiftByFriendResult


	/// <summary>
	/// Pairs a tournament game record with a list of per-user history entries: the record, an int
	/// count, each entry, then the optional section.
	/// </summary>
	public class GetSlotTournamentGameHistResult: IDarMsg
	{
		public static uint msgid_ = 3330774921;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetSlotTournamentGameHistResult";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public Telsavex.Quatano.Odin.SlotTournament.GameInfo gameInfo = new Telsavex.Quatano.Odin.SlotTournament.GameInfo();
		public System.Collections.Generic.List<SlotTournamentGameUserHist> gameUserHistList = new System.Collections.Generic.List<SlotTournamentGameUserHist>();

		public GetSlotTournamentGameHistResult()
		{
			Init();
		}
		public void Init()
		{
		}
		 /// <summary>
		 /// Clear resets the nested game record and empties the list; Init does neither.
		 /// </summary>
		 public void Clear()
		{
			gameInfo.Clear();
			gameUserHistList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetSlotTournamentGameHistResult();
		}

		/// <summary>
		/// A 40-byte game record with three 12-byte entries gives 40 + 4 + 36 + 1 = 81.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += gameInfo.GetLength();
			nLen += 4;
			foreach( var obj in gameUserHistList){ nLen += obj.GetLength(); }
			nLen += 1;
			return nLen;
		}

		public bool Save( BinaryWriter stream )
		{
			// The game record is written before the list count. If it fails, no part of the list
			// is written.
			if(false == gameInfo.Save(stream)) { return false; }
			int nSize = gameUserHistList.Count;
			StreamHelper.Save(stream, nSize);
			for(int i = 0; i < nSize ; ++i)
			{   if(false == gameUserHistList[i].Save(stream) )return false;}


			byte bOptionalEnd = 0;
			StreamHelper.Save(stream, bOptionalEnd);
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			if(false == gameInfo.Save(stream)) { return false; }
			int nSize = gameUserHistList.Count;
			StreamHelper.Save(stream, nSize);
			for(int i = 0; i < nSize ; ++i)
			{   if(false == gameUserHistList[i].Save(stream) )return false;}

			return true;
		}

		public bool Load( BinaryReader stream , bool bRequareByteOrder)
		{
			// The game record must load first so the count is read at the right offset. A failure
			// here returns before the list is touched.
			if(false == gameInfo.Load(stream,bRequareByteOrder)) { return false; }
			
			{
				int nSize = 0;
				if(false == StreamHelper.Load(stream, out nSize, bRequareByteOrder)) return false;
				for(int i = 0 ; i < nSize ;++i)
				{
					// Entries are appended to gameUserHistList, so loading twice without Clear
					// leaves both sets of entries in the list.
					var obj = new SlotTournamentGameUserHist();
					if(false == obj.Load(stream,bRequareByteOrder)) return false;
					gameUserHistList.Add(obj);
				}
			}
			

			byte bOptionalCount = 0;
			if(false == StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder )) return false;
			for ( uint i = 0 ; i < bOptionalCount ; ++i)
			{
				ushort nOptionalID = 0;
				if(false == StreamHelper.Load(stream , out nOptionalID, bRequareByteOrder )) return false;
				ushort nOptionalType = (ushort)(nOptionalID & 0x7);
				if( 0 == nOptionalType )
				{ StreamHelper.Skip(stream, 1); }
				else if( 1 == nOptionalType )
				{ StreamHelper.Skip(stream, 2); }
				else if( 2 == nOptionalType )
				{ StreamHelper.Skip(stream, 4); }
				else if( 3 == nOptionalType )
				{ StreamHelper.Skip(stream, 8); }
				else if( 4 == nOptionalType )
				{
					int size = 0;
					if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, size);
				}
				else // The value type of received option is incompatible the option value
				{ ; } // not compatiable is ignored even if it's escential.
			}
			return true;
		}

		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder)
		{
			if(false == gameInfo.Load(stream,bRequareByteOrder)) { return false; }
			
			{
				int nSize = 0;
				if(false == StreamHelper.Load(stream, out nSize, bRequareByteOrder)) return false;
				for(int i = 0 ; i < nSize ;++i)
				{
					var obj = new SlotTournamentGameUserHist();
					if(false == obj.Load(stream,bRequareByteOrder)) return false;
					gameUserHistList.Add(obj);
				}
			}
			

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!(SaveJSON(Json_root))){ return "{}"; }

			return Json_root.ToString();
		}

		/// <summary>
		/// Write in Json Format
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// gameInfo is added to the root before the array is built. A failing entry therefore
			// leaves the root with gameInfo but no "gameUserHistList", and ToString returns "{}".
			JsonObjectCollection Json_gameInfo = new JsonObjectCollection("gameInfo");
			if(!(gameInfo.SaveJSON(Json_gameInfo))){return false;}
			 Json_root.Add(Json_gameInfo);
			
			{
				JsonArrayCollection Json_gameUserHistList = new JsonArrayCollection("gameUserHistList");
				for(int i = 0; i < gameUserHistList.Count ; ++i)
				{
					JsonObjectCollection Json_gameUserHistList_obj = new JsonObjectCollection();
					if(!(gameUserHistList[i].SaveJSON(Json_gameUserHistList_obj)))
					{return false;}
					Json_gameUserHistList.Add(Json_gameUserHistList_obj);
				}
				Json_root.Add(Json_gameUserHistList);
			}
			
			return true;
		}
	} // end of class GetSlotTournamentGameHistResult


	/// <summary>
	/// Carries three ints, startIndex, getCnt and totCnt, then a list of history entries and the
	/// optional section.
	/// </summary>
	public class GetSlotTournamentUserGameHistListResult: IDarMsg
	{
		public static uint msgid_ = 3863195673;
		public static string msgname_ = "CALVOBEX::CasinoStar::GetSlotTournamentUserGameHistListResult";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public int startIndex = 0;
		public int getCnt = 0;
		public int totCnt = 0;
		public System.Collections.Generic.List<SlotTournamentUserGameHist> infoList = new System.Collections.Generic.List<SlotTournamentUserGameHist>();

		public GetSlotTournamentUserGameHistListResult()
		{
			Init();
		}
		/// <summary>
		/// Init and Clear both zero the three ints; only Clear empties infoList.
		/// </summary>
		public void Init()
		{
			startIndex = 0;
			getCnt = 0;
			totCnt = 0;
		}
		 public void Clear()
		{
			startIndex = 0;
			getCnt = 0;
			totCnt = 0;
			infoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetSlotTournamentUserGameHistListResult();
		}

		/// <summary>
		/// The three ints and the list count take 4 bytes each. With two 10-byte entries the length
		/// is 16 + 20 + 1 = 37.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += 4;
			nLen += 4;
			nLen += 4;
			foreach( var obj in infoList){ nLen += obj.GetLength(); }
			nLen += 1;
			return nLen;
		}

		public bool Save( BinaryWriter stream )
		{
			// The ints are written in the order startIndex, getCnt, totCnt, which Load reads back
			// in the same order. Nothing ties getCnt or totCnt to infoList.Count; each is written
			// as set.
			StreamHelper.Save(stream, startIndex);
			StreamHelper.Save(stream, getCnt);
			StreamHelper.Save(stream, totCnt);
			int nSize = infoList.Count;
			StreamHelper.Save(stream, nSize);
			for(int i = 0; i < nSize ; ++i)
			{   if(false == infoList[i].Save(stream) )return false;}


			byte bOptionalEnd = 0;
			StreamHelper.Save(stream, bOptionalEnd);
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, startIndex);
			StreamHelper.Save(stream, getCnt);
			StreamHelper.Save(stream, totCnt);
			int nSize = infoList.Count;
			StreamHelper.Save(stream, nSize);
			for(int i = 0; i < nSize ; ++i)
			{   if(false == infoList[i].Save(stream) )return false;}

			return true;
		}

		public bool Load( BinaryReader stream , bool bRequareByteOrder)
		{
			// Each failed int read stops the method, with the ints read so far already assigned.
			if(false == StreamHelper.Load(stream, out startIndex, bRequareByteOrder)) { return false; }
			if(false == StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) { return false; }
			if(false == StreamHelper.Load(stream, out totCnt, bRequareByteOrder)) { return false; }
			
			{
				int nSize = 0;
				if(false == StreamHelper.Load(stream, out nSize, bRequareByteOrder)) return false;
				for(int i = 0 ; i < nSize ;++i)
				{
					var obj = new SlotTournamentUserGameHist();
					if(false == obj.Load(stream,bRequareByteOrder)) return false;
					infoList.Add(obj);
				}
			}
			

			byte bOptionalCount = 0;
			if(false == StreamHelper.Load(stream, out bOptionalCount, bRequareByteOrder )) return false;
			for ( uint i = 0 ; i < bOptionalCount ; ++i)
			{
				ushort nOptionalID = 0;
				if(false == StreamHelper.Load(stream , out nOptionalID, bRequareByteOrder )) return false;
				ushort nOptionalType = (ushort)(nOptionalID & 0x7);
				if( 0 == nOptionalType )
				{ StreamHelper.Skip(stream, 1); }
				else if( 1 == nOptionalType )
				{ StreamHelper.Skip(stream, 2); }
				else if( 2 == nOptionalType )
				{ StreamHelper.Skip(stream, 4); }
				else if( 3 == nOptionalType )
				{ StreamHelper.Skip(stream, 8); }
				else if( 4 == nOptionalType )
				{
					int size = 0;
					if(false == StreamHelper.Load(stream, out size, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, size);
				}
				else // The value type of received option is incompatible the option value
				{ ; } // not compatiable is ignored even if it's escential.
			}
			return true;
		}

		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder)
		{
			if(false == StreamHelper.Load(stream, out startIndex, bRequareByteOrder)) { return false; }
			if(false == StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) { return false; }
			if(false == StreamHelper.Load(stream, out totCnt, bRequareByteOrder)) { return false; }
			
			{
				int nSize = 0;
				if(false == StreamHelper.Load(stream, out nSize, bRequareByteOrder)) return false;
				for(int i = 0 ; i < nSize ;++i)
				{
					var obj = new SlotTournamentUserGameHist();
					if(false == obj.Load(stream,bRequareByteOrder)) return false;
					infoList.Add(obj);
				}
			}
			

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!(SaveJSON(Json_root))){ return "{}"; }

			return Json_root.ToString();
		}

		/// <summary>
		/// Write in Json Format
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			 // The ints become JSON numbers placed ahead of the array, in the same order as the
			 // binary layout.
			 Json_root.Add( new JsonNumericValue("startIndex", startIndex) );
			 Json_root.Add( new JsonNumericValue("getCnt", getCnt) );
			 Json_root.Add( new JsonNumericValue("totCnt", totCnt) );
			
			{
				JsonArrayCollection Json_infoList = new JsonArrayCollection("infoList");
				for(int i = 0; i < infoList.Count ; ++i)
				{
					JsonObjectCollection Json_infoList_obj = new JsonObjectCollection();
					if(!(infoList[i].SaveJSON(Json_infoList_obj)))
					{return false;}
					Json_infoList.Add(Json_infoList_obj);
				}
				Json_root.Add(Json_infoList);
			}
			
			return true;
		}
	} // end of class GetSlotTournamentUserGameHistListResult
} // end of Telsavex.Quatano.CALVOBEX.CasinoStar
