/*
 * Carries the response to a request for a single game user asset entry, and converts it between a
 * binary stream (through StreamHelper) and a JSON tree. Save and Load share one field order:
 * seqKey, errorCode, the userKey block, the gameUserAssetInfo block, and then a one-byte count of
 * tagged optional members, which the WithoutOptional variants leave out. Each method returns false
 * at the first nested step that fails and keeps what it has already written or read.
 */
namespace Telsavex.Quatano.ESS.UserManager
{
	using System;
	using System.Net.Json;
	using System.IO;
	
	/// <summary>
	/// ゲームユーザー資産情報の取得レスポンスを表すクラス
	/// </summary>
	public class GetGameUserAssetInfo_Res : IDarMsg
	{
		/// <summary>
		/// メッセージ識別ID
		/// </summary>
		public static UInt32 msgid_ = (UInt32)1394420148;
		/// <summary>
		/// メッセージ識別名
		/// </summary>
		public static System.String msgname_ = "ESS::UserManager::GetGameUserAssetInfo_Res";
		/// <summary>
		/// リクエストID
		/// </summary>
		public UInt32 seqKey;
		/// <summary>
		/// レスポンスコード(成功:0, 失敗:具体内容は個別コード表参照)
		/// </summary>
		public UInt32 errorCode;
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
		/// ゲームユーザー資産情報
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo gameUserAssetInfo = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
		/// <summary>
		/// Construction runs Init, so a new response starts with seqKey 0 and errorCode 408, and
		/// that is the state NewInstance hands out.
		/// </summary>
		public GetGameUserAssetInfo_Res()
		{
			Init();
		}

		/// <summary>
		/// Unlike Clear, Init leaves userKey and gameUserAssetInfo untouched and sets errorCode to
		/// 408 instead of 0.
		/// </summary>
		public void Init()
		{
			seqKey = (UInt32)0;
			errorCode = (UInt32)408;
		}

		/// <summary>
		/// メンバを初期化する
		/// </summary>
		public void Clear()
		{
			seqKey = (UInt32)0;
			errorCode = (UInt32)0;
			userKey.Clear();
			gameUserAssetInfo.Clear();
		}

		/// <summary>
		/// 新しいインスタンスを返す
		/// </summary>
		/// <returns>
		/// 新しいインスタンス
		/// </returns>
		public IDarMsg NewInstance()
		{
			return new GetGameUserAssetInfo_Res();
		}

		/// <summary>
		/// オプショナルメンバを含めたメッセージの長さを計算する
		/// </summary>
		/// <returns>
		/// オプショナルメンバを含めたメッセージの長さ
		/// </returns>
		public int GetLength()
		{
			// The total follows Save's layout. For example, a userKey of 8 bytes and an asset
			// entry of 16 bytes give 4+4+8+16+1 = 33, where the final 1 is the optional-count
			// byte.
			int size = 0;
			size += 4;
			size += 4;
			size += userKey.GetLength();
			size += gameUserAssetInfo.GetLength();
			size += 1;			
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
			// The scalars are written unchecked. A failure in userKey or gameUserAssetInfo returns
			// before the count byte, which leaves a partial message in the stream.
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			ret = gameUserAssetInfo.Save(stream);
			if (ret == false)
			{
				return false;
			}

			// No optional members are defined, so the count byte is always 0 and nothing follows
			// it.
			byte optionalCount = (byte)0;
			// make bitfield
			StreamHelper.Save(stream, optionalCount);
			// write optional members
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
			// This output is one byte shorter than GetLength, because the count byte is omitted,
			// and it must be read with LoadWithoutOptional.
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			ret = gameUserAssetInfo.Save(stream);
			if (ret == false)
			{
				return false;
			}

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
			// Each nested Load receives bRequareByteOrder, and the nested blocks are loaded into
			// the existing userKey and gameUserAssetInfo objects rather than new ones.
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = userKey.Load(stream, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = gameUserAssetInfo.Load(stream, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}

			// No tags are recognised here, so every optional entry is skipped by the wire type in
			// the tag's low three bits.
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
				// For example, a tag of 18 gives 18 & 7 = 2, so four bytes are skipped. Wire types
				// 0, 1 and 3 skip 1, 2 and 8 bytes.
				ushort wiretype = (ushort)(tag & 7);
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
					// Wire type 4 carries an int length before its payload, and that length sets
					// the skip size.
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
			// Mirrors Load without reading the count byte, and is paired with SaveWithoutOptional.
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = userKey.Load(stream, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			ret = gameUserAssetInfo.Load(stream, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}

			// no optional members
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
			// A failed SaveJSON discards the partial tree, and the method returns "{}".
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false)
			{
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// 自分自身の情報をJSONで表した場合のフォーマットを內包するインスタンスの引数へ追加する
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
			// The unsigned fields are cast to Int64, which holds every UInt32 value.
			JsonNumericValue jn_errorCode = new JsonNumericValue("errorCode", (Int64)errorCode);
			Json_root.Add(jn_errorCode);
			JsonObjectCollection jo_userKey = new JsonObjectCollection("userKey");
			bool ret = userKey.SaveJSON(jo_userKey);
			if (ret == false)
			{
				return false;
			}
			Json_root.Add(jo_userKey);
			// The asset entry becomes a nested object named gameUserAssetInfo. If it fails,
			// seqKey, errorCode and userKey are already in Json_root but the entry is not.
			JsonObjectCollection jo_gameUserAssetInfo = new JsonObjectCollection("gameUserAssetInfo");
			ret = gameUserAssetInfo.SaveJSON(jo_gameUserAssetInfo);
			if (ret == false)
			{
				return false;
			}
			Json_root.Add(jo_gameUserAssetInfo);
			return true;
		}

	}

}
