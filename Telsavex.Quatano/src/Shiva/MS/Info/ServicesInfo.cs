/*
 * Defines three binary messages: CategoryMasterInfo, a record of two ints, four strings and a
 * flag; CategoryMasterInfoList, a count-prefixed list of those records; and GameFeedResult, a
 * record of strings, a flag and a ContentType stored as an int. Each type writes its fields in a
 * fixed order through StreamHelper, and Save adds a trailing zero byte for optional fields. Load
 * reads in the same order and then skips any optional fields it finds. GetLength predicts Save's
 * output size, SaveJSON and ToString render the fields as JSON under their field names, and the
 * WithoutOptional methods pair with each other and omit the trailing byte.
 */
using System.Collections.Generic;
using System.Net.Json;
using System.IO;
namespace Telsavex.Quatano.Shiva.MS.Info{
	public class CategoryMasterInfo : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		/// <summary>
		/// Static, so every instance reports the same id and name.
		/// </summary>
		public static uint msgid_ = 1562826307;
		public static string msgname_ = "Shiva::MS::Info::CategoryMasterInfo";
		/// <summary>
		/// Both ints take 4 bytes on the wire, as GetLength counts them.
		/// </summary>
		public int categoryUid;
		public int sortOrder;
		public string serviceCode;
		public string description;
		public string serviceURL;
		public string groupTypeName;
		public bool useExternalSync;

		public CategoryMasterInfo(){
			Init();
		}

		/// <summary>
		/// Init and Clear set the same defaults, so a cleared instance matches a newly constructed
		/// one.
		/// </summary>
		public void Init(){
			categoryUid = (int)0;
			sortOrder = (int)0;
			serviceCode = "";
			description = "";
			serviceURL = "";
			groupTypeName = "";
			useExternalSync = (bool)false;
		}
		public void Clear(){
			categoryUid = (int)0;
			sortOrder = (int)0;
			serviceCode = "";
			description = "";
			serviceURL = "";
			groupTypeName = "";
			useExternalSync = (bool)false;
		}
		/// <summary>
		/// Returns a new instance with default values, not a copy of this one's fields.
		/// </summary>
		public IDarMsg NewInstance(){
			return new CategoryMasterInfo();
		}

		/// <summary>
		/// Each string counts as a 4-byte length prefix plus its encoded size under
		/// StreamHelper.defaultEncoder_, which is a byte count, not a character count; then 1 byte
		/// for the flag and 1 for the optional-field count. If all four strings encode to 2 bytes:
		/// 4 + 4 + 4 × (4 + 2) + 1 + 1 = 34.
		/// </summary>
		public int GetLength(){
			int _byte_size = 0;
			_byte_size += 4;
			_byte_size += 4;
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(serviceCode);
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(description);
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(serviceURL);
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(groupTypeName);
			_byte_size += 1;
			_byte_size += 1;
			return _byte_size;
		}

		/// <summary>
		/// This field order is the wire layout; Load, LoadWithoutOptional and GetLength follow the
		/// same order, so reordering one means reordering all of them. Always returns true.
		/// </summary>
		public bool Save(BinaryWriter stream){
			StreamHelper.Save(stream, categoryUid);
			StreamHelper.Save(stream, sortOrder);
			StreamHelper.Save(stream, serviceCode);
			StreamHelper.Save(stream, description);
			StreamHelper.Save(stream, serviceURL);
			StreamHelper.Save(stream, groupTypeName);
			StreamHelper.Save(stream, useExternalSync);
			// The zero optional-field count is the last byte that GetLength counts.
			byte _opt_end = 0;
			StreamHelper.Save(stream, _opt_end);
			return true;
		}

