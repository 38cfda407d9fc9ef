/*
 * Holds a list of int values and moves it through binary and JSON forms. Save writes a 4-byte
 * count, each int in list order, and a zero optionalCount byte. Load reads the count and that many
 * ints, appends them to receiptList, and then skips any optional entries. SaveJSON emits the
 * values as a numeric array named receiptList.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	using System;
	using System.Collections.Generic;
	using System.Net.Json;

	/// <summary>
	/// 受取完了インデックスリスト
	/// </summary>
	public class PromotionAcceptRewardIndexList : IDarMsg
	{
		/* ----------- 機能 ----------- */
		public static uint msgid_ = 362059765;
		public static string msgname_ = "CALVOBEX::CasinoStar::PromotionAcceptRewardIndexList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/* ----------- メンバ ----------- */
		public List<int> receiptList = new List<int>();

		/* ----------- 関数 ----------- */
		public PromotionAcceptRewardIndexList()
		{
			Init();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
			// Init and Clear both empty the list; the constructor's call has nothing to remove
			// yet, because the list was just created.
			receiptList.Clear();
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void Clear()
		{
			receiptList.Clear();
		}

		/// <summary>
		/// インスタンスを作る
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new PromotionAcceptRewardIndexList();
		}

		/// <summary>
		/// 全システム対応サイズ取得
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += sizeof(Int32);
			// Each entry counts 4 bytes, the size of the int Save writes. Three entries give 4 +
			// 12 + 1 = 17 bytes.
			size += receiptList.Count * 4;
			size += sizeof(byte);
			return size;
		}

		/// <summary>
		/// データを出力する
		/// </summary>
		/// <param name="stream">出力先</param>
		public bool Save(System.IO.BinaryWriter stream)
		{
			// The count is written before the values, because Load needs it to know how many ints
			// to read.
			StreamHelper.Save(stream, receiptList.Count);
			for (int idx = 0; idx < receiptList.Count; idx++)
			{
				StreamHelper.Save(stream, receiptList[idx]);
			}
			//ターミネータ書き込み
			byte optionalCount = (byte)0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, receiptList.Count);
			for (int idx = 0; idx < receiptList.Count; idx++)
			{
				StreamHelper.Save(stream, receiptList[idx]);
			}
			return true;
		}


		/// <summary>
		/// データを取り込む
		/// </summary>
		/// <param name="stream">取り込み元</param>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// へッダ読み出し
			int receiptCount = 0;
			// A zero or negative count reads no elements and goes straight to the count byte of
			// the optional section.
			if (StreamHelper.Load(stream, out receiptCount, bRequareByteOrder) == false)
				return false;

			// 要素読み出し
			for (int cnt = 0; cnt < receiptCount; cnt++)
			{
				int rewardStatus = 0;
				if (StreamHelper.Load(stream, out rewardStatus, bRequareByteOrder) == false)
					return false;
				// Values are appended to the existing list, which is not emptied first. If a read
				// fails partway, the values read before it stay in the list.
				receiptList.Add(rewardStatus);
			}

			// オプション領域
			// ターミネータのみか
			byte optionalLength = (byte)0;
			// The zero written by Save lands here, so for data from Save no optional entry is
			// skipped.
			if (StreamHelper.Load(stream, out optionalLength, bRequareByteOrder) == false)
				return false;
			for (uint cnt = 0; cnt < optionalLength; cnt++)
			{
				ushort optionalHeader = 0;
				if (StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder) == false)
					return false;
				// The entry type comes from the low three bits of the header. Types 0 to 3 skip 1,
				// 2, 4 or 8 bytes, and type 4 skips an int-prefixed length.
				ushort optionalType = (ushort)(optionalHeader & 0x7);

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
					if (StreamHelper.Load(stream, out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Mirrors SaveWithoutOptional: it reads the count and the values and no count byte after
		/// them.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int receiptCount = 0;
			if (StreamHelper.Load(stream, out receiptCount, bRequareByteOrder) == false)
				return false;
			for (int cnt = 0; cnt < receiptCount; cnt++)
			{
				int rewardStatus = 0;
				if (StreamHelper.Load(stream, out rewardStatus, bRequareByteOrder) == false)
					return false;
				receiptList.Add(rewardStatus);
			}
			return true;
		}


		/// <summary>
		/// 内容表示
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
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
			JsonArrayCollection json_sub = new JsonArrayCollection("receiptList");
			{
				for (int receiptCnt = 0; receiptCnt < receiptList.Count; receiptCnt++)
				{
					// Array items are bare numbers without names, in the same order as
					// receiptList.
					json_sub.Add(new JsonNumericValue(receiptList[receiptCnt]));
				}
			}
			Json_root.Add(json_sub);
			return true;
		}


	}

}
