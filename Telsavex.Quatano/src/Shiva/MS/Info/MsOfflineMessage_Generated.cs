using System.Collections.Generic;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Shiva.MS;
namespace Telsavex.Quatano.Shiva.MS.Info {
public class OfflineMessageHeadersInfo : IDarMsg
{	
	/// <summary>
	/// These values are returned by GetMessageId and GetMessageName. They are static and writable,
	/// so all instances share them.
	/// </summary>
	public static uint msgid_ = 0xDD081934;
	public static string msgname_ = "Shiva::MS::Info::OfflineMessageHeadersInfo";
	public string userJID;
	public List< OfflineMessageHeader > headers = new List< OfflineMessageHeader >();

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	public OfflineMessageHeadersInfo() {
		Init();
	}

	/// <summary>
	/// Only userJID is reset here. The list starts empty from its field initializer, and Clear
	/// empties it as well.
	/// </summary>
	public void Init() {
		userJID = "";	
	}

	public void Clear() {
		userJID = "";
		headers.Clear();
	}

	public IDarMsg NewInstance() {
		return new OfflineMessageHeadersInfo();
	}

	/// <summary>
	/// Wire size in bytes: a 4-byte length before each string, a 4-byte element count, each
	/// element's own length, and one count byte. With a userJID that encodes to 5 bytes and no
	/// headers, the total is 4 + 5 + 4 + 0 + 1 = 14.
	/// </summary>
	public int GetLength() {
		int _len = 0;
		
		// fieldtype이 string의 경우 해당 값의 길이를 구한다.
		// fieldtype이 string인 경우 stream에 스트링 길이 자료형의 크기만큼 변수 길이를 계산해 준다.

		_len += (int)sizeof( uint );
		// Counted with the same encoder the string writer uses, so the result is bytes on the
		// wire, not characters.
		_len += StreamHelper.defaultEncoder_.GetByteCount( userJID );
		_len += (int)sizeof( uint );
		for( int headersIndex = 0; headersIndex < this.headers.Count; ++headersIndex ) {
			_len += this.headers[headersIndex].GetLength();

		}
		
		// This byte is the optional field count written by Save, so the total matches Save and not
		// SaveWithoutOptional.
		_len += (int)sizeof(byte);
			
		return _len;
	}

	/// <summary>
	/// The field order here is the wire order and must match Load, LoadWithoutOptional and
	/// GetLength. If an element fails, this returns false with the earlier bytes already in the
	/// stream.
	/// </summary>
	public bool Save(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		StreamHelper.Save( stream, userJID );
		int headerssize = this.headers.Count;
		StreamHelper.Save( stream, headerssize );
		for( int headersIndex = 0; headersIndex < headerssize; ++headersIndex ) {
			if( !this.headers[headersIndex].Save(stream) ) {
				return false;
			} // if !

		} // for vector

		// variable-length 지원을 위해 optional header의 끝을 알리는 필드(1byte) 추가
		byte nIsOptional = 0;
		// optional node
		StreamHelper.Save( stream, nIsOptional );
		return true;
		
	}

	/// <summary>
	/// Writes the same bytes as Save but leaves off the final count byte, so the output is one byte
	/// shorter than GetLength reports. Only LoadWithoutOptional reads this back; Load would take
	/// the next byte of the stream as the field count.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		StreamHelper.Save( stream, userJID );
		int headerssize = this.headers.Count;
		StreamHelper.Save( stream, headerssize );
		for( int headersIndex = 0; headersIndex < headerssize; ++headersIndex ) {
			// Each header is still written with its full Save, so its own trailer byte is present
			// even in this trimmed form.
			if( !this.headers[headersIndex].Save(stream) ) {
				return false;
			} // if !

		} // for vector

		return true;
		
	}

