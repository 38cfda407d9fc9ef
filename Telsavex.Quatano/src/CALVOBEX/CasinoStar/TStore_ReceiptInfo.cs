/*
 * Holds one store receipt and converts it between its fields, a binary stream and a JSON view for
 * ToString. There are two stream forms, with or without the trailing optionalCount byte. Save
 * pairs with Load, and SaveWithoutOptional pairs with LoadWithoutOptional, because mixing the
 * forms shifts every later read by one byte. GetLength sizes the full form, so a caller can size a
 * buffer before calling Save.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex;

using field_t      =System.UInt32;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// A store receipt. The wire order is txid, productId, chargeAmount, purchaseTime,
	/// purchaseState, then the optionalCount. Save, Load and GetLength must keep this order.
	/// </summary>
	public class TStore_ReceiptInfo : IDarMsg
	{
		/// <summary>
		/// Returns the static msgid_, so every instance reports the same value.
		/// </summary>
		public uint		GetMessageId() {
			return msgid_;
		}

		public string	GetMessageName() {
			return msgname_;
		}

		/// <summary>
		/// The three string fields start as empty strings from Init. GetLength counts each one as a
		/// 4-byte length plus its encoded bytes.
		/// </summary>
		public string	txid;	
		public string	productId;	
		public int	chargeAmount;	
		public string	purchaseTime;	
		public int	purchaseState;	
		public static uint msgid_ = 3588503630;
		public static string msgname_ = "CALVOBEX::CasinoStar::TStore_ReceiptInfo";

		public TStore_ReceiptInfo()
		{
			Init();
		}
		// 構築.
		public void	Init()
		{
			this.txid	= "";
			this.productId	= "";
			this.chargeAmount	= 0;
			this.purchaseTime	= "";
			this.purchaseState	= 0;
		}

		// クリア.
		public void	Clear()
		{
			// Clear assigns the same defaults as Init, so a cleared instance matches a new one.
			this.txid	= "";
			this.productId	= "";
			this.chargeAmount	= 0;
			this.purchaseTime	= "";
			this.purchaseState	= 0;
		}

		// 新しいインスタンスを作る
		public IDarMsg	NewInstance()
		{
			// Returns a fresh default instance and does not copy this instance's fields.
			return new TStore_ReceiptInfo();
		}

		// 必要なバイト数（最大）を取得.
		public int		GetLength()
		{
			// With all three strings empty the total is 4 + 4 + 4 + 4 + 4 + 1 = 21 bytes. Each
			// non-empty string adds its encoded byte count.
			int bytes	= 0;
			bytes	+= sizeof(int) + StreamHelper.defaultEncoder_.GetByteCount(this.txid);	// for string number
			bytes	+= sizeof(int) + StreamHelper.defaultEncoder_.GetByteCount(this.productId);	// for string number
			bytes	+= 4;	// for chargeAmount
			bytes	+= sizeof(int) + StreamHelper.defaultEncoder_.GetByteCount(this.purchaseTime);	// for string number
			bytes	+= 4;	// for purchaseState
			bytes	+= 1;	// for optionalCount
			return bytes;
		}

		// 保存
		public bool	Save(System.IO.BinaryWriter stream)
		{
			// The order of these writes is the wire layout that Load reads back field by field.
			StreamHelper.Save(stream, this.txid);
			StreamHelper.Save(stream, this.productId);
			StreamHelper.Save(stream, this.chargeAmount);
			StreamHelper.Save(stream, this.purchaseTime);
			StreamHelper.Save(stream, this.purchaseState);
			// A zero count is written because this type sends no optional fields, so Load on the
			// other side skips nothing.
			byte optionalCount	= 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		// オプションフィールドを含まない保存
		public bool	SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// Without the optionalCount this form is one byte shorter than GetLength reports, and
			// only LoadWithoutOptional reads it correctly.
			StreamHelper.Save(stream, this.txid);
			StreamHelper.Save(stream, this.productId);
			StreamHelper.Save(stream, this.chargeAmount);
			StreamHelper.Save(stream, this.purchaseTime);
			StreamHelper.Save(stream, this.purchaseState);
			return true;
		}

		// 読み込み
		public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// Each field is read in Save order, and the first failed read returns false at once.
			// Fields read before the failure keep their new values, and later ones keep their old
			// values.
			bool result	= StreamHelper.Load(stream, out this.txid, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.productId, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.chargeAmount, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.purchaseTime, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.purchaseState, bRequareByteOrder);
			if (result == false) { return false; }
			byte optionalCount	= 0;
			{
				// This byte is read only here and not in LoadWithoutOptional, which is why each
				// loader must match its saver.
				result	= StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
				if (result == false) { return false; }
			}
			// The optionalCount counts the optional fields to skip. The low three bits of each 2-byte
			// tag choose 1, 2, 4 or 8 bytes, or a 4-byte length followed by that many bytes.
			for (field_t i = 0; i < optionalCount; i++) {
				ushort tagUSHORT	= 0;
				result	= StreamHelper.Load(stream, out tagUSHORT, bRequareByteOrder);
				if(result == false){ return false; }
				// Example: tag 0x0014 masks to 4, so a 4-byte length is read and that many bytes
				// are skipped.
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
			bool result	= StreamHelper.Load(stream, out this.txid, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.productId, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.chargeAmount, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.purchaseTime, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.purchaseState, bRequareByteOrder);
			if (result == false) { return false; }
			return true;
		}

		// 文字列化
		public override string	ToString()
		{
			// SaveJSON returns true in every case here, so the "{}" fallback is not reached for
			// this type.
			JsonObjectCollection	Json_root	= new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) {
				return "{}";
			}
			return Json_root.ToString();
		}

		// JSON文字列化
		public bool	SaveJSON(JsonObjectCollection Json_root)
		{
			// The keys match the field names. The two ints go in as JSON numbers and the three
			// strings go in as JSON strings.
			Json_root.Add(new JsonStringValue("txid", txid ));
			Json_root.Add(new JsonStringValue("productId", productId ));
			Json_root.Add(new JsonNumericValue("chargeAmount", chargeAmount ));
			Json_root.Add(new JsonStringValue("purchaseTime", purchaseTime ));
			Json_root.Add(new JsonNumericValue("purchaseState", purchaseState ));
			return true;
		}
	}
}
