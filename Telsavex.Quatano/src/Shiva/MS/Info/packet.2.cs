/*
 * Defines three MUC room messages that serialize to and from a binary stream and to JSON. The
 * messages are room configuration, extended room info and the room's filter list. Each class
 * follows the same contract: GetLength predicts the byte size, Save writes fields in a fixed
 * order, and Load reads them back in that same order and returns false at the first failed read.
 * Save ends with a one-byte count of optional entries. Load skips any optional entries it finds,
 * while the WithoutOptional pair neither writes nor reads that trailer. ToString builds on
 * SaveJSON.
 */
using System.Net.Json;
using System;
using System.IO;
using System.Collections.Generic;
namespace Telsavex.Quatano.Shiva.MS.Info
{
	/// <summary>
	/// MucRoomConfig.
	/// Muc 룸의 초기 설정 값을 보냄.
	/// 1 bit : roomname
	/// 2 bit : roomdesc
	/// 3 bit : enableLogging
	/// 4 bit : canChangeSubject
	/// 5 bit : allowInvites
	/// 6 bit : maxUsers
	/// 7 bit : presenceBroadcast
	/// 8 bit : getMemberList
	/// 9 bit : roomType
	/// 10 bit : category
	/// 11 bit : type
	/// 12 bit : password
	/// 13 bit : whois
	/// 14 bit : roomAdmins
	/// 15 bit : roomOwners
	/// 16 bit : pubsub
	/// Channel : MUC_ROOM_CONFIGURE
	/// </summary>
	public class MucRoomConfig : IDarMsg
	{
		/// <summary>
		/// Static, so every instance reports this same id through GetMessageId; msgname_ likewise
		/// backs GetMessageName.
		/// </summary>
		public static uint msgid_ = 559914297;
		public static string msgname_ = "Shiva::MS::Info::MucRoomConfig";
		
		public string roomname;
		public string roomdesc;
		public bool enableLogging;
		public bool changeSubject;
		public bool allowInvites;
		public int maxUsers;
		/// <summary>
		/// The three nested objects are created here, so they are never null after construction;
		/// Clear resets them through their own Clear, but Init does not touch them.
		/// </summary>
		public MucRoleCheck presenceBroadcast = new MucRoleCheck();
		public MucRoleCheck getMemberList = new MucRoleCheck();
		public MucRoomType roomType = new MucRoomType();
		public string category;
		public string type;
		public string password;
		public WHOIS whois;
		/// <summary>
		/// Both lists are created once here and reused; Load adds to them rather than replacing
		/// them, so an instance that is read twice needs Clear between reads.
		/// </summary>
		public List<string> roomAdmins = new List<string>();
		public List<string> roomOwners = new List<string>();
		public string pubsub;
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public MucRoomConfig() 
		{
			// The constructor relies on Init for scalar and list defaults, while field
			// initializers supply the nested objects and lists.
			Init();
		}

		/// <summary>
		/// 기본 초기 값을 설정함.
		/// </summary>
		public void Init()
		{
			// Strings start as empty rather than null, so GetLength and Save can encode them
			// without a null check.
			roomname = "";
			roomdesc = "";
			enableLogging = false;
			changeSubject = false;
			allowInvites = false;
			maxUsers = 0;
			category = "";
			type = "";
			password = "";
			// Init and Clear both default whois to WHOIS_MODERATORS rather than the enum's zero
			// value.
			whois = WHOIS.WHOIS_MODERATORS;
			roomAdmins.Clear();
			roomOwners.Clear();
			pubsub = "";

		}
		/// <summary>
		/// 모든 값을 초기화함.
		/// </summary>
		public void Clear() 
		{
			roomname = "";
			roomdesc = "";
			enableLogging = false;
			changeSubject = false;
			allowInvites = false;
			maxUsers = 0;
			// Unlike Init, Clear also resets the nested role-check and room-type objects, which
			// makes it the full reset between uses.
			presenceBroadcast.Clear();
			getMemberList.Clear();
			roomType.Clear();
			category = "";
			type = "";
			password = "";
			whois = WHOIS.WHOIS_MODERATORS;
			roomAdmins.Clear();
			roomOwners.Clear();
			pubsub = "";

		}
		/// <summary>
		/// 새로운 인스턴스를 반환함.
		/// </summary>
		public IDarMsg NewInstance()
		{
			// Returns a fresh default instance, which lets the caller create a message of this
			// type without knowing the concrete class.
			return new MucRoomConfig();
		}


