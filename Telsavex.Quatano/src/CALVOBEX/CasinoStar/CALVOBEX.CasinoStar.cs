/*
 * Defines five binary message types, each implementing IDarMsg: a promotion record, a list of such
 * records, a VIP purchase status, and two wrappers that carry either a user key plus that status
 * or an item-info result. Each Save writes the fields in declaration order through StreamHelper
 * and then a one-byte count of optional parameters, which Save always sets to zero. Load reads the
 * same fields in the same order, then reads that count and skips that many optional parameters.
 * Nested types call their children's Save, Load, GetLength and SaveJSON, so a parent's bytes are
 * its children's full encodings back to back, followed by the parent's own count byte. ToString
 * renders the same data as JSON through SaveJSON.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Net.Json;
    
    
    /// <summary>
    /// Promotion record with a string key, an int sub-key, three numeric values, a string value and
    /// two int dates, all public and starting at empty string or zero.
    /// </summary>
    public class PromotionUserMasterInfo : IDarMsg {
		/// <summary>
		/// Static and public, so it can be reassigned at run time; GetMessageId returns whatever it
		/// holds when called.
		/// </summary>
		public static uint msgid_ = 1039946662;
		public static string msgname_ = "CALVOBEX::CasinoStar::PromotionUserMasterInfo";
		
		public string promotionKey = "";
		public int subKey = 0;
		public int val1 = 0;
		public int val2 = 0;
		public long val3 = 0;
		public string strVal = "";
		public int updateDate = 0;
		public int regDate = 0;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public PromotionUserMasterInfo() { Init(); }
		
		/// <summary>
		/// Sets the same defaults as the field initializers; the constructor calls it, so a new
		/// instance starts from these values.
		/// </summary>
		public void Init() {
				promotionKey = "";
				subKey = 0;
				val1 = 0;
				val2 = 0;
				val3 = 0;
				strVal = "";
				updateDate = 0;
				regDate = 0;
		}
		
		/// <summary>
		/// Performs the same resets as Init, so an instance can be reused for another Load.
		/// </summary>
		public void Clear() {
				promotionKey = "";
				subKey = 0;
				val1 = 0;
				val2 = 0;
				val3 = 0;
				strVal = "";
				updateDate = 0;
				regDate = 0;
		}
		
		public IDarMsg NewInstance() {
			return  new PromotionUserMasterInfo();
		}
		/// <summary>
		/// Each string costs a 4-byte prefix plus its byte count under
		/// StreamHelper.defaultEncoder_; with both strings empty the total is 4+4+4+4+8+4+4+4+1 =
		/// 37.
		/// </summary>
		public int GetLength() {
			int messageLength = 0;
			messageLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(promotionKey); // promotionKey
			messageLength += 4; // subKey
			messageLength += 4; // val1
			messageLength += 4; // val2
			messageLength += 8; // val3
			messageLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(strVal); // strVal
			messageLength += 4; // updateDate
			messageLength += 4; // regDate
			messageLength += 1; // for end of optional params
			
			return messageLength;
		}
		
		/// <summary>
		/// The write order here is the wire layout, so moving a field means making the same change
		/// in SaveWithoutOptional, Load, LoadWithoutOptional and GetLength. It returns true without
		/// checking the individual writes.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save (stream, promotionKey);
			StreamHelper.Save (stream, subKey);
			StreamHelper.Save (stream, val1);
			StreamHelper.Save (stream, val2);
			StreamHelper.Save (stream, val3);
			StreamHelper.Save (stream, strVal);
			StreamHelper.Save (stream, updateDate);
			StreamHelper.Save (stream, regDate);
			
			// A zero count tells the reader that no optional parameters follow; Load uses this
			// byte as its skip-loop count.
			byte optionalParamsTail_ = 0;
			StreamHelper.Save(stream, optionalParamsTail_);
			return true;
		}
		
		/// <summary>
		/// Writes the same bytes as Save minus the trailing count byte, so its output is one byte
		/// shorter than GetLength and must be read back with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save (stream, promotionKey);
			StreamHelper.Save (stream, subKey);
			StreamHelper.Save (stream, val1);
			StreamHelper.Save (stream, val2);
			StreamHelper.Save (stream, val3);
			StreamHelper.Save (stream, strVal);
			StreamHelper.Save (stream, updateDate);
			StreamHelper.Save (stream, regDate);
			return true;
		}
		
		/// <summary>
		/// Stops at the first failed read and returns false; fields read before that keep their new
		/// values and the rest keep their earlier ones. bRequareByteOrder is passed unchanged to
		/// every StreamHelper.Load.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out promotionKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out subKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out val1, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out val2, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out val3, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out strVal, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out updateDate, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out regDate, bRequareByteOrder)) return false;
			
			// Load optional params
			byte optionalParamsTail_ = 0;
			// The count is a byte, so at most 255 optional parameters are skipped; a zero count
			// skips the loop entirely.
			if (false == StreamHelper.Load(stream, out optionalParamsTail_, bRequareByteOrder)) return false;
			for (uint i_ = 0; i_ < optionalParamsTail_; ++i_) {
				ushort okeyid_ = 0;
				if (false == StreamHelper.Load(stream, out okeyid_, bRequareByteOrder)) return false;
				// Only the low three bits of the key choose the value type; the rest of the key is
				// ignored here. For example key 19 gives 19 & 7 = 3, so 8 bytes are skipped.
				ushort otype_ = (ushort)(okeyid_ & 7);
				if (0 == otype_) // Boolean
					StreamHelper.Skip(stream, 1);
				else if (1 == otype_) // Short
					StreamHelper.Skip(stream, 2);
				else if (2 == otype_) // Int
					StreamHelper.Skip(stream, 4);
				else if (3 == otype_) // Long
					StreamHelper.Skip(stream, 8);
				else if (4 == otype_) { // String
					// A string parameter carries a 4-byte size before its bytes, so the size is
					// read first and then that many bytes are skipped. Type values 5, 6 and 7
					// match no branch and skip nothing, so the next bytes are read as the next
					// key.
					int osize_ = 0;
					if (false == StreamHelper.Load(stream, out osize_, bRequareByteOrder))return false; // opt param size
					StreamHelper.Skip(stream, osize_);
				}
			}
			return true;
		}
		
		/// <summary>
		/// Expects no trailing count byte and reads nothing after regDate; it pairs with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out promotionKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out subKey, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out val1, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out val2, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out val3, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out strVal, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out updateDate, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out regDate, bRequareByteOrder)) return false;
			return true;
		}
		
		/// <summary>
		/// Returns "{}" only when SaveJSON reports false, which this class's SaveJSON never does.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection root_ = new JsonObjectCollection();
			if (false == SaveJSON(root_)) return "{}";
			return root_.ToString();
		}
			
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("promotionKey", promotionKey));
			Json_root.Add(new JsonNumericValue("subKey", subKey));
			Json_root.Add(new JsonNumericValue("val1", val1));
			Json_root.Add(new JsonNumericValue("val2", val2));
			// The long is written as decimal text, so 5000000000 becomes the string "5000000000"
			// while the int fields stay JSON numbers; readers must parse it from a string.
			Json_root.Add(new JsonStringValue("val3", val3.ToString()));
			Json_root.Add(new JsonStringValue("strVal", strVal));
			Json_root.Add(new JsonNumericValue("updateDate", updateDate));
			Json_root.Add(new JsonNumericValue("regDate", regDate));
			return true;
		}
		
    }
    
	/// <summary>
	/// Wire form is an int element count, each element's full Save output including its own count
	/// byte, then the list's own count byte.
	/// </summary>
	public class PromotionUserMasterInfoList : IDarMsg {
		public static uint msgid_ = 1550255234;
		public static string msgname_ = "CALVOBEX::CasinoStar::PromotionUserMasterInfoList";
		
		public List<PromotionUserMasterInfo> infos = new List<PromotionUserMasterInfo>();

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public PromotionUserMasterInfoList() { Init(); }
		
		/// <summary>
		/// Empty because infos is already created by its field initializer; Clear is what empties
		/// the list.
		/// </summary>
		public void Init() {
		}
		
		public void Clear() {
			infos.Clear();
		}
		
		public IDarMsg NewInstance() {
			return  new PromotionUserMasterInfoList();
		}
		/// <summary>
		/// Each element adds its own GetLength, which already includes its trailing byte. An empty
		/// list is 4+1 = 5 bytes, and two default records give 4+37+37+1 = 79.
		/// </summary>
		public int GetLength() {
			int messageLength = 0;
			messageLength += 4; // needed array size
			for (int i_0 = 0; i_0 < infos.Count; ++i_0)		messageLength += infos[i_0].GetLength();
			messageLength += 1; // for end of optional params
			
			return messageLength;
		}
		
		/// <summary>
		/// Writes the count before the elements. If an element's Save returned false, the bytes
		/// already written stay in the stream.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			int length = infos.Count;
			StreamHelper.Save(stream, length);
			for (int i = 0; i < length; ++i)
				if (false == infos[i].Save(stream))
					return false;
			
			byte optionalParamsTail_ = 0;
			StreamHelper.Save(stream, optionalParamsTail_);
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) {
			int length = infos.Count;
			StreamHelper.Save(stream, length);
			// Omits only the list's own trailing byte; every element is still written with its
			// full Save, including its count byte.
			for (int i = 0; i < length; ++i)
				if (false == infos[i].Save(stream))
					return false;
			
			return true;
		}
		
		/// <summary>
		/// Appends to infos without clearing it, so loading into a used instance keeps the old
		/// items after the new ones; call Clear first for a fresh result. A count of zero or less
		/// reads no elements.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			int length = 0;
			if (false == StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
			for (int i = 0; i < length; ++i) {
				PromotionUserMasterInfo newValue = new PromotionUserMasterInfo();
				// Each element is read with its full Load, which consumes that element's count
				// byte and any optional parameters, matching how Save wrote it.
				if (false == newValue.Load(stream, bRequareByteOrder)) return false;
				// An element is added only after its Load succeeds; if one fails partway, the
				// earlier elements stay in infos.
				infos.Add(newValue);
			}
			
			// Load optional params
			byte optionalParamsTail_ = 0;
			if (false == StreamHelper.Load(stream, out optionalParamsTail_, bRequareByteOrder)) return false;
			for (uint i_ = 0; i_ < optionalParamsTail_; ++i_) {
				ushort okeyid_ = 0;
				if (false == StreamHelper.Load(stream, out okeyid_, bRequareByteOrder)) return false;
				ushort otype_ = (ushort)(okeyid_ & 7);
				if (0 == otype_) // Boolean
					StreamHelper.Skip(stream, 1);
				else if (1 == otype_) // Short
					StreamHelper.Skip(stream, 2);
				else if (2 == otype_) // Int
					StreamHelper.Skip(stream, 4);
				else if (3 == otype_) // Long
					StreamHelper.Skip(stream, 8);
				else if (4 == otype_) { // String
					int osize_ = 0;
					if (false == StreamHelper.Load(stream, out osize_, bRequareByteOrder))return false; // opt param size
					StreamHelper.Skip(stream, osize_);
				}
			}
			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			int length = 0;
			if (false == StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
			// Reads no list-level count byte, but each element is still read with Load, so the
			// element encodings must include their own count bytes.
			for (int i = 0; i < length; ++i) {
				PromotionUserMasterInfo newValue = new PromotionUserMasterInfo();
				if (false == newValue.Load(stream, bRequareByteOrder)) return false;
				infos.Add(newValue);
			}
			
			return true;
		}
		
		public override string ToString() {
			JsonObjectCollection root_ = new JsonObjectCollection();
			if (false == SaveJSON(root_)) return "{}";
			return root_.ToString();
		}
			
		/// <summary>
		/// Builds a JSON array named infos with one object per element. If any element fails, it
		/// returns false before the array is attached, leaving Json_root unchanged.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			JsonArrayCollection Json_infoArray_ = new JsonArrayCollection("infos");
			for (int i_0 = 0; i_0 < infos.Count; ++i_0) {
				JsonObjectCollection pInfos_ = new JsonObjectCollection();
				if (false == infos[i_0].SaveJSON(pInfos_)) return false;
				Json_infoArray_.Add(pInfos_);
			}
			Json_root.Add(Json_infoArray_);
			return true;
		}
		
	}
	
    /// <summary>
    /// VIP status after a purchase: three flags and two long values, starting at false and zero.
    /// </summary>
    public class PurchaseCompleteInfo : IDarMsg {
		public static uint msgid_ = 441849156;
		public static string msgname_ = "CALVOBEX::CasinoStar::PurchaseCompleteInfo";
		
		public bool isVIPUser = false;
		public bool isFirstAccessVIP = false;
		public bool isBefore60daysVIPYN = false;
		public long vipExpireTime = 0;
		public long vipRemainTime = 0;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public PurchaseCompleteInfo() { Init(); }
		
		public void Init() {
				isVIPUser = false;
				isFirstAccessVIP = false;
				isBefore60daysVIPYN = false;
				vipExpireTime = 0;
				vipRemainTime = 0;
		}
		
		public void Clear() {
				isVIPUser = false;
				isFirstAccessVIP = false;
				isBefore60daysVIPYN = false;
				vipExpireTime = 0;
				vipRemainTime = 0;
		}
		
		public IDarMsg NewInstance() {
			return  new PurchaseCompleteInfo();
		}
		/// <summary>
		/// The size is fixed at 1+1+1+8+8+1 = 20 bytes, counting each bool as one byte, so it does
		/// not depend on field values.
		/// </summary>
		public int GetLength() {
			int messageLength = 0;
			messageLength += 1; // isVIPUser
			messageLength += 1; // isFirstAccessVIP
			messageLength += 1; // isBefore60daysVIPYN
			messageLength += 8; // vipExpireTime
			messageLength += 8; // vipRemainTime
			messageLength += 1; // for end of optional params
			
			return messageLength;
		}
		
		/// <summary>
		/// The flags come first and the two longs after them; Load and LoadWithoutOptional read in
		/// this same order.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save (stream, isVIPUser);
			StreamHelper.Save (stream, isFirstAccessVIP);
			StreamHelper.Save (stream, isBefore60daysVIPYN);
			StreamHelper.Save (stream, vipExpireTime);
			StreamHelper.Save (stream, vipRemainTime);
			
			byte optionalParamsTail_ = 0;
			StreamHelper.Save(stream, optionalParamsTail_);
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save (stream, isVIPUser);
			StreamHelper.Save (stream, isFirstAccessVIP);
			StreamHelper.Save (stream, isBefore60daysVIPYN);
			StreamHelper.Save (stream, vipExpireTime);
			StreamHelper.Save (stream, vipRemainTime);
			return true;
		}
		
		/// <summary>
		/// Uses the same read-and-stop pattern as the other Load methods; a failure partway leaves
		/// earlier flags updated.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out isVIPUser, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out isFirstAccessVIP, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out isBefore60daysVIPYN, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out vipExpireTime, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out vipRemainTime, bRequareByteOrder)) return false;
			
			// Load optional params
			byte optionalParamsTail_ = 0;
			if (false == StreamHelper.Load(stream, out optionalParamsTail_, bRequareByteOrder)) return false;
			for (uint i_ = 0; i_ < optionalParamsTail_; ++i_) {
				ushort okeyid_ = 0;
				if (false == StreamHelper.Load(stream, out okeyid_, bRequareByteOrder)) return false;
				ushort otype_ = (ushort)(okeyid_ & 7);
				if (0 == otype_) // Boolean
					StreamHelper.Skip(stream, 1);
				else if (1 == otype_) // Short
					StreamHelper.Skip(stream, 2);
				else if (2 == otype_) // Int
					StreamHelper.Skip(stream, 4);
				else if (3 == otype_) // Long
					StreamHelper.Skip(stream, 8);
				else if (4 == otype_) { // String
					int osize_ = 0;
					if (false == StreamHelper.Load(stream, out osize_, bRequareByteOrder))return false; // opt param size
					StreamHelper.Skip(stream, osize_);
				}
			}
			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == StreamHelper.Load(stream, out isVIPUser, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out isFirstAccessVIP, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out isBefore60daysVIPYN, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out vipExpireTime, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out vipRemainTime, bRequareByteOrder)) return false;
			return true;
		}
		
		public override string ToString() {
			JsonObjectCollection root_ = new JsonObjectCollection();
			if (false == SaveJSON(root_)) return "{}";
			return root_.ToString();
		}
			
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonBooleanValue("isVIPUser", isVIPUser));
			Json_root.Add(new JsonBooleanValue("isFirstAccessVIP", isFirstAccessVIP));
			Json_root.Add(new JsonBooleanValue("isBefore60daysVIPYN", isBefore60daysVIPYN));
			// Both long values are written as decimal text, while the three flags are JSON
			// booleans.
			Json_root.Add(new JsonStringValue("vipExpireTime", vipExpireTime.ToString()));
			Json_root.Add(new JsonStringValue("vipRemainTime", vipRemainTime.ToString()));
			return true;
		}
		
    }
    
	/// <summary>
	/// Pairs a target user key with a PurchaseCompleteInfo. On the wire the key's full encoding
	/// comes first, then the info's, then this message's own count byte.
	/// </summary>
	public class PurchaseCompleteNotiInfo : IDarMsg {
		public static uint msgid_ = 920843440;
		public static string msgname_ = "CALVOBEX::CasinoStar::PurchaseCompleteNotiInfo";
		
		/// <summary>
		/// Both nested objects are created at construction, so Clear and Save can call into them
		/// unless they are reassigned to null.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public PurchaseCompleteInfo notiInfo = new PurchaseCompleteInfo();

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public PurchaseCompleteNotiInfo() { Init(); }
		
		/// <summary>
		/// Empty because both nested objects get their defaults from their own constructors.
		/// </summary>
		public void Init() {
		}
		
		public void Clear() {
			targetUserKey.Clear();
			notiInfo.Clear();
		}
		
		public IDarMsg NewInstance() {
			return  new PurchaseCompleteNotiInfo();
		}
		/// <summary>
		/// notiInfo always contributes 20 bytes, so a key of k bytes gives k+20+1 = k+21 in total.
		/// </summary>
		public int GetLength() {
			int messageLength = 0;
			messageLength += targetUserKey.GetLength();
			messageLength += notiInfo.GetLength();
			messageLength += 1; // for end of optional params
			
			return messageLength;
		}
		
		/// <summary>
		/// Each child's Save writes its own trailing count byte, so the stream holds two nested
		/// count bytes before this message's own count byte.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			if (false == targetUserKey.Save(stream))
				return false;
			if (false == notiInfo.Save(stream))
				return false;
			
			byte optionalParamsTail_ = 0;
			StreamHelper.Save(stream, optionalParamsTail_);
			return true;
		}
		
		/// <summary>
		/// Drops only this message's count byte; both children are still written with their full
		/// Save.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			if (false == targetUserKey.Save(stream))
				return false;
			if (false == notiInfo.Save(stream))
				return false;
			
			return true;
		}
		
		/// <summary>
		/// Children must be read in the same order Save wrote them, key first. A failure in the key
		/// skips notiInfo entirely.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (false == targetUserKey.Load(stream, bRequareByteOrder)) return false;
			if (false == notiInfo.Load(stream, bRequareByteOrder)) return false;
			
			// Load optional params
			byte optionalParamsTail_ = 0;
			if (false == StreamHelper.Load(stream, out optionalParamsTail_, bRequareByteOrder)) return false;
			for (uint i_ = 0; i_ < optionalParamsTail_; ++i_) {
				ushort okeyid_ = 0;
				if (false == StreamHelper.Load(stream, out okeyid_, bRequareByteOrder)) return false;
				ushort otype_ = (ushort)(okeyid_ & 7);
				if (0 == otype_) // Boolean
					StreamHelper.Skip(stream, 1);
				else if (1 == otype_) // Short
					StreamHelper.Skip(stream, 2);
				else if (2 == otype_) // Int
					StreamHelper.Skip(stream, 4);
				else if (3 == otype_) // Long
					StreamHelper.Skip(stream, 8);
				else if (4 == otype_) { // String
					int osize_ = 0;
					if (false == StreamHelper.Load(stream, out osize_, bRequareByteOrder))return false; // opt param size
					StreamHelper.Skip(stream, osize_);
				}
			}
			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == targetUserKey.Load(stream, bRequareByteOrder)) return false;
			if (false == notiInfo.Load(stream, bRequareByteOrder)) return false;
			return true;
		}
		
		public override string ToString() {
			JsonObjectCollection root_ = new JsonObjectCollection();
			if (false == SaveJSON(root_)) return "{}";
			return root_.ToString();
		}
			
		/// <summary>
		/// Nests each child as a named object. If the key fails, nothing is added; if notiInfo
		/// fails, targetUserKey is already in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			JsonObjectCollection Json_targetUserKey = new JsonObjectCollection("targetUserKey");
			if (false == targetUserKey.SaveJSON(Json_targetUserKey)) return false;
			Json_root.Add(Json_targetUserKey);
			JsonObjectCollection Json_notiInfo = new JsonObjectCollection("notiInfo");
			if (false == notiInfo.SaveJSON(Json_notiInfo)) return false;
			Json_root.Add(Json_notiInfo);
			return true;
		}
		
    }
    
	/// <summary>
	/// Wraps a single item-info result from the user-manager namespace and adds its own trailing
	/// count byte.
	/// </summary>
	public class PurchaseProductResult : IDarMsg {
		public static uint msgid_ = 3697867105;
		public static string msgname_ = "CALVOBEX::CasinoStar::PurchaseProductResult";
		
		public Telsavex.Quatano.Odin.UserManager.ItemInfoListResult itemInfoListResult = new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public PurchaseProductResult() { Init(); }
		
		public void Init() {
		}
		
		public void Clear() {
			itemInfoListResult.Clear();
		}
		
		public IDarMsg NewInstance() {
			return  new PurchaseProductResult();
		}
		/// <summary>
		/// Total is the child's length plus one byte for this message's count byte.
		/// </summary>
		public int GetLength() {
			int messageLength = 0;
			messageLength += itemInfoListResult.GetLength();
			messageLength += 1; // for end of optional params
			
			return messageLength;
		}
		
		public bool Save(BinaryWriter stream) {
			if (false == itemInfoListResult.Save(stream))
				return false;
			
			byte optionalParamsTail_ = 0;
			StreamHelper.Save(stream, optionalParamsTail_);
			return true;
		}
		
		/// <summary>
		/// Writes the child's full encoding, including its own count byte, but no count byte for
		/// this wrapper.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			if (false == itemInfoListResult.Save(stream))
				return false;
			
			return true;
		}
		
		/// <summary>
		/// The child's Load consumes its own optional parameters; this wrapper then reads and skips
		/// its own.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			if (false == itemInfoListResult.Load(stream, bRequareByteOrder)) return false;
			
			// Load optional params
			byte optionalParamsTail_ = 0;
			if (false == StreamHelper.Load(stream, out optionalParamsTail_, bRequareByteOrder)) return false;
			for (uint i_ = 0; i_ < optionalParamsTail_; ++i_) {
				ushort okeyid_ = 0;
				if (false == StreamHelper.Load(stream, out okeyid_, bRequareByteOrder)) return false;
				ushort otype_ = (ushort)(okeyid_ & 7);
				if (0 == otype_) // Boolean
					StreamHelper.Skip(stream, 1);
				else if (1 == otype_) // Short
					StreamHelper.Skip(stream, 2);
				else if (2 == otype_) // Int
					StreamHelper.Skip(stream, 4);
				else if (3 == otype_) // Long
					StreamHelper.Skip(stream, 8);
				else if (4 == otype_) { // String
					int osize_ = 0;
					if (false == StreamHelper.Load(stream, out osize_, bRequareByteOrder))return false; // opt param size
					StreamHelper.Skip(stream, osize_);
				}
			}
			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			if (false == itemInfoListResult.Load(stream, bRequareByteOrder)) return false;
			return true;
		}
		
		public override string ToString() {
			JsonObjectCollection root_ = new JsonObjectCollection();
			if (false == SaveJSON(root_)) return "{}";
			return root_.ToString();
		}
			
		/// <summary>
		/// Places the child's fields under the key itemInfoListResult and returns false without
		/// adding anything if the child's SaveJSON fails.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			JsonObjectCollection Json_itemInfoListResult = new JsonObjectCollection("itemInfoListResult");
			if (false == itemInfoListResult.SaveJSON(Json_itemInfoListResult)) return false;
			Json_root.Add(Json_itemInfoListResult);
			return true;
		}
		
    }
    
}
