/*
 * Defines two binary messages that each carry a count-prefixed list of roster entries:
 * BlockRosterList holds BlockRoster items and BlockRosterListEx holds BlockRosterEx items, and
 * both use the same layout. Save writes a 4-byte count, then each entry through the entry's own
 * Save, then a zero byte meaning "no optional fields". Load reads in that same order, appends each
 * entry, and then reads and skips any optional fields it finds. GetLength predicts the size of
 * Save's output, and ToString renders the list as JSON through SaveJSON.
 */
using System.Collections.Generic;
using System.Net.Json;
using System.IO;
namespace Telsavex.Quatano.Shiva.MS.Info{
	public class BlockRosterList : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		/// <summary>
		/// The id and name are static, so every instance reports the same values through
		/// GetMessageId and GetMessageName.
		/// </summary>
		public static uint msgid_ = 1190994026;
		public static string msgname_ = "Shiva::MS::Info::BlockRosterList";
		/// <summary>
		/// Load appends to this list and never empties it first, so earlier entries stay unless
		/// Clear is called before loading.
		/// </summary>
		public List<BlockRoster> blockRosters = new List<BlockRoster>();

		public BlockRosterList(){
			Init();
		}

		public void Init(){
		}
		public void Clear(){
			blockRosters.Clear();
		}
		public IDarMsg NewInstance(){
			return new BlockRosterList();
		}

		/// <summary>
		/// Matches Save, not SaveWithoutOptional: 4 bytes for the count, each entry's own length,
		/// and 1 for the trailing optional-field count. Two entries of 10 bytes give 4 + 20 + 1 =
		/// 25; an empty list gives 5.
		/// </summary>
		public int GetLength(){
			int _byte_size = 0;
			_byte_size += 4;
			for(int i = 0; i < blockRosters.Count; i++){
				_byte_size += blockRosters[i].GetLength();
			}
			_byte_size += 1;
			return _byte_size;
		}