	/// <summary>
	/// bRequareByteOrder is passed to every read, including nested elements and trailer tags. On
	/// false, the fields read so far keep their new values.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		if( !StreamHelper.Load( stream, out userJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		// A count of zero or less reads no elements, and reading goes on to the trailer.
		int headerssize = 0;
		if( !StreamHelper.Load( stream, out headerssize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int headersIndex = 0; headersIndex < headerssize; ++headersIndex ) {
			OfflineMessageHeader headersTemp = new OfflineMessageHeader();
			if( !headersTemp.Load(stream, bRequareByteOrder) ) {
				return false;
			} // if !
			// Elements are appended to whatever the list already holds, so a reused instance needs
			// Clear before Load.
			this.headers.Add(headersTemp);

		} // for

		// variable-length 지원을 위해 optional header 처리
		byte nOptionalHeaderFieldCount = 0;
		if( !StreamHelper.Load( stream, out nOptionalHeaderFieldCount, bRequareByteOrder ) ) {
			return false;
		} // if !
		// The trailer starts with one count byte, so at most 255 unknown fields can follow. Save
		// always writes zero here, so reading this class's own output skips nothing.
		for( uint i = 0; i < nOptionalHeaderFieldCount; ++i ) {
			ushort        nFieldType = 0;
			if( !StreamHelper.Load( stream, out nFieldType, bRequareByteOrder ) ) {
				return false;
			} // if !
			// Only the low three bits of the tag pick the size of the value to skip, and the other
			// bits are ignored here. For example, a tag of 0x12 gives 0x12 & 7 = 2, so four bytes
			// are skipped.
			ushort nRealType = (ushort)(nFieldType & 7);

			// Values 5 to 7 match no case, so only the two-byte tag is consumed and the next tag
			// is read straight after it.
			switch(nRealType) {
			case 0:
				StreamHelper.Skip(stream, (int)sizeof(byte));
				break;
			case 1:
				StreamHelper.Skip(stream, (int)sizeof(short));
				break;
			case 2:
				StreamHelper.Skip(stream, (int)sizeof(int));
				break;
			case 3:
				StreamHelper.Skip(stream, (int)sizeof(long));
				break;
			case 4:
				// A string field carries its own 4-byte length, read with the same byte-order
				// flag, and then that many bytes are skipped.
				int optional_nStringSize = 0;
				if( !StreamHelper.Load( stream, out optional_nStringSize, bRequareByteOrder ) ) {
					return false;
				} // if !
				StreamHelper.Skip(stream, optional_nStringSize);
				break;
			}
		} // for optional header
		
		return true;
		
	}

	/// <summary>
	/// Reads the layout written by SaveWithoutOptional: there is no count byte at the end of this
	/// message, but each header still goes through its full Load and expects its own trailer.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		if( !StreamHelper.Load( stream, out userJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		int headerssize = 0;
		if( !StreamHelper.Load( stream, out headerssize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int headersIndex = 0; headersIndex < headerssize; ++headersIndex ) {
			OfflineMessageHeader headersTemp = new OfflineMessageHeader();
			if( !headersTemp.Load(stream, bRequareByteOrder) ) {
				return false;
			} // if !
			this.headers.Add(headersTemp);

		} // for
		
		return true;
		
	}

	/// <summary>
	/// If any element fails to render, the partial object is dropped and "{}" is returned.
	/// </summary>
	public override string ToString() {
		JsonObjectCollection json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root)) { 
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
	
		// fieldtype이 string의 경우 JsonStringValue를 이용해서 값을 집어넣는다.

		Json_root.Add( new JsonStringValue( "userJID", userJID ) );
		// Each header becomes a nested object inside the "headers" array, in list order.
		JsonArrayCollection headersjson = new JsonArrayCollection("headers");
		for( int headersIndex = 0; headersIndex < this.headers.Count; ++headersIndex ) {
			JsonObjectCollection headersChildjson = new JsonObjectCollection();
			if( !this.headers[headersIndex].SaveJSON(headersChildjson) ) {
				return false;
			} // if !
			headersjson.Add( headersChildjson );
		} // for vector
		Json_root.Add( headersjson );
		return true;
	}

}

/// <summary>
/// Same layout and rules as OfflineMessageHeadersInfo, with OfflineMessage elements in place of
/// headers.
/// </summary>
public class OfflineMessageList : IDarMsg
{	
	public static uint msgid_ = 0x30D298B6;
	public static string msgname_ = "Shiva::MS::Info::OfflineMessageList";
	public string userJID;
	public List< OfflineMessage > messages = new List< OfflineMessage >();

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	public OfflineMessageList() {
		Init();
	}

	public void Init() {
		userJID = "";	
	}

	public void Clear() {
		userJID = "";
		messages.Clear();
	}

	public IDarMsg NewInstance() {
		return new OfflineMessageList();
	}