		/// <summary>
		/// Writes the same fields as Save without the trailing byte, so its output is one byte
		/// shorter than GetLength reports.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save(stream, categoryUid);
			StreamHelper.Save(stream, sortOrder);
			StreamHelper.Save(stream, serviceCode);
			StreamHelper.Save(stream, description);
			StreamHelper.Save(stream, serviceURL);
			StreamHelper.Save(stream, groupTypeName);
			StreamHelper.Save(stream, useExternalSync);
			return true;
		}

		/// <summary>
		/// Returns false as soon as a read fails; fields read before that point keep their new
		/// values, and later fields keep their old ones.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			if(!StreamHelper.Load(stream, out categoryUid, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out sortOrder, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out serviceCode, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out description, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out serviceURL, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out groupTypeName, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out useExternalSync, bRequareByteOrder)) return false;

			// Unknown optional fields are skipped by the wire type in the low three bits of each
			// 2-byte header; header 0x0013 has type 3 and skips 8 bytes, and type 4 reads a 4-byte
			// length first.
			byte wk_opt;
			if(!StreamHelper.Load(stream, out wk_opt, bRequareByteOrder)) return false;
			for(uint _opt_index = 0; _opt_index < wk_opt; _opt_index++)
			{
				ushort wk_header;
				if(!StreamHelper.Load(stream, out wk_header, bRequareByteOrder)) return false;
				ushort wireType = (ushort)(wk_header & 0x0007);

				if ( 0 == wireType) {
					StreamHelper.Skip(stream, 1);
				} else if ( 1 == wireType) {
					StreamHelper.Skip(stream, 2);
				} else if ( 2 == wireType) {
					StreamHelper.Skip(stream, 4);
				} else if ( 3 == wireType) {
					StreamHelper.Skip(stream, 8);
				} else if ( 4 == wireType) {
					int opt_length;
					if(!StreamHelper.Load(stream, out opt_length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, opt_length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the SaveWithoutOptional layout; when used on Save output it leaves the trailing
		/// byte unread.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			if(!StreamHelper.Load(stream, out categoryUid, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out sortOrder, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out serviceCode, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out description, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out serviceURL, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out groupTypeName, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out useExternalSync, bRequareByteOrder)) return false;
			return true;
		}

		/// <summary>
		/// SaveJSON here always returns true, so this method never falls back to "{}".
		/// </summary>
		public override string ToString(){
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// The JSON keys are the field names; useExternalSync is written as a JSON boolean.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root){
			Json_root.Add(new JsonNumericValue("categoryUid", categoryUid));
			Json_root.Add(new JsonNumericValue("sortOrder", sortOrder));
			Json_root.Add(new JsonStringValue("serviceCode", serviceCode));
			Json_root.Add(new JsonStringValue("description", description));
			Json_root.Add(new JsonStringValue("serviceURL", serviceURL));
			Json_root.Add(new JsonStringValue("groupTypeName", groupTypeName));
			Json_root.Add(new JsonBooleanValue("useExternalSync", useExternalSync));
			return true;
		}
	}

	/// <summary>
	/// A count-prefixed list of CategoryMasterInfo records, built the same way as the roster lists.
	/// </summary>
	public class CategoryMasterInfoList : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public static uint msgid_ = 3388053617;
		public static string msgname_ = "Shiva::MS::Info::CategoryMasterInfoList";
		/// <summary>
		/// Load appends to this list without clearing it first; call Clear before reusing an
		/// instance.
		/// </summary>
		public List<CategoryMasterInfo> categoryMasterInfos = new List<CategoryMasterInfo>();

		public CategoryMasterInfoList(){
			Init();
		}

		public void Init(){
		}
		public void Clear(){
			categoryMasterInfos.Clear();
		}
		public IDarMsg NewInstance(){
			return new CategoryMasterInfoList();
		}

		/// <summary>
		/// Each record's GetLength already includes that record's own trailing byte. Two records of
		/// 34 bytes give 4 + 68 + 1 = 73; an empty list gives 5.
		/// </summary>
		public int GetLength(){
			int _byte_size = 0;
			_byte_size += 4;
			for(int i = 0; i < categoryMasterInfos.Count; i++){
				_byte_size += categoryMasterInfos[i].GetLength();
			}
			_byte_size += 1;
			return _byte_size;
		}

		public bool Save(BinaryWriter stream){
			int categoryMasterInfos_size = categoryMasterInfos.Count;
			StreamHelper.Save(stream, categoryMasterInfos_size);
			for(int categoryMasterInfos_index = 0; categoryMasterInfos_index < categoryMasterInfos_size; categoryMasterInfos_index++)
			{
				// Each record is written with its full Save, including its own zero optional-field
				// byte, in both this method and SaveWithoutOptional.
				if(!categoryMasterInfos[categoryMasterInfos_index].Save(stream)) return false;
			}
			byte _opt_end = 0;
			StreamHelper.Save(stream, _opt_end);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream){
			int categoryMasterInfos_size = categoryMasterInfos.Count;
			StreamHelper.Save(stream, categoryMasterInfos_size);
			for(int categoryMasterInfos_index = 0; categoryMasterInfos_index < categoryMasterInfos_size; categoryMasterInfos_index++)
			{
				if(!categoryMasterInfos[categoryMasterInfos_index].Save(stream)) return false;
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			int categoryMasterInfos_size;
			if(!StreamHelper.Load(stream, out categoryMasterInfos_size, bRequareByteOrder)) return false;
			// A negative count makes this loop run zero times; a failed record read returns false,
			// and records added before it stay in the list.
			for(int categoryMasterInfos_index = 0; categoryMasterInfos_index < categoryMasterInfos_size; categoryMasterInfos_index++)
			{
				CategoryMasterInfo wk_member = new CategoryMasterInfo();
				if(!wk_member.Load(stream, bRequareByteOrder)) return false;
				categoryMasterInfos.Add(wk_member);
			}

			// Optional fields after the list use the same skip rules as the records' own Load.
			byte wk_opt;
			if(!StreamHelper.Load(stream, out wk_opt, bRequareByteOrder)) return false;
			for(uint _opt_index = 0; _opt_index < wk_opt; _opt_index++)
			{
				ushort wk_header;
				if(!StreamHelper.Load(stream, out wk_header, bRequareByteOrder)) return false;
				ushort wireType = (ushort)(wk_header & 0x0007);

				if ( 0 == wireType) {
					StreamHelper.Skip(stream, 1);
				} else if ( 1 == wireType) {
					StreamHelper.Skip(stream, 2);
				} else if ( 2 == wireType) {
					StreamHelper.Skip(stream, 4);
				} else if ( 3 == wireType) {
					StreamHelper.Skip(stream, 8);
				} else if ( 4 == wireType) {
					int opt_length;
					if(!StreamHelper.Load(stream, out opt_length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, opt_length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads records with their full Load, matching SaveWithoutOptional, which writes them with
		/// their full Save.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			int categoryMasterInfos_size;
			if(!StreamHelper.Load(stream, out categoryMasterInfos_size, bRequareByteOrder)) return false;
			for(int categoryMasterInfos_index = 0; categoryMasterInfos_index < categoryMasterInfos_size; categoryMasterInfos_index++)
			{
				CategoryMasterInfo wk_member = new CategoryMasterInfo();
				if(!wk_member.Load(stream, bRequareByteOrder)) return false;
				categoryMasterInfos.Add(wk_member);
			}
			return true;
		}

		public override string ToString(){
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// Stops with false at the first record that fails to render; otherwise it adds one array
		/// named categoryMasterInfos, in list order.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root){
			JsonArrayCollection Json_categoryMasterInfos = new JsonArrayCollection("categoryMasterInfos");
			for(int categoryMasterInfos_index = 0; categoryMasterInfos_index < categoryMasterInfos.Count; categoryMasterInfos_index++){
				JsonObjectCollection Json_categoryMasterInfos_index = new JsonObjectCollection();
				if(!categoryMasterInfos[categoryMasterInfos_index].SaveJSON(Json_categoryMasterInfos_index)) return false;
				Json_categoryMasterInfos.Add(Json_categoryMasterInfos_index);
			}
			Json_root.Add(Json_categoryMasterInfos);
			return true;
		}
	}

	public class GameFeedResult : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public static uint msgid_ = 473802383;
		public static string msgname_ = "Shiva::MS::Info::GameFeedResult";
		public string node;
		public bool read;
		/// <summary>
		/// Stored on the wire as a 4-byte int; Init and Clear reset it to the enum value 0.
		/// </summary>
		public ContentType contentType;
		public string content;
		public string masterRevision;

		public GameFeedResult(){
			Init();
		}

		public void Init(){
			node = "";
			read = (bool)false;
			contentType = (ContentType)0;
			content = "";
			masterRevision = "";
		}
		public void Clear(){
			node = "";
			read = (bool)false;
			contentType = (ContentType)0;
			content = "";
			masterRevision = "";
		}
		public IDarMsg NewInstance(){
			return new GameFeedResult();
		}

		/// <summary>
		/// String sizes are encoded byte counts plus 4-byte prefixes, the flag is 1 byte,
		/// contentType is 4 and the trailer is 1. With node, content and masterRevision each
		/// encoding to 2 bytes: (4 + 2) + 1 + 4 + (4 + 2) + (4 + 2) + 1 = 24.
		/// </summary>
		public int GetLength(){
			int _byte_size = 0;
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(node);
			_byte_size += 1;
			_byte_size += 4;
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(content);
			_byte_size += 4;
			_byte_size += StreamHelper.defaultEncoder_.GetByteCount(masterRevision);
			_byte_size += 1;
			return _byte_size;
		}

		public bool Save(BinaryWriter stream){
			StreamHelper.Save(stream, node);
			StreamHelper.Save(stream, read);
			// The enum is converted to int so that it is written as 4 bytes.
			int contentType_i = (int)contentType;
			StreamHelper.Save(stream, contentType_i);
			StreamHelper.Save(stream, content);
			StreamHelper.Save(stream, masterRevision);
			byte _opt_end = 0;
			StreamHelper.Save(stream, _opt_end);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save(stream, node);
			StreamHelper.Save(stream, read);
			int contentType_i = (int)contentType;
			StreamHelper.Save(stream, contentType_i);
			StreamHelper.Save(stream, content);
			StreamHelper.Save(stream, masterRevision);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			if(!StreamHelper.Load(stream, out node, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out read, bRequareByteOrder)) return false;
			// The cast below accepts any int, including values with no named ContentType member.
			int contentType_i;
			if(!StreamHelper.Load(stream, out contentType_i, bRequareByteOrder)) return false;
			contentType = (ContentType)contentType_i;
			if(!StreamHelper.Load(stream, out content, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out masterRevision, bRequareByteOrder)) return false;

			// Optional fields are skipped by the 3-bit wire type in each header, as in the other
			// messages.
			byte wk_opt;
			if(!StreamHelper.Load(stream, out wk_opt, bRequareByteOrder)) return false;
			for(uint _opt_index = 0; _opt_index < wk_opt; _opt_index++)
			{
				ushort wk_header;
				if(!StreamHelper.Load(stream, out wk_header, bRequareByteOrder)) return false;
				ushort wireType = (ushort)(wk_header & 0x0007);

				if ( 0 == wireType) {
					StreamHelper.Skip(stream, 1);
				} else if ( 1 == wireType) {
					StreamHelper.Skip(stream, 2);
				} else if ( 2 == wireType) {
					StreamHelper.Skip(stream, 4);
				} else if ( 3 == wireType) {
					StreamHelper.Skip(stream, 8);
				} else if ( 4 == wireType) {
					int opt_length;
					if(!StreamHelper.Load(stream, out opt_length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, opt_length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the SaveWithoutOptional layout in the same field order as Load, without the
		/// optional-field section.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			if(!StreamHelper.Load(stream, out node, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out read, bRequareByteOrder)) return false;
			int contentType_i;
			if(!StreamHelper.Load(stream, out contentType_i, bRequareByteOrder)) return false;
			contentType = (ContentType)contentType_i;
			if(!StreamHelper.Load(stream, out content, bRequareByteOrder)) return false;
			if(!StreamHelper.Load(stream, out masterRevision, bRequareByteOrder)) return false;
			return true;
		}

		public override string ToString(){
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// contentType appears in the JSON as its numeric value, not its member name.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root){
			Json_root.Add(new JsonStringValue("node", node));
			Json_root.Add(new JsonBooleanValue("read", read));
			Json_root.Add(new JsonNumericValue("contentType", (int)contentType));
			Json_root.Add(new JsonStringValue("content", content));
			Json_root.Add(new JsonStringValue("masterRevision", masterRevision));
			return true;
		}
	}
}
