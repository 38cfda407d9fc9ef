/*
 * Defines request and response messages for reading item information; each is written to a binary
 * stream, read back from one, and rendered as JSON. Every class implements IDarMsg in the same
 * way: a static id and name, Init and Clear to reset fields, GetLength to predict the encoded
 * size, Save and Load to handle the fixed fields in one order followed by a one-byte count of
 * optional fields, and SaveJSON with ToString for text output. Load steps over any optional fields
 * it meets without storing them, so a reader can accept messages that carry fields it has no
 * members for. Save, Load and GetLength must stay in step: the same fields, in the same order,
 * with the same sizes.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.ESS.UserManager
{
	/// <summary>
	/// 요청 사용자의 모든 아이템 정보를 획득
	/// </summary>
	public class GetItemInfoListIncludeDelete_Req : IDarMsg
	{
		/// <summary>
		/// Static and public, so every instance shares this id, and neither Init nor Clear resets
		/// it.
		/// </summary>
		public static uint msgid_ = 1526184818;
		public static string msgname_ = "ESS::UserManager::GetItemInfoListIncludeDelete_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;	// 통신 DB tx, rx를 구분하기 위한 Sequence Key

		public GetItemInfoListIncludeDelete_Req()
		{
			// Running Init here means a new instance starts with seqKey 0 without the caller doing
			// anything.
			Init();
		}

		/// <summary>
		/// In this class Init and Clear do the same thing, because seqKey is the only field.
		/// </summary>
		public void Init() {
			seqKey = (uint)0;
		}
		public void Clear() {
			seqKey = (uint)0;
		}
		/// <summary>
		/// Lets code that holds only an IDarMsg create another object of the same concrete type,
		/// already in its Init state.
		/// </summary>
		public IDarMsg NewInstance() { return new GetItemInfoListIncludeDelete_Req(); } 
		/// <summary>
		/// Counts exactly what Save writes: 4 bytes for the uint seqKey plus 1 for the
		/// optional-count byte, 5 in total. Any field added to Save must be added here too.
		/// </summary>
		public int GetLength() {
			int iLength = 0;
			iLength += 4;
			iLength += 1;

			return iLength;
		}

		/// <summary>
		/// The optional count is written as 0 even when no optional fields exist, because Load
		/// always expects that byte after the fixed fields.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);

			byte btOptionalCount = (byte)0;
			StreamHelper.Save(stream, btOptionalCount);

			return true;
		}

		/// <summary>
		/// Writes the same fixed fields but leaves out the count byte, so the output is one byte
		/// shorter than GetLength. It must be read back with LoadWithoutOptional, not Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);

			return true;
		}

		/// <summary>
		/// Reads fields in the order Save wrote them and returns false at the first read that
		/// fails. Fields read before the failure keep their new values, so the object may be left
		/// partly filled.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			byte btOptionalCount = (byte)0;
			if (false == StreamHelper.Load(stream, out btOptionalCount, bRequareByteOrder)) return false;

			// Each optional field is skipped, not stored; with a count of 0 the loop body never
			// runs.
			for(uint i = (uint)0; i < btOptionalCount; ++i) {
				ushort usOptionalHeader;
				if (false == StreamHelper.Load(stream, out usOptionalHeader, bRequareByteOrder)) return false;

				// Only the low three bits of the header choose the wire type, and the upper bits
				// are not examined. For example, a header whose low bits equal eType_uint makes
				// the loop skip 4 bytes.
				ushort wireType = (ushort)((usOptionalHeader & (ushort)0x7));
				// A wire type that matches none of these branches skips no bytes, and the loop
				// moves on to read the next header straight away.
				if (StreamHelper.eIDarMsgFieldType.eType_bool == wireType) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == wireType) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == wireType) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wireType) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == wireType) {
					// A string-typed optional field carries an int size first; that many bytes are
					// then skipped over.
					int iVariableSize;
					if (false == StreamHelper.Load(stream, out iVariableSize, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, iVariableSize);
				}
			}

			return true;
		}

		/// <summary>
		/// Counterpart of SaveWithoutOptional: it reads no count byte and runs no skip loop.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			return true;
		}

		/// <summary>
		/// Returns "{}" instead of a partial object when SaveJSON reports failure.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// seqKey is widened to long so that uint values above the int range still appear as
		/// positive numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));

			return true;
		}
	}

	/// <summary>
	/// Response shape: seqKey, then errorCode, then a nested result object, in that order on the
	/// wire.
	/// </summary>
	public class GetItemInfoListIncludeDelete_Res : IDarMsg
	{
		public static uint msgid_ = 1521118882;
		public static string msgname_ = "ESS::UserManager::GetItemInfoListIncludeDelete_Res";
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public uint seqKey;	// 통신 DB tx, rx를 구분하기 위한 Sequence Key
		public uint errorCode;	// 에러 코드
		/// <summary>
		/// Created once by the field initializer and never replaced, so Clear and Load work on this
		/// same object and Load fills it in place.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.GetItemIncludeDeleteItemInfoResult result = new Telsavex.Quatano.Odin.UserManager.GetItemIncludeDeleteItemInfoResult();

		public GetItemInfoListIncludeDelete_Res()
		{
			Init();
		}

		/// <summary>
		/// Init sets errorCode to 408 while Clear sets it to 0, so a freshly built response and a
		/// cleared one differ in errorCode. Init leaves result as its initializer made it.
		/// </summary>
		public void Init() {
			seqKey = (uint)0;
			errorCode = (uint)408;
		}
		public void Clear() {
			seqKey = (uint)0;
			errorCode = (uint)0;
			result.Clear();
		}
		public IDarMsg NewInstance() { return new GetItemInfoListIncludeDelete_Res(); } 
		/// <summary>
		/// Two 4-byte uints, result's own variable size, then 1 count byte; a result that encodes
		/// to 20 bytes gives 29.
		/// </summary>
		public int GetLength() {
			int iLength = 0;
			iLength += 4;
			iLength += 4;
			iLength += result.GetLength();
			iLength += 1;

			return iLength;
		}

		/// <summary>
		/// If result.Save fails, the method returns false after seqKey and errorCode are already in
		/// the stream, and the count byte is never written.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(false == result.Save(stream)) return false;

			byte btOptionalCount = (byte)0;
			StreamHelper.Save(stream, btOptionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(false == result.Save(stream)) return false;

			return true;
		}

		/// <summary>
		/// The nested result reads itself with the same byte-order flag, so one flag covers the
		/// whole message.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if(false == result.Load(stream, bRequareByteOrder)) return false;

			byte btOptionalCount = (byte)0;
			if (false == StreamHelper.Load(stream, out btOptionalCount, bRequareByteOrder)) return false;

			for(uint i = (uint)0; i < btOptionalCount; ++i) {
				ushort usOptionalHeader;
				if (false == StreamHelper.Load(stream, out usOptionalHeader, bRequareByteOrder)) return false;

				ushort wireType = (ushort)((usOptionalHeader & (ushort)0x7));
				if (StreamHelper.eIDarMsgFieldType.eType_bool == wireType) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == wireType) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == wireType) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wireType) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == wireType) {
					int iVariableSize;
					if (false == StreamHelper.Load(stream, out iVariableSize, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, iVariableSize);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (false == result.Load(stream, bRequareByteOrder)) return false;

			return true;
		}

		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// The result object goes in as a nested JSON object named "result"; if it fails, nothing
		/// is added for it and ToString gives "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));

			JsonObjectCollection jResult = new JsonObjectCollection("result");
			if(false == result.SaveJSON(jResult)) return false;
			Json_root.Add(jResult);

			return true;
		}
	}

	/// <summary>
	/// 요청 사용자의 모든 아이템 정보를 획득
	/// </summary>
	public class GetItemInfoList_Req : IDarMsg
	{
		public static uint msgid_ = 2703815378;
		public static string msgname_ = "ESS::UserManager::GetItemInfoList_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;	// 통신 DB tx, rx를 구분하기 위한 Sequence Key
		/// <summary>
		/// Init leaves userKey alone and only Clear resets it, so reusing an instance through Init
		/// keeps the old key.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();

		public GetItemInfoList_Req()
		{
			Init();
		}

		public void Init() {
			seqKey = (uint)0;
		}
		public void Clear() {
			seqKey = (uint)0;
			userKey.Clear();
		}
		public IDarMsg NewInstance() { return new GetItemInfoList_Req(); } 
		/// <summary>
		/// 4 for seqKey, userKey's own size, and 1 count byte.
		/// </summary>
		public int GetLength() {
			int iLength = 0;
			iLength += 4;
			iLength += userKey.GetLength();
			iLength += 1;

			return iLength;
		}

		/// <summary>
		/// userKey is written right after seqKey; if its Save fails, the count byte is not written
		/// and the result is false.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			if(false == userKey.Save(stream)) return false;

			byte btOptionalCount = (byte)0;
			StreamHelper.Save(stream, btOptionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			if(false == userKey.Save(stream)) return false;

			return true;
		}

		/// <summary>
		/// userKey must be read between seqKey and the count byte, in the same position Save put
		/// it.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if(false == userKey.Load(stream, bRequareByteOrder)) return false;

			byte btOptionalCount = (byte)0;
			if (false == StreamHelper.Load(stream, out btOptionalCount, bRequareByteOrder)) return false;

			for(uint i = (uint)0; i < btOptionalCount; ++i) {
				ushort usOptionalHeader;
				if (false == StreamHelper.Load(stream, out usOptionalHeader, bRequareByteOrder)) return false;

				ushort wireType = (ushort)((usOptionalHeader & (ushort)0x7));
				if (StreamHelper.eIDarMsgFieldType.eType_bool == wireType) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == wireType) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == wireType) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wireType) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == wireType) {
					int iVariableSize;
					if (false == StreamHelper.Load(stream, out iVariableSize, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, iVariableSize);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == userKey.Load(stream, bRequareByteOrder)) return false;

			return true;
		}

		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// userKey is nested as a JSON object named "userKey", built by its own SaveJSON.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));

			JsonObjectCollection jUserKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(jUserKey)) return false;
			Json_root.Add(jUserKey);

			return true;
		}
	}

	/// <summary>
	/// Carries both userKey and result after seqKey and errorCode, in that fixed order.
	/// </summary>
	public class GetItemInfoList_Res : IDarMsg
	{
		public static uint msgid_ = 993843311;
		public static string msgname_ = "ESS::UserManager::GetItemInfoList_Res";
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public uint seqKey;	// 통신 DB tx, rx를 구분하기 위한 Sequence Key
		public uint errorCode;	// 에러 코드
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		/// <summary>
		/// The same result type that GetItemInfo_Res uses, filled in place by Load.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.ItemInfoListResult result = new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();

		public GetItemInfoList_Res()
		{
			Init();
		}

		/// <summary>
		/// errorCode starts at 408 here, while Clear sets it to 0 and also resets userKey and
		/// result.
		/// </summary>
		public void Init() {
			seqKey = (uint)0;
			errorCode = (uint)408;
		}
		public void Clear() {
			seqKey = (uint)0;
			errorCode = (uint)0;
			userKey.Clear();
			result.Clear();
		}
		public IDarMsg NewInstance() { return new GetItemInfoList_Res(); } 
		/// <summary>
		/// Sum of both uints, both nested sizes, and the count byte; with a 12-byte userKey and a
		/// 30-byte result the total is 4+4+12+30+1 = 51.
		/// </summary>
		public int GetLength() {
			int iLength = 0;
			iLength += 4;
			iLength += 4;
			iLength += userKey.GetLength();
			iLength += result.GetLength();
			iLength += 1;

			return iLength;
		}

		/// <summary>
		/// Nested objects are written in declaration order, and the first one that fails stops the
		/// write.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(false == userKey.Save(stream)) return false;
			if(false == result.Save(stream)) return false;

			byte btOptionalCount = (byte)0;
			StreamHelper.Save(stream, btOptionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(false == userKey.Save(stream)) return false;
			if(false == result.Save(stream)) return false;

			return true;
		}

		/// <summary>
		/// Reading stops at the first failure, so a bad userKey leaves result as it was before the
		/// call.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if(false == userKey.Load(stream, bRequareByteOrder)) return false;
			if(false == result.Load(stream, bRequareByteOrder)) return false;

			byte btOptionalCount = (byte)0;
			if (false == StreamHelper.Load(stream, out btOptionalCount, bRequareByteOrder)) return false;

			for(uint i = (uint)0; i < btOptionalCount; ++i) {
				ushort usOptionalHeader;
				if (false == StreamHelper.Load(stream, out usOptionalHeader, bRequareByteOrder)) return false;

				ushort wireType = (ushort)((usOptionalHeader & (ushort)0x7));
				if (StreamHelper.eIDarMsgFieldType.eType_bool == wireType) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == wireType) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == wireType) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wireType) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == wireType) {
					int iVariableSize;
					if (false == StreamHelper.Load(stream, out iVariableSize, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, iVariableSize);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (false == userKey.Load(stream, bRequareByteOrder)) return false;
			if (false == result.Load(stream, bRequareByteOrder)) return false;

			return true;
		}

		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Produces seqKey and errorCode as numbers, then "userKey" and "result" as nested objects,
		/// in that order.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));

			JsonObjectCollection jUserKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(jUserKey)) return false;
			Json_root.Add(jUserKey);

			JsonObjectCollection jResult = new JsonObjectCollection("result");
			if(false == result.SaveJSON(jResult)) return false;
			Json_root.Add(jResult);

			return true;
		}
	}

	/// <summary>
	/// 요청된 사용자의 지정된 아이템의 정보를 획득
	/// </summary>
	public class GetItemInfo_Req : IDarMsg
	{
		public static uint msgid_ = 1401361733;
		public static string msgname_ = "ESS::UserManager::GetItemInfo_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public uint seqKey;	// 통신 DB tx, rx를 구분하기 위한 Sequence Key
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		/// <summary>
		/// Init and Clear both set this to "", so it is not null unless a caller assigns null.
		/// </summary>
		public string itemId;	// 아이템 Id

		public GetItemInfo_Req()
		{
			Init();
		}

		public void Init() {
			seqKey = (uint)0;
			itemId = "";
		}
		public void Clear() {
			seqKey = (uint)0;
			userKey.Clear();
			itemId = "";
		}
		public IDarMsg NewInstance() { return new GetItemInfo_Req(); } 
		/// <summary>
		/// The string counts as 4 bytes plus its byte count under StreamHelper.defaultEncoder_.
		/// StreamHelper.Save must write strings with that encoder and a 4-byte prefix for this
		/// total to match. If itemId encodes to 6 bytes, the field adds 10.
		/// </summary>
		public int GetLength() {
			int iLength = 0;
			iLength += 4;
			iLength += userKey.GetLength();
			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(itemId);
			iLength += 1;

			return iLength;
		}

		/// <summary>
		/// itemId is written after userKey and before the count byte; StreamHelper.Save for the
		/// string returns nothing here, so only userKey can fail the call.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			if(false == userKey.Save(stream)) return false;
			StreamHelper.Save(stream, itemId);

			byte btOptionalCount = (byte)0;
			StreamHelper.Save(stream, btOptionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			if(false == userKey.Save(stream)) return false;
			StreamHelper.Save(stream, itemId);

			return true;
		}

		/// <summary>
		/// A failure while reading itemId returns false, with seqKey and userKey already
		/// overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if(false == userKey.Load(stream, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out itemId, bRequareByteOrder)) return false;

			byte btOptionalCount = (byte)0;
			if (false == StreamHelper.Load(stream, out btOptionalCount, bRequareByteOrder)) return false;

			for(uint i = (uint)0; i < btOptionalCount; ++i) {
				ushort usOptionalHeader;
				if (false == StreamHelper.Load(stream, out usOptionalHeader, bRequareByteOrder)) return false;

				ushort wireType = (ushort)((usOptionalHeader & (ushort)0x7));
				if (StreamHelper.eIDarMsgFieldType.eType_bool == wireType) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == wireType) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == wireType) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wireType) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == wireType) {
					int iVariableSize;
					if (false == StreamHelper.Load(stream, out iVariableSize, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, iVariableSize);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == userKey.Load(stream, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out itemId, bRequareByteOrder)) return false;

			return true;
		}

		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// itemId is emitted as a JSON string value after the nested userKey object.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));

			JsonObjectCollection jUserKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(jUserKey)) return false;
			Json_root.Add(jUserKey);

			Json_root.Add(new JsonStringValue("itemId", itemId));

			return true;
		}
	}

	public class GetItemInfo_Res : IDarMsg
	{
		/// <summary>
		/// Like every msgid_ in this file, it is public and not read-only, so any code can change
		/// it for all instances.
		/// </summary>
		public static uint msgid_ = 3970769762;
		public static string msgname_ = "ESS::UserManager::GetItemInfo_Res";
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public uint seqKey;	// 통신 DB tx, rx를 구분하기 위한 Sequence Key
		public uint errorCode;	// 에러 코드
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string itemId;
		public Telsavex.Quatano.Odin.UserManager.ItemInfoListResult result = new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();

		public GetItemInfo_Res()
		{
			Init();
		}

		/// <summary>
		/// Sets seqKey, errorCode and itemId only, and leaves userKey and result to their field
		/// initializers.
		/// </summary>
		public void Init() {
			seqKey = (uint)0;
			errorCode = (uint)408;
			itemId = "";
		}
		public void Clear() {
			seqKey = (uint)0;
			errorCode = (uint)0;
			userKey.Clear();
			itemId = "";
			result.Clear();
		}
		public IDarMsg NewInstance() { return new GetItemInfo_Res(); } 
		/// <summary>
		/// The total is 13 fixed bytes (three 4-byte slots and the count byte) plus userKey,
		/// itemId's encoded bytes, and result. For example, 8 + 10 + 4 + 5 + 20 + 1 = 48 for an
		/// 8-byte userKey, a 5-byte itemId and a 20-byte result.
		/// </summary>
		public int GetLength() {
			int iLength = 0;
			iLength += 4;
			iLength += 4;
			iLength += userKey.GetLength();
			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(itemId);
			iLength += result.GetLength();
			iLength += 1;

			return iLength;
		}

		/// <summary>
		/// The wire order is seqKey, errorCode, userKey, itemId, result, then the count; Load and
		/// LoadWithoutOptional read in exactly this order.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(false == userKey.Save(stream)) return false;
			StreamHelper.Save(stream, itemId);
			if(false == result.Save(stream)) return false;

			byte btOptionalCount = (byte)0;
			StreamHelper.Save(stream, btOptionalCount);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if(false == userKey.Save(stream)) return false;
			StreamHelper.Save(stream, itemId);
			if(false == result.Save(stream)) return false;

			return true;
		}

		/// <summary>
		/// Each nested or string field must succeed before the next one is read; the optional-field
		/// skip happens only after result has loaded.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if(false == userKey.Load(stream, bRequareByteOrder)) return false;
			if(false == StreamHelper.Load(stream, out itemId, bRequareByteOrder)) return false;
			if(false == result.Load(stream, bRequareByteOrder)) return false;

			byte btOptionalCount = (byte)0;
			if (false == StreamHelper.Load(stream, out btOptionalCount, bRequareByteOrder)) return false;

			for(uint i = (uint)0; i < btOptionalCount; ++i) {
				ushort usOptionalHeader;
				if (false == StreamHelper.Load(stream, out usOptionalHeader, bRequareByteOrder)) return false;

				ushort wireType = (ushort)((usOptionalHeader & (ushort)0x7));
				if (StreamHelper.eIDarMsgFieldType.eType_bool == wireType) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == wireType) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == wireType) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wireType) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == wireType) {
					int iVariableSize;
					if (false == StreamHelper.Load(stream, out iVariableSize, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, iVariableSize);
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;
			if (false == userKey.Load(stream, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out itemId, bRequareByteOrder)) return false;
			if (false == result.Load(stream, bRequareByteOrder)) return false;

			return true;
		}

		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// JSON keys follow the wire order, with userKey and result nested and itemId as a plain
		/// string.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));

			JsonObjectCollection jUserKey = new JsonObjectCollection("userKey");
			if(false == userKey.SaveJSON(jUserKey)) return false;
			Json_root.Add(jUserKey);

			Json_root.Add(new JsonStringValue("itemId", itemId));

			JsonObjectCollection jResult = new JsonObjectCollection("result");
			if(false == result.SaveJSON(jResult)) return false;
			Json_root.Add(jResult);

			return true;
		}
	}

}