	/// <summary>
	/// Example: a userJID of 5 encoded bytes and two messages of 20 bytes each give 4 + 5 + 4 + 40
	/// + 1 = 54.
	/// </summary>
	public int GetLength() {
		int _len = 0;
		
		// fieldtype이 string의 경우 해당 값의 길이를 구한다.
		// fieldtype이 string인 경우 stream에 스트링 길이 자료형의 크기만큼 변수 길이를 계산해 준다.

		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( userJID );
		_len += (int)sizeof( uint );
		for( int messagesIndex = 0; messagesIndex < this.messages.Count; ++messagesIndex ) {
			_len += this.messages[messagesIndex].GetLength();

		}
		
		_len += (int)sizeof(byte);
			
		return _len;
	}

	/// <summary>
	/// The field order is the wire order. On a failing message, the bytes written before it stay in
	/// the stream.
	/// </summary>
	public bool Save(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		StreamHelper.Save( stream, userJID );
		int messagessize = this.messages.Count;
		StreamHelper.Save( stream, messagessize );
		for( int messagesIndex = 0; messagesIndex < messagessize; ++messagesIndex ) {
			if( !this.messages[messagesIndex].Save(stream) ) {
				return false;
			} // if !

		} // for vector

		// variable-length 지원을 위해 optional header의 끝을 알리는 필드(1byte) 추가
		byte nIsOptional = 0;
		// optional node
		StreamHelper.Save( stream, nIsOptional );
		return true;
		
	}

