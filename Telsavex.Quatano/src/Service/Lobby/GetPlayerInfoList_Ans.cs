/*
 * Defines an answer message carrying a result code, a player id and a list of player records,
 * serialized in binary and as JSON. The list goes on the wire as a 4-byte count followed by each
 * element's own Save output. Load rebuilds it by creating and loading one element per counted
 * entry. A zero optional-count byte closes the full form, which the WithoutOptional methods omit,
 * and the JSON output renders the list as an array of objects.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.PatiDualGostop.Lobby;

namespace Telsavex.Quatano.Service.Lobby
{
	public class GetPlayerInfoList_Ans : IDarMsg
	{
		public static uint msgid_ = 2874650869;
		public static string msgname_ = "Service::Lobby::GetPlayerInfoList_Ans";

		public uint GetMessageId() { return msgid_ ; }
		public string GetMessageName() { return msgname_ ; } 
		public int eResult;
		public string strPlayerId;
		/// <summary>
		/// Created along with the object; Init leaves it alone, while Clear empties it.
		/// </summary>
		public List<_PlayerInfo> lstPlayerInfo = new List<_PlayerInfo>();

		public GetPlayerInfoList_Ans()
		{
			Init();
		}

		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			lstPlayerInfo.Clear() ;
		}

		public IDarMsg NewInstance()
		{
			return new GetPlayerInfoList_Ans();
		}

		/// <summary>
		/// Adds 4 for eResult, 4 plus the encoded id, 4 for the list count, each element's own
		/// length, and 1 for the trailer; a 4-byte id and two elements reporting 10 bytes each give
		/// 4+8+4+20+1 = 37.
		/// </summary>
		public int GetLength()
		{
			int nLenCounter = 0;
			nLenCounter += 4;
			nLenCounter += 4;
			nLenCounter += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLenCounter += 4;
			for( int i=( 0 );i<lstPlayerInfo.Count;++i ){
				nLenCounter += lstPlayerInfo[i].GetLength();
			}
			nLenCounter++;
			return nLenCounter;
		}

		/// <summary>
		/// If an element's Save fails, it returns false with the earlier bytes already written to
		/// the stream.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			int nLstPlayerInfoCnt = lstPlayerInfo.Count;
			StreamHelper.Save(stream, nLstPlayerInfoCnt);
			for( int i=( 0 );i<nLstPlayerInfoCnt;++i ){
				if(!lstPlayerInfo[i].Save(stream)) return false ;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			int nLstPlayerInfoCnt = lstPlayerInfo.Count;
			StreamHelper.Save(stream, nLstPlayerInfoCnt);
			for( int i=( 0 );i<nLstPlayerInfoCnt;++i ){
				if(!lstPlayerInfo[i].Save(stream)) return false ;
			}
			return true;
		}

		/// <summary>
		/// Elements are appended to lstPlayerInfo rather than replacing its contents, so a reused
		/// instance needs Clear first; a zero or negative count adds none.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false ;
			int lstPlayerInfoCnt;
			if(!StreamHelper.Load(stream, out lstPlayerInfoCnt, bRequareByteOrder)) return false ;
			for( int i=( 0 );i<lstPlayerInfoCnt;++i ){
				_PlayerInfo tmpElement = new _PlayerInfo();
				// On a failed element load the method returns at once, and the elements loaded
				// before it remain in the list.
				if(!tmpElement.Load(stream, bRequareByteOrder)) return false ;
				lstPlayerInfo.Add(tmpElement);
			}
			byte optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false ;
			for( uint i=0;i<optionalCount;++i )
			{
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false ;
				// Only the low three bits of the tag decide the skip width for each optional
				// entry; string entries read a 4-byte length first.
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
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false ;
			int lstPlayerInfoCnt;
			if(!StreamHelper.Load(stream, out lstPlayerInfoCnt, bRequareByteOrder)) return false ;
			for( int i=( 0 );i<lstPlayerInfoCnt;++i ){
				_PlayerInfo tmpElement = new _PlayerInfo();
				if(!tmpElement.Load(stream, bRequareByteOrder)) return false ;
				lstPlayerInfo.Add(tmpElement);
			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection() ;
			if( !SaveJSON( root ) ) return "{}";
			return root.ToString() ;
		}

		/// <summary>
		/// Each element is written into its own unnamed object and added to the array, and the
		/// array is attached to Json_root only after every element succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult ));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId ));
			JsonArrayCollection jsonArray_lstPlayerInfo = new JsonArrayCollection("lstPlayerInfo");
			for( int i=( 0 );i<lstPlayerInfo.Count;++i ){
				JsonObjectCollection jsonElem_lstPlayerInfo = new JsonObjectCollection();
				if(!lstPlayerInfo[i].SaveJSON(jsonElem_lstPlayerInfo)) return false ;
				jsonArray_lstPlayerInfo.Add(jsonElem_lstPlayerInfo);
			}
			Json_root.Add(jsonArray_lstPlayerInfo);
			return true;
		}
	}
}