		/// <summary>
		/// Returns false at the first entry whose Save fails; the count and any earlier entries
		/// have already been written by then.
		/// </summary>
		public bool Save(BinaryWriter stream){
			int blockRosters_size = blockRosters.Count;
			StreamHelper.Save(stream, blockRosters_size);
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				if(!blockRosters[blockRosters_index].Save(stream)) return false;
			}
			// A zero here tells Load that no optional fields follow the entries.
			byte _opt_end = 0;
			StreamHelper.Save(stream, _opt_end);
			return true;
		}

		/// <summary>
		/// Leaves out only the list's own trailing byte; entries are still written with their full
		/// Save, which LoadWithoutOptional matches by reading them with Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream){
			int blockRosters_size = blockRosters.Count;
			StreamHelper.Save(stream, blockRosters_size);
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				if(!blockRosters[blockRosters_index].Save(stream)) return false;
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			int blockRosters_size;
			if(!StreamHelper.Load(stream, out blockRosters_size, bRequareByteOrder)) return false;
			// A negative count read from the stream makes this loop run zero times, so the list is
			// left unchanged.
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				BlockRoster wk_member = new BlockRoster();
				if(!wk_member.Load(stream, bRequareByteOrder)) return false;
				blockRosters.Add(wk_member);
			}

			// Each optional field starts with a 2-byte header whose low three bits pick how much
			// to skip: types 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes, type 4 reads a 4-byte length
			// and skips that many, and types 5 to 7 skip nothing after the header. Header 0x000C
			// gives 0x0C & 7 = 4, a length-prefixed field.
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
		/// Expects the SaveWithoutOptional layout, with no optional-field count after the entries.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			int blockRosters_size;
			if(!StreamHelper.Load(stream, out blockRosters_size, bRequareByteOrder)) return false;
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				BlockRoster wk_member = new BlockRoster();
				if(!wk_member.Load(stream, bRequareByteOrder)) return false;
				blockRosters.Add(wk_member);
			}
			return true;
		}

		/// <summary>
		/// Returns "{}" when any entry fails to render.
		/// </summary>
		public override string ToString(){
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// Builds one array named blockRosters with one object per entry, in list order, and adds
		/// it to the root only if every entry renders.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root){
			JsonArrayCollection Json_blockRosters = new JsonArrayCollection("blockRosters");
			for(int blockRosters_index = 0; blockRosters_index < blockRosters.Count; blockRosters_index++){
				JsonObjectCollection Json_blockRosters_index = new JsonObjectCollection();
				if(!blockRosters[blockRosters_index].SaveJSON(Json_blockRosters_index)) return false;
				Json_blockRosters.Add(Json_blockRosters_index);
			}
			Json_root.Add(Json_blockRosters);
			return true;
		}
	}

	/// <summary>
	/// Same layout and behaviour as BlockRosterList; only the id, the name and the entry type
	/// (BlockRosterEx) differ.
	/// </summary>
	public class BlockRosterListEx : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		public static uint msgid_ = 3442953835;
		public static string msgname_ = "Shiva::MS::Info::BlockRosterListEx";
		public List<BlockRosterEx> blockRosters = new List<BlockRosterEx>();

		public BlockRosterListEx(){
			Init();
		}

		public void Init(){
		}
		public void Clear(){
			blockRosters.Clear();
		}
		public IDarMsg NewInstance(){
			return new BlockRosterListEx();
		}

		/// <summary>
		/// Two BlockRosterEx entries of 12 bytes each give 4 + 24 + 1 = 29 bytes.
		/// </summary>
		public int GetLength(){
			int _byte_size = 0;
			_byte_size += 4;
			for(int i = 0; i < blockRosters.Count; i++){
				_byte_size += blockRosters[i].GetLength();
			}
			_byte_size += 1;
			return _byte_size;
		}

		public bool Save(BinaryWriter stream){
			int blockRosters_size = blockRosters.Count;
			StreamHelper.Save(stream, blockRosters_size);
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				if(!blockRosters[blockRosters_index].Save(stream)) return false;
			}
			// Marks the end with zero optional fields, matching the 1 byte counted by GetLength.
			byte _opt_end = 0;
			StreamHelper.Save(stream, _opt_end);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream){
			int blockRosters_size = blockRosters.Count;
			StreamHelper.Save(stream, blockRosters_size);
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				if(!blockRosters[blockRosters_index].Save(stream)) return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the count, that many BlockRosterEx entries, then the optional-field count and the
		/// fields it skips; after a failed read it returns false, and any entries read so far
		/// remain in the list.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder){
			int blockRosters_size;
			if(!StreamHelper.Load(stream, out blockRosters_size, bRequareByteOrder)) return false;
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				BlockRosterEx wk_member = new BlockRosterEx();
				if(!wk_member.Load(stream, bRequareByteOrder)) return false;
				blockRosters.Add(wk_member);
			}

			// Optional fields are skipped by the same header rules as in BlockRosterList.Load.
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
		/// Pairs with SaveWithoutOptional; reading Save output with it leaves the trailing byte
		/// unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
			int blockRosters_size;
			if(!StreamHelper.Load(stream, out blockRosters_size, bRequareByteOrder)) return false;
			for(int blockRosters_index = 0; blockRosters_index < blockRosters_size; blockRosters_index++)
			{
				BlockRosterEx wk_member = new BlockRosterEx();
				if(!wk_member.Load(stream, bRequareByteOrder)) return false;
				blockRosters.Add(wk_member);
			}
			return true;
		}

		public override string ToString(){
			JsonObjectCollection json_root = new JsonObjectCollection();
			if(!SaveJSON(json_root)) return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// Returns false as soon as one entry's SaveJSON fails, before the array is added to the
		/// root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root){
			JsonArrayCollection Json_blockRosters = new JsonArrayCollection("blockRosters");
			for(int blockRosters_index = 0; blockRosters_index < blockRosters.Count; blockRosters_index++){
				JsonObjectCollection Json_blockRosters_index = new JsonObjectCollection();
				if(!blockRosters[blockRosters_index].SaveJSON(Json_blockRosters_index)) return false;
				Json_blockRosters.Add(Json_blockRosters_index);
			}
			Json_root.Add(Json_blockRosters);
			return true;
		}
	}
}