	public bool SaveWithoutOptional(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		StreamHelper.Save( stream, userJID );
		int messagessize = this.messages.Count;
		StreamHelper.Save( stream, messagessize );
		for( int messagesIndex = 0; messagesIndex < messagessize; ++messagesIndex ) {
			// Elements still use their full Save, trailer included.
			if( !this.messages[messagesIndex].Save(stream) ) {
				return false;
			} // if !

		} // for vector

		return true;
		
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		if( !StreamHelper.Load( stream, out userJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		int messagessize = 0;
		if( !StreamHelper.Load( stream, out messagessize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int messagesIndex = 0; messagesIndex < messagessize; ++messagesIndex ) {
			OfflineMessage messagesTemp = new OfflineMessage();
			if( !messagesTemp.Load(stream, bRequareByteOrder) ) {
				return false;
			} // if !
			// Appends to the current list, so call Clear first when reusing the instance.
			this.messages.Add(messagesTemp);

		} // for

		// variable-length 지원을 위해 optional header 처리
		byte nOptionalHeaderFieldCount = 0;
		if( !StreamHelper.Load( stream, out nOptionalHeaderFieldCount, bRequareByteOrder ) ) {
			return false;
		} // if !
		// Unknown trailing fields are skipped as in OfflineMessageHeadersInfo: the low three bits
		// of each tag pick the size, and values 5 to 7 consume only the tag.
		for( uint i = 0; i < nOptionalHeaderFieldCount; ++i ) {
			ushort        nFieldType = 0;
			if( !StreamHelper.Load( stream, out nFieldType, bRequareByteOrder ) ) {
				return false;
			} // if !
			ushort nRealType = (ushort)(nFieldType & 7);

			switch(nRealType) {
			case 0:
				StreamHelper.Skip(stream, (int)sizeof(byte));
				break;
			case 1:
				StreamHelper.Skip(stream, (int)sizeof(short));
				break;
			case 2:
				StreamHelper.Skip(stream, (int)sizeof(int));
				break;
			case 3:
				StreamHelper.Skip(stream, (int)sizeof(long));
				break;
			case 4:
				int optional_nStringSize = 0;
				if( !StreamHelper.Load( stream, out optional_nStringSize, bRequareByteOrder ) ) {
					return false;
				} // if !
				StreamHelper.Skip(stream, optional_nStringSize);
				break;
			}
		} // for optional header
		
		return true;
		
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		if( !StreamHelper.Load( stream, out userJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		int messagessize = 0;
		if( !StreamHelper.Load( stream, out messagessize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int messagesIndex = 0; messagesIndex < messagessize; ++messagesIndex ) {
			OfflineMessage messagesTemp = new OfflineMessage();
			if( !messagesTemp.Load(stream, bRequareByteOrder) ) {
				return false;
			} // if !
			this.messages.Add(messagesTemp);

		} // for
		
		return true;
		
	}

	public override string ToString() {
		JsonObjectCollection json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root)) { 
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
	
		// fieldtype이 string의 경우 JsonStringValue를 이용해서 값을 집어넣는다.

		Json_root.Add( new JsonStringValue( "userJID", userJID ) );
		JsonArrayCollection messagesjson = new JsonArrayCollection("messages");
		for( int messagesIndex = 0; messagesIndex < this.messages.Count; ++messagesIndex ) {
			JsonObjectCollection messagesChildjson = new JsonObjectCollection();
			if( !this.messages[messagesIndex].SaveJSON(messagesChildjson) ) {
				return false;
			} // if !
			messagesjson.Add( messagesChildjson );
		} // for vector
		Json_root.Add( messagesjson );
		return true;
	}

}

/// <summary>
/// A list of strings with no other field. Each string is written with its own length prefix after a
/// 4-byte count.
/// </summary>
public class OfflineMessageNodeList : IDarMsg
{	
	public static uint msgid_ = 0x27C5F1E2;
	public static string msgname_ = "Shiva::MS::Info::OfflineMessageNodeList";
	public List< string > nodes = new List< string >();

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	public OfflineMessageNodeList() {
		Init();
	}

	/// <summary>
	/// Init and Clear do the same thing here, so a cleared instance matches a new one.
	/// </summary>
	public void Init() {
		this.nodes.Clear();
	}

	public void Clear() {
		this.nodes.Clear();
	}

	public IDarMsg NewInstance() {
		return new OfflineMessageNodeList();
	}

	/// <summary>
	/// Each node adds its 4-byte prefix plus its encoded bytes. For two nodes of 7 and 9 bytes: 4 +
	/// 11 + 13 + 1 = 29.
	/// </summary>
	public int GetLength() {
		int _len = 0;
		
		// fieldtype이 string의 경우 해당 값의 길이를 구한다.
		// fieldtype이 string인 경우 stream에 스트링 길이 자료형의 크기만큼 변수 길이를 계산해 준다.

		_len += (int)sizeof( uint );
		for( int nodesIndex = 0; nodesIndex < this.nodes.Count; ++nodesIndex ) {
			_len += (int)sizeof( uint );
			_len += StreamHelper.defaultEncoder_.GetByteCount( this.nodes[nodesIndex] );

		}
		
		_len += (int)sizeof(byte);
			
		return _len;
	}

	public bool Save(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		int nodessize = this.nodes.Count;
		StreamHelper.Save( stream, nodessize );
		for( int nodesIndex = 0; nodesIndex < nodessize; ++nodesIndex ) {
			StreamHelper.Save( stream, this.nodes[nodesIndex] );
		} // for vector

		// variable-length 지원을 위해 optional header의 끝을 알리는 필드(1byte) 추가
		byte nIsOptional = 0;
		// optional node
		StreamHelper.Save( stream, nIsOptional );
		return true;
		
	}

	/// <summary>
	/// One byte shorter than Save and GetLength, with no trailer count. Read it back only with
	/// LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		int nodessize = this.nodes.Count;
		StreamHelper.Save( stream, nodessize );
		for( int nodesIndex = 0; nodesIndex < nodessize; ++nodesIndex ) {
			StreamHelper.Save( stream, this.nodes[nodesIndex] );
		} // for vector

		return true;
		
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		int nodessize = 0;
		if( !StreamHelper.Load( stream, out nodessize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int nodesIndex = 0; nodesIndex < nodessize; ++nodesIndex ) {
			string nodesTemp = "";
			if( !StreamHelper.Load( stream, out nodesTemp, bRequareByteOrder ) ) {
				return false;
			} // if !
			// Appends to the current list, so call Clear before reusing the instance.
			this.nodes.Add(nodesTemp);

		} // for

		// variable-length 지원을 위해 optional header 처리
		byte nOptionalHeaderFieldCount = 0;
		if( !StreamHelper.Load( stream, out nOptionalHeaderFieldCount, bRequareByteOrder ) ) {
			return false;
		} // if !
		// Same trailer skipping as the other classes, with the size taken from the low three bits
		// of each tag.
		for( uint i = 0; i < nOptionalHeaderFieldCount; ++i ) {
			ushort        nFieldType = 0;
			if( !StreamHelper.Load( stream, out nFieldType, bRequareByteOrder ) ) {
				return false;
			} // if !
			ushort nRealType = (ushort)(nFieldType & 7);

			switch(nRealType) {
			case 0:
				StreamHelper.Skip(stream, (int)sizeof(byte));
				break;
			case 1:
				StreamHelper.Skip(stream, (int)sizeof(short));
				break;
			case 2:
				StreamHelper.Skip(stream, (int)sizeof(int));
				break;
			case 3:
				StreamHelper.Skip(stream, (int)sizeof(long));
				break;
			case 4:
				int optional_nStringSize = 0;
				if( !StreamHelper.Load( stream, out optional_nStringSize, bRequareByteOrder ) ) {
					return false;
				} // if !
				StreamHelper.Skip(stream, optional_nStringSize);
				break;
			}
		} // for optional header
		
		return true;
		
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		int nodessize = 0;
		if( !StreamHelper.Load( stream, out nodessize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int nodesIndex = 0; nodesIndex < nodessize; ++nodesIndex ) {
			string nodesTemp = "";
			if( !StreamHelper.Load( stream, out nodesTemp, bRequareByteOrder ) ) {
				return false;
			} // if !
			this.nodes.Add(nodesTemp);

		} // for
		
		return true;
		
	}

	public override string ToString() {
		JsonObjectCollection json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root)) { 
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
	
		// fieldtype이 string의 경우 JsonStringValue를 이용해서 값을 집어넣는다.

		JsonArrayCollection nodesjson = new JsonArrayCollection("nodes");
		for( int nodesIndex = 0; nodesIndex < this.nodes.Count; ++nodesIndex ) {
			// Each array entry is a string value named "nodes", the same as the array itself.
			nodesjson.Add( new JsonStringValue( "nodes", this.nodes[nodesIndex] ) );
		} // for vector 
		Json_root.Add( nodesjson );
		return true;
	}

}

/// <summary>
/// Six strings written back to back in declaration order, followed by the trailer count byte in
/// Save.
/// </summary>
public class OfflineMessagePushEx : IDarMsg
{	
	public static uint msgid_ = 0xD3E75CDA;
	public static string msgname_ = "Shiva::MS::Info::OfflineMessagePushEx";
	public string senderJID;
	public string senderCharName;
	public string receiverJID;
	public string receiveTime;
	public string content;
	public string node;

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	public OfflineMessagePushEx() {
		Init();
	}

	public void Init() {
		senderJID = "";
		senderCharName = "";
		receiverJID = "";
		receiveTime = "";
		content = "";
		node = "";
	}

	/// <summary>
	/// Same as Init, so a cleared instance matches a new one.
	/// </summary>
	public void Clear() {
		senderJID = "";
		senderCharName = "";
		receiverJID = "";
		receiveTime = "";
		content = "";
		node = "";
	}

	public IDarMsg NewInstance() {
		return new OfflineMessagePushEx();
	}

	/// <summary>
	/// Six 4-byte prefixes plus the encoded bytes plus one count byte. With every string at 10
	/// encoded bytes: 6 * (4 + 10) + 1 = 85.
	/// </summary>
	public int GetLength() {
		int _len = 0;
		
		// fieldtype이 string의 경우 해당 값의 길이를 구한다.
		// fieldtype이 string인 경우 stream에 스트링 길이 자료형의 크기만큼 변수 길이를 계산해 준다.

		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( senderJID );
		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( senderCharName );
		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( receiverJID );
		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( receiveTime );
		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( content );
		_len += (int)sizeof( uint );
		_len += StreamHelper.defaultEncoder_.GetByteCount( node );
		_len += (int)sizeof(byte);
			
		return _len;
	}

	/// <summary>
	/// The call order is the wire order. Load, LoadWithoutOptional and GetLength must list the six
	/// fields in the same order.
	/// </summary>
	public bool Save(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		StreamHelper.Save( stream, senderJID );
		StreamHelper.Save( stream, senderCharName );
		StreamHelper.Save( stream, receiverJID );
		StreamHelper.Save( stream, receiveTime );
		StreamHelper.Save( stream, content );
		StreamHelper.Save( stream, node );

		// variable-length 지원을 위해 optional header의 끝을 알리는 필드(1byte) 추가
		byte nIsOptional = 0;
		// optional node
		StreamHelper.Save( stream, nIsOptional );
		return true;
		
	}

	public bool SaveWithoutOptional(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		StreamHelper.Save( stream, senderJID );
		StreamHelper.Save( stream, senderCharName );
		StreamHelper.Save( stream, receiverJID );
		StreamHelper.Save( stream, receiveTime );
		StreamHelper.Save( stream, content );
		StreamHelper.Save( stream, node );

		return true;
		
	}

	/// <summary>
	/// The strings are read in the order Save wrote them. A failure partway leaves the earlier
	/// fields holding the new values and the later ones holding the old values.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		if( !StreamHelper.Load( stream, out senderJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out senderCharName, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out receiverJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out receiveTime, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out content, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out node, bRequareByteOrder ) ) {
			return false;
		} // if !

		// variable-length 지원을 위해 optional header 처리
		byte nOptionalHeaderFieldCount = 0;
		if( !StreamHelper.Load( stream, out nOptionalHeaderFieldCount, bRequareByteOrder ) ) {
			return false;
		} // if !
		// Same trailer skipping as the other classes: tag values 5 to 7 consume only the tag.
		for( uint i = 0; i < nOptionalHeaderFieldCount; ++i ) {
			ushort        nFieldType = 0;
			if( !StreamHelper.Load( stream, out nFieldType, bRequareByteOrder ) ) {
				return false;
			} // if !
			ushort nRealType = (ushort)(nFieldType & 7);

			switch(nRealType) {
			case 0:
				StreamHelper.Skip(stream, (int)sizeof(byte));
				break;
			case 1:
				StreamHelper.Skip(stream, (int)sizeof(short));
				break;
			case 2:
				StreamHelper.Skip(stream, (int)sizeof(int));
				break;
			case 3:
				StreamHelper.Skip(stream, (int)sizeof(long));
				break;
			case 4:
				int optional_nStringSize = 0;
				if( !StreamHelper.Load( stream, out optional_nStringSize, bRequareByteOrder ) ) {
					return false;
				} // if !
				StreamHelper.Skip(stream, optional_nStringSize);
				break;
			}
		} // for optional header
		
		return true;
		
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		if( !StreamHelper.Load( stream, out senderJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out senderCharName, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out receiverJID, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out receiveTime, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out content, bRequareByteOrder ) ) {
			return false;
		} // if !
		if( !StreamHelper.Load( stream, out node, bRequareByteOrder ) ) {
			return false;
		} // if !
		
		return true;
		
	}

	public override string ToString() {
		JsonObjectCollection json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root)) { 
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
	
		// fieldtype이 string의 경우 JsonStringValue를 이용해서 값을 집어넣는다.

		Json_root.Add( new JsonStringValue( "senderJID", senderJID ) );
		Json_root.Add( new JsonStringValue( "senderCharName", senderCharName ) );
		Json_root.Add( new JsonStringValue( "receiverJID", receiverJID ) );
		Json_root.Add( new JsonStringValue( "receiveTime", receiveTime ) );
		Json_root.Add( new JsonStringValue( "content", content ) );
		Json_root.Add( new JsonStringValue( "node", node ) );
		return true;
	}

}

/// <summary>
/// Same layout as OfflineMessageNodeList, with receivers in place of nodes.
/// </summary>
public class OfflineMessageReceiverList : IDarMsg
{	
	public static uint msgid_ = 0xE0595717;
	public static string msgname_ = "Shiva::MS::Info::OfflineMessageReceiverList";
	public List< string > receivers = new List< string >();

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	public OfflineMessageReceiverList() {
		Init();
	}

	public void Init() {
		this.receivers.Clear();
	}

	public void Clear() {
		this.receivers.Clear();
	}

	public IDarMsg NewInstance() {
		return new OfflineMessageReceiverList();
	}

	/// <summary>
	/// Example: three receivers of 4 encoded bytes each give 4 + 3 * (4 + 4) + 1 = 29.
	/// </summary>
	public int GetLength() {
		int _len = 0;
		
		// fieldtype이 string의 경우 해당 값의 길이를 구한다.
		// fieldtype이 string인 경우 stream에 스트링 길이 자료형의 크기만큼 변수 길이를 계산해 준다.

		_len += (int)sizeof( uint );
		for( int receiversIndex = 0; receiversIndex < this.receivers.Count; ++receiversIndex ) {
			_len += (int)sizeof( uint );
			_len += StreamHelper.defaultEncoder_.GetByteCount( this.receivers[receiversIndex] );

		}
		
		_len += (int)sizeof(byte);
			
		return _len;
	}

	public bool Save(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		int receiverssize = this.receivers.Count;
		StreamHelper.Save( stream, receiverssize );
		for( int receiversIndex = 0; receiversIndex < receiverssize; ++receiversIndex ) {
			StreamHelper.Save( stream, this.receivers[receiversIndex] );
		} // for vector

		// variable-length 지원을 위해 optional header의 끝을 알리는 필드(1byte) 추가
		byte nIsOptional = 0;
		// optional node
		StreamHelper.Save( stream, nIsOptional );
		return true;
		
	}

	/// <summary>
	/// Leaves off the trailer count byte. Pair it only with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream) {
		
		// fieldtype이 int인 경우 stream에 4바이트를 바로 출력한다.
		// fieldtype이 string인 경우 stream에 스트링 길이를 먼저 출력하고, 스트링 내용을 출력한다.

		int receiverssize = this.receivers.Count;
		StreamHelper.Save( stream, receiverssize );
		for( int receiversIndex = 0; receiversIndex < receiverssize; ++receiversIndex ) {
			StreamHelper.Save( stream, this.receivers[receiversIndex] );
		} // for vector

		return true;
		
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		int receiverssize = 0;
		if( !StreamHelper.Load( stream, out receiverssize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int receiversIndex = 0; receiversIndex < receiverssize; ++receiversIndex ) {
			string receiversTemp = "";
			if( !StreamHelper.Load( stream, out receiversTemp, bRequareByteOrder ) ) {
				return false;
			} // if !
			// Appends to the current list, so call Clear before reusing the instance.
			this.receivers.Add(receiversTemp);

		} // for

		// variable-length 지원을 위해 optional header 처리
		byte nOptionalHeaderFieldCount = 0;
		if( !StreamHelper.Load( stream, out nOptionalHeaderFieldCount, bRequareByteOrder ) ) {
			return false;
		} // if !
		// Skips unknown trailing fields by the low three bits of each tag, as in the other
		// classes.
		for( uint i = 0; i < nOptionalHeaderFieldCount; ++i ) {
			ushort        nFieldType = 0;
			if( !StreamHelper.Load( stream, out nFieldType, bRequareByteOrder ) ) {
				return false;
			} // if !
			ushort nRealType = (ushort)(nFieldType & 7);

			switch(nRealType) {
			case 0:
				StreamHelper.Skip(stream, (int)sizeof(byte));
				break;
			case 1:
				StreamHelper.Skip(stream, (int)sizeof(short));
				break;
			case 2:
				StreamHelper.Skip(stream, (int)sizeof(int));
				break;
			case 3:
				StreamHelper.Skip(stream, (int)sizeof(long));
				break;
			case 4:
				int optional_nStringSize = 0;
				if( !StreamHelper.Load( stream, out optional_nStringSize, bRequareByteOrder ) ) {
					return false;
				} // if !
				StreamHelper.Skip(stream, optional_nStringSize);
				break;
			}
		} // for optional header
		
		return true;
		
	}

	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		
		// fieldtype이 int인 경우 stream에서 4바이트를 읽어들인다.
		// fieldtype이 string인 경우 stream에서 먼저 스트링 길이만큼 읽어들인 다음 해당 바이트만큼 문자열을 읽어들여 변수에 할당한다.

		int receiverssize = 0;
		if( !StreamHelper.Load( stream, out receiverssize, bRequareByteOrder ) ) {
			return false;
		} // if !
		for( int receiversIndex = 0; receiversIndex < receiverssize; ++receiversIndex ) {
			string receiversTemp = "";
			if( !StreamHelper.Load( stream, out receiversTemp, bRequareByteOrder ) ) {
				return false;
			} // if !
			this.receivers.Add(receiversTemp);

		} // for
		
		return true;
		
	}

	public override string ToString() {
		JsonObjectCollection json_root = new JsonObjectCollection();
		if(!SaveJSON(json_root)) { 
			return "{}";
		}
		return json_root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
	
		// fieldtype이 string의 경우 JsonStringValue를 이용해서 값을 집어넣는다.

		JsonArrayCollection receiversjson = new JsonArrayCollection("receivers");
		for( int receiversIndex = 0; receiversIndex < this.receivers.Count; ++receiversIndex ) {
			// Each entry is named "receivers", matching the array name.
			receiversjson.Add( new JsonStringValue( "receivers", this.receivers[receiversIndex] ) );
		} // for vector 
		Json_root.Add( receiversjson );
		return true;
	}

}

};//namespace Telsavex.Quatano.Shiva.MS.Info
