/*
 * Moves an avatar record of four ints and four strings between a binary stream and JSON through
 * the IDarMsg members. Save writes the fields in declared order and then a zero optional-count
 * byte. Load reads them back in that same order and then skips any optional entries by their type
 * tag. GetLength sizes each string with StreamHelper's shared encoder, so its total follows the
 * strings' current contents. The WithoutOptional methods drop the count byte and pair only with
 * each other.
 */
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.Selbelor { public class AvatarInfo: IDarMsg {
	public uint GetMessageId() { return msgid_; }
	 public static uint msgid_ = 2465885232;
	public string GetMessageName() { return msgname_; }
	 public static string msgname_ = "CALVOBEX::Selbelor::AvatarInfo";
	public int	seq;
	public string	avatarCode;
	public string	avatarName;
	public string	expireDate;
	public int	active;
	public int	count;
	public int	remainDay;
	public string	gender;

	public AvatarInfo() { Init(); }
	/// <summary>
	/// Strings start empty rather than null, so GetLength on a fresh instance adds only the four
	/// string prefixes.
	/// </summary>
	public void Init() {
		
		seq = (0);
		avatarCode = ("");
		avatarName = ("");
		expireDate = ("");
		active = (0);
		count = (0);
		remainDay = (0);
		gender = ("");
	}

	/// <summary>
	/// Does the same resets as Init; with no nested members here, the two leave an instance in the
	/// same state.
	/// </summary>
	public void Clear() {
		seq = (0);
		avatarCode = ("");
		avatarName = ("");
		expireDate = ("");
		active = (0);
		count = (0);
		remainDay = (0);
		gender = ("");
	}

	public IDarMsg NewInstance() { return new AvatarInfo(); }
	/// <summary>
	/// Each string counts a 4-byte prefix plus its encoded bytes, and each int counts 4. With every
	/// string empty this gives 8 × 4 + 1 = 33. If the encoder gives 5 bytes for avatarName and the
	/// other strings stay empty, the result is 38.
	/// </summary>
	public int GetLength( ) {
		int len = 0;
int bytecount_avatarCode = StreamHelper.defaultEncoder_.GetByteCount(avatarCode);
int bytecount_avatarName = StreamHelper.defaultEncoder_.GetByteCount(avatarName);
int bytecount_expireDate = StreamHelper.defaultEncoder_.GetByteCount(expireDate);
int bytecount_gender = StreamHelper.defaultEncoder_.GetByteCount(gender);


		len += 4;
		len += 4;
		len += bytecount_avatarCode;
		len += 4;
		len += bytecount_avatarName;
		len += 4;
		len += bytecount_expireDate;
		len += 4;
		len += 4;
		len += 4;
		len += 4;
		len += bytecount_gender;
		// This final byte is the optional count that Save writes and SaveWithoutOptional omits.
		len ++;
		return len;
	}

	/// <summary>
	/// Both loaders read the fields back in exactly this order, so reordering a line here needs the
	/// same change in both of them and in GetLength.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, seq);
		StreamHelper.Save(stream, avatarCode);
		StreamHelper.Save(stream, avatarName);
		StreamHelper.Save(stream, expireDate);
		StreamHelper.Save(stream, active);
		StreamHelper.Save(stream, count);
		StreamHelper.Save(stream, remainDay);
		StreamHelper.Save(stream, gender);
		{
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
		}
		return true;
	}
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, seq);
		StreamHelper.Save(stream, avatarCode);
		StreamHelper.Save(stream, avatarName);
		StreamHelper.Save(stream, expireDate);
		StreamHelper.Save(stream, active);
		StreamHelper.Save(stream, count);
		StreamHelper.Save(stream, remainDay);
		StreamHelper.Save(stream, gender);
		return true;
	}

	/// <summary>
	/// Returns false on the first failed read; fields read before it hold new values and later
	/// fields keep their old ones. After gender comes a count byte, and then one tagged entry per
	/// count, which is skipped without being stored.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		bool retvalue;
		retvalue = StreamHelper.Load(stream, out seq, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out avatarCode, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out avatarName, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out expireDate, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out active, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out count, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out remainDay, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out gender, bRequareByteOrder);
		if (!retvalue) return false;
		{
			byte field_count = 0;
			retvalue = StreamHelper.Load(stream, out field_count, bRequareByteOrder);
			if (!retvalue) return false;
			for (uint i = 0; i < field_count; i ++) {
				ushort id_type = 0;
				retvalue = StreamHelper.Load(stream, out id_type, bRequareByteOrder);
				if (!retvalue) return false;

				// Tags 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes, and tag 4 reads an int length and
				// then skips that many bytes; for example, tag 0x0A gives 0x0A & 7 = 2, so 4 bytes
				// are skipped.
				ushort type = (ushort)(id_type & 7);
				
			if (0 == type) {
				StreamHelper.Skip(stream, 1);
			} else if (1 == type) {
				StreamHelper.Skip(stream, 2);
			} else if (2 == type) {
				StreamHelper.Skip(stream, 4);
			} else if (3 == type) {
				StreamHelper.Skip(stream, 8);
			} else if (4 == type) {
				int length = 0;
				retvalue = StreamHelper.Load(stream, out length, bRequareByteOrder);
				if (!retvalue) return false;
				StreamHelper.Skip(stream, length);
			}
			}
		}
		return true;
	}
	/// <summary>
	/// Stops after gender and reads no count byte, matching SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		bool retvalue;
		retvalue = StreamHelper.Load(stream, out seq, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out avatarCode, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out avatarName, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out expireDate, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out active, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out count, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out remainDay, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out gender, bRequareByteOrder);
		if (!retvalue) return false;
		return true;
	}
	public override string ToString() {
		JsonObjectCollection JsonRoot = new JsonObjectCollection();
		if (this.SaveJSON(JsonRoot) == false) {
			return "{}";
		}
		return JsonRoot.ToString();
	}

	/// <summary>
	/// Ints go out as JSON numbers and strings as JSON strings, empty ones included. This method
	/// always returns true, so ToString never falls back to "{}" for this type.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root) {
		
		Json_root.Add ( new JsonNumericValue( "seq", seq));
		Json_root.Add ( new JsonStringValue( "avatarCode", avatarCode));
		Json_root.Add ( new JsonStringValue( "avatarName", avatarName));
		Json_root.Add ( new JsonStringValue( "expireDate", expireDate));
		Json_root.Add ( new JsonNumericValue( "active", active));
		Json_root.Add ( new JsonNumericValue( "count", count));
		Json_root.Add ( new JsonNumericValue( "remainDay", remainDay));
		Json_root.Add ( new JsonStringValue( "gender", gender));
		return true;
	}
};
} // end of namespace Selbelor
 // CALVOBEX
