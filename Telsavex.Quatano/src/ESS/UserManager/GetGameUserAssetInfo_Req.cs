namespace Telsavex.Quatano.ESS.UserManager
{
	using System;
	using System.Net.Json;
	using System.IO;
	
	/// <summary>
	/// ゲームユーザー資産情報の取得リクエストを表すクラス
	/// </summary>
	public class GetGameUserAssetInfo_Req : IDarMsg
	{
		/// <summary>
		/// メッセージ識別ID
		/// </summary>
		public static UInt32 msgid_ = (UInt32)2645125472;
		/// <summary>
		/// メッセージ識別名
		/// </summary>
		public static System.String msgname_ = "ESS::UserManager::GetGameUserAssetInfo_Req";
		/// <summary>
		/// リクエストID
		/// </summary>
		public UInt32 seqKey;
		/// <summary>
		/// メッセージ識別IDを取得する
		/// </summary>
		/// <returns>
		/// メッセージ識別ID
		/// </returns>
		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		/// <summary>
		/// メッセージ識別名を取得する
		/// </summary>
		/// <returns>
		/// メッセージ識別名
		/// </returns>
		public System.String GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// ゲームユーザー情報のキー
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		/// <summary>
		/// 資産情報種別キー
		/// </summary>
		public int assetKey;
		public GetGameUserAssetInfo_Req()
		{
			Init();
		}

		public void Init()
		{
			seqKey = (UInt32)0;
			// assetKey is an optional member on the wire, so when the incoming message omits it,
			// Load leaves this default of 0.
			assetKey = (Int32)0;
		}

		/// <summary>
		/// メンバを初期化する
		/// </summary>
		public void Clear()
		{
			seqKey = (UInt32)0;
			userKey.Clear();
			assetKey = (Int32)0;
		}

		/// <summary>
		/// 新しいインスタンスを返す
		/// </summary>
		/// <returns>
		/// 新しいインスタンス
		/// </returns>
		public IDarMsg NewInstance()
		{
			return new GetGameUserAssetInfo_Req();
		}

		/// <summary>
		/// オプショナルメンバを含めたメッセージの長さを計算する
		/// </summary>
		/// <returns>
		/// オプショナルメンバを含めたメッセージの長さ
		/// </returns>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += userKey.GetLength();
			// 1 byte of optional-field count, 2 bytes of tag for assetKey, 4 bytes of assetKey;
			// with a 10-byte userKey the total is 4+10+1+2+4 = 21.
			size += 1;
			size += 2;
			size += 4;
			return size;
		}

		/// <summary>
		/// オプショナルメンバを含めたメッセージを書き込む
		/// </summary>
		/// <param name="stream">
		/// 書き込み先BinaryWriter
		/// </param>
		/// <returns>
		/// 書き込みの成功/失敗
		/// </returns>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			// One optional field, assetKey, always follows, so the count is 1.
			byte optionalCount = (byte)1;
			// make bitfield
			StreamHelper.Save(stream, optionalCount);
			// write optional members
			
			// (tag 8094 << 3) | wiretype 2
			UInt16 headerAssetKey = 64754;
			// The header is the field number shifted left 3 bits with the wire type in the low
			// bits: (8094 << 3) | 2 = 64752 + 2 = 64754, and wire type 2 tells readers that lack
			// this field to skip 4 bytes.
			StreamHelper.Save(stream, headerAssetKey);
			StreamHelper.Save(stream, assetKey);
			return true;
		}

		/// <summary>
		/// オプショナルメンバを含めないメッセージを書き込む
		/// </summary>
		/// <param name="stream">
		/// 書き込み先BinaryWriter
		/// </param>
		/// <returns>
		/// 書き込みの成功/失敗
		/// </returns>
		// Python Bindingのために部分的にpublicにしている
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			// assetKey is optional, so this form sends only seqKey and userKey and the peer keeps
			// its own assetKey default.
			return true;
		}

		/// <summary>
		/// オプショナルメンバを含めたメッセージを読み込む
		/// </summary>
		/// <param name="stream">
		/// 読み込み元BinaryReader
		/// </param>
		/// <param name="bRequareByteOrder">
		/// バイトオーダー確認が要請されるかどうか。
		/// trueが与えられた場合は実行環境と通信相手の環境の間でバイトオーダーを
		/// 確認し、異なるならばバイトオーダーを適切に調整したデシリアライズを行う。
		/// falseが与えられた場合はバイトオーダーの確認を行わない。
		/// </param>
		/// <returns>
		/// 読み込みの成功/失敗
		/// </returns>
		// Python Bindingのために部分的にpublicにしている
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = userKey.Load(stream, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}

			byte optionalCount = (byte)0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			for (uint i = 0; i < optionalCount; i++)
			{
				ushort tag = 0;
				ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (ret == false)
				{
					return false;
				}
				// The upper 13 bits give the field number, which chooses the member; the wire type
				// is used only to skip fields this class does not know.
				ushort tagnum = (ushort)(tag >> 3);
				ushort wiretype = (ushort)(tag & 7);
				switch(tagnum)
				{
				// tag = 8094(1 1111 1001 1110) assetKey
				case 8094:
					ret = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
					if (ret == false)
					{
						return false;
					}
					// continue moves to the next tag so a recognized field is not also handled by
					// the skip code below.
					continue;
				}
				// Unknown field numbers are skipped by size, so newer senders that add fields can
				// still be read.
				if (0 == wiretype)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wiretype)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wiretype)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wiretype)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wiretype)
				{
					int skipsize = 0;
					ret = StreamHelper.Load(stream, out skipsize, bRequareByteOrder);
					if (ret == false)
					{
						return false;
					}
					StreamHelper.Skip(stream, (int)skipsize);
				}
			}
			return true;
		}

		/// <summary>
		/// オプショナルメンバを含めないメッセージを読み込む
		/// </summary>
		/// <param name="stream">
		/// 読み込み元BinaryReader
		/// </param>
		/// <param name="bRequareByteOrder">
		/// バイトオーダー確認が要請されるかどうか。
		/// trueが与えられた場合は実行環境と通信相手の環境の間でバイトオーダーを
		/// 確認し、異なるならばバイトオーダーを適切に調整したデシリアライズを行う。
		/// falseが与えられた場合はバイトオーダーの確認を行わない。
		/// </param>
		/// <returns>
		/// 読み込みの成功/失敗
		/// </returns>
		// Python Bindingのために部分的にpublicにしている
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = userKey.Load(stream, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}

			// assetKey is not read here, so it keeps whatever value the instance already held.
			return true;
		}

		/// <summary>
		/// 自分自身の情報を文字列で表した形で返す
		/// </summary>
		/// <returns>
		/// 自分自身の情報を文字列で表した形
		/// </returns>
		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false)
			{
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// 自分自身の情報をJSONで表した場合のフォーマットを内包するインスタンスの引数へ追加する
		/// </summary>
		/// <param name="Json_root">
		/// 自分自身の情報をJSONで表した場合のフォーマットを内包するインスタンスの引数
		/// </param>
		/// <returns>
		/// データ書き込みの成功/失敗
		/// </returns>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Data Setting
			JsonNumericValue jn_seqKey = new JsonNumericValue("seqKey", (Int64)seqKey);
			Json_root.Add(jn_seqKey);
			JsonObjectCollection jo_userKey = new JsonObjectCollection("userKey");
			bool ret = userKey.SaveJSON(jo_userKey);
			if (ret == false)
			{
				return false;
			}
			Json_root.Add(jo_userKey);
			JsonNumericValue jn_assetKey = new JsonNumericValue("assetKey", assetKey);
			Json_root.Add(jn_assetKey);
			return true;
		}

	}

}
