/*
 * Defines a room description record and a notification message that wraps one. _RoomInfo
 * serializes its eight fields in declared order, with a zero optional-count byte after them.
 * RoomInfo_Noti delegates to the nested record's Save and Load and then adds its own count byte,
 * so a full message ends with two trailers. Both types render to JSON through SaveJSON, and the
 * notification places the record's fields under a nested clRoomInfo object.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Channel
{
	/// <summary>
	/// Room description that can be sent alone or nested. Its layout is nRoomId, title, host, lock
	/// flag, the two capacity counts, play state and current seat, in that order in every save,
	/// load and length method.
	/// </summary>
	public class _RoomInfo : IDarMsg
	{
		public static uint msgid_ = 4132431738;
		public static string msgname_ = "Service::Channel::_RoomInfo";

		public uint GetMessageId() { return msgid_ ; }
		public string GetMessageName() { return msgname_ ; } 
		public uint nRoomId;
		public string strRoomTitle;
		public string strRoomHost;
		public bool bIsLockRoom;
		public uint nMaxPlayerCount;
		public uint nMaxViewerCount;
		public int nPlayState;
		public uint nCurPlayerSeatId;
		public _RoomInfo()
		{
			Init();
		}

		public void Init()
		{
			nRoomId = 0;
			strRoomTitle = "";
			strRoomHost = "";
			bIsLockRoom = false;
			nMaxPlayerCount = 0;
			nMaxViewerCount = 0;
			nPlayState = 0;
			nCurPlayerSeatId = 0;
		}

		public void Clear()
		{
			nRoomId = 0;
			strRoomTitle = "";
			strRoomHost = "";
			bIsLockRoom = false;
			nMaxPlayerCount = 0;
			nMaxViewerCount = 0;
			nPlayState = 0;
			nCurPlayerSeatId = 0;
		}

		public IDarMsg NewInstance()
		{
			return new _RoomInfo();
		}

		/// <summary>
		/// Totals the bytes Save writes; a 5-byte title and a 3-byte host give 4 + (4+5) + (4+3) +
		/// 1 + 4*4 + 1 = 38.
		/// </summary>
		public int GetLength()
		{
			int nLenCounter = 0;
			nLenCounter += 4;
			nLenCounter += 4;
			nLenCounter += StreamHelper.defaultEncoder_.GetByteCount(strRoomTitle);
			nLenCounter += 4;
			nLenCounter += StreamHelper.defaultEncoder_.GetByteCount(strRoomHost);
			// The lock flag is counted as one byte.
			nLenCounter++;
			nLenCounter += 4;
			nLenCounter += 4;
			nLenCounter += 4;
			nLenCounter += 4;
			// The trailing optional-count byte, which Save writes and SaveWithoutOptional does
			// not.
			nLenCounter++;
			return nLenCounter;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, strRoomHost);
			StreamHelper.Save(stream, bIsLockRoom);
			StreamHelper.Save(stream, nMaxPlayerCount);
			StreamHelper.Save(stream, nMaxViewerCount);
			StreamHelper.Save(stream, nPlayState);
			StreamHelper.Save(stream, nCurPlayerSeatId);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		/// <summary>
		/// Writes the same fields without the count byte, so the result is GetLength()-1 bytes and
		/// pairs only with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, strRoomHost);
			StreamHelper.Save(stream, bIsLockRoom);
			StreamHelper.Save(stream, nMaxPlayerCount);
			StreamHelper.Save(stream, nMaxViewerCount);
			StreamHelper.Save(stream, nPlayState);
			StreamHelper.Save(stream, nCurPlayerSeatId);
			return true;
		}

		/// <summary>
		/// Reads the fields in Save's order and returns false on the first failed read. Optional
		/// entries after the count are skipped rather than stored, so the stream ends past this
		/// record.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nMaxViewerCount, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nPlayState, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nCurPlayerSeatId, bRequareByteOrder)) return false ;
			byte optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false ;
			for( uint i=0;i<optionalCount;++i )
			{
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false ;
				// Only the low three bits of each tag carry the type that sets the skip width; a
				// string entry is preceded by a 4-byte length that is read and then skipped over.
				ushort ptype = (ushort)(optionalTag & (ushort)0x7);
				if( StreamHelper.eIDarMsgFieldType.eType_bool == ptype ){
					StreamHelper.Skip(stream, StreamHelper.byte_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_byte == ptype ){
					StreamHelper.Skip(stream, StreamHelper.ushort_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_uint == ptype ){
					StreamHelper.Skip(stream, StreamHelper.uint_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_ulong == ptype ){
					StreamHelper.Skip(stream, StreamHelper.ulong_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_string == ptype ){
					int len = 0;
					if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false ;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out nRoomId, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strRoomHost, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nMaxViewerCount, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nPlayState, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out nCurPlayerSeatId, bRequareByteOrder)) return false ;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection() ;
			if( !SaveJSON( root ) ) return "{}";
			return root.ToString() ;
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("nRoomId", nRoomId ));
			Json_root.Add(new JsonStringValue("strRoomTitle", strRoomTitle ));
			Json_root.Add(new JsonStringValue("strRoomHost", strRoomHost ));
			Json_root.Add(new JsonBooleanValue("bIsLockRoom", bIsLockRoom ));
			Json_root.Add(new JsonNumericValue("nMaxPlayerCount", nMaxPlayerCount ));
			Json_root.Add(new JsonNumericValue("nMaxViewerCount", nMaxViewerCount ));
			Json_root.Add(new JsonNumericValue("nPlayState", nPlayState ));
			Json_root.Add(new JsonNumericValue("nCurPlayerSeatId", nCurPlayerSeatId ));
			return true;
		}
	}
	/// <summary>
	/// Notification holding one _RoomInfo. Its wire form is the nested record, including the
	/// record's own trailer, followed by this message's count byte.
	/// </summary>
	public class RoomInfo_Noti : IDarMsg
	{
		public static uint msgid_ = 2668606548;
		public static string msgname_ = "Service::Channel::RoomInfo_Noti";

		public uint GetMessageId() { return msgid_ ; }
		public string GetMessageName() { return msgname_ ; } 
		/// <summary>
		/// Created once per instance and reused; Clear resets it in place instead of replacing it,
		/// so references held elsewhere keep pointing at the live record.
		/// </summary>
		public _RoomInfo clRoomInfo = new _RoomInfo();

		public RoomInfo_Noti()
		{
			Init();
		}

		/// <summary>
		/// Empty because the nested record is already built and initialized by its field
		/// initializer.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			clRoomInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new RoomInfo_Noti();
		}

		/// <summary>
		/// clRoomInfo.GetLength already includes the nested count byte, and one more is added for
		/// this message's own; an empty record of 30 bytes yields 31.
		/// </summary>
		public int GetLength()
		{
			int nLenCounter = 0;
			nLenCounter += clRoomInfo.GetLength();
			nLenCounter++;
			return nLenCounter;
		}

		public bool Save(BinaryWriter stream)
		{
			if(!clRoomInfo.Save(stream)) return false ;
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		/// <summary>
		/// Still calls the nested full Save, so the record's count byte is written and only the
		/// outer one is left out. This matches LoadWithoutOptional, which also uses the nested full
		/// Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if(!clRoomInfo.Save(stream)) return false ;
			return true;
		}

		/// <summary>
		/// The nested Load consumes the record's fields and its optional entries before the outer
		/// count byte is read here.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!clRoomInfo.Load(stream, bRequareByteOrder)) return false ;
			byte optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false ;
			for( uint i=0;i<optionalCount;++i )
			{
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false ;
				ushort ptype = (ushort)(optionalTag & (ushort)0x7);
				if( StreamHelper.eIDarMsgFieldType.eType_bool == ptype ){
					StreamHelper.Skip(stream, StreamHelper.byte_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_byte == ptype ){
					StreamHelper.Skip(stream, StreamHelper.ushort_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_uint == ptype ){
					StreamHelper.Skip(stream, StreamHelper.uint_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_ulong == ptype ){
					StreamHelper.Skip(stream, StreamHelper.ulong_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_string == ptype ){
					int len = 0;
					if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false ;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!clRoomInfo.Load(stream, bRequareByteOrder)) return false ;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection() ;
			if( !SaveJSON( root ) ) return "{}";
			return root.ToString() ;
		}

		/// <summary>
		/// Builds a child object named clRoomInfo and adds it only when the nested SaveJSON
		/// succeeds. A failure leaves Json_root unchanged, and ToString then falls back to "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection jsonObj_clRoomInfo = new JsonObjectCollection("clRoomInfo");
			if(!clRoomInfo.SaveJSON( jsonObj_clRoomInfo )) return false ;
			Json_root.Add(jsonObj_clRoomInfo);
			return true;
		}
	}
}
