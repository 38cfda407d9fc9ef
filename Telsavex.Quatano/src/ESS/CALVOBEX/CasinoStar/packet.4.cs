/*
 * Defines three request/response pairs of binary messages, each class implementing IDarMsg with a
 * fixed numeric id and a qualified name returned by GetMessageId and GetMessageName. Every class
 * writes its fields in one fixed order with Save, followed by a single option-count byte that is
 * always zero. Load reads the fields back in the same order, then walks past any optional entries
 * it finds without storing them. The WithoutOptional variants write and read the same fields with
 * no option byte, so a stream written by one family must be read by the matching one. GetLength
 * adds up the byte counts Save writes, and ToString renders the fields as JSON through SaveJSON,
 * recursing into nested records.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Request carrying a sequence number and two user keys; its Load shows the option-skipping
	/// pattern that all six classes repeat with different fields in front of it.
	/// </summary>
	public class GetPrivateRoomInfo_Req : IDarMsg	//{-classperent-}
	{
		/// <summary>
		/// Returned by GetMessageId; it is a public static field rather than a constant, so
		/// assigning it changes the id reported by every instance of this class.
		/// </summary>
		public static uint msgid_ = 562622008;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPrivateRoomInfo_Req";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Copied unchanged through every serialization path; in all six messages it is the first
		/// four bytes written and read.
		/// </summary>
		public uint seqKey;	//{-elterm-}
		/// <summary>
		/// Both key objects are created with the instance and this class never replaces them, so
		/// Clear, Save, Load and SaveJSON call into them without null checks; assigning null from
		/// outside would make those calls throw.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();	//{-elterm-}
		public Telsavex.Quatano.Odin.UserManager.UserKey targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();	//{-elterm-}
		public GetPrivateRoomInfo_Req()	//{-constructor-}
		{
			Init();
		}
		/// <summary>
		/// Resets only seqKey; the key objects keep whatever state they already hold, whereas Clear
		/// resets them too.
		/// </summary>
		public void Init()	//{-init-}
		{
			seqKey = 0;
		}
		public void Clear()	//{-clear-}
		{
			seqKey = 0;
			userKey.Clear();
			targetUserKey.Clear();
		}
		public IDarMsg NewInstance()	//{-newinstance-}
		{
			return new GetPrivateRoomInfo_Req();
		}
		/// <summary>
		/// Adds 4 bytes for seqKey, each key's own GetLength and 1 for the option-count byte; with
		/// keys of 8 bytes each the total is 4 + 8 + 8 + 1 = 21.
		/// </summary>
		public int GetLength()	//{-getlen-}
		{
			int l_ = 0;
			l_ += 4;	//{-getlenel-}
			l_ += userKey.GetLength();	//{-getlenuserrecord-}
			l_ += targetUserKey.GetLength();	//{-getlenuserrecord-}
			l_ += 1;	//option byte
			return l_;
		}
		public bool Save(System.IO.BinaryWriter stream)	//{-save-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			// A nested Save returning false stops writing at once; the bytes already written stay
			// in the stream and the option byte is not written.
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!targetUserKey.Save(stream))	//{-saveuserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-saveoptioninit-}
			StreamHelper.Save(stream, optioncount);	//{-saveoption-}
			
			return true;
		}
		/// <summary>
		/// Same layout as Save minus the trailing option-count byte, so the output is one byte
		/// shorter; it must be read with LoadWithoutOptional, since Load would take the next byte
		/// in the stream as the option count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)	//{-savewithoutoption-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!targetUserKey.Save(stream))	//{-saveuserrecord-}
				return false;
			return true;
		}
		/// <summary>
		/// Reads fields in Save's order and returns false at the first read that fails; fields read
		/// before the failure keep their new values, so a false result leaves the object partly
		/// overwritten rather than reset.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-load-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!targetUserKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-loadoptioncountinit-}
			// Records written by Save carry zero here, so the loop below does not run for them; a
			// nonzero count means the sender appended optional entries this class does not keep.
			if(!StreamHelper.Load(stream, out optioncount, bRequareByteOrder))	//{-loadoptioncount-}
				return false;
			
			uint lii;
			for(lii=0; lii<optioncount; ++lii)
			{
				//{-loadoptioninit-}
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))	//{-loadoption-}
					return false;
				// The low three bits of each two-byte tag give the size class of the value that
				// follows, and the upper bits are ignored; for a tag of 0x0013, 0x13 & 0x07 = 3,
				// so 8 bytes are skipped.
				ushort recordtype = (ushort)(optionalTag & 0x07);	//{-loadoptionsize-}
				
				//{-loadoptionswitch-}
				if(0 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 1);	//{-loadoptionskip-}
				else if(1 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 2);	//{-loadoptionskip-}
				else if(2 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 4);	//{-loadoptionskip-}
				else if(3 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 8);	//{-loadoptionskip-}
				else if(4 == recordtype)	//{-loadoptioncase-}
				{
					// Type 4 is length-prefixed: a four-byte int gives the byte count, then that
					// many bytes are skipped. A tag whose low bits are 5, 6 or 7 matches no
					// branch, so only its two tag bytes are consumed.
					int stringsize = 0;
					if(!StreamHelper.Load(stream, out stringsize, bRequareByteOrder))	//{-loadoptioncase-}
						return false;
					StreamHelper.Skip(stream, stringsize);	//{-loadoption-}
				}//{-loadoptionend-}
			}
			return true;
		}
		/// <summary>
		/// Reads the fields only and expects no option-count byte after them, mirroring
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-loadwithoutoption-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!targetUserKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			return true;
		}
		public override string ToString()	//{-tostring-}
		{
			// json.
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// If any nested SaveJSON fails, the partly filled collection is dropped and the result
			// is an empty JSON object.
			if( false == SaveJSON( Json_root ) ) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)	//{-tojson-}
		{
			// The unsigned value is widened to long so the full uint range fits the numeric JSON
			// value without turning negative.
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));	//{-tojsonel-}
			// Each key is written into its own collection named after the field, and that
			// collection is attached to the root only after the nested SaveJSON succeeds.
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");	//{-tojsonuseroutput-}
			if( false == userKey.SaveJSON(Json_userKey) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_userKey);	//{-tojsonuseroutput-}
			JsonObjectCollection Json_targetUserKey = new JsonObjectCollection("targetUserKey");	//{-tojsonuseroutput-}
			if( false == targetUserKey.SaveJSON(Json_targetUserKey) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_targetUserKey);	//{-tojsonuseroutput-}
			return true;
			//{-tojsonend-}
		}
	}

	/// <summary>
	/// Response echoing seqKey and both user keys and adding errorCode and the nested info record;
	/// the wire order is seqKey, errorCode, userKey, targetUserKey, info.
	/// </summary>
	public class GetPrivateRoomInfo_Res : IDarMsg	//{-classperent-}
	{
		public static uint msgid_ = 1408509191;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPrivateRoomInfo_Res";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;	//{-elterm-}
		/// <summary>
		/// Four-byte unsigned value written directly after seqKey in every binary path.
		/// </summary>
		public uint errorCode;	//{-elterm-}
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();	//{-elterm-}
		public Telsavex.Quatano.Odin.UserManager.UserKey targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();	//{-elterm-}
		public Telsavex.Quatano.CALVOBEX.CasinoStar.PrivateRoomInfo info = new Telsavex.Quatano.CALVOBEX.CasinoStar.PrivateRoomInfo();	//{-elterm-}
		public GetPrivateRoomInfo_Res()	//{-constructor-}
		{
			Init();
		}
		/// <summary>
		/// A newly constructed response has errorCode 408, while Clear sets it to 0, so a cleared
		/// object and a fresh one differ in this field.
		/// </summary>
		public void Init()	//{-init-}
		{
			seqKey = 0;
			errorCode = 408;
		}
		/// <summary>
		/// Resets every field, including the three nested records, but errorCode becomes 0 rather
		/// than the 408 that Init sets.
		/// </summary>
		public void Clear()	//{-clear-}
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			targetUserKey.Clear();
			info.Clear();
		}
		public IDarMsg NewInstance()	//{-newinstance-}
		{
			return new GetPrivateRoomInfo_Res();
		}
		/// <summary>
		/// Two fixed four-byte fields, three nested record lengths and the option byte; for nested
		/// lengths of 8, 8 and 20 this gives 4 + 4 + 8 + 8 + 20 + 1 = 45.
		/// </summary>
		public int GetLength()	//{-getlen-}
		{
			int l_ = 0;
			l_ += 4;	//{-getlenel-}
			l_ += 4;	//{-getlenel-}
			l_ += userKey.GetLength();	//{-getlenuserrecord-}
			l_ += targetUserKey.GetLength();	//{-getlenuserrecord-}
			l_ += info.GetLength();	//{-getlenuserrecord-}
			l_ += 1;	//option byte
			return l_;
		}
		/// <summary>
		/// errorCode must stay right after seqKey here and in the Load, WithoutOptional and
		/// GetLength methods; moving it in only one of them would shift every later field by four
		/// bytes for the reader.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)	//{-save-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, errorCode);	//{-saveel-}
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!targetUserKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!info.Save(stream))	//{-saveuserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-saveoptioninit-}
			StreamHelper.Save(stream, optioncount);	//{-saveoption-}
			
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)	//{-savewithoutoption-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, errorCode);	//{-saveel-}
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!targetUserKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!info.Save(stream))	//{-saveuserrecord-}
				return false;
			return true;
		}
		/// <summary>
		/// Fails as soon as any field or nested record fails to load; the optional section after
		/// info is read and discarded exactly as in the request.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-load-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!targetUserKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!info.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-loadoptioncountinit-}
			if(!StreamHelper.Load(stream, out optioncount, bRequareByteOrder))	//{-loadoptioncount-}
				return false;
			
			uint lii;
			// optioncount is a byte, so at most 255 optional entries can be skipped per record.
			for(lii=0; lii<optioncount; ++lii)
			{
				//{-loadoptioninit-}
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))	//{-loadoption-}
					return false;
				ushort recordtype = (ushort)(optionalTag & 0x07);	//{-loadoptionsize-}
				
				//{-loadoptionswitch-}
				if(0 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 1);	//{-loadoptionskip-}
				else if(1 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 2);	//{-loadoptionskip-}
				else if(2 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 4);	//{-loadoptionskip-}
				else if(3 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 8);	//{-loadoptionskip-}
				else if(4 == recordtype)	//{-loadoptioncase-}
				{
					int stringsize = 0;
					if(!StreamHelper.Load(stream, out stringsize, bRequareByteOrder))	//{-loadoptioncase-}
						return false;
					StreamHelper.Skip(stream, stringsize);	//{-loadoption-}
				}//{-loadoptionend-}
			}
			return true;
		}
		/// <summary>
		/// Counterpart of SaveWithoutOptional; it stops after info and leaves any following bytes
		/// unread.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-loadwithoutoption-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!targetUserKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!info.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			return true;
		}
		public override string ToString()	//{-tostring-}
		{
			// json.
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == SaveJSON( Json_root ) ) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Keys appear in wire order, with info rendered by its own SaveJSON into a collection
		/// named "info".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)	//{-tojson-}
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));	//{-tojsonel-}
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));	//{-tojsonel-}
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");	//{-tojsonuseroutput-}
			if( false == userKey.SaveJSON(Json_userKey) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_userKey);	//{-tojsonuseroutput-}
			JsonObjectCollection Json_targetUserKey = new JsonObjectCollection("targetUserKey");	//{-tojsonuseroutput-}
			if( false == targetUserKey.SaveJSON(Json_targetUserKey) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_targetUserKey);	//{-tojsonuseroutput-}
			JsonObjectCollection Json_info = new JsonObjectCollection("info");	//{-tojsonuseroutput-}
			if( false == info.SaveJSON(Json_info) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_info);	//{-tojsonuseroutput-}
			return true;
			//{-tojsonend-}
		}
	}

	/// <summary>
	/// Request carrying a sequence number and a product identifier string, the only field in it
	/// whose size depends on its content.
	/// </summary>
	public class GetProductItemRelationInfo_Req : IDarMsg	//{-classperent-}
	{
		public static uint msgid_ = 2235336250;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetProductItemRelationInfo_Req";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;	//{-elterm-}
		/// <summary>
		/// Starts as an empty string, and Init and Clear both set it back to one, so GetLength and
		/// Save always have text to measure and write.
		/// </summary>
		public string productId = "";	//{-elterm-}
		public GetProductItemRelationInfo_Req()	//{-constructor-}
		{
			Init();
		}
		public void Init()	//{-init-}
		{
			seqKey = 0;
			productId = "";
		}
		public void Clear()	//{-clear-}
		{
			seqKey = 0;
			productId = "";
		}
		public IDarMsg NewInstance()	//{-newinstance-}
		{
			return new GetProductItemRelationInfo_Req();
		}
		/// <summary>
		/// The string is counted as four bytes plus the byte count reported by
		/// StreamHelper.defaultEncoder_; for a productId that encodes to 6 bytes the total is 4 + 4
		/// + 6 + 1 = 15.
		/// </summary>
		public int GetLength()	//{-getlen-}
		{
			int l_ = 0;
			l_ += 4;	//{-getlenel-}
			l_ += 4;	//{-getlenIS-}
			l_ += StreamHelper.defaultEncoder_.GetByteCount(productId);	//{-getlenstring-}
			l_ += 1;	//option byte
			return l_;
		}
		public bool Save(System.IO.BinaryWriter stream)	//{-save-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			// GetLength counts this field through defaultEncoder_, so the helper's write and that
			// count must stay in step if either encoding changes.
			StreamHelper.Save(stream, productId);	//{-saveIS-}
			
			// option processing
			byte optioncount = 0;	//{-saveoptioninit-}
			StreamHelper.Save(stream, optioncount);	//{-saveoption-}
			
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)	//{-savewithoutoption-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, productId);	//{-saveIS-}
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-load-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			// Uses the same helper that wrote the string; a failure here returns false with seqKey
			// already overwritten.
			if(!StreamHelper.Load(stream, out productId, bRequareByteOrder))	//{-loadIS-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-loadoptioncountinit-}
			if(!StreamHelper.Load(stream, out optioncount, bRequareByteOrder))	//{-loadoptioncount-}
				return false;
			
			uint lii;
			for(lii=0; lii<optioncount; ++lii)
			{
				//{-loadoptioninit-}
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))	//{-loadoption-}
					return false;
				ushort recordtype = (ushort)(optionalTag & 0x07);	//{-loadoptionsize-}
				
				//{-loadoptionswitch-}
				if(0 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 1);	//{-loadoptionskip-}
				else if(1 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 2);	//{-loadoptionskip-}
				else if(2 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 4);	//{-loadoptionskip-}
				else if(3 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 8);	//{-loadoptionskip-}
				else if(4 == recordtype)	//{-loadoptioncase-}
				{
					int stringsize = 0;
					if(!StreamHelper.Load(stream, out stringsize, bRequareByteOrder))	//{-loadoptioncase-}
						return false;
					StreamHelper.Skip(stream, stringsize);	//{-loadoption-}
				}//{-loadoptionend-}
			}
			return true;
		}
		/// <summary>
		/// Reads seqKey and productId only; any option byte after them stays in the stream for the
		/// next reader.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-loadwithoutoption-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out productId, bRequareByteOrder))	//{-loadIS-}
				return false;
			return true;
		}
		public override string ToString()	//{-tostring-}
		{
			// json.
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == SaveJSON( Json_root ) ) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)	//{-tojson-}
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));	//{-tojsonel-}
			// The string goes in as a JSON string value; with no nested records there is no
			// failure path, so this method returns true once both values are added.
			Json_root.Add(new JsonStringValue("productId", productId));	//{-tojsonIS-}
			return true;
			//{-tojsonend-}
		}
	}

	/// <summary>
	/// Response returning the product id it answers for together with a list of relation entries
	/// held in result.
	/// </summary>
	public class GetProductItemRelationInfo_Res : IDarMsg	//{-classperent-}
	{
		public static uint msgid_ = 453197715;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetProductItemRelationInfo_Res";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;	//{-elterm-}
		public uint errorCode;	//{-elterm-}
		public string productId = "";	//{-elterm-}
		/// <summary>
		/// Nested list record; its own GetLength, Save, Load and SaveJSON define how its entries
		/// are laid out, and this class only places it after productId.
		/// </summary>
		public Telsavex.Quatano.CALVOBEX.CasinoStar.ProductItemRelationInfoList result = new Telsavex.Quatano.CALVOBEX.CasinoStar.ProductItemRelationInfoList();	//{-elterm-}
		public GetProductItemRelationInfo_Res()	//{-constructor-}
		{
			Init();
		}
		/// <summary>
		/// Resets the scalar fields only; result keeps its entries until Clear is called.
		/// </summary>
		public void Init()	//{-init-}
		{
			seqKey = 0;
			errorCode = 408;
			productId = "";
		}
		public void Clear()	//{-clear-}
		{
			seqKey = 0;
			errorCode = 0;
			productId = "";
			result.Clear();
		}
		public IDarMsg NewInstance()	//{-newinstance-}
		{
			return new GetProductItemRelationInfo_Res();
		}
		/// <summary>
		/// Two four-byte codes, the string's four bytes plus its encoded length, the list's own
		/// length and the option byte; with a 3-byte productId and a 12-byte list this is 4 + 4 + 4
		/// + 3 + 12 + 1 = 28.
		/// </summary>
		public int GetLength()	//{-getlen-}
		{
			int l_ = 0;
			l_ += 4;	//{-getlenel-}
			l_ += 4;	//{-getlenel-}
			l_ += 4;	//{-getlenIS-}
			l_ += StreamHelper.defaultEncoder_.GetByteCount(productId);	//{-getlenstring-}
			l_ += result.GetLength();	//{-getlenuserrecord-}
			l_ += 1;	//option byte
			return l_;
		}
		public bool Save(System.IO.BinaryWriter stream)	//{-save-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, errorCode);	//{-saveel-}
			// The string write is not checked for a result, while the list's Save is, so a false
			// return here can only come from result.
			StreamHelper.Save(stream, productId);	//{-saveIS-}
			if(!result.Save(stream))	//{-saveuserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-saveoptioninit-}
			StreamHelper.Save(stream, optioncount);	//{-saveoption-}
			
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)	//{-savewithoutoption-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, errorCode);	//{-saveel-}
			StreamHelper.Save(stream, productId);	//{-saveIS-}
			if(!result.Save(stream))	//{-saveuserrecord-}
				return false;
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-load-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out productId, bRequareByteOrder))	//{-loadIS-}
				return false;
			// The list is read last among the fields, so a short or damaged list leaves the option
			// byte unread and returns false.
			if(!result.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-loadoptioncountinit-}
			if(!StreamHelper.Load(stream, out optioncount, bRequareByteOrder))	//{-loadoptioncount-}
				return false;
			
			uint lii;
			// Entries are skipped one at a time in order; a failed tag read ends the method with
			// false even though all fields already loaded.
			for(lii=0; lii<optioncount; ++lii)
			{
				//{-loadoptioninit-}
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))	//{-loadoption-}
					return false;
				ushort recordtype = (ushort)(optionalTag & 0x07);	//{-loadoptionsize-}
				
				//{-loadoptionswitch-}
				if(0 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 1);	//{-loadoptionskip-}
				else if(1 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 2);	//{-loadoptionskip-}
				else if(2 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 4);	//{-loadoptionskip-}
				else if(3 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 8);	//{-loadoptionskip-}
				else if(4 == recordtype)	//{-loadoptioncase-}
				{
					int stringsize = 0;
					if(!StreamHelper.Load(stream, out stringsize, bRequareByteOrder))	//{-loadoptioncase-}
						return false;
					StreamHelper.Skip(stream, stringsize);	//{-loadoption-}
				}//{-loadoptionend-}
			}
			return true;
		}
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-loadwithoutoption-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out productId, bRequareByteOrder))	//{-loadIS-}
				return false;
			if(!result.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			return true;
		}
		public override string ToString()	//{-tostring-}
		{
			// json.
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == SaveJSON( Json_root ) ) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)	//{-tojson-}
		{
			// Keys follow the wire order: seqKey, errorCode, productId, then the nested result
			// collection.
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));	//{-tojsonel-}
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));	//{-tojsonel-}
			Json_root.Add(new JsonStringValue("productId", productId));	//{-tojsonIS-}
			JsonObjectCollection Json_result = new JsonObjectCollection("result");	//{-tojsonuseroutput-}
			if( false == result.SaveJSON(Json_result) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_result);	//{-tojsonuseroutput-}
			return true;
			//{-tojsonend-}
		}
	}

	/// <summary>
	/// Smallest request in this group: a sequence number and one user key.
	/// </summary>
	public class GetPromotionInfoList_Req : IDarMsg	//{-classperent-}
	{
		public static uint msgid_ = 1460319333;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPromotionInfoList_Req";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;	//{-elterm-}
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();	//{-elterm-}
		public GetPromotionInfoList_Req()	//{-constructor-}
		{
			Init();
		}
		/// <summary>
		/// Leaves userKey untouched; Clear is the method that resets it.
		/// </summary>
		public void Init()	//{-init-}
		{
			seqKey = 0;
		}
		public void Clear()	//{-clear-}
		{
			seqKey = 0;
			userKey.Clear();
		}
		public IDarMsg NewInstance()	//{-newinstance-}
		{
			return new GetPromotionInfoList_Req();
		}
		/// <summary>
		/// Four bytes for seqKey, the key's own length and one option byte; a 10-byte key gives 4 +
		/// 10 + 1 = 15.
		/// </summary>
		public int GetLength()	//{-getlen-}
		{
			int l_ = 0;
			l_ += 4;	//{-getlenel-}
			l_ += userKey.GetLength();	//{-getlenuserrecord-}
			l_ += 1;	//option byte
			return l_;
		}
		public bool Save(System.IO.BinaryWriter stream)	//{-save-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			// If the key cannot be written the method returns false before the option byte, so the
			// stream holds only the four seqKey bytes plus whatever the key wrote.
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-saveoptioninit-}
			StreamHelper.Save(stream, optioncount);	//{-saveoption-}
			
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)	//{-savewithoutoption-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-load-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			// The key is read in place into the existing object rather than replaced, so its
			// earlier contents are overwritten field by field.
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-loadoptioncountinit-}
			if(!StreamHelper.Load(stream, out optioncount, bRequareByteOrder))	//{-loadoptioncount-}
				return false;
			
			uint lii;
			for(lii=0; lii<optioncount; ++lii)
			{
				//{-loadoptioninit-}
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))	//{-loadoption-}
					return false;
				ushort recordtype = (ushort)(optionalTag & 0x07);	//{-loadoptionsize-}
				
				//{-loadoptionswitch-}
				if(0 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 1);	//{-loadoptionskip-}
				else if(1 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 2);	//{-loadoptionskip-}
				else if(2 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 4);	//{-loadoptionskip-}
				else if(3 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 8);	//{-loadoptionskip-}
				else if(4 == recordtype)	//{-loadoptioncase-}
				{
					int stringsize = 0;
					if(!StreamHelper.Load(stream, out stringsize, bRequareByteOrder))	//{-loadoptioncase-}
						return false;
					StreamHelper.Skip(stream, stringsize);	//{-loadoption-}
				}//{-loadoptionend-}
			}
			return true;
		}
		/// <summary>
		/// Pairs with SaveWithoutOptional; the record ends right after the key.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-loadwithoutoption-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			return true;
		}
		public override string ToString()	//{-tostring-}
		{
			// json.
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == SaveJSON( Json_root ) ) return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)	//{-tojson-}
		{
			// seqKey is widened to long so values above the signed 32-bit range are rendered
			// correctly.
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));	//{-tojsonel-}
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");	//{-tojsonuseroutput-}
			if( false == userKey.SaveJSON(Json_userKey) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_userKey);	//{-tojsonuseroutput-}
			return true;
			//{-tojsonend-}
		}
	}

	/// <summary>
	/// Response returning the requesting user's key together with a list of promotion entries.
	/// </summary>
	public class GetPromotionInfoList_Res : IDarMsg	//{-classperent-}
	{
		public static uint msgid_ = 3543847064;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetPromotionInfoList_Res";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;	//{-elterm-}
		public uint errorCode;	//{-elterm-}
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();	//{-elterm-}
		/// <summary>
		/// Created with the instance like the key; Clear empties it, but Init does not touch it.
		/// </summary>
		public Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfoList promotionInfoList = new Telsavex.Quatano.CALVOBEX.CasinoStar.PromotionInfoList();	//{-elterm-}
		public GetPromotionInfoList_Res()	//{-constructor-}
		{
			Init();
		}
		/// <summary>
		/// errorCode starts at 408 for a new response, whereas Clear sets it to 0.
		/// </summary>
		public void Init()	//{-init-}
		{
			seqKey = 0;
			errorCode = 408;
		}
		public void Clear()	//{-clear-}
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			promotionInfoList.Clear();
		}
		public IDarMsg NewInstance()	//{-newinstance-}
		{
			return new GetPromotionInfoList_Res();
		}
		/// <summary>
		/// Sums seqKey, errorCode, the key and the list plus the option byte; with a 10-byte key
		/// and a 30-byte list this gives 4 + 4 + 10 + 30 + 1 = 49.
		/// </summary>
		public int GetLength()	//{-getlen-}
		{
			int l_ = 0;
			l_ += 4;	//{-getlenel-}
			l_ += 4;	//{-getlenel-}
			l_ += userKey.GetLength();	//{-getlenuserrecord-}
			l_ += promotionInfoList.GetLength();	//{-getlenuserrecord-}
			l_ += 1;	//option byte
			return l_;
		}
		public bool Save(System.IO.BinaryWriter stream)	//{-save-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, errorCode);	//{-saveel-}
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			// The list comes after the key, so a reader must consume the key fully before the
			// list's first byte lines up.
			if(!promotionInfoList.Save(stream))	//{-saveuserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-saveoptioninit-}
			StreamHelper.Save(stream, optioncount);	//{-saveoption-}
			
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)	//{-savewithoutoption-}
		{
			StreamHelper.Save(stream, seqKey);	//{-saveel-}
			StreamHelper.Save(stream, errorCode);	//{-saveel-}
			if(!userKey.Save(stream))	//{-saveuserrecord-}
				return false;
			if(!promotionInfoList.Save(stream))	//{-saveuserrecord-}
				return false;
			return true;
		}
		/// <summary>
		/// Same field order as Save; returns false on the first failing read and leaves fields read
		/// before it overwritten.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-load-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!promotionInfoList.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			
			// option processing
			byte optioncount = 0;	//{-loadoptioncountinit-}
			if(!StreamHelper.Load(stream, out optioncount, bRequareByteOrder))	//{-loadoptioncount-}
				return false;
			
			uint lii;
			for(lii=0; lii<optioncount; ++lii)
			{
				//{-loadoptioninit-}
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))	//{-loadoption-}
					return false;
				// Only the size class in the low three bits matters here; a tag of 0x001C gives
				// 0x1C & 0x07 = 4, so a four-byte int length is read and that many bytes are
				// skipped.
				ushort recordtype = (ushort)(optionalTag & 0x07);	//{-loadoptionsize-}
				
				//{-loadoptionswitch-}
				if(0 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 1);	//{-loadoptionskip-}
				else if(1 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 2);	//{-loadoptionskip-}
				else if(2 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 4);	//{-loadoptionskip-}
				else if(3 == recordtype)	//{-loadoptioncase-}
					StreamHelper.Skip(stream, 8);	//{-loadoptionskip-}
				else if(4 == recordtype)	//{-loadoptioncase-}
				{
					int stringsize = 0;
					if(!StreamHelper.Load(stream, out stringsize, bRequareByteOrder))	//{-loadoptioncase-}
						return false;
					StreamHelper.Skip(stream, stringsize);	//{-loadoption-}
				}//{-loadoptionend-}
			}
			return true;
		}
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)	//{-loadwithoutoption-}
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))	//{-loadel-}
				return false;
			if(!userKey.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			if(!promotionInfoList.Load(stream, bRequareByteOrder))	//{-loaduserrecord-}
				return false;
			return true;
		}
		public override string ToString()	//{-tostring-}
		{
			// json.
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == SaveJSON( Json_root ) ) return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Each nested record is attached only after its own SaveJSON returns true, so a failure in
		/// promotionInfoList leaves the key collection added but makes ToString fall back to an
		/// empty object.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)	//{-tojson-}
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));	//{-tojsonel-}
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));	//{-tojsonel-}
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");	//{-tojsonuseroutput-}
			if( false == userKey.SaveJSON(Json_userKey) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_userKey);	//{-tojsonuseroutput-}
			JsonObjectCollection Json_promotionInfoList = new JsonObjectCollection("promotionInfoList");	//{-tojsonuseroutput-}
			if( false == promotionInfoList.SaveJSON(Json_promotionInfoList) )	//{-tojsonuseroutput-}
				return false;
			Json_root.Add(Json_promotionInfoList);	//{-tojsonuseroutput-}
			return true;
			//{-tojsonend-}
		}
	}
}
