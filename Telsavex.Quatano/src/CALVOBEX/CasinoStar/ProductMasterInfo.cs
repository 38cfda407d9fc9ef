/*
 * Holds one product record and converts it between its fields, a binary stream and a JSON object.
 * Save writes the twelve fields in a fixed order, then a zero optionalCount byte. Load reads the
 * fields back in that same order, then reads the count byte and skips any optional entries that
 * follow it. GetLength reports how many bytes Save produces. The WithoutOptional pair writes and
 * reads the same twelve fields with no trailing count byte, so a stream has to be read back with
 * the pair that wrote it.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	using System;
	using System.Net.Json;

	/// <summary>
	/// 商品情報
	/// </summary>
	public class ProductMasterInfo : IDarMsg
	{
		/* ----------- 機能 ----------- */
		public static uint msgid_ = 513184678;
		/// <summary>
		/// Both values are static and public, so every instance reports the same id and name, and
		/// assigning msgid_ at run time changes what GetMessageId returns for all of them.
		/// </summary>
		public static string msgname_ = "CALVOBEX::CasinoStar::ProductMasterInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/* ----------- メンバ ----------- */
		/// <summary>
		/// プロダクトID
		/// </summary>
		public string productId;
		/// <summary>
		/// プロダクト名
		/// </summary>
		public string productName;
		/// <summary>
		/// プロダクトタイプ
		/// </summary>
		public string type;
		/// <summary>
		/// 基本額
		/// </summary>
		public double baseMoney;
		/// <summary>
		/// 額
		/// </summary>
		public double money;
		/// <summary>
		/// 基本チャリンコ
		/// </summary>
		public Int64 baseCnt;
		/// <summary>
		/// チャリンコ率
		/// </summary>
		public double bonusRate;
		/// <summary>
		/// 通貨
		/// </summary>
		public string currency;
		/// <summary>
		/// 説明
		/// </summary>
		public string desc;
		/// <summary>
		/// FB上の表示タイトル
		/// </summary>
		public string fbDisplayTitle;
		/// <summary>
		/// FB上の表示本文
		/// </summary>
		public string fbDisplayDescription;
		/// <summary>
		/// デフォルトで表示するかどうか or 表示順
		/// </summary>
		public int isDefault;

		/* ----------- 関数 ----------- */
		public ProductMasterInfo()
		{
			// Init runs before the object is handed out, so each string field starts as "" rather
			// than null when GetLength or Save reaches it.
			Init();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
			// Init and Clear assign exactly the same values, so a reused object cannot be told
			// apart from a new one.
			productId = "";
			productName = "";
			type = "";
			baseMoney = 0;
			money = 0;
			baseCnt = 0;
			bonusRate = 0;
			currency = "";
			desc = "";
			fbDisplayTitle = "";
			fbDisplayDescription = "";
			isDefault = 0;
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void Clear()
		{
			productId = "";
			productName = "";
			type = "";
			baseMoney = 0;
			money = 0;
			baseCnt = 0;
			bonusRate = 0;
			currency = "";
			desc = "";
			fbDisplayTitle = "";
			fbDisplayDescription = "";
			isDefault = 0;
		}

		/// <summary>
		/// インスタンスを作る
		/// </summary>
		public IDarMsg NewInstance()
		{
			// Returns a new, empty object of this type; no field values are carried over from this
			// one.
			return new ProductMasterInfo();
		}
		/// <summary>
		/// 全システム対応サイズ取得
		/// </summary>
		public int GetLength()
		{
			// This must mirror Save. Each string counts as a 4-byte length prefix plus its encoded
			// bytes. The three doubles use sizeof(Int64), which is also 8 bytes. Fixed part: 7
			// prefixes (28) + 4 eight-byte values (32) + isDefault (4) + optionalCount (1) = 65
			// bytes.
			int size = 0;
			size += sizeof(UInt32);
			// The string's encoded length depends on StreamHelper.defaultEncoder_. If productId
			// encodes to 2 bytes, the total becomes 4 + 2 plus the rest, which is 67 when every
			// other string is empty.
			size += StreamHelper.defaultEncoder_.GetByteCount(productId);
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(productName);
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(type);
			size += sizeof(Int64);
			size += sizeof(Int64);
			size += sizeof(Int64);
			size += sizeof(Int64);
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(currency);
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(desc);
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(fbDisplayTitle);
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(fbDisplayDescription);
			size += sizeof(Int32);
			// This is the optionalCount byte. SaveWithoutOptional does not write it, so its output is
			// one byte shorter than this length.
			size += sizeof(byte);
			// The result is only correct for the current field values; any later change to a
			// string changes it.
			return size;
		}
		/// <summary>
		/// データを出力する
		/// </summary>
		/// <param name="stream">出力先</param>
		public bool Save(System.IO.BinaryWriter stream)
		{
			// The write order is the wire format. Load reads the fields in exactly this sequence,
			// so swapping or inserting a line here without the same change in Load and GetLength
			// shifts every later field.
			StreamHelper.Save(stream, productId);
			StreamHelper.Save(stream, productName);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, baseMoney);
			StreamHelper.Save(stream, money);
			// baseCnt is an Int64 that sits between two doubles; changing its type changes both
			// the byte count and the position of bonusRate.
			StreamHelper.Save(stream, baseCnt);
			StreamHelper.Save(stream, bonusRate);
			StreamHelper.Save(stream, currency);
			StreamHelper.Save(stream, desc);
			StreamHelper.Save(stream, fbDisplayTitle);
			StreamHelper.Save(stream, fbDisplayDescription);
			StreamHelper.Save(stream, isDefault);
			//ターミネータ書き込み
			byte optionalCount = (byte)0;
			// The zero written here is read back by Load as optionalLength, so Load's skip loop
			// runs no times for data produced by this method.
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		/// <summary>
		/// The same field sequence as Save, minus the count byte, so its output is what
		/// LoadWithoutOptional expects.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, productId);
			StreamHelper.Save(stream, productName);
			StreamHelper.Save(stream, type);
			StreamHelper.Save(stream, baseMoney);
			StreamHelper.Save(stream, money);
			StreamHelper.Save(stream, baseCnt);
			StreamHelper.Save(stream, bonusRate);
			StreamHelper.Save(stream, currency);
			StreamHelper.Save(stream, desc);
			StreamHelper.Save(stream, fbDisplayTitle);
			StreamHelper.Save(stream, fbDisplayDescription);
			StreamHelper.Save(stream, isDefault);
			return true;
		}


		/// <summary>
		/// データを取り込む
		/// </summary>
		/// <param name="stream">取り込み元</param>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// 要素読み出し
			if (StreamHelper.Load(stream, out productId, bRequareByteOrder) == false)
				return false;
			// Each read stops the method at its first failure. Fields read before that point
			// already hold the new values, and later fields keep whatever they held before the
			// call.
			if (StreamHelper.Load(stream, out productName, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out type, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out baseMoney, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out money, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out baseCnt, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out bonusRate, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out currency, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out desc, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out fbDisplayTitle, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out fbDisplayDescription, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out isDefault, bRequareByteOrder) == false)
				return false;

			// オプション領域
			// ターミネータのみか
			byte optionalLength = (byte)0;
			// One byte, so at most 255 optional entries can follow a record.
			if (StreamHelper.Load(stream, out optionalLength, bRequareByteOrder) == false)
				return false;
			for (uint cnt = 0; cnt < optionalLength; cnt++)
			{
				ushort optionalHeader = 0;
				if (StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder) == false)
					return false;
				// Only the low three bits choose the entry size, and the rest of the header is
				// ignored. For example, header 0x0013 gives 0x13 & 0x7 = 3, so 8 bytes are
				// skipped.
				ushort optionalType = (ushort)(optionalHeader & 0x7);

				// Types 0 to 3 are fixed-size values of 1, 2, 4 and 8 bytes. Types 5 to 7 match no
				// branch, so nothing is skipped and the next loop pass reads the following bytes
				// as a new header.
				if (0x0 == optionalType)
					StreamHelper.Skip(stream, 1);
				else if (0x1 == optionalType)
					StreamHelper.Skip(stream, 2);
				else if (0x2 == optionalType)
					StreamHelper.Skip(stream, 4);
				else if (0x3 == optionalType)
					StreamHelper.Skip(stream, 8);
				else if (0x4 == optionalType)
				{
					int length = 0;
					// Type 4 is length-prefixed: an int length is read first, then that many bytes
					// are skipped.
					if (StreamHelper.Load(stream, out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the twelve fields and stops, with no count byte and no optional entries after
		/// them. It pairs with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// 要素読み出し
			if (StreamHelper.Load(stream, out productId, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out productName, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out type, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out baseMoney, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out money, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out baseCnt, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out bonusRate, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out currency, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out desc, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out fbDisplayTitle, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out fbDisplayDescription, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out isDefault, bRequareByteOrder) == false)
				return false;
			return true;
		}


		/// <summary>
		/// 内容表示
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			// SaveJSON in this class returns true in every case, so this branch never yields "{}"
			// here.
			if (SaveJSON(json_root) == false)
				return "{}";
			return json_root.ToString();
		}

		/// <summary>
		/// JSON形式でデータを出力する
		/// </summary>
		/// <param name="json_root">出力先JSONルートオブジェクト</param>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			//今回の情報
			Json_root.Add(new JsonStringValue("productId", productId));
			Json_root.Add(new JsonStringValue("productName", productName));
			Json_root.Add(new JsonStringValue("type", type));
			Json_root.Add(new JsonNumericValue("baseMoney", baseMoney));
			Json_root.Add(new JsonNumericValue("money", money));
			// baseCnt is emitted as a JSON string made by Int64.ToString, not as a number, so
			// readers of this JSON have to parse it.
			Json_root.Add(new JsonStringValue("baseCnt", baseCnt.ToString()));
			Json_root.Add(new JsonNumericValue("bonusRate", bonusRate));
			Json_root.Add(new JsonStringValue("currency", currency));
			Json_root.Add(new JsonStringValue("desc", desc));
			Json_root.Add(new JsonStringValue("fbDisplayTitle", fbDisplayTitle));
			Json_root.Add(new JsonStringValue("fbDisplayDescription", fbDisplayDescription));
			// isDefault is emitted as a number, unlike baseCnt above.
			Json_root.Add(new JsonNumericValue("isDefault", isDefault));
			return true;
		}


	}

}
