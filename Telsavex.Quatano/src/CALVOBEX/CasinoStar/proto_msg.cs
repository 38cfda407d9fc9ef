/*
 * Binary and JSON serialization for two message types: a single tutorial entry holding a key and a
 * status, and a list of such entries. Each type reports a fixed id and name, sizes itself with
 * GetLength to match what Save writes, and writes its fields in order through StreamHelper
 * followed by a one-byte count of optional values. That count is always zero on save. Load reads
 * the same fields back in the same order, then reads the count and skips each optional value by
 * the type held in the low three bits of its tag. The list type delegates each element to the
 * entry type and nests their JSON objects in an array.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class UserTutorialInfo : IDarMsg
    {
        /// <summary>
        /// Static and not readonly; GetMessageId and GetMessageName return whatever these hold.
        /// </summary>
        public  static uint msgid_ = 1149062373;
        public  static string msgname_ = "CALVOBEX::CasinoStar::UserTutorialInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
      	public string key;
      	public int status;
        /// <summary>
        /// Init runs here so key starts as an empty string rather than null, which GetLength and
        /// Save rely on.
        /// </summary>
        public UserTutorialInfo() {
		Init();
        }
        public void Init(){
			key = "";
			status = 0;
        }
        public void Clear(){
			key = "";
			status = 0;
        }
        public IDarMsg NewInstance()
        {
            return new UserTutorialInfo();
        }
        /// <summary>
        /// Must match Save byte for byte: length prefix, key bytes in StreamHelper's default
        /// encoder, the int, then the count byte. A key of 3 encoded bytes gives 4 + 3 + 4 + 1 =
        /// 12. SaveWithoutOptional writes one byte fewer.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
			length += 4; //  4 bytes used for storing the string length.
			length += StreamHelper.defaultEncoder_.GetByteCount(key); //  the string bytes length.
			length += 4; //  for storing int.
			length += 1; //  for optionalCount checking that whether the optional map exists
            return length;
        }
		public bool Save(BinaryWriter stream)
		{
			// Field order here must match the read order in Load and LoadWithoutOptional.
			StreamHelper.Save(stream, key);
			StreamHelper.Save(stream, status);
			// optionalCount 
			byte optionalCount = 0;
			// With a count of zero, no tag or value follows this byte.
			StreamHelper.Save(stream, optionalCount);
            return true;
		}
		/// <summary>
		/// Leaves out the trailing count byte, so only LoadWithoutOptional can read the result.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, key);
			StreamHelper.Save(stream, status);
            return true;
		}
		/// <summary>
		/// Returns false at the first failed read, leaving fields read so far already assigned;
		/// bRequareByteOrder is passed to every StreamHelper.Load.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			{
			bool suc = StreamHelper.Load (stream, out key, bRequareByteOrder);
			if (!suc) {
				return false;
			} 
			}
			{
			bool suc = StreamHelper.Load (stream, out status, bRequareByteOrder);
			if (!suc) {
				return false;
			} 
			}
			// optionalCount checking of the optional map size.
			{
				byte optionalValueCount = 0;
				bool suc = StreamHelper.Load (stream, out optionalValueCount, bRequareByteOrder);
				if(!suc){
					return false;
				}
				// Each optional value is consumed and dropped, so none reach the fields.
				for(uint i = 0; i < optionalValueCount; ++i ){
					ushort optionalTag = 0;
					suc = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if(!suc){
						return false;
					}
					// The low three bits pick the width to skip; for example, tag 0x0012 & 7 = 2
					// skips 4 bytes. Types 5 to 7 match no branch, so only the tag itself is
					// consumed.
					ushort optionalType = (ushort)( optionalTag & 7);
					if(0 == optionalType){ // bit
						StreamHelper.Skip(stream, 1);
					} else if(1 == optionalType){ // short
						StreamHelper.Skip(stream, 2); 
					} else if(2 == optionalType){ // int, float
						StreamHelper.Skip(stream, 4);
					} else if(3 == optionalType){ // long, double
						StreamHelper.Skip(stream, 8);
					} else if(4 == optionalType){ // string
						// String values carry an int length prefix, and that many bytes are
						// skipped after it.
						int len = 0;
						suc = StreamHelper.Load(stream, out len, bRequareByteOrder);
						if(!suc){
							return false;
						}
						StreamHelper.Skip(stream, len);
					}
				}
			}
            return true;

		}
		/// <summary>
		/// Reads no count byte, so the stream must come from SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
			bool suc = StreamHelper.Load (stream, out key, bRequareByteOrder);
			if (!suc) {
				return false;
			} 
			}
			{
			bool suc = StreamHelper.Load (stream, out status, bRequareByteOrder);
			if (!suc) {
				return false;
			} 
			}
            return true;
		}

		/// <summary>
		/// Builds JSON through SaveJSON and falls back to "{}" only when it returns false.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection ss = new JsonObjectCollection();
			if (SaveJSON(ss)) {
				
			} else {
				return "{}";
			}
			return ss.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("key", key));
			Json_root.Add(new JsonNumericValue("status", status));
			return true;
		}
    };

    /// <summary>
    /// Message holding a list of UserTutorialInfo entries, written as an int count followed by each
    /// entry.
    /// </summary>
    public class UserTutorialInfos : IDarMsg
    {
        public  static uint msgid_ = 3496944918;
        public  static string msgname_ = "CALVOBEX::CasinoStar::UserTutorialInfos";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
      	/// <summary>
      	/// Created with the instance, so Init has nothing to set and Clear only empties it.
      	/// </summary>
      	public List< UserTutorialInfo > userTutorialInfoList = new List< UserTutorialInfo >();
        public UserTutorialInfos() {
		Init();
        }
        public void Init(){
        }
        public void Clear(){
			userTutorialInfoList.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new UserTutorialInfos();
        }
        /// <summary>
        /// Each element's GetLength already counts its own count byte. For two entries of 12 bytes,
        /// the total is 4 + 12 + 12 + 1 = 29.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
			length += 4; // 4 bytes used for storing the vector size.
			for(int i = 0; i < userTutorialInfoList.Count; ++i ){
				length += userTutorialInfoList[i].GetLength();
			}
			length += 1; // for optionalCount checking that whether the optional map exists
            return length;
        }
		public bool Save(BinaryWriter stream)
		{
			// The count is written as an int before the elements, and Load reads it back to size
			// its loop.
			int userTutorialInfoListCount = userTutorialInfoList.Count;
			StreamHelper.Save(stream, userTutorialInfoListCount);
			for(int userTutorialInfoListIndex = 0; userTutorialInfoListIndex < userTutorialInfoListCount; ++userTutorialInfoListIndex){
				if (!userTutorialInfoList[userTutorialInfoListIndex].Save(stream)) {
					return false;
				}
			}
			// optionalCount 
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
            return true;
		}
		/// <summary>
		/// Only the outer count byte is left out; each element is still written with its full Save,
		/// including its own count byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int userTutorialInfoListCount = userTutorialInfoList.Count;
			StreamHelper.Save(stream, userTutorialInfoListCount);
			for(int userTutorialInfoListIndex = 0; userTutorialInfoListIndex < userTutorialInfoListCount; ++userTutorialInfoListIndex){
				if( !userTutorialInfoList[userTutorialInfoListIndex].Save(stream )){
					return false;
				}
			}
            return true;
		}
		/// <summary>
		/// New elements are appended to userTutorialInfoList without clearing it first; a count of
		/// zero or less reads no elements.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				int userTutorialInfoListCount = 0;
				bool suc = StreamHelper.Load (stream, out userTutorialInfoListCount, bRequareByteOrder);
				if (!suc) {
					return false;
				} 
				for (int userTutorialInfoListIndex = 0; userTutorialInfoListIndex < userTutorialInfoListCount; ++userTutorialInfoListIndex) {
					// An element is added only after its Load succeeds; a failure returns false
					// and leaves earlier elements in the list.
					UserTutorialInfo userTutorialInfoElement = new UserTutorialInfo();
					suc = userTutorialInfoElement.Load(stream, bRequareByteOrder);
					if (!suc) {
						return false;
					}
					userTutorialInfoList.Add (userTutorialInfoElement);
				}
			}
			// optionalCount checking of the optional map size.
			{
				byte optionalValueCount = 0;
				bool suc = StreamHelper.Load (stream, out optionalValueCount, bRequareByteOrder);
				if(!suc){
					return false;
				}
				for(uint i = 0; i < optionalValueCount; ++i ){
					ushort optionalTag = 0;
					suc = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if(!suc){
						return false;
					}
					ushort optionalType = (ushort)( optionalTag & 7);
					if(0 == optionalType){ // bit
						StreamHelper.Skip(stream, 1);
					} else if(1 == optionalType){ // short
						StreamHelper.Skip(stream, 2); 
					} else if(2 == optionalType){ // int, float
						StreamHelper.Skip(stream, 4);
					} else if(3 == optionalType){ // long, double
						StreamHelper.Skip(stream, 8);
					} else if(4 == optionalType){ // string
						int len = 0;
						suc = StreamHelper.Load(stream, out len, bRequareByteOrder);
						if(!suc){
							return false;
						}
						StreamHelper.Skip(stream, len);
					}
				}
			}
            return true;

		}
		/// <summary>
		/// Elements are read with their full Load, matching how SaveWithoutOptional writes them.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				int userTutorialInfoListCount = 0;
				bool suc = StreamHelper.Load (stream, out userTutorialInfoListCount, bRequareByteOrder);
				if (!suc) {
					return false;
				} 
				for (int userTutorialInfoListIndex = 0; userTutorialInfoListIndex < userTutorialInfoListCount; ++userTutorialInfoListIndex) {
					UserTutorialInfo userTutorialInfoElement = new UserTutorialInfo();
					suc = userTutorialInfoElement.Load(stream, bRequareByteOrder);
					if (!suc) {
						return false;
					}
					userTutorialInfoList.Add (userTutorialInfoElement);
				}
			}
            return true;
		}

		public override string ToString()
		{
			JsonObjectCollection ss = new JsonObjectCollection();
			if (SaveJSON(ss)) {
				
			} else {
				return "{}";
			}
			return ss.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Each entry fills a fresh JsonObjectCollection, so the cast with as always yields a
			// non-null object, and all entries sit in one array named userTutorialInfoList.
			JsonArrayCollection userTutorialInfoListArray = new JsonArrayCollection ("userTutorialInfoList");
			for(int i = 0; i < userTutorialInfoList.Count; ++i ){
				JsonObject ss = new JsonObjectCollection();
				if (!userTutorialInfoList[i].SaveJSON(ss as JsonObjectCollection)) {
					return false;
				}
				userTutorialInfoListArray.Add (ss);
			}
			Json_root.Add(userTutorialInfoListArray); 
			return true;
		}
    };
}
