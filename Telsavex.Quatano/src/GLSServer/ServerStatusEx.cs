/*
 * Carries a server's capacity, status, address, kind, name, a list of 64-bit minor kinds and four
 * version numbers as one IDarMsg message, with paired binary writers and readers plus a JSON dump.
 * Save writes the fields in declaration order and then a zero byte. Load reads the same order and
 * then walks an optional-field section whose size is given by that byte, skipping each entry.
 * SaveWithoutOptional and LoadWithoutOptional use the same field order with no trailing section,
 * so data must be read by the reader that matches its writer. GetLength sizes the Save form, and
 * Init or Clear resets an instance for reuse.
 */
using System;
using System.IO;

namespace Telsavex.Quatano.GLSServer {
public class ServerStatusEx :IDarMsg{
	public uint GetMessageId() { return msgid_; }
	/// <summary>
	/// Static, so every instance reports the same id through GetMessageId; msgname_ works the same
	/// way for the name.
	/// </summary>
	public static uint msgid_ = 3464578868;
	public string GetMessageName() { return msgname_; }
	public static string msgname_ = "GLSServer::ServerStatusEx";
	public int		nMaxCapacity;
	public int		nCurCapacity;
	public CURRENT_SERVER_ERROR_STATUS		nCurStatus;
	public string		strIP;
	public uint		nPort;
	public int		nKind;
	public string		strName;
	/// <summary>
	/// Created once with the instance; Init and Clear empty it in place rather than replacing it,
	/// so the same list object survives resets.
	/// </summary>
	public System.Collections.Generic.List<long>		MinorKind = new System.Collections.Generic.List<long>();
	public uint		nMajorVer;
	public uint		nMinorVer;
	public uint		nBuildVer1;
	public uint		nBuildVer2;
	public ServerStatusEx() {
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
		MinorKind.Clear();
		nMajorVer = 0 ;
		nMinorVer = 0 ;
		nBuildVer1 = 0 ;
		nBuildVer2 = 0 ;
	}
	/// <summary>
	/// Resets every field to the same values as Init, so one instance can be reused between
	/// messages.
	/// </summary>
	public void Clear() {
		nMaxCapacity = 0 ;
		nCurCapacity = 0 ;
		nCurStatus = CURRENT_SERVER_ERROR_STATUS.SERVER_NORMAL ;
		strIP = "" ;
		nPort = 0 ;
		nKind = 0 ;
		strName = "" ;
		MinorKind.Clear();
		nMajorVer = 0 ;
		nMinorVer = 0 ;
		nBuildVer1 = 0 ;
		nBuildVer2 = 0 ;
	}
	/// <summary>
	/// Returns a fresh, reset instance behind the IDarMsg interface, so a caller holding one
	/// message of this type can make another without naming the class.
	/// </summary>
	public IDarMsg NewInstance() {
		return new ServerStatusEx();
	}
	/// <summary>
	/// Adds up the bytes of the Save form: four for each int, uint and enum field; four plus the
	/// encoder's byte count per string; four for the list count plus eight per entry; and one end
	/// byte. With empty strings and no minor kinds the sum is 49, and two minor kinds raise it to
	/// 65.
	/// </summary>
	public int GetLength() {
		int length = 0;
		length += sizeof(int);
		length += sizeof(int);
		{
			// The enum is counted as an int because Save writes it through an int cast.
			length += sizeof(int);
		}
		length += sizeof(uint);
		length += StreamHelper.defaultEncoder_.GetByteCount(strIP);
		length += sizeof(uint);
		length += sizeof(int);
		length += sizeof(uint);
		length += StreamHelper.defaultEncoder_.GetByteCount(strName);
		length += sizeof(int);
		length += MinorKind.Count * sizeof(long);
		length += sizeof(uint);
		length += sizeof(uint);
		length += sizeof(uint);
		length += sizeof(uint);
		// SaveWithoutOptional writes no such byte, so its output is one byte shorter than this
		// value.
		++length; // for chunk end tag
		return length;
	}
	public bool Save(BinaryWriter stream) {
		StreamHelper.Save( stream, nMaxCapacity );
		StreamHelper.Save( stream, nCurCapacity );
		{
			// Stored as its underlying int value.
			int tmp = (int)nCurStatus;
			StreamHelper.Save( stream, tmp );
		}
		StreamHelper.Save( stream, strIP );
		StreamHelper.Save( stream, nPort );
		StreamHelper.Save( stream, nKind );
		StreamHelper.Save( stream, strName );
		// The count goes first so the reader knows how many 64-bit entries follow.
		StreamHelper.Save( stream, MinorKind.Count );
		for(int i=0; i<MinorKind.Count; ++i){
			StreamHelper.Save( stream, MinorKind[i] );
		}
		StreamHelper.Save( stream, nMajorVer );
		StreamHelper.Save( stream, nMinorVer );
		StreamHelper.Save( stream, nBuildVer1 );
		StreamHelper.Save( stream, nBuildVer2 );
		// save with ignore unknown optional
		byte end = 0;
		// A zero here tells Load that no optional entries follow.
		StreamHelper.Save( stream, end );
		return true;
	}

	/// <summary>
	/// Same layout as Save without the closing count byte. Only LoadWithoutOptional reads it back,
	/// since Load would take the next byte of the stream as an optional count.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream) {
		StreamHelper.Save( stream, nMaxCapacity );
		StreamHelper.Save( stream, nCurCapacity );
		{
			int tmp = (int)nCurStatus;
			StreamHelper.Save( stream, tmp );
		}
		StreamHelper.Save( stream, strIP );
		StreamHelper.Save( stream, nPort );
		StreamHelper.Save( stream, nKind );
		StreamHelper.Save( stream, strName );
		StreamHelper.Save( stream, MinorKind.Count );
		for(int i=0; i<MinorKind.Count; ++i){
			StreamHelper.Save( stream, MinorKind[i] );
		}
		StreamHelper.Save( stream, nMajorVer );
		StreamHelper.Save( stream, nMinorVer );
		StreamHelper.Save( stream, nBuildVer1 );
		StreamHelper.Save( stream, nBuildVer2 );
		return true;
	}

