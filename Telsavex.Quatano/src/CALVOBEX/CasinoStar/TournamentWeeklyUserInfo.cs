/*
 * Holds a player's weekly tournament record and converts it between fields, a binary stream and
 * JSON. Save and Load use the full form, which ends with an optionalCount byte, and Load skips any
 * optional fields a writer added. SaveWithoutOptional and LoadWithoutOptional use the same fields
 * without that byte. GetLength reports the size of the full form, computed from the current area
 * string. Init and Clear reset every field to zero or an empty string, so reuse after Clear
 * behaves like a new instance.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex;

using field_t      =System.UInt32;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// One player's weekly tournament record. The wire order is the field order below: three longs,
	/// area, win01 to win10, two longs, then an optionalCount byte. Save, Load and GetLength must
	/// change together.
	/// </summary>
	public class TournamentWeeklyUserInfo : IDarMsg
	{
		/// <summary>
		/// Returns the static msgid_, which all instances share.
		/// </summary>
		public uint		GetMessageId() {
			return msgid_;
		}

		public string	GetMessageName() {
			return msgname_;
		}

		/// <summary>
		/// The five long fields are each 8 bytes on the wire. SaveJSON writes them as decimal
		/// strings, not numbers.
		/// </summary>
		public long	baseDate;	
		public long	uid;	
		public long	entranceMoney;	
		/// <summary>
		/// This is the only variable-size field. GetLength counts it as a 4-byte length plus its
		/// encoded bytes.
		/// </summary>
		public string	area;	
		/// <summary>
		/// win01 to win10 are ten separate 4-byte ints, not an array, so each one is written, read
		/// and sized by its own line.
		/// </summary>
		public int	win01;	
		public int	win02;	
		public int	win03;	
		public int	win04;	
		public int	win05;	
		public int	win06;	
		public int	win07;	
		public int	win08;	
		public int	win09;	
		public int	win10;	
		public long	updateDate;	
		public long	regDate;	
		public static uint msgid_ = 976321126;
		public static string msgname_ = "CALVOBEX::CasinoStar::TournamentWeeklyUserInfo";

		public TournamentWeeklyUserInfo()
		{
			// The constructor runs Init, so a new instance starts with area as an empty string
			// rather than null.
			Init();
		}
		// 構築.
		public void	Init()
		{
			// Init and Clear assign the same values, and a change to one should be made in the
			// other.
			this.baseDate	= 0;
			this.uid	= 0;
			this.entranceMoney	= 0;
			this.area	= "";
			this.win01	= 0;
			this.win02	= 0;
			this.win03	= 0;
			this.win04	= 0;
			this.win05	= 0;
			this.win06	= 0;
			this.win07	= 0;
			this.win08	= 0;
			this.win09	= 0;
			this.win10	= 0;
			this.updateDate	= 0;
			this.regDate	= 0;
		}

		// クリア.
		public void	Clear()
		{
			this.baseDate	= 0;
			this.uid	= 0;
			this.entranceMoney	= 0;
			this.area	= "";
			this.win01	= 0;
			this.win02	= 0;
			this.win03	= 0;
			this.win04	= 0;
			this.win05	= 0;
			this.win06	= 0;
			this.win07	= 0;
			this.win08	= 0;
			this.win09	= 0;
			this.win10	= 0;
			this.updateDate	= 0;
			this.regDate	= 0;
		}

		// 新しいインスタンスを作る
		public IDarMsg	NewInstance()
		{
			// Returns a new default instance, and none of this instance's fields are copied.
			return new TournamentWeeklyUserInfo();
		}

		// 必要なバイト数（最大）を取得.
		public int		GetLength()
		{
			// With an empty area the total is 85 bytes: 24 for the first three longs, 4 for the
			// area length, 40 for the ten wins, 16 for the last two longs and 1 for optionalCount.
			// Each encoded byte of area adds one more.
			int bytes	= 0;
			bytes	+= 8;	// for baseDate
			bytes	+= 8;	// for uid
			bytes	+= 8;	// for entranceMoney
			bytes	+= sizeof(int) + StreamHelper.defaultEncoder_.GetByteCount(this.area);	// for string number
			bytes	+= 4;	// for win01
			bytes	+= 4;	// for win02
			bytes	+= 4;	// for win03
			bytes	+= 4;	// for win04
			bytes	+= 4;	// for win05
			bytes	+= 4;	// for win06
			bytes	+= 4;	// for win07
			bytes	+= 4;	// for win08
			bytes	+= 4;	// for win09
			bytes	+= 4;	// for win10
			bytes	+= 8;	// for updateDate
			bytes	+= 8;	// for regDate
			bytes	+= 1;	// for optionalCount
			return bytes;
		}

		// 保存
		public bool	Save(System.IO.BinaryWriter stream)
		{
			// The writes follow the summary order exactly. Moving a line here without the same
			// move in Load, LoadWithoutOptional, SaveWithoutOptional and GetLength misaligns every
			// field after it.
			StreamHelper.Save(stream, this.baseDate);
			StreamHelper.Save(stream, this.uid);
			StreamHelper.Save(stream, this.entranceMoney);
			StreamHelper.Save(stream, this.area);
			StreamHelper.Save(stream, this.win01);
			StreamHelper.Save(stream, this.win02);
			StreamHelper.Save(stream, this.win03);
			StreamHelper.Save(stream, this.win04);
			StreamHelper.Save(stream, this.win05);
			StreamHelper.Save(stream, this.win06);
			StreamHelper.Save(stream, this.win07);
			StreamHelper.Save(stream, this.win08);
			StreamHelper.Save(stream, this.win09);
			StreamHelper.Save(stream, this.win10);
			StreamHelper.Save(stream, this.updateDate);
			StreamHelper.Save(stream, this.regDate);
			// The count is zero because this type writes no optional fields, so a reader's skip
			// loop runs zero times.
			byte optionalCount	= 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		// オプションフィールドを含まない保存
		public bool	SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// This has the same layout as Save minus the optionalCount byte, so the output is one
			// byte shorter than GetLength reports. Read it back only with LoadWithoutOptional,
			// because Load would take the next byte as the optional-field count.
			StreamHelper.Save(stream, this.baseDate);
			StreamHelper.Save(stream, this.uid);
			StreamHelper.Save(stream, this.entranceMoney);
			StreamHelper.Save(stream, this.area);
			StreamHelper.Save(stream, this.win01);
			StreamHelper.Save(stream, this.win02);
			StreamHelper.Save(stream, this.win03);
			StreamHelper.Save(stream, this.win04);
			StreamHelper.Save(stream, this.win05);
			StreamHelper.Save(stream, this.win06);
			StreamHelper.Save(stream, this.win07);
			StreamHelper.Save(stream, this.win08);
			StreamHelper.Save(stream, this.win09);
			StreamHelper.Save(stream, this.win10);
			StreamHelper.Save(stream, this.updateDate);
			StreamHelper.Save(stream, this.regDate);
			return true;
		}

		// 読み込み
		public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads stop at the first failure and return false. Fields already read keep their new
			// values, and the rest keep whatever they held before.
			bool result	= StreamHelper.Load(stream, out this.baseDate, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.uid, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.entranceMoney, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.area, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win01, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win02, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win03, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win04, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win05, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win06, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win07, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win08, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win09, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win10, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.updateDate, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.regDate, bRequareByteOrder);
			if (result == false) { return false; }
			byte optionalCount	= 0;
			{
				// A failure here still returns false, even though every named field has already
				// been filled in.
				result	= StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
				if (result == false) { return false; }
			}
			// The optionalCount is the number of optional fields that follow, from 0 to 255. Each
			// starts with a 2-byte tag whose low three bits give the size: 0 is 1 byte, 1 is 2, 2
			// is 4, 3 is 8, and 4 is a 4-byte length followed by that many bytes. For example, tag
			// 0x0012 has low bits 2 and skips 4 bytes.
			for (field_t i = 0; i < optionalCount; i++) {
				ushort tagUSHORT	= 0;
				result	= StreamHelper.Load(stream, out tagUSHORT, bRequareByteOrder);
				if(result == false){ return false; }
				// datatype holds only the low three bits, and this loop does not use the higher
				// tag bits.
				ushort datatype	= (ushort)(tagUSHORT&7);
				if(0==datatype) {	// 1byte
					StreamHelper.Skip(stream, sizeof(byte));
				}
				else if(1==datatype) {	// 2bytes
					StreamHelper.Skip(stream, sizeof(ushort));
				}
				else if(2==datatype) {	// 4bytes
					StreamHelper.Skip(stream, sizeof(uint));
				}
				else if(3==datatype) {	// 8bytes
					StreamHelper.Skip(stream, sizeof(ulong));
				}
				else if(4==datatype) {	// 任意長
					// This length is read as a 4-byte int with the same byte-order flag as every
					// other field, and then that many bytes are skipped.
					int length	= 0;
					result	= StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (result == false) { return false; }
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		// オプションフィールドを含まない読み込み
		public bool	LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// The sequence is the same as Load but stops after regDate, so the byte that follows
			// is left for the caller.
			bool result	= StreamHelper.Load(stream, out this.baseDate, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.uid, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.entranceMoney, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.area, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win01, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win02, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win03, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win04, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win05, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win06, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win07, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win08, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win09, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.win10, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.updateDate, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.regDate, bRequareByteOrder);
			if (result == false) { return false; }
			return true;
		}

		// 文字列化
		public override string	ToString()
		{
			// SaveJSON returns true in every case, so ToString always yields the full object and
			// never "{}".
			JsonObjectCollection	Json_root	= new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) {
				return "{}";
			}
			return Json_root.ToString();
		}

		// JSON文字列化
		public bool	SaveJSON(JsonObjectCollection Json_root)
		{
			// The longs go through ToString() and are added as JSON strings, so each value appears
			// as its decimal digits in quotes. The win counts stay JSON numbers.
			Json_root.Add(new JsonStringValue("baseDate", baseDate.ToString() ));
			Json_root.Add(new JsonStringValue("uid", uid.ToString() ));
			Json_root.Add(new JsonStringValue("entranceMoney", entranceMoney.ToString() ));
			// area is added as it stands. Init and Clear set it to an empty string, and Load
			// replaces it with the string read from the stream.
			Json_root.Add(new JsonStringValue("area", area ));
			Json_root.Add(new JsonNumericValue("win01", win01 ));
			Json_root.Add(new JsonNumericValue("win02", win02 ));
			Json_root.Add(new JsonNumericValue("win03", win03 ));
			Json_root.Add(new JsonNumericValue("win04", win04 ));
			Json_root.Add(new JsonNumericValue("win05", win05 ));
			Json_root.Add(new JsonNumericValue("win06", win06 ));
			Json_root.Add(new JsonNumericValue("win07", win07 ));
			Json_root.Add(new JsonNumericValue("win08", win08 ));
			Json_root.Add(new JsonNumericValue("win09", win09 ));
			Json_root.Add(new JsonNumericValue("win10", win10 ));
			Json_root.Add(new JsonStringValue("updateDate", updateDate.ToString() ));
			Json_root.Add(new JsonStringValue("regDate", regDate.ToString() ));
			return true;
		}
	}
}
