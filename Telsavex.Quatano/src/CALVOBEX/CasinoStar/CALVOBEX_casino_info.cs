/*
 * Two message types that move their fields to and from a binary stream and render them as JSON
 * through the IDarMsg members. Save writes the fields in declared order and then a one-byte
 * optional count, which is always zero here. Load reads the same order, then reads that count and
 * skips each optional entry by its type tag, so input that carries extra entries still loads.
 * WithdrawResult nests a TableInfo and hands it the stream between its own longs and the count
 * byte.
 */
using System.Net.Json;
using Telsavex.Quatano.Odin.HostManager;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar { public class WelcomeBonusInfo: IDarMsg {
	/// <summary>
	/// Both message types keep their id and name in static fields, so every instance reports the
	/// same values.
	/// </summary>
	public uint GetMessageId() { return msgid_; }
	 public static uint msgid_ = 616898303;
	public string GetMessageName() { return msgname_; }
	 public static string msgname_ = "CALVOBEX::CasinoStar::WelcomeBonusInfo";
	public bool	isWelcomebonusRecipient;
	public long	welcomeBonusMoney;

	public WelcomeBonusInfo() { Init(); }
	public void Init() {
		
		isWelcomebonusRecipient = (false);
		welcomeBonusMoney = (0L);
	}

	public void Clear() {
		isWelcomebonusRecipient = (false);
		welcomeBonusMoney = (0L);
	}

	/// <summary>
	/// Lets code holding only an IDarMsg create an empty instance of the same type, set up by Init.
	/// </summary>
	public IDarMsg NewInstance() { return new WelcomeBonusInfo(); }
	/// <summary>
	/// Counts 1 byte for the flag, 8 for the long and 1 for the trailing optional-count byte,
	/// giving 10; SaveWithoutOptional writes no count byte.
	/// </summary>
	public int GetLength( ) {
		int len = 0;

		len ++;
		len += 8;
		len ++;
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, isWelcomebonusRecipient);
		StreamHelper.Save(stream, welcomeBonusMoney);
		{
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
		}
		return true;
	}
	/// <summary>
	/// Omits the count byte, so only LoadWithoutOptional reads this layout; Load would take the
	/// next byte on the stream as the count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, isWelcomebonusRecipient);
		StreamHelper.Save(stream, welcomeBonusMoney);
		return true;
	}

	/// <summary>
	/// Returns false on the first failed read; fields read before it hold new values and later
	/// fields keep their old ones.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		bool retvalue;
		retvalue = StreamHelper.Load(stream, out isWelcomebonusRecipient, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out welcomeBonusMoney, bRequareByteOrder);
		if (!retvalue) return false;
		{
			byte field_count = 0;
			retvalue = StreamHelper.Load(stream, out field_count, bRequareByteOrder);
			if (!retvalue) return false;
			for (uint i = 0; i < field_count; i ++) {
				ushort id_type = 0;
				retvalue = StreamHelper.Load(stream, out id_type, bRequareByteOrder);
				if (!retvalue) return false;

				// The low three bits of the tag choose the skip. For example, tag 11 gives 11 & 7
				// = 3, so 8 bytes are skipped; tag 12 gives 4, so an int length is read and that
				// many bytes are skipped.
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
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		bool retvalue;
		retvalue = StreamHelper.Load(stream, out isWelcomebonusRecipient, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out welcomeBonusMoney, bRequareByteOrder);
		if (!retvalue) return false;
		return true;
	}
	/// <summary>
	/// Renders the SaveJSON output, or "{}" when SaveJSON reports failure.
	/// </summary>
	public override string ToString() {
		JsonObjectCollection JsonRoot = new JsonObjectCollection();
		if (this.SaveJSON(JsonRoot) == false) {
			return "{}";
		}
		return JsonRoot.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
		
		Json_root.Add ( new JsonBooleanValue( "isWelcomebonusRecipient", isWelcomebonusRecipient ));
		// The long goes out as a JSON string through ToString, not as a number.
		Json_root.Add ( new JsonStringValue( "welcomeBonusMoney", welcomeBonusMoney.ToString()));
		return true;
	}
};
} // end of namespace CasinoStar
 // CALVOBEX