	/// <summary>
	/// Reads fields in Save's order and returns false at the first failed read. Fields read before
	/// the failure keep their new values, and later ones keep what they held.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		bool bLoaded = StreamHelper.Load(stream, out nMaxCapacity, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nCurCapacity, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		{
			int tmp = 0;
		bLoaded = StreamHelper.Load(stream, out tmp, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
			// The int is cast without checking that it names a defined status.
			nCurStatus = (CURRENT_SERVER_ERROR_STATUS)tmp;
		}
		bLoaded = StreamHelper.Load(stream, out strIP, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nPort, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nKind, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out strName, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		{
			int tmp = 0;
			bLoaded = StreamHelper.Load(stream, out tmp, bRequareByteOrder );
			if( !bLoaded ) {
				return false;
			}
			// A zero or negative count adds nothing to the list.
			for(int i=0; i<tmp; ++i){
				{
					long item = 0;
				bLoaded = StreamHelper.Load(stream, out item, bRequareByteOrder );
				if( !bLoaded ) {
					return false;
				}
					// Appends to the current list, so a reused instance needs Clear or Init before
					// loading or old entries remain.
					MinorKind.Add(item);
				}
			}
		}
		bLoaded = StreamHelper.Load(stream, out nMajorVer, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nMinorVer, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nBuildVer1, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nBuildVer2, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		// load with ignore unknown optional
		byte optionalCount=0;
		// Number of optional entries that follow; each one is skipped by its body type without
		// being stored.
		bLoaded = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder);
		if( !bLoaded ) {
			return false;
		}
		for( uint i=0; i<optionalCount ; ++i ) {
			// option body type ;3bit
			// option tag       ;13bit 
			ushort tagdata = 0;
			bLoaded = StreamHelper.Load( stream, out tagdata, bRequareByteOrder);
			if( !bLoaded ) {
				return false;
			}
			// The low three bits give the body type, and the upper bits are not used here; for
			// example, tag data 0x0012 masks to 2, so four bytes are skipped.
			ushort type = (ushort)(tagdata & 0x07);
			if( 0==type ) {
				// none
				StreamHelper.Skip(stream, 1);
			} else 
			if( 1==type ) {
				// short
				StreamHelper.Skip(stream, 2);
			} else 
			if( 2==type ) {
				// int
				StreamHelper.Skip(stream, 4);
			} else 
			if( 3==type ) {
				// long long
				StreamHelper.Skip(stream, 8);
			} else 
			if( 4==type ) {
				// binary
				int size = 0;
				// Binary bodies carry their own int length ahead of the bytes; the length is read
				// and then that many bytes are skipped.
				bLoaded = StreamHelper.Load( stream, out size, bRequareByteOrder);
				if( !bLoaded ) {
					return false;
				}
				StreamHelper.Skip(stream, size);
			} 
		}
		return true;
	}
	/// <summary>
	/// Reads the SaveWithoutOptional layout, which is Load's field order without the optional
	/// section, and stops at the first failed read in the same way.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		bool bLoaded = StreamHelper.Load(stream, out nMaxCapacity, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nCurCapacity, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		{
			int tmp = 0;
		bLoaded = StreamHelper.Load(stream, out tmp, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
			nCurStatus = (CURRENT_SERVER_ERROR_STATUS)tmp;
		}
		bLoaded = StreamHelper.Load(stream, out strIP, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nPort, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nKind, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out strName, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		{
			int tmp = 0;
			bLoaded = StreamHelper.Load(stream, out tmp, bRequareByteOrder );
			if( !bLoaded ) {
				return false;
			}
			for(int i=0; i<tmp; ++i){
				{
					long item = 0;
				bLoaded = StreamHelper.Load(stream, out item, bRequareByteOrder );
				if( !bLoaded ) {
					return false;
				}
					MinorKind.Add(item);
				}
			}
		}
		bLoaded = StreamHelper.Load(stream, out nMajorVer, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nMinorVer, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nBuildVer1, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out nBuildVer2, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// SaveJSON in this class always returns true, so the result is the collection's text.
	/// </summary>
	public override string ToString() {
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if( !SaveJSON(json_root) ) {
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		Json_root.Add( new System.Net.Json.JsonNumericValue("nMaxCapacity", nMaxCapacity) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nCurCapacity", nCurCapacity) );
			// The status is written as its int value, not its name.
			Json_root.Add( new System.Net.Json.JsonNumericValue("nCurStatus", (int)nCurStatus) );
		Json_root.Add( new System.Net.Json.JsonStringValue("strIP", strIP) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nPort", nPort) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nKind", nKind) );
		Json_root.Add( new System.Net.Json.JsonStringValue("strName", strName) );
			// Minor kinds go out as a JSON array of numbers under the key MinorKind.
			System.Net.Json.JsonArrayCollection Json_MinorKind = new System.Net.Json.JsonArrayCollection("MinorKind");
			for( int i = 0; i < MinorKind.Count; ++i ) {
				Json_MinorKind.Add( new System.Net.Json.JsonNumericValue( MinorKind[i] ) );
			}
			Json_root.Add( Json_MinorKind );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nMajorVer", nMajorVer) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nMinorVer", nMinorVer) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nBuildVer1", nBuildVer1) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("nBuildVer2", nBuildVer2) );
		return true;
	}

}
}
