/*
 * Holds a list of product records and carries them in the same binary and JSON forms that each
 * record uses. The binary form is a 4-byte count, then each record exactly as its own Save writes
 * it, then one optionalCount byte for the list itself. Load reads the count, loads that many
 * records through ProductMasterInfo.Load, appends them, and then skips the list's own optional
 * entries. SaveJSON places each record's JSON object inside an array named infoList.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	using System;
	using System.Collections.Generic;
	using System.Net.Json;

	/// <summary>
	/// 販売アイテムマスタデータ
	/// </summary>
	public class ProductMasterInfoList : IDarMsg
	{
		/* ----------- 機能 ----------- */
		public static uint msgid_ = 3841549409;
		public static string msgname_ = "CALVOBEX::CasinoStar::ProductMasterInfoList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/* ----------- メンバ ----------- */
		public List<ProductMasterInfo> infoList = new List<ProductMasterInfo>();

		/* ----------- 関数 ----------- */
		public ProductMasterInfoList()
		{
			// Init does nothing here; infoList is created where it is declared, so a new object
			// starts with an empty list.
			Init();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void Clear()
		{
			// Only Clear empties the list; calling Init on a used object leaves its entries in
			// place.
			infoList.Clear();
		}

		/// <summary>
		/// インスタンスを作る
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new ProductMasterInfoList();
		}

		/// <summary>
		/// 全システム対応サイズ取得
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			// Layout is a 4-byte child count, each child's full length including its own
			// optionalCount, then this list's optionalCount. Example: two children of 65 bytes give 4 +
			// 130 + 1 = 135.
			size += sizeof(Int32);
			for (int cnt = 0; cnt < infoList.Count; cnt++)
			{
				size += infoList[cnt].GetLength();
			}
			size += sizeof(byte);
			return size;
		}

		/// <summary>
		/// データを出力する
		/// </summary>
		/// <param name="stream">出力先</param>
		public bool Save(System.IO.BinaryWriter stream)
		{
			// 子供の個数書き出し
			int cnt = infoList.Count;
			// The count is taken once, before any child is written. If the list changed during the
			// loop, the written count would no longer match the records that follow it.
			StreamHelper.Save(stream, cnt);
			for (int childCount = 0; childCount < cnt; childCount++)
			{
				// A failing child ends the save at once. The count and the earlier children are
				// already in the stream, and no list trailer is written.
				if (infoList[childCount].Save(stream) == false)
				{
					return false;
				}
			}

			//ターミネータ書き込み
			byte optionalCount = (byte)0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// 子供の個数書き出し
			int cnt = infoList.Count;
			StreamHelper.Save(stream, cnt);
			for (int childCount = 0; childCount < cnt; childCount++)
			{
				// Children are written with Save, optionalCount included, even here.
				// LoadWithoutOptional reads them with child.Load, which expects that byte.
				if (infoList[childCount].Save(stream) == false)
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// データを取り込む
		/// </summary>
		/// <param name="stream">取り込み元</param>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int cnt = 0;
			// A zero or negative count makes the loop run no times, and reading goes straight on
			// to the list trailer.
			if (StreamHelper.Load(stream, out cnt, bRequareByteOrder) == false)
				return false;
			for (int childCount = 0; childCount < cnt; childCount++)
			{
				// Each record is loaded into a fresh object, so existing entries are never
				// overwritten.
				ProductMasterInfo child = new ProductMasterInfo();
				if (child.Load(stream, bRequareByteOrder) == false)
				{
					return false;
				}
				// Records are appended to whatever infoList already holds. A record that fails to
				// load is not added, but the ones loaded before it stay.
				infoList.Add(child);
			}

			// オプション領域
			// ターミネータのみか
			byte optionalLength = (byte)0;
			// This count byte belongs to the list and comes after every child's own count byte.
			if (StreamHelper.Load(stream, out optionalLength, bRequareByteOrder) == false)
				return false;
			for (uint c = 0; c < optionalLength; c++)
			{
				ushort optionalHeader = 0;
				if (StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder) == false)
					return false;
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
		/// Skips only the list-level count byte. Each child is still read with Load, which expects
		/// its own count byte, and that matches SaveWithoutOptional writing children with Save.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int cnt = 0;
			if (StreamHelper.Load(stream, out cnt, bRequareByteOrder) == false)
				return false;
			for (int childCount = 0; childCount < cnt; childCount++)
			{
				ProductMasterInfo child = new ProductMasterInfo();
				if (child.Load(stream, bRequareByteOrder) == false)
				{
					return false;
				}
				infoList.Add(child);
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
			JsonArrayCollection json_sub = new JsonArrayCollection("infoList");
			{
				// Array entries follow infoList order, one JSON object per record.
				for (int childCount = 0; childCount < infoList.Count; childCount++)
				{
					JsonObjectCollection json_count = new JsonObjectCollection();
					if (infoList[childCount].SaveJSON(json_count) == false)
					{
						// On a child failure the method returns before the array is added to
						// Json_root, so the root gets no infoList entry.
						return false;
					}
					json_sub.Add(json_count);
				}
			}
			Json_root.Add(json_sub);
			return true;
		}


	}

}