		/// <summary>
		/// 메시지의 길이를 반환함.
		/// </summary>
		public int GetLength()
		{
			// Sums the byte size in the same field order that Save uses. Each string counts as a
			// four-byte length prefix plus its encoded bytes. If any term drifts from Save,
			// buffers sized from this value will be wrong.
			int len = 0;

			// The four-byte length prefix for roomname; the next line adds its encoded byte count
			// from the shared encoder.
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(roomname);
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(roomdesc);
			len += sizeof ( bool); 
			len += sizeof ( bool); 
			len += sizeof ( bool); 
			len += sizeof ( int); 
			// The nested objects report their own sizes, so any change to their layout is picked
			// up here automatically.
			len += presenceBroadcast.GetLength();
			len += getMemberList.GetLength();
			len += roomType.GetLength();
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(category);
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(type);
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(password);
			len += sizeof ( int); 
			len += sizeof( int);
			for(int i=0; i<roomAdmins.Count; i++) {
				len += sizeof ( int);
				len += StreamHelper.defaultEncoder_.GetByteCount(roomAdmins[i]);
			}
			len += sizeof( int);
			for(int i=0; i<roomOwners.Count; i++) {
				len += sizeof ( int);
				len += StreamHelper.defaultEncoder_.GetByteCount(roomOwners[i]);
			}
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(pubsub);

			// One byte for the optional-entry count that Save appends. SaveWithoutOptional output
			// is this one byte shorter than the value returned here.
			len+=sizeof(byte);
			return len;
		}

		/// <summary>
		/// 데이터를 저장함.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
		
			// The write order here is the wire format; Load and LoadWithoutOptional read in
			// exactly this sequence, so any reordering must be done in all three methods.
			StreamHelper.Save(stream, roomname);
			StreamHelper.Save(stream, roomdesc);
			StreamHelper.Save(stream, enableLogging);
			StreamHelper.Save(stream, changeSubject);
			StreamHelper.Save(stream, allowInvites);
			StreamHelper.Save(stream, maxUsers);
			// If a nested save fails, Save returns false at once, and the stream already holds the
			// bytes written up to that point.
			if(!presenceBroadcast.Save(stream))
				return false;
			if(!getMemberList.Save(stream))
				return false;
			if(!roomType.Save(stream))
				return false;
			StreamHelper.Save(stream, category);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, password);
			// The enum goes out as its underlying int, and Load casts it back.
			int temp_whois = (int)whois;
			StreamHelper.Save(stream, temp_whois);
			// The count is written before the elements so Load knows how many strings to read.
			StreamHelper.Save(stream, roomAdmins.Count);
			for(int i=0; i<roomAdmins.Count; i++) {
				StreamHelper.Save(stream, roomAdmins[i]);
			}
			StreamHelper.Save(stream, roomOwners.Count);
			for(int i=0; i<roomOwners.Count; i++) {
				StreamHelper.Save(stream, roomOwners[i]);
			}
			StreamHelper.Save(stream, pubsub);
			// This class never emits optional entries; it writes only a zero count, which Load
			// then reads as an empty optional block.
			byte optional_size = 0;
			StreamHelper.Save(stream, optional_size);
			


