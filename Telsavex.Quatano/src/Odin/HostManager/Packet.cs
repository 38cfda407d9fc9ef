/*
 * Defines binary and JSON message classes: a day's room logs with unique-player counts, a calendar
 * date, dealer details, a deposit range and an end-of-game report. Every class writes its fields
 * in a fixed order with StreamHelper and ends with one byte holding the count of optional fields,
 * which Save always writes as zero. Load reads the fields back in the same order, then skips any
 * optional fields it finds using a 3-bit type tag. GetLength predicts the byte size of Save's
 * output. Nested messages are written and read through their own Save and Load, so each carries
 * its own trailing count byte.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.HostManager {
	/// <summary>
	/// Holds two independent lists that are written one after the other, each as an int count
	/// followed by its elements.
	/// </summary>
	public class DailyTableRecordList : IDarMsg
	{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

		/// <summary>
		/// Load appends to this list and never empties it first, so call Clear before reusing an
		/// instance or old entries stay.
		/// </summary>
		public List<DailyTableRecord> roomLogList = new List<DailyTableRecord>();
		public List<DailyUniquePlayerCnt> uniquePlayerCntList = new List<DailyUniquePlayerCnt>();

		/// <summary>
		/// Init is empty here because both lists are already created empty by their field
		/// initialisers.
		/// </summary>
		public DailyTableRecordList(){
			Init();
		}

		public void Init() {
		}

		/// <summary>
		/// Empties both lists in place, keeping the same list objects.
		/// </summary>
		public void Clear() {

			roomLogList.Clear();
			uniquePlayerCntList.Clear();

		}

		/// <summary>
		/// Gives callers that hold only an IDarMsg a way to make a fresh default message of the
		/// same concrete type.
		/// </summary>
		public IDarMsg NewInstance() { return new DailyTableRecordList(); }

		/// <summary>
		/// Adds 4 bytes for each list count, each element's own GetLength, and 1 byte for the
		/// trailing optional count. With no room logs and two DailyUniquePlayerCnt entries of 12
		/// bytes each, the result is 4 + 0 + 4 + 24 + 1 = 33.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += 4;
			for(int iroomLogList = 0 ; iroomLogList < roomLogList.Count; iroomLogList++ ) {
					nLength = nLength + roomLogList[iroomLogList].GetLength();
					}
			nLength += 4;
			for(int iuniquePlayerCntList = 0 ; iuniquePlayerCntList < uniquePlayerCntList.Count; iuniquePlayerCntList++ ) {
					nLength = nLength + uniquePlayerCntList[iuniquePlayerCntList].GetLength();
					}

			nLength++; // for OptionalFieldCount
			return nLength;
		}

		/// <summary>
		/// Field order must match Load exactly, since nothing in the stream names the fields. If an
		/// element's Save fails, the method returns false at once and leaves the stream partly
		/// written.
		/// </summary>
		public bool Save(BinaryWriter stream) {

			int roomLogListLength = roomLogList.Count;

			StreamHelper.Save(stream, roomLogListLength);
			for(int iroomLogList = 0; iroomLogList < roomLogListLength; ++iroomLogList) {
				// Each element's Save writes that element's own zero optional count byte as well.
				if(false == roomLogList[iroomLogList].Save(stream))return false;
			}
			int uniquePlayerCntListLength = uniquePlayerCntList.Count;

			StreamHelper.Save(stream, uniquePlayerCntListLength);
			for(int iuniquePlayerCntList = 0; iuniquePlayerCntList < uniquePlayerCntListLength; ++iuniquePlayerCntList) {
				if(false == uniquePlayerCntList[iuniquePlayerCntList].Save(stream))return false;
			}

			// Zero optional fields are written, so the trailing byte is always 0 for output from
			// this class.
			byte optionalFieldsLength = 0;
			StreamHelper.Save(stream, optionalFieldsLength);
			return true;
		}
		/// <summary>
		/// Leaves off only this object's trailing count byte, because the elements still go through
		/// their full Save and keep theirs. A reader must use LoadWithoutOptional to match.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {

			int roomLogListLength = roomLogList.Count;

			StreamHelper.Save(stream, roomLogListLength);
			for(int iroomLogList = 0; iroomLogList < roomLogListLength; ++iroomLogList) {
				if(false == roomLogList[iroomLogList].Save(stream))return false;
			}
			int uniquePlayerCntListLength = uniquePlayerCntList.Count;

			StreamHelper.Save(stream, uniquePlayerCntListLength);
			for(int iuniquePlayerCntList = 0; iuniquePlayerCntList < uniquePlayerCntListLength; ++iuniquePlayerCntList) {
				if(false == uniquePlayerCntList[iuniquePlayerCntList].Save(stream))return false;
			}

			return true;
		}
		/// <summary>
		/// The count is read first and then that many elements are decoded. A zero or negative
		/// count adds nothing. A failed element read returns false with the elements read so far
		/// already appended.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			int roomLogListLength = 0;
		
			if(false == StreamHelper.Load(stream, out roomLogListLength, bRequareByteOrder)) return false;
			for(int iroomLogList = 0; iroomLogList < roomLogListLength; ++iroomLogList) {
				DailyTableRecord roomLogListEle = new DailyTableRecord();
				if(false == roomLogListEle.Load(stream, bRequareByteOrder)) return false;
				// Elements are added only after a successful Load, so a half-decoded element is
				// never appended.
				roomLogList.Add(roomLogListEle);
			}

			int uniquePlayerCntListLength = 0;
		
			if(false == StreamHelper.Load(stream, out uniquePlayerCntListLength, bRequareByteOrder)) return false;
			for(int iuniquePlayerCntList = 0; iuniquePlayerCntList < uniquePlayerCntListLength; ++iuniquePlayerCntList) {
				DailyUniquePlayerCnt uniquePlayerCntListEle = new DailyUniquePlayerCnt();
				if(false == uniquePlayerCntListEle.Load(stream, bRequareByteOrder)) return false;
				uniquePlayerCntList.Add(uniquePlayerCntListEle);
			}

			// игнорируем опциальные
			byte optionalFieldsLength;
			// Each optional field begins with a ushort tag whose low three bits give the size of
			// the value that follows.
			if (!StreamHelper.Load(stream, out optionalFieldsLength,  bRequareByteOrder)) return false;
			uint skipOptField;
			for( skipOptField = 0 ; skipOptField < optionalFieldsLength ; ++skipOptField ) {
				ushort tid;
				if (!StreamHelper.Load(stream, out tid, bRequareByteOrder)) return false;
				// Masking with 7 keeps bits 0 to 2. A tag of 0x0012 gives type 2, so 4 bytes are
				// skipped. Type 0 skips 1 byte, 1 skips 2 bytes and 3 skips 8 bytes.
				ushort type = (ushort)(tid & 7);
				if(0 == type)StreamHelper.Skip(stream, 1);
				else if(1 == type)StreamHelper.Skip(stream, 2);
				else if(2 == type)StreamHelper.Skip(stream, 4);
				else if(3 == type)StreamHelper.Skip(stream, 8);
				else if(4 == type){
					// For type 4 an int length is read first and then that many bytes are skipped.
					// A value of 10 skips 4 + 10 bytes in all.
					int ivalue;
					if (!StreamHelper.Load(stream, out ivalue, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, ivalue);	
				}
			}
			return true;
		}
		/// <summary>
		/// Mirrors SaveWithoutOptional: it reads the two counted lists and does not expect a
		/// trailing count byte for this object. Each element's Load still reads and skips the
		/// element's own optional fields.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			int roomLogListLength = 0;
		
			if(false == StreamHelper.Load(stream, out roomLogListLength, bRequareByteOrder)) return false;
			for(int iroomLogList = 0; iroomLogList < roomLogListLength; ++iroomLogList) {
				DailyTableRecord roomLogListEle = new DailyTableRecord();
				if(false == roomLogListEle.Load(stream, bRequareByteOrder)) return false;
				roomLogList.Add(roomLogListEle);
			}

			int uniquePlayerCntListLength = 0;
		
			if(false == StreamHelper.Load(stream, out uniquePlayerCntListLength, bRequareByteOrder)) return false;
			for(int iuniquePlayerCntList = 0; iuniquePlayerCntList < uniquePlayerCntListLength; ++iuniquePlayerCntList) {
				DailyUniquePlayerCnt uniquePlayerCntListEle = new DailyUniquePlayerCnt();
				if(false == uniquePlayerCntListEle.Load(stream, bRequareByteOrder)) return false;
				uniquePlayerCntList.Add(uniquePlayerCntListEle);
			}

			return true;
		}
		/// <summary>
		/// Gives the JSON text from SaveJSON, or "{}" when SaveJSON reports failure.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if(false != SaveJSON(json))return json.ToString();
			return "{}";
		}
		/// <summary>
		/// Writes each list as a JSON array of objects, under its field name. If an element fails,
		/// the method returns false and the root may already hold the arrays added before it.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			JsonArrayCollection arroomLogList = new JsonArrayCollection("roomLogList");
			foreach(DailyTableRecord ele in roomLogList) {
				JsonObjectCollection objele = new JsonObjectCollection();
				if(false == ele.SaveJSON(objele)) {
					return false;
				}
				arroomLogList.Add(objele);
			}
			Json_root.Add(arroomLogList);

			JsonArrayCollection aruniquePlayerCntList = new JsonArrayCollection("uniquePlayerCntList");
			foreach(DailyUniquePlayerCnt ele in uniquePlayerCntList) {
				JsonObjectCollection objele = new JsonObjectCollection();
				if(false == ele.SaveJSON(objele)) {
					return false;
				}
				aruniquePlayerCntList.Add(objele);
			}
			Json_root.Add(aruniquePlayerCntList);

		
			return true;
		}
		/// <summary>
		/// GetMessageId and GetMessageName return these statics, so every instance of the class
		/// reports the same id and name.
		/// </summary>
		public static uint msgid_ = 2415304055;
		public static string msgname_ = "Odin::HostManager::DailyTableRecordList";
	};
	/// <summary>
	/// Pairs a Date with a player count. Its encoding is the date's full Save output, a 4-byte int
	/// and the trailing count byte.
	/// </summary>
	public class DailyUniquePlayerCnt : IDarMsg
	{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

		/// <summary>
		/// The nested Date is created once here. Clear resets it in place rather than replacing it.
		/// </summary>
		public Date date = new Date();
		public int playerCnt;

		public DailyUniquePlayerCnt(){
			Init();
		}

		/// <summary>
		/// Only the int is reset here, since the Date field was just built with its own defaults.
		/// </summary>
		public void Init() {

			playerCnt = 0;
		}

		public void Clear() {

			date.Clear();
			playerCnt = 0;
		}

		public IDarMsg NewInstance() { return new DailyUniquePlayerCnt(); }

		/// <summary>
		/// Date takes 7 bytes, the int 4 and the count byte 1, which gives 12.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength = nLength + date.GetLength();
			nLength += 4;

			nLength++; // for OptionalFieldCount
			return nLength;
		}

		/// <summary>
		/// The date is written through Date.Save, so its own count byte lands between the date
		/// fields and playerCnt.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			if(false == date.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, playerCnt);

			byte optionalFieldsLength = 0;
			StreamHelper.Save(stream, optionalFieldsLength);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			if(false == date.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, playerCnt);

			return true;
		}
		/// <summary>
		/// Reads in the same order as Save: the date (with its own optional-field skip), then
		/// playerCnt, then this object's optional fields.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == date.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if (!StreamHelper.Load(stream, out playerCnt, bRequareByteOrder)) return false;

			// игнорируем опциальные
			byte optionalFieldsLength;
			// The skip loop below uses the same tag rules as DailyTableRecordList.Load.
			if (!StreamHelper.Load(stream, out optionalFieldsLength,  bRequareByteOrder)) return false;
			uint skipOptField;
			for( skipOptField = 0 ; skipOptField < optionalFieldsLength ; ++skipOptField ) {
				ushort tid;
				if (!StreamHelper.Load(stream, out tid, bRequareByteOrder)) return false;
				ushort type = (ushort)(tid & 7);
				if(0 == type)StreamHelper.Skip(stream, 1);
				else if(1 == type)StreamHelper.Skip(stream, 2);
				else if(2 == type)StreamHelper.Skip(stream, 4);
				else if(3 == type)StreamHelper.Skip(stream, 8);
				else if(4 == type){
					int ivalue;
					if (!StreamHelper.Load(stream, out ivalue, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, ivalue);	
				}
			}
			return true;
		}
		/// <summary>
		/// Still reads the date with full Date.Load, which expects the date's trailing count byte,
		/// but does not read one for this object.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if(false == date.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if (!StreamHelper.Load(stream, out playerCnt, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if(false != SaveJSON(json))return json.ToString();
			return "{}";
		}
		/// <summary>
		/// The date becomes a nested JSON object named "date", and playerCnt a numeric value.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {


			JsonObjectCollection arrdate = new JsonObjectCollection("date");
			if(false == date.SaveJSON(arrdate)) {
				return false;
			}
			Json_root.Add(arrdate);

			Json_root.Add(new JsonNumericValue("playerCnt", playerCnt));

		
			return true;
		}
		public static uint msgid_ = 1461149669;
		public static string msgname_ = "Odin::HostManager::DailyUniquePlayerCnt";
	};
	/// <summary>
	/// Three shorts for year, month and day, with no range checks. Any short value is written and
	/// read back as it is.
	/// </summary>
	public class Date : IDarMsg
	{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

		/// <summary>
		/// Defaults are 0 for all three parts, which is not a real calendar date.
		/// </summary>
		public short year;
		public short month;
		public short day;

		public Date(){
			Init();
		}

		public void Init() {

			year = 0;
			month = 0;
			day = 0;
		}

		public void Clear() {

			year = 0;
			month = 0;
			day = 0;
		}

		public IDarMsg NewInstance() { return new Date(); }

		/// <summary>
		/// Three 2-byte shorts and the count byte give 2 + 2 + 2 + 1 = 7.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += 2;
			nLength += 2;
			nLength += 2;

			nLength++; // for OptionalFieldCount
			return nLength;
		}

		/// <summary>
		/// Order on the wire is year, month, day, then the zero count byte.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, year);
			StreamHelper.Save(stream, month);
			StreamHelper.Save(stream, day);

			byte optionalFieldsLength = 0;
			StreamHelper.Save(stream, optionalFieldsLength);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, year);
			StreamHelper.Save(stream, month);
			StreamHelper.Save(stream, day);

			return true;
		}
		/// <summary>
		/// Each short is read in Save's order. A failure partway leaves the fields before it
		/// already updated.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out year, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out month, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out day, bRequareByteOrder)) return false;

			// игнорируем опциальные
			byte optionalFieldsLength;
			if (!StreamHelper.Load(stream, out optionalFieldsLength,  bRequareByteOrder)) return false;
			uint skipOptField;
			// Optional fields from a newer writer are skipped by size, so their values are dropped
			// rather than stored.
			for( skipOptField = 0 ; skipOptField < optionalFieldsLength ; ++skipOptField ) {
				ushort tid;
				if (!StreamHelper.Load(stream, out tid, bRequareByteOrder)) return false;
				ushort type = (ushort)(tid & 7);
				if(0 == type)StreamHelper.Skip(stream, 1);
				else if(1 == type)StreamHelper.Skip(stream, 2);
				else if(2 == type)StreamHelper.Skip(stream, 4);
				else if(3 == type)StreamHelper.Skip(stream, 8);
				else if(4 == type){
					int ivalue;
					if (!StreamHelper.Load(stream, out ivalue, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, ivalue);	
				}
			}
			return true;
		}
		/// <summary>
		/// Reads only the three shorts. It matches SaveWithoutOptional, not Save.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out year, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out month, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out day, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if(false != SaveJSON(json))return json.ToString();
			return "{}";
		}
		/// <summary>
		/// All three parts are written as JSON numbers under their field names.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonNumericValue("year", year));
			Json_root.Add(new JsonNumericValue("month", month));
			Json_root.Add(new JsonNumericValue("day", day));

		
			return true;
		}
		public static uint msgid_ = 457567813;
		public static string msgname_ = "Odin::HostManager::Date";
	};
	/// <summary>
	/// Dealer number, name and colour, as two ints around a string.
	/// </summary>
	public class DealerInfo : IDarMsg
	{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

		public int dealerNo;
		/// <summary>
		/// Init and Clear set this to an empty string, so GetLength and Save never see a null
		/// default.
		/// </summary>
		public string dealerName;
		public int dealerColor;

		public DealerInfo(){
			Init();
		}

		public void Init() {

			dealerNo = 0;
			dealerName = "";
			dealerColor = 0;
		}

		public void Clear() {

			dealerNo = 0;
			dealerName = "";
			dealerColor = 0;
		}

		public IDarMsg NewInstance() { return new DealerInfo(); }

		/// <summary>
		/// The string adds its encoded byte count plus 4. A name that encodes to 3 bytes gives 4 +
		/// (3 + 4) + 4 + 1 = 16.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += 4;
			// Uses the same encoder StreamHelper holds, so the count agrees with the bytes Save
			// writes for the string.
			nLength += StreamHelper.defaultEncoder_.GetByteCount(dealerName) + 4;
			nLength += 4;

			nLength++; // for OptionalFieldCount
			return nLength;
		}

		/// <summary>
		/// Order on the wire is dealerNo, dealerName, dealerColor, then the zero count byte.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, dealerNo);
			StreamHelper.Save(stream, dealerName);
			StreamHelper.Save(stream, dealerColor);

			byte optionalFieldsLength = 0;
			StreamHelper.Save(stream, optionalFieldsLength);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, dealerNo);
			StreamHelper.Save(stream, dealerName);
			StreamHelper.Save(stream, dealerColor);

			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out dealerNo, bRequareByteOrder)) return false;
			// The string is read between the two ints, so a wrong string length moves every later
			// read.
			if (!StreamHelper.Load(stream, out dealerName, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out dealerColor, bRequareByteOrder)) return false;

			// игнорируем опциальные
			byte optionalFieldsLength;
			if (!StreamHelper.Load(stream, out optionalFieldsLength,  bRequareByteOrder)) return false;
			uint skipOptField;
			for( skipOptField = 0 ; skipOptField < optionalFieldsLength ; ++skipOptField ) {
				ushort tid;
				if (!StreamHelper.Load(stream, out tid, bRequareByteOrder)) return false;
				ushort type = (ushort)(tid & 7);
				if(0 == type)StreamHelper.Skip(stream, 1);
				else if(1 == type)StreamHelper.Skip(stream, 2);
				else if(2 == type)StreamHelper.Skip(stream, 4);
				else if(3 == type)StreamHelper.Skip(stream, 8);
				else if(4 == type){
					int ivalue;
					if (!StreamHelper.Load(stream, out ivalue, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, ivalue);	
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the three fields without the trailing count byte, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out dealerNo, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out dealerName, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out dealerColor, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if(false != SaveJSON(json))return json.ToString();
			return "{}";
		}
		/// <summary>
		/// The name goes out as a JSON string and the two ints as JSON numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonNumericValue("dealerNo", dealerNo));
			Json_root.Add(new JsonStringValue("dealerName", dealerName));
			Json_root.Add(new JsonNumericValue("dealerColor", dealerColor));

		
			return true;
		}
		public static uint msgid_ = 4052520400;
		public static string msgname_ = "Odin::HostManager::DealerInfo";
	};
	/// <summary>
	/// A pair of 64-bit limits. Nothing here checks that Min is at most Max.
	/// </summary>
	public class DepositInfo : IDarMsg
	{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

		public long Min;
		public long Max;

		public DepositInfo(){
			Init();
		}

		public void Init() {

			Min = 0L;
			Max = 0L;
		}

		public void Clear() {

			Min = 0L;
			Max = 0L;
		}

		public IDarMsg NewInstance() { return new DepositInfo(); }

		/// <summary>
		/// Two 8-byte longs plus the count byte give 17.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += 8;
			nLength += 8;

			nLength++; // for OptionalFieldCount
			return nLength;
		}

		/// <summary>
		/// Min comes before Max on the wire, and Load reads them in that order.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, Min);
			StreamHelper.Save(stream, Max);

			byte optionalFieldsLength = 0;
			StreamHelper.Save(stream, optionalFieldsLength);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, Min);
			StreamHelper.Save(stream, Max);

			return true;
		}
		/// <summary>
		/// A failure reading Max leaves Min already overwritten with the new value.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out Min, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out Max, bRequareByteOrder)) return false;

			// игнорируем опциальные
			byte optionalFieldsLength;
			if (!StreamHelper.Load(stream, out optionalFieldsLength,  bRequareByteOrder)) return false;
			uint skipOptField;
			for( skipOptField = 0 ; skipOptField < optionalFieldsLength ; ++skipOptField ) {
				ushort tid;
				if (!StreamHelper.Load(stream, out tid, bRequareByteOrder)) return false;
				ushort type = (ushort)(tid & 7);
				if(0 == type)StreamHelper.Skip(stream, 1);
				else if(1 == type)StreamHelper.Skip(stream, 2);
				else if(2 == type)StreamHelper.Skip(stream, 4);
				else if(3 == type)StreamHelper.Skip(stream, 8);
				else if(4 == type){
					int ivalue;
					if (!StreamHelper.Load(stream, out ivalue, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, ivalue);	
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the two longs only, with no trailing count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out Min, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out Max, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if(false != SaveJSON(json))return json.ToString();
			return "{}";
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {

			// The longs go into JSON as decimal text strings, unlike the int fields elsewhere,
			// which go as JSON numbers.
			Json_root.Add(new JsonStringValue("Min", Min.ToString()));
			Json_root.Add(new JsonStringValue("Max", Max.ToString()));

		
			return true;
		}
		public static uint msgid_ = 4220873336;
		public static string msgname_ = "Odin::HostManager::DepositInfo";
	};
	/// <summary>
	/// Bundles a long id with two nested lists, a string and a flag. The nested lists carry their
	/// own encoding and count bytes.
	/// </summary>
	public class GameEndReport : IDarMsg
	{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

		/// <summary>
		/// Written first as 8 bytes, and in JSON as a decimal string.
		/// </summary>
		public long tuid;
		/// <summary>
		/// Both nested lists are created once here. Clear resets them through their own Clear
		/// methods.
		/// </summary>
		public TableUserList userList = new TableUserList();
		public UserGameResultList userGameResultList = new UserGameResultList();
		public string gameData;
		public bool isCancel;

		public GameEndReport(){
			Init();
		}

		/// <summary>
		/// Resets only the scalar fields, since the nested lists were just built with their own
		/// defaults.
		/// </summary>
		public void Init() {

			tuid = 0L;
			gameData = "";
			isCancel = false;
		}

		/// <summary>
		/// Unlike Init, this also clears both nested lists, so a reused report starts empty.
		/// </summary>
		public void Clear() {

			tuid = 0L;
			userList.Clear();
			userGameResultList.Clear();
			gameData = "";
			isCancel = false;
		}

		public IDarMsg NewInstance() { return new GameEndReport(); }

		/// <summary>
		/// The sum is 8 for tuid, each nested list's GetLength, the string's byte count plus 4, 1
		/// for the bool and 1 for the count byte. With nested lengths 20 and 30 and an empty
		/// gameData, that gives 8 + 20 + 30 + 4 + 1 + 1 = 64.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += 8;
			nLength = nLength + userList.GetLength();
			nLength = nLength + userGameResultList.GetLength();
			// An empty gameData still adds 4 bytes.
			nLength += StreamHelper.defaultEncoder_.GetByteCount(gameData) + 4;
			nLength += 1;

			nLength++; // for OptionalFieldCount
			return nLength;
		}

		/// <summary>
		/// A failure in either nested Save returns false before gameData and isCancel are written.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, tuid);
			if(false == userList.Save(stream)) {
				return false;
			}
			if(false == userGameResultList.Save(stream)) {
				return false;
			}
			// gameData and isCancel follow the nested lists, so they can only be read after both
			// lists decode.
			StreamHelper.Save(stream, gameData);
			StreamHelper.Save(stream, isCancel);

			byte optionalFieldsLength = 0;
			StreamHelper.Save(stream, optionalFieldsLength);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, tuid);
			if(false == userList.Save(stream)) {
				return false;
			}
			if(false == userGameResultList.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, gameData);
			StreamHelper.Save(stream, isCancel);

			return true;
		}
		/// <summary>
		/// The nested Loads run in the same order as in Save, and each reads its own optional-field
		/// count.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out tuid, bRequareByteOrder)) return false;
			if(false == userList.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if(false == userGameResultList.Load(stream, bRequareByteOrder)) {
				return false;
			}
			// If either nested list failed to load, this line is never reached and the method has
			// already returned false.
			if (!StreamHelper.Load(stream, out gameData, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out isCancel, bRequareByteOrder)) return false;

			// игнорируем опциальные
			byte optionalFieldsLength;
			// Tags for any optional fields of this report come after isCancel, past all nested
			// data.
			if (!StreamHelper.Load(stream, out optionalFieldsLength,  bRequareByteOrder)) return false;
			uint skipOptField;
			for( skipOptField = 0 ; skipOptField < optionalFieldsLength ; ++skipOptField ) {
				ushort tid;
				if (!StreamHelper.Load(stream, out tid, bRequareByteOrder)) return false;
				ushort type = (ushort)(tid & 7);
				if(0 == type)StreamHelper.Skip(stream, 1);
				else if(1 == type)StreamHelper.Skip(stream, 2);
				else if(2 == type)StreamHelper.Skip(stream, 4);
				else if(3 == type)StreamHelper.Skip(stream, 8);
				else if(4 == type){
					int ivalue;
					if (!StreamHelper.Load(stream, out ivalue, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, ivalue);	
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the same fields without this report's trailing count byte, while the nested lists
		/// still read theirs.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (!StreamHelper.Load(stream, out tuid, bRequareByteOrder)) return false;
			if(false == userList.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if(false == userGameResultList.Load(stream, bRequareByteOrder)) {
				return false;
			}
			if (!StreamHelper.Load(stream, out gameData, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out isCancel, bRequareByteOrder)) return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if(false != SaveJSON(json))return json.ToString();
			return "{}";
		}
		/// <summary>
		/// A failure in either nested SaveJSON returns false, and the root keeps whatever was added
		/// before it.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {

			Json_root.Add(new JsonStringValue("tuid", tuid.ToString()));


			// Each nested list becomes a JSON object under its field name, filled by that list's
			// own SaveJSON.
			JsonObjectCollection arruserList = new JsonObjectCollection("userList");
			if(false == userList.SaveJSON(arruserList)) {
				return false;
			}
			Json_root.Add(arruserList);


			JsonObjectCollection aruserGameResultList = new JsonObjectCollection("userGameResultList");
			if(false == userGameResultList.SaveJSON(aruserGameResultList)) {
				return false;
			}
			Json_root.Add(aruserGameResultList);

			// isCancel is written as a JSON boolean rather than a number.
			Json_root.Add(new JsonStringValue("gameData", gameData));
			Json_root.Add(new JsonBooleanValue("isCancel", isCancel));

		
			return true;
		}
		/// <summary>
		/// Static and public, so the id and name returned by every instance come from these two
		/// fields.
		/// </summary>
		public static uint msgid_ = 3610555090;
		public static string msgname_ = "Odin::HostManager::GameEndReport";
	};
}
