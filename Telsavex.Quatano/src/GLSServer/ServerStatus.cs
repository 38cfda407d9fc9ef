/*
 * Serializes a server's status record. SaveWithoutOptional writes seven fields in declaration
 * order. Save follows them with a zero optional count. Load reads the fields back through
 * LoadWithoutOptional and then skips any optional entries. GetLength predicts Save's byte count,
 * and SaveJSON emits the same seven fields under their field names. Clear calls Init, which
 * restores zeros, empty strings and SERVER_NORMAL.
 */
using System;
using System.IO;

namespace Telsavex.Quatano.GLSServer {
/// <summary>
/// A server's status record as listed in ServerListResult and GMS_ServerList_Ans: the leading
/// fields of ServerStatusEx, in the same order, then the option count byte.
/// </summary>
public class ServerStatus :IDarMsg{
	public uint GetMessageId() { return msgid_; }
	public static uint msgid_ = 3464578867;
	public string GetMessageName() { return msgname_; }
	public static string msgname_ = "GLSServer::ServerStatus";
	public int		nMaxCapacity;
	public int		nCurCapacity;
	public CURRENT_SERVER_ERROR_STATUS		nCurStatus;
	public string		strIP;
	public uint		nPort;
	public int		nKind;
	public string		strName;
	public ServerStatus() {
		Init();
	}
	
	public void Init() {
		nMaxCapacity = 0 ;
		nCurCapacity = 0 ;
		nCurStatus = CURRENT_SERVER_ERROR_STATUS.SERVER_NORMAL ;
		strIP = "" ;
		nPort = 0 ;
		nKind = 0 ;
		strName = "" ;
	}
	public void Clear() {
		Init();
	}
	public IDarMsg NewInstance() {
		return new ServerStatus();
	}
	/// <summary>
	/// Counts four bytes for each int or uint field, plus four more ahead of each string's encoded
	/// bytes. With strings of n and m bytes, the total is 5*4 + 2*4 + n + m + 1 = 29 + n + m.
	/// </summary>
	public int GetLength() {
		int length = 0;
		length += sizeof(int);
		length += sizeof(int);
		length += sizeof(int);
		length += sizeof(uint);
		// Uses the same encoder as StreamHelper, so the count matches the bytes the string save
		// produces.
		length += StreamHelper.defaultEncoder_.GetByteCount(strIP);
		length += sizeof(uint);
		length += sizeof(int);
		length += sizeof(uint);
		length += StreamHelper.defaultEncoder_.GetByteCount(strName);
		++length; // for chunk end tag
		return length;
	}
	public bool Save(BinaryWriter stream) {
		// Writes the fixed fields first. The zero byte written after them is what Load reads as
		// the optional count.
		SaveWithoutOptional( stream );
		// save with ignore unknown optional
		byte end = 0;
		StreamHelper.Save( stream, end );
		return true;
	}
	public bool SaveWithoutOptional(BinaryWriter stream) {
		StreamHelper.Save( stream, nMaxCapacity );
		StreamHelper.Save( stream, nCurCapacity );
		// The enum goes out as its int value.
		StreamHelper.Save( stream, (int)nCurStatus );
		StreamHelper.Save( stream, strIP );
		StreamHelper.Save( stream, nPort );
		StreamHelper.Save( stream, nKind );
		StreamHelper.Save( stream, strName );
		return true;
	}
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		if( !LoadWithoutOptional( stream, bRequareByteOrder ) ) {
			return false;
		}
		// load with ignore unknown optional
		byte optionalCount=0;
		if( !StreamHelper.Load( stream, out optionalCount, bRequareByteOrder) ) {
			return false;
		}
		for( uint i=0; i<optionalCount ; ++i ) {
			// option body type ;3bit
			// option tag       ;13bit 
			ushort tagdata = 0;
			if( !StreamHelper.Load( stream, out tagdata, bRequareByteOrder) ) {
				return false;
			}
			// The type is the tag's low three bits. For example, a tag of 0x0014 gives 4, so an
			// int size is read and that many bytes are skipped, while 0x0019 gives 1 and skips 2
			// bytes.
			ushort type = (ushort)(tagdata & 0x07);
			if( 0==type ) {
				StreamHelper.Skip(stream, 1);
			} else if( 1==type ) {
				StreamHelper.Skip(stream, 2);
			} else if( 2==type ) {
				StreamHelper.Skip(stream, 4);
			} else if( 3==type ) {
				StreamHelper.Skip(stream, 8);
			} else if( 4==type ) {
				int size = 0;
				if( !StreamHelper.Load( stream, out size, bRequareByteOrder) ) {
					return false;
				}
				StreamHelper.Skip(stream, size);
			} 
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		// Reads in exactly the order SaveWithoutOptional writes. On the first failure it returns
		// false, so fields already read keep their new values and the rest keep their old ones.
		int tmp = 0;
		if( !StreamHelper.Load(stream, out nMaxCapacity, bRequareByteOrder ) ) return false;
		if( !StreamHelper.Load(stream, out nCurCapacity, bRequareByteOrder ) ) return false;
		if( !StreamHelper.Load(stream, out tmp, bRequareByteOrder ) ) return false;
		// The status is read into an int and then cast, so an int that matches no named member is
		// still kept as it is.
		nCurStatus = (CURRENT_SERVER_ERROR_STATUS)tmp;
		if( !StreamHelper.Load(stream, out strIP, bRequareByteOrder ) ) return false;
		if( !StreamHelper.Load(stream, out nPort, bRequareByteOrder ) ) return false;
		if( !StreamHelper.Load(stream, out nKind, bRequareByteOrder ) ) return false;
		if( !StreamHelper.Load(stream, out strName, bRequareByteOrder ) ) return false;
		return true;
	}

	public override string ToString() {
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if( !SaveJSON(json_root) ) {
			return "{}";
		}
		return json_root.ToString();
	}

	/// <summary>
	/// Every field is added unconditionally, so this always returns true.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		Json_root.Add( new System.Net.Json.JsonNumericValue("nMaxCapacity", nMaxCapacity) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nCurCapacity", nCurCapacity) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nCurStatus", (int)nCurStatus) );
		Json_root.Add( new System.Net.Json.JsonStringValue("strIP", strIP) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nPort", nPort) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nKind", nKind) );
		Json_root.Add( new System.Net.Json.JsonStringValue("strName", strName) );
		return true;
	}

}
}