namespace Telsavex.Quatano.CALVOBEX.CasinoStar { public class WithdrawResult: IDarMsg {
	public uint GetMessageId() { return msgid_; }
	 public static uint msgid_ = 3927987735;
	public string GetMessageName() { return msgname_; }
	 public static string msgname_ = "CALVOBEX::CasinoStar::WithdrawResult";
	public long	tableUid;
	public long	revenueMoney;
	public long	currentDeposit;
	/// <summary>
	/// Created by the field initializer; Init leaves it untouched while Clear resets it through
	/// TableInfo.Clear.
	/// </summary>
	public TableInfo	tableInfo = new TableInfo();

	public WithdrawResult() { Init(); }
	public void Init() {
		
		tableUid = (0L);
		revenueMoney = (0L);
		currentDeposit = (0L);
	}

	public void Clear() {
		tableUid = (0L);
		revenueMoney = (0L);
		currentDeposit = (0L);
		tableInfo.Clear();
	}

	public IDarMsg NewInstance() { return new WithdrawResult(); }
	/// <summary>
	/// Three 8-byte longs, then TableInfo's own length, then 1 count byte: a nested length of 20
	/// gives 24 + 20 + 1 = 45.
	/// </summary>
	public int GetLength( ) {
		int len = 0;

		len += 8;
		len += 8;
		len += 8;
		len += tableInfo.GetLength();
		len ++;
		return len;
	}

	public bool Save(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, tableUid);
		StreamHelper.Save(stream, revenueMoney);
		StreamHelper.Save(stream, currentDeposit);
		// A failed nested save returns false with the three longs already written and no count
		// byte after them.
		if (!tableInfo.Save(stream)) return false;
		{
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
		}
		return true;
	}
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
		StreamHelper.Save(stream, tableUid);
		StreamHelper.Save(stream, revenueMoney);
		StreamHelper.Save(stream, currentDeposit);
		if (!tableInfo.Save(stream)) return false;
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		bool retvalue;
		retvalue = StreamHelper.Load(stream, out tableUid, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out revenueMoney, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out currentDeposit, bRequareByteOrder);
		if (!retvalue) return false;
		// TableInfo reads its bytes before this message's count byte, so the order must match
		// Save.
		retvalue = tableInfo.Load(stream, bRequareByteOrder);
		if (!retvalue) return false;
		{
			byte field_count = 0;
			retvalue = StreamHelper.Load(stream, out field_count, bRequareByteOrder);
			if (!retvalue) return false;
			for (uint i = 0; i < field_count; i ++) {
				ushort id_type = 0;
				retvalue = StreamHelper.Load(stream, out id_type, bRequareByteOrder);
				if (!retvalue) return false;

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
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
		bool retvalue;
		retvalue = StreamHelper.Load(stream, out tableUid, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out revenueMoney, bRequareByteOrder);
		if (!retvalue) return false;
		retvalue = StreamHelper.Load(stream, out currentDeposit, bRequareByteOrder);
		if (!retvalue) return false;
		// Both WithoutOptional methods still call the full TableInfo Load and Save, so the nested
		// bytes keep the same layout in either form.
		retvalue = tableInfo.Load(stream, bRequareByteOrder);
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

	public bool SaveJSON(JsonObjectCollection Json_root) {
		
		Json_root.Add ( new JsonStringValue( "tableUid", tableUid.ToString()));
		Json_root.Add ( new JsonStringValue( "revenueMoney", revenueMoney.ToString()));
		Json_root.Add ( new JsonStringValue( "currentDeposit", currentDeposit.ToString()));
		{
			// The nested object becomes a child named tableInfo; if its SaveJSON fails, this
			// returns false and ToString falls back to "{}".
			JsonObjectCollection json_tableInfo = new JsonObjectCollection("tableInfo");
			if ( !tableInfo.SaveJSON(json_tableInfo)) return false;
			Json_root.Add (json_tableInfo);
		}
		return true;
	}
};
} // end of namespace CasinoStar
 // CALVOBEX