			return true;
		}


		/// <summary>
		/// 데이터를 저장함. (Optional 헤더를 제외하고 저장함.)
		/// DB 저장시 용이하게 사용할 수 있도록 추가된 함수임.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
		
			// Writes the same sequence as Save but leaves off the trailing optional-count byte.
			// The output must be read back with LoadWithoutOptional, because Load would expect one
			// more byte.
			StreamHelper.Save(stream, roomname);
			StreamHelper.Save(stream, roomdesc);
			StreamHelper.Save(stream, enableLogging);
			StreamHelper.Save(stream, changeSubject);
			StreamHelper.Save(stream, allowInvites);
			StreamHelper.Save(stream, maxUsers);
			if(!presenceBroadcast.Save(stream))
				return false;
			if(!getMemberList.Save(stream))
				return false;
			if(!roomType.Save(stream))
				return false;
			StreamHelper.Save(stream, category);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, password);
			int temp_whois = (int)whois;
			StreamHelper.Save(stream, temp_whois);
			StreamHelper.Save(stream, roomAdmins.Count);
			for(int i=0; i<roomAdmins.Count; i++) {
				StreamHelper.Save(stream, roomAdmins[i]);
			}
			StreamHelper.Save(stream, roomOwners.Count);
			for(int i=0; i<roomOwners.Count; i++) {
				StreamHelper.Save(stream, roomOwners[i]);
			}
			StreamHelper.Save(stream, pubsub);
			

			return true;
		}


		/// <summary>
		/// 데이터를 읽어옴.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
		
			// Reads each field into the instance as it goes. On a false return the fields read so
			// far have already been overwritten and the rest keep their old values.
			if(!StreamHelper.Load(stream, out roomname, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out roomdesc, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out enableLogging, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out changeSubject, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out allowInvites, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out maxUsers, bRequareByteOrder))
				return false;
			if(!presenceBroadcast.Load(stream, bRequareByteOrder))
				return false;
			if(!getMemberList.Load(stream, bRequareByteOrder))
				return false;
			if(!roomType.Load(stream, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out category, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out type, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out password, bRequareByteOrder))
				return false;
			int temp_whois = 0;
			if(!StreamHelper.Load(stream, out temp_whois, bRequareByteOrder))
				return false;
			// The int read from the stream is cast straight back to the WHOIS enum.
			whois = (WHOIS)temp_whois;
			int roomAdmins_count = 0;
			if(!StreamHelper.Load(stream, out roomAdmins_count, bRequareByteOrder))
				return false;
			// A count of zero or less skips the loop. Each string read is appended to the existing
			// list.
			for(int i=0; i<roomAdmins_count; i++) {
				string temp_value = "";
				if(!StreamHelper.Load(stream, out temp_value, bRequareByteOrder))
					return false;
				roomAdmins.Add(temp_value);
			}
			int roomOwners_count = 0;
			if(!StreamHelper.Load(stream, out roomOwners_count, bRequareByteOrder))
				return false;
			for(int i=0; i<roomOwners_count; i++) {
				string temp_value = "";
				if(!StreamHelper.Load(stream, out temp_value, bRequareByteOrder))
					return false;
				roomOwners.Add(temp_value);
			}
			if(!StreamHelper.Load(stream, out pubsub, bRequareByteOrder))
				return false;
			// The optional trailer starts with a one-byte entry count, so at most 255 entries
			// follow, and each entry begins with a two-byte header.
			byte optional_size = 0;
			if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
				return false;
			for(uint i=0; i<optional_size; i++) {
				ushort optional_header = 0;
				if(!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
					return false;
				// The low three bits of the header select the payload size. For example, header
				// 0x0012 gives 0x12 & 7 = 2, so four bytes are skipped; codes 0 to 3 skip 1, 2, 4
				// or 8 bytes.
				ushort optional_size_bit = (ushort)(optional_header & 0x0007);
				if(0 == optional_size_bit)
					//1 byte
					StreamHelper.Skip(stream, 1);
				else if(1 == optional_size_bit)
					//2 byte
					StreamHelper.Skip(stream, 2);
				else if(2 == optional_size_bit)
					//4 byte
					StreamHelper.Skip(stream, 4);
				else if(3 == optional_size_bit)
					//8 byte
					StreamHelper.Skip(stream, 8);
				else if(4 == optional_size_bit) {
					//optional이 별도의 길이를 저장함.
					int nbyte=0;
					// Size code 4 means the entry carries its own length: a four-byte int is read
					// first, then that many bytes are skipped.
					if(!StreamHelper.Load(stream, out nbyte, bRequareByteOrder))
						return false;
					//nbyte 만큼 건너 뜀.
					StreamHelper.Skip(stream, nbyte);
				} 
			}
			return true;
		}


		/// <summary>
		/// 데이터를 읽어옴. (서버로 부터 받는 데이터의 경우 Optional 기능을 지원하지 않음)
		/// DB Load시 용이하게 사용할 수 있도록 추가된 함수임.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
		
			// Matches SaveWithoutOptional and stops after pubsub without reading any optional
			// count. Given bytes written by Save, it leaves that trailing zero byte unread in the
			// stream.
			if(!StreamHelper.Load(stream, out roomname, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out roomdesc, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out enableLogging, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out changeSubject, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out allowInvites, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out maxUsers, bRequareByteOrder))
				return false;
			if(!presenceBroadcast.Load(stream, bRequareByteOrder))
				return false;
			if(!getMemberList.Load(stream, bRequareByteOrder))
				return false;
			if(!roomType.Load(stream, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out category, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out type, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out password, bRequareByteOrder))
				return false;
			int temp_whois = 0;
			if(!StreamHelper.Load(stream, out temp_whois, bRequareByteOrder))
				return false;
			whois = (WHOIS)temp_whois;
			int roomAdmins_count = 0;
			if(!StreamHelper.Load(stream, out roomAdmins_count, bRequareByteOrder))
				return false;
			for(int i=0; i<roomAdmins_count; i++) {
				string temp_value = "";
				if(!StreamHelper.Load(stream, out temp_value, bRequareByteOrder))
					return false;
				roomAdmins.Add(temp_value);
			}
			int roomOwners_count = 0;
			if(!StreamHelper.Load(stream, out roomOwners_count, bRequareByteOrder))
				return false;
			for(int i=0; i<roomOwners_count; i++) {
				string temp_value = "";
				if(!StreamHelper.Load(stream, out temp_value, bRequareByteOrder))
					return false;
				roomOwners.Add(temp_value);
			}
			if(!StreamHelper.Load(stream, out pubsub, bRequareByteOrder))
				return false;
			


			return true;
		}



		/// <summary>
		/// JSON으로 표현한 스트링을 반환함.
		/// </summary>
		public override string ToString()
		{
			// Fills a fresh root collection. If SaveJSON fails partway, the partly filled root is
			// discarded and "{}" is returned instead.
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root)) {
				return "{}";
			}
			return root.ToString();
		}

		/// <summary>
		/// JSON 콜렉션에 데이터를 넣음.
		/// 웹 클라이언트와 데이터를 교환하기 위해서 생성한 함수임.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
		
			// JSON keys follow the field names, so the flag appears as "changeSubject".
			JsonStringValue _roomname = new JsonStringValue("roomname", roomname);
			Json_root.Add(_roomname);
			JsonStringValue _roomdesc = new JsonStringValue("roomdesc", roomdesc);
			Json_root.Add(_roomdesc);
			JsonBooleanValue _enableLogging = new JsonBooleanValue("enableLogging", enableLogging);
			Json_root.Add(_enableLogging);
			JsonBooleanValue _changeSubject = new JsonBooleanValue("changeSubject", changeSubject);
			Json_root.Add(_changeSubject);
			JsonBooleanValue _allowInvites = new JsonBooleanValue("allowInvites", allowInvites);
			Json_root.Add(_allowInvites);
			JsonNumericValue _maxUsers = new JsonNumericValue("maxUsers", maxUsers);
			Json_root.Add(_maxUsers);
			// Each nested object becomes a named sub-object, filled by its own SaveJSON. A failure
			// returns false after the earlier keys have already been added to Json_root.
			JsonObjectCollection _presenceBroadcast = new JsonObjectCollection("presenceBroadcast");
			if(!presenceBroadcast.SaveJSON(_presenceBroadcast)) {
				return false;
			}
			Json_root.Add(_presenceBroadcast);
			JsonObjectCollection _getMemberList = new JsonObjectCollection("getMemberList");
			if(!getMemberList.SaveJSON(_getMemberList)) {
				return false;
			}
			Json_root.Add(_getMemberList);
			JsonObjectCollection _roomType = new JsonObjectCollection("roomType");
			if(!roomType.SaveJSON(_roomType)) {
				return false;
			}
			Json_root.Add(_roomType);
			JsonStringValue _category = new JsonStringValue("category", category);
			Json_root.Add(_category);
			JsonStringValue _type = new JsonStringValue("type", type);
			Json_root.Add(_type);
			JsonStringValue _password = new JsonStringValue("password", password);
			Json_root.Add(_password);
			// whois is emitted as its numeric enum value, not as its name.
			JsonNumericValue _whois = new JsonNumericValue("whois", (int)whois);
			Json_root.Add(_whois);
			// Each admin becomes a string element of a named JSON array, and roomOwners below is
			// built the same way.
			JsonArrayCollection _roomAdmins = new JsonArrayCollection("roomAdmins");
			for(int i=0; i<roomAdmins.Count; i++) {
				JsonStringValue array_roomAdmins = new JsonStringValue("roomAdmins", roomAdmins[i]);
				_roomAdmins.Add(array_roomAdmins);
			}
			Json_root.Add(_roomAdmins);
			JsonArrayCollection _roomOwners = new JsonArrayCollection("roomOwners");
			for(int i=0; i<roomOwners.Count; i++) {
				JsonStringValue array_roomOwners = new JsonStringValue("roomOwners", roomOwners[i]);
				_roomOwners.Add(array_roomOwners);
			}
			Json_root.Add(_roomOwners);
			JsonStringValue _pubsub = new JsonStringValue("pubsub", pubsub);
			Json_root.Add(_pubsub);
			
			return true;
		}
	};
	/// <summary>
	/// MucRoomExtInfo.
	/// 1 bit : description
	/// 2 bit : subject
	/// 3 bit : canChangeSubject
	/// 4 bit : occupants
	/// Channel : MUC_ROOM_CONFIGURE
	/// </summary>
	public class MucRoomExtInfo : IDarMsg
	{
		/// <summary>
		/// The extended-info message has only four fixed fields and no nested objects, so none of
		/// its methods depend on other message types.
		/// </summary>
		public static uint msgid_ = 378006897;
		public static string msgname_ = "Shiva::MS::Info::MucRoomExtInfo";
		
		public string description;
		public string subject;
		public bool canChangeSubject;
		public int occupants;
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public MucRoomExtInfo() 
		{
			// Init and Clear set the same four defaults, so either one fully resets this message.
			Init();
		}

		/// <summary>
		/// 기본 초기 값을 설정함.
		/// </summary>
		public void Init()
		{
			description = "";
			subject = "";
			canChangeSubject = false;
			occupants = 0;

		}
		/// <summary>
		/// 모든 값을 초기화함.
		/// </summary>
		public void Clear() 
		{
			description = "";
			subject = "";
			canChangeSubject = false;
			occupants = 0;

		}
		/// <summary>
		/// 새로운 인스턴스를 반환함.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new MucRoomExtInfo();
		}


		/// <summary>
		/// 메시지의 길이를 반환함.
		/// </summary>
		public int GetLength()
		{
			// Example: if the encoder gives 2 bytes for description and 0 for an empty subject,
			// the size is 4+2+4+0+1+4+1 = 16 bytes.
			int len = 0;

			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(description);
			len += sizeof ( int);
			len += StreamHelper.defaultEncoder_.GetByteCount(subject);
			len += sizeof ( bool); 
			len += sizeof ( int);

			len+=sizeof(byte);
			return len;
		}

		/// <summary>
		/// 데이터를 저장함.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
		
			// Field order here must match both Load methods and the term order in GetLength.
			StreamHelper.Save(stream, description);
			StreamHelper.Save(stream, subject);
			StreamHelper.Save(stream, canChangeSubject);
			StreamHelper.Save(stream, occupants);
			byte optional_size = 0;
			StreamHelper.Save(stream, optional_size);
			


			return true;
		}


		/// <summary>
		/// 데이터를 저장함. (Optional 헤더를 제외하고 저장함.)
		/// DB 저장시 용이하게 사용할 수 있도록 추가된 함수임.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
		
			// Same fields as Save without the trailing optional-count byte; read it back with
			// LoadWithoutOptional.
			StreamHelper.Save(stream, description);
			StreamHelper.Save(stream, subject);
			StreamHelper.Save(stream, canChangeSubject);
			StreamHelper.Save(stream, occupants);
			

			return true;
		}


		/// <summary>
		/// 데이터를 읽어옴.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
		
			// Reads in Save order and returns false at the first failed read, leaving the earlier
			// fields already overwritten.
			if(!StreamHelper.Load(stream, out description, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out subject, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out canChangeSubject, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out occupants, bRequareByteOrder))
				return false;
			byte optional_size = 0;
			if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
				return false;
			// Skips optional entries by their header size code, the same way as in
			// MucRoomConfig.Load, so newer fields can be passed over without being parsed.
			for(uint i=0; i<optional_size; i++) {
				ushort optional_header = 0;
				if(!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
					return false;
				ushort optional_size_bit = (ushort)(optional_header & 0x0007);
				if(0 == optional_size_bit)
					//1 byte
					StreamHelper.Skip(stream, 1);
				else if(1 == optional_size_bit)
					//2 byte
					StreamHelper.Skip(stream, 2);
				else if(2 == optional_size_bit)
					//4 byte
					StreamHelper.Skip(stream, 4);
				else if(3 == optional_size_bit)
					//8 byte
					StreamHelper.Skip(stream, 8);
				else if(4 == optional_size_bit) {
					//optional이 별도의 길이를 저장함.
					int nbyte=0;
					if(!StreamHelper.Load(stream, out nbyte, bRequareByteOrder))
						return false;
					//nbyte 만큼 건너 뜀.
					StreamHelper.Skip(stream, nbyte);
				} 
			}
			return true;
		}


		/// <summary>
		/// 데이터를 읽어옴. (서버로 부터 받는 데이터의 경우 Optional 기능을 지원하지 않음)
		/// DB Load시 용이하게 사용할 수 있도록 추가된 함수임.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
		
			// Reads only the four fields; any optional trailer is left unread in the stream.
			if(!StreamHelper.Load(stream, out description, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out subject, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out canChangeSubject, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out occupants, bRequareByteOrder))
				return false;
			


			return true;
		}



		/// <summary>
		/// JSON으로 표현한 스트링을 반환함.
		/// </summary>
		public override string ToString()
		{
			// Returns "{}" when SaveJSON reports failure, which this class's SaveJSON never does.
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root)) {
				return "{}";
			}
			return root.ToString();
		}

		/// <summary>
		/// JSON 콜렉션에 데이터를 넣음.
		/// 웹 클라이언트와 데이터를 교환하기 위해서 생성한 함수임.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
		
			// Adds four flat key/value pairs, with occupants as a JSON number.
			JsonStringValue _description = new JsonStringValue("description", description);
			Json_root.Add(_description);
			JsonStringValue _subject = new JsonStringValue("subject", subject);
			Json_root.Add(_subject);
			JsonBooleanValue _canChangeSubject = new JsonBooleanValue("canChangeSubject", canChangeSubject);
			Json_root.Add(_canChangeSubject);
			JsonNumericValue _occupants = new JsonNumericValue("occupants", occupants);
			Json_root.Add(_occupants);
			
			return true;
		}
	};
	/// <summary>
	/// Muc 룸 참여 시 룸에 설정되어 있는 필터 값을 전달함.
	/// Channel : MUC_ROOM_CONFIGURE
	/// </summary>
	public class MucRoomFilter : IDarMsg
	{
		/// <summary>
		/// The filter message carries only a list whose elements serialize themselves. Its size and
		/// stream format therefore depend entirely on the FilterInfo implementation.
		/// </summary>
		public static uint msgid_ = 1521182212;
		public static string msgname_ = "Shiva::MS::Info::MucRoomFilter";
		
		/// <summary>
		/// Created once and reused. Load appends to it, so a reused instance needs Clear first.
		/// </summary>
		public List<Shiva.MS.Info.Filter.FilterInfo> filterlist = new List<Shiva.MS.Info.Filter.FilterInfo>();
		public uint GetMessageId() { return msgid_;}
		public string GetMessageName() { return msgname_;}
		public MucRoomFilter() 
		{
			Init();
		}

		/// <summary>
		/// 기본 초기 값을 설정함.
		/// </summary>
		public void Init()
		{

		}
		/// <summary>
		/// 모든 값을 초기화함.
		/// </summary>
		public void Clear() 
		{
			// Clear empties the list, while Init does nothing, because the list is already empty
			// after construction.
			filterlist.Clear();

		}
		/// <summary>
		/// 새로운 인스턴스를 반환함.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new MucRoomFilter();
		}


		/// <summary>
		/// 메시지의 길이를 반환함.
		/// </summary>
		public int GetLength()
		{
			// Adds four bytes for the element count, then each filter's own length, then one byte
			// for the optional count. An empty list gives 4 + 1 = 5 bytes.
			int len = 0;

			len += sizeof( int);
			for(int i=0; i<filterlist.Count; i++) {
				len += filterlist[i].GetLength();
			}
			len+=sizeof(byte);
			return len;
		}

		/// <summary>
		/// 데이터를 저장함.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
		
			// The count is read once and used both for the prefix and as the loop bound, so the
			// prefix always equals the number of elements written.
			int filterlist_count = filterlist.Count;
			StreamHelper.Save(stream, filterlist_count);
			for(int i=0; i<filterlist_count; ++i) {
				// A failing element stops the save, leaving the count and the earlier elements
				// already in the stream.
				if(!filterlist[i].Save(stream))
					return false;
			}
			byte optional_size = 0;
			StreamHelper.Save(stream, optional_size);
			


			return true;
		}


		/// <summary>
		/// 데이터를 저장함. (Optional 헤더를 제외하고 저장함.)
		/// DB 저장시 용이하게 사용할 수 있도록 추가된 함수임.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
		
			// Same as Save minus the optional-count byte; pair it with LoadWithoutOptional.
			int filterlist_count = filterlist.Count;
			StreamHelper.Save(stream, filterlist_count);
			for(int i=0; i<filterlist_count; ++i) {
				if(!filterlist[i].Save(stream))
					return false;
			}
			

			return true;
		}


		/// <summary>
		/// 데이터를 읽어옴.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
		
			// The element count is read first, and a non-positive count yields no elements.
			int filterlist_count = 0;
			if(!StreamHelper.Load(stream, out filterlist_count, bRequareByteOrder))
				return false;
			for(int i=0; i<filterlist_count; ++i) {
				// A fresh FilterInfo is built for each element, so the list holds distinct
				// objects. A failed element load is not added to the list.
				Shiva.MS.Info.Filter.FilterInfo temp_msg = new Shiva.MS.Info.Filter.FilterInfo();
				if(!temp_msg.Load(stream, bRequareByteOrder))
					return false;
				filterlist.Add(temp_msg);
			}
			byte optional_size = 0;
			if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
				return false;
			// Optional entries are skipped by the same size-code rules as the other two messages.
			for(uint i=0; i<optional_size; i++) {
				ushort optional_header = 0;
				if(!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
					return false;
				ushort optional_size_bit = (ushort)(optional_header & 0x0007);
				if(0 == optional_size_bit)
					//1 byte
					StreamHelper.Skip(stream, 1);
				else if(1 == optional_size_bit)
					//2 byte
					StreamHelper.Skip(stream, 2);
				else if(2 == optional_size_bit)
					//4 byte
					StreamHelper.Skip(stream, 4);
				else if(3 == optional_size_bit)
					//8 byte
					StreamHelper.Skip(stream, 8);
				else if(4 == optional_size_bit) {
					//optional이 별도의 길이를 저장함.
					int nbyte=0;
					if(!StreamHelper.Load(stream, out nbyte, bRequareByteOrder))
						return false;
					//nbyte 만큼 건너 뜀.
					StreamHelper.Skip(stream, nbyte);
				} 
			}
			return true;
		}


		/// <summary>
		/// 데이터를 읽어옴. (서버로 부터 받는 데이터의 경우 Optional 기능을 지원하지 않음)
		/// DB Load시 용이하게 사용할 수 있도록 추가된 함수임.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
		
			// Reads the count and the elements but no optional trailer, matching
			// SaveWithoutOptional.
			int filterlist_count = 0;
			if(!StreamHelper.Load(stream, out filterlist_count, bRequareByteOrder))
				return false;
			for(int i=0; i<filterlist_count; ++i) {
				Shiva.MS.Info.Filter.FilterInfo temp_msg = new Shiva.MS.Info.Filter.FilterInfo();
				if(!temp_msg.Load(stream, bRequareByteOrder))
					return false;
				filterlist.Add(temp_msg);
			}
			


			return true;
		}



		/// <summary>
		/// JSON으로 표현한 스트링을 반환함.
		/// </summary>
		public override string ToString()
		{
			// Produces {"filterlist":[...]} from SaveJSON, or "{}" if any element fails to
			// serialize.
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root)) {
				return "{}";
			}
			return root.ToString();
		}

		/// <summary>
		/// JSON 콜렉션에 데이터를 넣음.
		/// 웹 클라이언트와 데이터를 교환하기 위해서 생성한 함수임.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
		
			// Each filter is written into its own unnamed JSON object inside the array. The first
			// failing element aborts the method before the array is added to Json_root.
			JsonArrayCollection _filterlist = new JsonArrayCollection("filterlist");
			for(int i=0; i<filterlist.Count; i++) {
				JsonObjectCollection array_filterlist = new JsonObjectCollection();
				if(!filterlist[i].SaveJSON(array_filterlist)) {
					return false;
				}
				_filterlist.Add(array_filterlist);
			}
			Json_root.Add(_filterlist);
			
			return true;
		}
	};
}
