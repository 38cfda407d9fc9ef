/*
 * Pairs a GameUserEx object with a string option and a bool flag, and moves them through the same
 * binary and JSON forms as the other messages. On the wire, gameUserEx comes first, written and
 * read by its own Save and Load. It is followed by the string, the bool and, in Save, one
 * optionalCount byte. Load reads in that order and then skips any optional entries. The
 * WithoutOptional pair leaves out the count byte at this level only; it still calls
 * gameUserEx.Save and gameUserEx.Load, so the nested object keeps its own trailer.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	using System;
	using System.Net.Json;
	using Telsavex.Quatano.Odin.UserManager;

	/// <summary>
	/// プロフィール情報
	/// </summary>
	public class ProfileInfo : IDarMsg
	{
		/* ----------- 機能 ----------- */
		public static uint msgid_ = 96621524;
		public static string msgname_ = "CALVOBEX::CasinoStar::ProfileInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/* ----------- メンバ ----------- */
		public GameUserEx gameUserEx = new GameUserEx();
		public string onlyReceiveFreeGiftsByFriendsOption;
		public bool bSendAbleFreeGift;

		/* ----------- 関数 ----------- */
		public ProfileInfo()
		{
			// Init resets only the string and the bool. gameUserEx keeps the state it had when it
			// was created.
			Init();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
			onlyReceiveFreeGiftsByFriendsOption = "";
			bSendAbleFreeGift = false;
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void Clear()
		{
			// Unlike Init, Clear also resets the nested gameUserEx, so Clear is the call that
			// fully resets a reused object.
			gameUserEx.Clear();
			onlyReceiveFreeGiftsByFriendsOption = "";
			bSendAbleFreeGift = false;
		}

		/// <summary>
		/// インスタンスを作る
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new ProfileInfo();
		}

		/// <summary>
		/// 全システム対応サイズ取得
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			// The nested GameUserEx length is added whole. Then come the string's 4-byte prefix
			// and bytes, one byte for the bool and one for the optionalCount.
			size += gameUserEx.GetLength();
			size += sizeof(UInt32);
			size += StreamHelper.defaultEncoder_.GetByteCount(onlyReceiveFreeGiftsByFriendsOption);
			size += sizeof(byte);
			// With an empty option string, this object adds 4 + 0 + 1 + 1 = 6 bytes to whatever
			// gameUserEx.GetLength returns.
			size += sizeof(byte);
			return size;
		}

		/// <summary>
		/// データを出力する
		/// </summary>
		/// <param name="stream">出力先</param>
		public bool Save(System.IO.BinaryWriter stream)
		{
			// gameUserEx comes first on the wire. If it fails, neither field below nor the
			// optionalCount is written.
			if (gameUserEx.Save(stream) == false)
			{
				return false;
			}
			StreamHelper.Save(stream, onlyReceiveFreeGiftsByFriendsOption);
			StreamHelper.Save(stream, bSendAbleFreeGift);
			//ターミネータ書き込み
			byte optionalCount = (byte)0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// The nested object is written with its full Save, trailer included, because
			// LoadWithoutOptional reads it back with gameUserEx.Load.
			if (gameUserEx.Save(stream) == false)
			{
				return false;
			}
			StreamHelper.Save(stream, onlyReceiveFreeGiftsByFriendsOption);
			StreamHelper.Save(stream, bSendAbleFreeGift);
			return true;
		}


		/// <summary>
		/// データを取り込む
		/// </summary>
		/// <param name="stream">取り込み元</param>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// 要素読み出し
			if (gameUserEx.Load(stream, bRequareByteOrder) == false)
				return false;
			// Runs only after gameUserEx has loaded; if that load fails, this string and the bool
			// keep their previous values.
			if (StreamHelper.Load(stream, out onlyReceiveFreeGiftsByFriendsOption, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out bSendAbleFreeGift, bRequareByteOrder) == false)
				return false;

			// オプション領域
			// ターミネータのみか
			byte optionalLength = (byte)0;
			// This count byte follows the bool and belongs to ProfileInfo, separate from the one
			// inside gameUserEx.
			if (StreamHelper.Load(stream, out optionalLength, bRequareByteOrder) == false)
				return false;
			for (uint cnt = 0; cnt < optionalLength; cnt++)
			{
				ushort optionalHeader = 0;
				if (StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder) == false)
					return false;
				// The low three bits select how many bytes to skip, using the same table as the
				// other messages; type 4 reads an int length first.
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

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// 要素読み出し
			if (gameUserEx.Load(stream, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out onlyReceiveFreeGiftsByFriendsOption, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream, out bSendAbleFreeGift, bRequareByteOrder) == false)
				return false;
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
			JsonObjectCollection json_sub = new JsonObjectCollection("gameUserEx");
			{
				// The nested object's JSON goes under the key gameUserEx. If it fails, the method
				// returns before anything has been added to Json_root.
				if (gameUserEx.SaveJSON(json_sub) == false)
				{
					return false;
				}
			}
			Json_root.Add(json_sub);
			Json_root.Add(new JsonStringValue("onlyReceiveFreeGiftsByFriendsOption", onlyReceiveFreeGiftsByFriendsOption));
			// The flag is written as a JSON boolean, not as 0 or 1.
			Json_root.Add(new JsonBooleanValue("bSendAbleFreeGift", bSendAbleFreeGift));
			return true;
		}


	}

}
