/*
 * Defines room message classes that write their public fields to a binary stream, read them back,
 * and render them as JSON. Each class writes its required fields in a fixed order through
 * StreamHelper, then a byte counting its optional entries, each of which follows as a ushort tag
 * and a value. Load reads the required fields and then walks the optional entries, keeping those
 * it knows by the id in the tag and skipping the rest by the size class in the tag's low three
 * bits. The WithoutOptional pair handles only the required fields, so both ends must use it for
 * the same bytes. MissionDegrade_Noti nests a MissionInfo, whose own optional tail is written and
 * read inside the outer message.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;
using Telsavex; 

namespace Telsavex.Quatano.Gostop.Room {
    /// <summary>
    /// Carries a single string and defines no optional fields.
    /// </summary>
    public class GameInfoMessage : IDarMsg{
        /// <summary>
        /// Returned by GetMessageId for every instance; as a public static field that is not
        /// readonly, a change to it affects all instances at once.
        /// </summary>
        public static uint msgid_ = 2971997583;
        public static string msgname_ = "Gostop::Room::GameInfoMessage";
        public string nMessage;

        public uint GetMessageId() { 
			return msgid_;
		}

		public string GetMessageName() { 
			return msgname_;
		}
		public GameInfoMessage() {
			Init();
		}

		public void Init(){
			nMessage = "";
		}

		public void Clear() {
			nMessage = "";
		}

		/// <summary>
		/// Returns a fresh instance that has been through Init, so a caller holding any IDarMsg can
		/// make another of the same type to load into.
		/// </summary>
		public IDarMsg NewInstance() {
			return new GameInfoMessage();
		}
		
		/// <summary>
		/// Counts 4 bytes ahead of the string's encoded bytes, then 1 for the optional-count byte;
		/// if the encoder gives 3 bytes for nMessage, the total is 4 + 3 + 1 = 8.
		/// </summary>
		public int GetLength() {
			int length = 0;
			
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(nMessage);
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream) {
			
			StreamHelper.Save(stream, nMessage);
		// The optional tail is a single zero count byte because this message has no optional
		// fields; Load reads that byte back before returning.
		byte nOptFlag = 0;		StreamHelper.Save(stream, nOptFlag);
		return true;
		}
		
		/// <summary>
		/// Writes only the string with no count byte, so its output is meant to be read by
		/// LoadWithoutOptional rather than Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {

			StreamHelper.Save(stream, nMessage);
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {

			bool isOK = (StreamHelper.Load(stream, out nMessage, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}			byte nOptionalFieldCount = 0;			isOK = StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder);
			if(!isOK) {
				return false;
			}
			// Each entry starts with a ushort tag; this class keeps none, so each is skipped by
			// size class: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes, 4 reads an int length and skips
			// that many, and classes 5 to 7 skip nothing past the tag.
			for(UInt32 nOptionalField = 0; nOptionalField < nOptionalFieldCount; ++nOptionalField) {
				ushort nSizeFlag = 0;
				isOK = StreamHelper.Load(stream, out nSizeFlag, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				// Masking with 0x0007 keeps bits 0 to 2; a tag of 14442 gives 14442 & 7 = 2, a
				// 4-byte value.
				ushort nNowSizeFlag = (ushort)(nSizeFlag & 0x0007);

				if(0 == nNowSizeFlag){
					StreamHelper.Skip(stream, 1);		//byte
				}else if(1 == nNowSizeFlag){
					StreamHelper.Skip(stream, 2);		//short
				}else if(2 == nNowSizeFlag){
					StreamHelper.Skip(stream, 4);		//long
				}else if(3 == nNowSizeFlag){
					StreamHelper.Skip(stream, 8);		//longlong
				}else if(4 == nNowSizeFlag){
					int nFieldSize = 0;
					isOK = StreamHelper.Load(stream, out nFieldSize, bRequareByteOrder);
					if(!isOK) {
					return false;
					}
					StreamHelper.Skip(stream, nFieldSize);

				}

			}

			return true;
		}
		

		/// <summary>
		/// Reads the string and stops; any count byte or optional entries after it stay unread in
		/// the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {

			if(false == StreamHelper.Load(stream, out nMessage, bRequareByteOrder)) {
				return false;
			}			return true;
		}
		
		/// <summary>
		/// The "{}" fallback applies only when SaveJSON returns false, which this class's SaveJSON
		/// never does.
		/// </summary>
		public override string ToString() {

			JsonObjectCollection json = new JsonObjectCollection();
			if(SaveJSON(json) == false) {
				return "{}";
			}
			return json.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonStringValue("nMessage", nMessage));
			return true;
		}
	};

	/// <summary>
	/// Carries a player id and two lists of uint values, each list sent as an int count followed by
	/// that many 4-byte entries.
	/// </summary>
	public class GetCardToMyPos_Noti : IDarMsg{
        public static uint msgid_ = 416857716;
        public static string msgname_ = "Gostop::Room::GetCardToMyPos_Noti";
        public string PlayerId;
        public List<uint> GetCard = new List<uint>();
        public List<uint> TakeCard = new List<uint>();

        public uint GetMessageId() { 
			return msgid_;
		}

		public string GetMessageName() { 
			return msgname_;
		}
		public GetCardToMyPos_Noti() {
			Init();
		}

		public void Init(){
			PlayerId = "";
			GetCard.Clear();
			TakeCard.Clear();
		}

		public void Clear() {
			PlayerId = "";
			GetCard.Clear();
			TakeCard.Clear();
		}

		public IDarMsg NewInstance() {
			return new GetCardToMyPos_Noti();
		}
		
		/// <summary>
		/// With a 5-byte PlayerId encoding, 2 entries in GetCard and 1 in TakeCard, the total is (4
		/// + 5) + (4 + 8) + (4 + 4) + 1 = 30.
		/// </summary>
		public int GetLength() {
			int length = 0;
			
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
			length += 4;
			length += 4 * GetCard.Count;
			length += 4;
			length += 4 * TakeCard.Count;
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream) {
			
			StreamHelper.Save(stream, PlayerId);
			// Count goes out as an int, matching the int count read in Load; Save and Load must
			// keep the same order of PlayerId, GetCard, TakeCard.
			StreamHelper.Save(stream, GetCard.Count);
				for(int i = 0; i < GetCard.Count; ++i) {
					StreamHelper.Save(stream, GetCard[i]);
				}
				StreamHelper.Save(stream, TakeCard.Count);
				for(int i = 0; i < TakeCard.Count; ++i) {
					StreamHelper.Save(stream, TakeCard[i]);
				}
		 byte nOptFlag = 0;		StreamHelper.Save(stream, nOptFlag);
		return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) {

			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, GetCard.Count);
			for(int i = 0; i < GetCard.Count; ++i) {
				StreamHelper.Save(stream, GetCard[i]);
			}
			StreamHelper.Save(stream, TakeCard.Count);
			for(int i = 0; i < TakeCard.Count; ++i) {
				StreamHelper.Save(stream, TakeCard[i]);
			}
			return true;
		}
		
		/// <summary>
		/// Entries are appended to the existing lists rather than replacing them, so loading into a
		/// reused instance needs Clear first or the old entries stay in front. A zero or negative
		/// count leaves a list unchanged.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {

			bool isOK = (StreamHelper.Load(stream, out PlayerId, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}
			{
				int cnt = 0;
				isOK = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				for(int i = 0; i < cnt; ++i) {
					uint temp = 0;
					isOK = StreamHelper.Load(stream, out temp, bRequareByteOrder);
					if(!isOK) {
						return false;
					}
					GetCard.Add(temp);
				}
			}
			{
				int cnt = 0;
				isOK = StreamHelper.Load(stream, out  cnt, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				for(int i = 0; i < cnt; ++i) {
					uint temp = 0;
					isOK = StreamHelper.Load(stream, out temp, bRequareByteOrder);
					if(!isOK) {
						return false;
					}
					TakeCard.Add(temp);
				}
			}
			// No optional fields are defined here, so every entry after the count byte is skipped
			// by its size class.
			byte nOptionalFieldCount = 0;			isOK = StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder);
			if(!isOK) {
				return false;
			}
			for(UInt32 nOptionalField = 0; nOptionalField < nOptionalFieldCount; ++nOptionalField) {
				ushort nSizeFlag = 0;
				isOK = StreamHelper.Load(stream, out nSizeFlag, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				ushort nNowSizeFlag = (ushort)(nSizeFlag & 0x0007);

				if(0 == nNowSizeFlag){
					StreamHelper.Skip(stream, 1);		//byte
				}else if(1 == nNowSizeFlag){
					StreamHelper.Skip(stream, 2);		//short
				}else if(2 == nNowSizeFlag){
					StreamHelper.Skip(stream, 4);		//long
				}else if(3 == nNowSizeFlag){
					StreamHelper.Skip(stream, 8);		//longlong
				}else if(4 == nNowSizeFlag){
					int nFieldSize = 0;
					isOK = StreamHelper.Load(stream, out nFieldSize, bRequareByteOrder);
					if(!isOK) {
					return false;
					}
					StreamHelper.Skip(stream, nFieldSize);

				}

			}

			return true;
		}
		

		/// <summary>
		/// Same required layout as Load and also appends to GetCard and TakeCard, but reads no
		/// count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {

			if(false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder)) {
				return false;
			}
			{
				int cnt = 0;
				if(false == StreamHelper.Load(stream, out cnt, bRequareByteOrder)) {
					return false;
				}
				for(int i = 0; i < cnt; ++i) {
					uint temp = 0;
					if(false == StreamHelper.Load(stream, out temp, bRequareByteOrder)) {
						return false;
					}
					GetCard.Add(temp);
				}
			}
			{
				int cnt = 0;
				if(false == StreamHelper.Load(stream, out cnt, bRequareByteOrder)) {
					return false;
				}
				for(int i = 0; i < cnt; ++i) {
					uint temp = 0;
					if(false == StreamHelper.Load(stream, out temp, bRequareByteOrder)) {
						return false;
					}
					TakeCard.Add(temp);
				}
			}
			return true;
		}
		
		public override string ToString() {

			JsonObjectCollection json = new JsonObjectCollection();
			if(SaveJSON(json) == false) {
				return "{}";
			}
			return json.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonStringValue("PlayerId", PlayerId));
			// Each list becomes a named JSON array of numbers; an empty list gives an empty array
			// rather than being left out.
			JsonArrayCollection arrJson_list_GetCard = new JsonArrayCollection("GetCard");
			for(int i = 0; i < GetCard.Count; ++i) {
				arrJson_list_GetCard.Add(new JsonNumericValue(GetCard[i]));
			}
			Json_root.Add(arrJson_list_GetCard);
			JsonArrayCollection arrJson_list_TakeCard = new JsonArrayCollection("TakeCard");
			for(int i = 0; i < TakeCard.Count; ++i) {
				arrJson_list_TakeCard.Add(new JsonNumericValue(TakeCard[i]));
			}
			Json_root.Add(arrJson_list_TakeCard);
			return true;
		}
	};

	/// <summary>
	/// Three strings in fixed order, strPlayerId, strGameId and filename, with no optional fields.
	/// </summary>
	public class LoadTan_Req : IDarMsg{
        public static uint msgid_ = 4106750101;
        public static string msgname_ = "Gostop::Room::LoadTan_Req";
        public string strPlayerId;
        public string strGameId;
        public string filename;

        public uint GetMessageId() { 
			return msgid_;
		}

		public string GetMessageName() { 
			return msgname_;
		}
		public LoadTan_Req() {
			Init();
		}

		public void Init(){
			strPlayerId = "";
			strGameId = "";
			filename = "";
		}

		public void Clear() {
			strPlayerId = "";
			strGameId = "";
			filename = "";
		}

		public IDarMsg NewInstance() {
			return new LoadTan_Req();
		}
		
		/// <summary>
		/// Each string costs 4 plus its encoded bytes, then 1 for the count byte; three empty
		/// strings give 4 + 4 + 4 + 1 = 13.
		/// </summary>
		public int GetLength() {
			int length = 0;
			
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(filename);
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream) {
			
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, filename);
		byte nOptFlag = 0;		StreamHelper.Save(stream, nOptFlag);
		return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) {

			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, filename);
			return true;
		}
		
		/// <summary>
		/// Returns false at the first failed read; fields before the failure keep the values just
		/// read and fields after it are not touched.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {

			bool isOK = (StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}			isOK = (StreamHelper.Load(stream, out strGameId, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}			isOK = (StreamHelper.Load(stream, out filename, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}			byte nOptionalFieldCount = 0;			isOK = StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder);
			if(!isOK) {
				return false;
			}
			// Skipping by size class lets the reader step over entries it has no case for and
			// still end exactly after the last one.
			for(UInt32 nOptionalField = 0; nOptionalField < nOptionalFieldCount; ++nOptionalField) {
				ushort nSizeFlag = 0;
				isOK = StreamHelper.Load(stream, out nSizeFlag, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				ushort nNowSizeFlag = (ushort)(nSizeFlag & 0x0007);

				if(0 == nNowSizeFlag){
					StreamHelper.Skip(stream, 1);		//byte
				}else if(1 == nNowSizeFlag){
					StreamHelper.Skip(stream, 2);		//short
				}else if(2 == nNowSizeFlag){
					StreamHelper.Skip(stream, 4);		//long
				}else if(3 == nNowSizeFlag){
					StreamHelper.Skip(stream, 8);		//longlong
				}else if(4 == nNowSizeFlag){
					int nFieldSize = 0;
					isOK = StreamHelper.Load(stream, out nFieldSize, bRequareByteOrder);
					if(!isOK) {
					return false;
					}
					StreamHelper.Skip(stream, nFieldSize);

				}

			}

			return true;
		}
		

		/// <summary>
		/// Stops with false at the first string that fails to load; no count byte is read.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {

			if(false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) {
				return false;
			}			if(false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder)) {
				return false;
			}			if(false == StreamHelper.Load(stream, out filename, bRequareByteOrder)) {
				return false;
			}			return true;
		}
		
		public override string ToString() {

			JsonObjectCollection json = new JsonObjectCollection();
			if(SaveJSON(json) == false) {
				return "{}";
			}
			return json.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonStringValue("filename", filename));
			return true;
		}
	};

	/// <summary>
	/// Pairs a player id with a nested MissionInfo whose binary form, including its own optional
	/// tail, sits between PlayerId and this message's count byte.
	/// </summary>
	public class MissionDegrade_Noti : IDarMsg{
        public static uint msgid_ = 551867024;
        public static string msgname_ = "Gostop::Room::MissionDegrade_Noti";
        public string PlayerId;
        /// <summary>
        /// Created with the object and never replaced; Clear resets it in place through
        /// MissionInfo.Clear.
        /// </summary>
        public MissionInfo Info = new MissionInfo();

        public uint GetMessageId() { 
			return msgid_;
		}

		public string GetMessageName() { 
			return msgname_;
		}
		public MissionDegrade_Noti() {
			Init();
		}

		/// <summary>
		/// Leaves Info as constructed, which is enough in the constructor because the field
		/// initializer has just made a fresh MissionInfo.
		/// </summary>
		public void Init(){
			PlayerId = "";
		}

		public void Clear() {
			PlayerId = "";
			Info.Clear();
		}

		public IDarMsg NewInstance() {
			return new MissionDegrade_Noti();
		}
		
		/// <summary>
		/// Adds Info.GetLength, which already includes the nested count byte, tag and
		/// StartMultiplyPoint, then 1 for this message's count byte; a 3-byte PlayerId and Info
		/// with 2 cards give 4 + 3 + 31 + 1 = 39.
		/// </summary>
		public int GetLength() {
			int length = 0;
			
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
			length += Info.GetLength();
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream) {
			
			StreamHelper.Save(stream, PlayerId);
			// A failed nested save returns before this message's count byte is written, so the
			// stream then holds a partial message.
			if(false ==Info.Save(stream)) {
				return false;
			}
		byte nOptFlag = 0;		StreamHelper.Save(stream, nOptFlag);
		return true;
		}
		
		/// <summary>
		/// Writes Info with Info.Save, not its SaveWithoutOptional, so the nested optional tail is
		/// present here too; LoadWithoutOptional matches this by calling Info.Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {

			StreamHelper.Save(stream, PlayerId);
			if(false ==Info.Save(stream)) {
				return false;
			}			return true;
		}
		
		/// <summary>
		/// Info.Load consumes the nested message with its count byte and optional entries, so the
		/// next byte read is this message's own count.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {

			bool isOK = (StreamHelper.Load(stream, out PlayerId, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}			isOK = Info.Load(stream, bRequareByteOrder);
			if(!isOK) {
				return false;
			}			byte nOptionalFieldCount = 0;			isOK = StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder);
			if(!isOK) {
				return false;
			}
			for(UInt32 nOptionalField = 0; nOptionalField < nOptionalFieldCount; ++nOptionalField) {
				ushort nSizeFlag = 0;
				isOK = StreamHelper.Load(stream, out nSizeFlag, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				ushort nNowSizeFlag = (ushort)(nSizeFlag & 0x0007);

				if(0 == nNowSizeFlag){
					StreamHelper.Skip(stream, 1);		//byte
				}else if(1 == nNowSizeFlag){
					StreamHelper.Skip(stream, 2);		//short
				}else if(2 == nNowSizeFlag){
					StreamHelper.Skip(stream, 4);		//long
				}else if(3 == nNowSizeFlag){
					StreamHelper.Skip(stream, 8);		//longlong
				}else if(4 == nNowSizeFlag){
					int nFieldSize = 0;
					isOK = StreamHelper.Load(stream, out nFieldSize, bRequareByteOrder);
					if(!isOK) {
					return false;
					}
					StreamHelper.Skip(stream, nFieldSize);

				}

			}

			return true;
		}
		

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {

			if(false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder)) {
				return false;
			}			if(false ==Info.Load(stream, bRequareByteOrder)) {
				return false;
			}			return true;
		}
		
		public override string ToString() {

			JsonObjectCollection json = new JsonObjectCollection();
			if(SaveJSON(json) == false) {
				return "{}";
			}
			return json.ToString();
		}
		
		/// <summary>
		/// Info goes under a nested object named "Info"; this returns false only if Info.SaveJSON
		/// does, and MissionInfo's version always returns true.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonStringValue("PlayerId", PlayerId));
			JsonObjectCollection Json_root_Info = new JsonObjectCollection("Info");
			if(false ==Info.SaveJSON(Json_root_Info)) {
				return false;
			}
			Json_root.Add(Json_root_Info);

			return true;
		}
	};

	/// <summary>
	/// Has no fields, so its full binary form is the single zero count byte and its required-only
	/// form is empty.
	/// </summary>
	public class MissionFail_Noti : IDarMsg{
        public static uint msgid_ = 1881199413;
        public static string msgname_ = "Gostop::Room::MissionFail_Noti";

        public uint GetMessageId() { 
			return msgid_;
		}

		public string GetMessageName() { 
			return msgname_;
		}
		public MissionFail_Noti() {
			Init();
		}

		public void Init(){
		}

		public void Clear() {
		}

		public IDarMsg NewInstance() {
			return new MissionFail_Noti();
		}
		
		/// <summary>
		/// Only the count byte is counted, so the length is always 1.
		/// </summary>
		public int GetLength() {
			int length = 0;
			
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream) {
			
		byte nOptFlag = 0;		StreamHelper.Save(stream, nOptFlag);
		return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) {

			return true;
		}
		
		/// <summary>
		/// With nothing required to read, this reads the count byte and skips any optional entries
		/// by size class.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {

			byte nOptionalFieldCount = 0;			bool isOK = StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder);
			if(!isOK) {
				return false;
			}
			for(UInt32 nOptionalField = 0; nOptionalField < nOptionalFieldCount; ++nOptionalField) {
				ushort nSizeFlag = 0;
				isOK = StreamHelper.Load(stream, out nSizeFlag, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				ushort nNowSizeFlag = (ushort)(nSizeFlag & 0x0007);

				if(0 == nNowSizeFlag){
					StreamHelper.Skip(stream, 1);		//byte
				}else if(1 == nNowSizeFlag){
					StreamHelper.Skip(stream, 2);		//short
				}else if(2 == nNowSizeFlag){
					StreamHelper.Skip(stream, 4);		//long
				}else if(3 == nNowSizeFlag){
					StreamHelper.Skip(stream, 8);		//longlong
				}else if(4 == nNowSizeFlag){
					int nFieldSize = 0;
					isOK = StreamHelper.Load(stream, out nFieldSize, bRequareByteOrder);
					if(!isOK) {
					return false;
					}
					StreamHelper.Skip(stream, nFieldSize);

				}

			}

			return true;
		}
		

		/// <summary>
		/// Reads nothing and returns true, matching SaveWithoutOptional, which writes nothing.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {

			return true;
		}
		
		public override string ToString() {

			JsonObjectCollection json = new JsonObjectCollection();
			if(SaveJSON(json) == false) {
				return "{}";
			}
			return json.ToString();
		}
		
		/// <summary>
		/// Adds nothing, so ToString gives an empty JSON object.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			return true;
		}
	};

	/// <summary>
	/// StartMultiplyPoint travels as optional entry 1805 after the required Kind, MultiplyPoint,
	/// MissionCard and Progress.
	/// </summary>
	public class MissionInfo : IDarMsg{
        public static uint msgid_ = 267076236;
        public static string msgname_ = "Gostop::Room::MissionInfo";
        public int Kind;
        public int MultiplyPoint;
        public List<int> MissionCard = new List<int>();
        /// <summary>
        /// Sent as its int value; Init and Clear set it to Progressing.
        /// </summary>
        public MissionProgress Progress;
        /// <summary>
        /// Load leaves this unchanged when no entry with id 1805 arrives, so it stays 0 only on a
        /// fresh or cleared instance.
        /// </summary>
        public int StartMultiplyPoint;

        public uint GetMessageId() { 
			return msgid_;
		}

		public string GetMessageName() { 
			return msgname_;
		}
		public MissionInfo() {
			Init();
		}

		public void Init(){
			Kind = 0;
			MultiplyPoint = 0;
			MissionCard.Clear();
			Progress = MissionProgress.Progressing;
			StartMultiplyPoint = 0;
		}

		public void Clear() {
			Kind = 0;
			MultiplyPoint = 0;
			MissionCard.Clear();
			Progress = MissionProgress.Progressing;
			StartMultiplyPoint = 0;
		}

		public IDarMsg NewInstance() {
			return new MissionInfo();
		}
		
		/// <summary>
		/// Kind, MultiplyPoint, the card count and Progress take 4 bytes each, each card 4, then 1
		/// count byte, 2 for the tag and 4 for StartMultiplyPoint; with 2 cards that is 4 + 4 + 4 +
		/// 8 + 4 + 1 + 2 + 4 = 31.
		/// </summary>
		public int GetLength() {
			int length = 0;
			
			length += 4;
			length += 4;
			length += 4;
			length += 4 * MissionCard.Count;
			length += 4;
			length++;
			length += 2;
			length += 4;
			return length;
		}

		public bool Save(BinaryWriter stream) {
			
			StreamHelper.Save(stream, Kind);
			StreamHelper.Save(stream, MultiplyPoint);
			StreamHelper.Save(stream, MissionCard.Count);
				for(int i = 0; i < MissionCard.Count; ++i) {
					StreamHelper.Save(stream, MissionCard[i]);
				}
				{
				int nValue = (int)Progress;
				StreamHelper.Save(stream, nValue);
				}
		// A count of 1 announces exactly one optional entry, which must follow at once as tag then
		// value.
		byte nOptFlag = 1;		StreamHelper.Save(stream, nOptFlag);

		// The field id goes above the low three bits and the size class into them: 1805 << 3 =
		// 14440, plus class 2 for a 4-byte int, gives 14442. The id must match the case in Load
		// and the class must match the width written for StartMultiplyPoint.
		UInt16 nSizeFlag = (UInt16)((1805 << 3) | 2);
		StreamHelper.Save(stream, nSizeFlag);
		StreamHelper.Save(stream, StartMultiplyPoint);
		return true;
		}
		
		/// <summary>
		/// Omits StartMultiplyPoint entirely, so a reader using LoadWithoutOptional never receives
		/// it.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {

			StreamHelper.Save(stream, Kind);
			StreamHelper.Save(stream, MultiplyPoint);
			StreamHelper.Save(stream, MissionCard.Count);
			for(int i = 0; i < MissionCard.Count; ++i) {
				StreamHelper.Save(stream, MissionCard[i]);
			}
			{
				int nValue = (int)Progress;
				StreamHelper.Save(stream, nValue);
			}
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {

			bool isOK = (StreamHelper.Load(stream, out Kind, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}
			isOK = (StreamHelper.Load(stream, out MultiplyPoint, bRequareByteOrder));
			if(false == isOK) {
				return false;
			}
			{
				int cnt = 0;
				isOK = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				for(int i = 0; i < cnt; ++i) {
					int temp = 0;
					isOK = StreamHelper.Load(stream, out temp, bRequareByteOrder);
					if(!isOK) {
						return false;
					}
					MissionCard.Add(temp);
				}
			}
			{
				int nValue = 0;
				isOK = StreamHelper.Load(stream, out nValue, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				// Any int is cast to MissionProgress without a range check, so values outside the
				// named members pass through unchanged.
				Progress = (MissionProgress)nValue;
			}
			byte nOptionalFieldCount = 0;			isOK = StreamHelper.Load(stream, out nOptionalFieldCount, bRequareByteOrder);
			if(!isOK) {
				return false;
			}
			for(UInt32 nOptionalField = 0; nOptionalField < nOptionalFieldCount; ++nOptionalField) {
				ushort nSizeFlag = 0;
				isOK = StreamHelper.Load(stream, out nSizeFlag, bRequareByteOrder);
				if(!isOK) {
					return false;
				}
				ushort nNowSizeFlag = (ushort)(nSizeFlag & 0x0007);
				// The bits above the size class hold the field id; 14442 >> 3 = 1805.
				ushort nNowMsgID = (ushort)(nSizeFlag >> 3);

				switch(nNowMsgID){
				// Reads the value as an int without looking at the size class, so the sender must
				// use class 2 for this id.
				case 1805:
				isOK = (StreamHelper.Load(stream, out StartMultiplyPoint, bRequareByteOrder));
					if(false == isOK) {
						return false;
					}
				break;
				// Ids with no case here are skipped by size class so later entries can still be
				// reached.
				default:
					if(0 == nNowSizeFlag){
						StreamHelper.Skip(stream, 1);		//byte
					}else if(1 == nNowSizeFlag){
						StreamHelper.Skip(stream, 2);		//short
					}else if(2 == nNowSizeFlag){
						StreamHelper.Skip(stream, 4);		//long
					}else if(3 == nNowSizeFlag){
						StreamHelper.Skip(stream, 8);		//longlong
					}else if(4 == nNowSizeFlag){
						int nFieldSize = 0;
						isOK = StreamHelper.Load(stream, out nFieldSize, bRequareByteOrder);
						if(!isOK) {
							return false;
						}
						StreamHelper.Skip(stream, nFieldSize);

					}
				break;
				}

			}

			return true;
		}
		

		/// <summary>
		/// Reads only the required fields, also appending to MissionCard; StartMultiplyPoint keeps
		/// whatever value it already had.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {

			if(false == StreamHelper.Load(stream, out Kind, bRequareByteOrder)) {
				return false;
			}
			if(false == StreamHelper.Load(stream, out MultiplyPoint, bRequareByteOrder)) {
				return false;
			}
			{
				int cnt = 0;
				if(false == StreamHelper.Load(stream, out cnt, bRequareByteOrder)) {
					return false;
				}
				for(int i = 0; i < cnt; ++i) {
					int temp = 0;
					if(false == StreamHelper.Load(stream, out temp, bRequareByteOrder)) {
						return false;
					}
					MissionCard.Add(temp);
				}
			}
			{
				int nValue = 0;
				if(false == StreamHelper.Load(stream, out nValue, bRequareByteOrder)) {
					return false;
				}
				Progress = (MissionProgress)nValue;
			}
			return true;
		}
		
		public override string ToString() {

			JsonObjectCollection json = new JsonObjectCollection();
			if(SaveJSON(json) == false) {
				return "{}";
			}
			return json.ToString();
		}
		
		/// <summary>
		/// Every field is written, StartMultiplyPoint included, with Progress as its int value.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonNumericValue("Kind", Kind));
			Json_root.Add(new JsonNumericValue("MultiplyPoint", MultiplyPoint));
			JsonArrayCollection arrJson_list_MissionCard = new JsonArrayCollection("MissionCard");
			for(int i = 0; i < MissionCard.Count; ++i) {
				arrJson_list_MissionCard.Add(new JsonNumericValue((int)MissionCard[i]));
			}
			Json_root.Add(arrJson_list_MissionCard);
			Json_root.Add(new JsonNumericValue("Progress", (int)Progress));
			Json_root.Add(new JsonNumericValue("StartMultiplyPoint", StartMultiplyPoint));
			return true;
		}
	};

}
