/*
 * Carries the response to a request that lists a game user's asset entries, and converts it
 * between a binary stream (through StreamHelper) and a JSON tree. Save and Load use the same field
 * order: seqKey, errorCode, the userKey block, an int item count followed by that many
 * GameUserAssetInfo blocks, and finally a one-byte count of tagged optional members. The
 * WithoutOptional variants stop before that last byte, so a stream from SaveWithoutOptional lacks
 * the byte that Load expects. Each method returns false at the first nested step that fails, and
 * keeps whatever it has already written or read.
 */
namespace Telsavex.Quatano.ESS.UserManager
{
	using System;
	using System.Net.Json;
	using System.IO;
	
	/// <summary>
	/// ユーザー資産情報の列挙取得レスポンスを表すクラス
	/// </summary>
	public class GetGameUserAssetInfoList_Res : IDarMsg
	{
		/// <summary>
		/// メッセージ識別ID
		/// </summary>
		public static UInt32 msgid_ = (UInt32)3085839162;
		/// <summary>
		/// メッセージ識別名
		/// </summary>
		public static System.String msgname_ = "ESS::UserManager::GetGameUserAssetInfoList_Res";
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
		/// ゲームユーザー資産情報リスト
		/// </summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo> gameUserAssetInfos = new System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo>();
		/// <summary>
		/// Construction runs Init, so a new response starts with seqKey 0, errorCode 408 and an
		/// empty list, and NewInstance returns exactly such an object.
		/// </summary>
		public GetGameUserAssetInfoList_Res()
		{
			Init();
		}

		/// <summary>
		/// Init resets only the two scalars. Clear also empties userKey and the list, and it sets
		/// errorCode to 0 rather than 408, so a new instance and a cleared one differ in errorCode.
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
			gameUserAssetInfos.Clear();
		}

		/// <summary>
		/// 新しいインスタンスを返す
		/// </summary>
		/// <returns>
		/// 新しいインスタンス
		/// </returns>
		public IDarMsg NewInstance()
		{
			return new GetGameUserAssetInfoList_Res();
		}

		/// <summary>
		/// オプショナルメンバを含めたメッセージの長さを計算する
		/// </summary>
		/// <returns>
		/// オプショナルメンバを含めたメッセージの長さ
		/// </returns>
		public int GetLength()
		{
			// The total mirrors Save byte for byte. For example, a userKey of 8 bytes and two
			// items of 12 and 20 bytes give 4+4+8+4+12+20+1 = 53, where the final 1 is the
			// optional-count byte.
			int size = 0;
			size += 4;
			size += 4;
			size += userKey.GetLength();
			size += 4;
			for (int i = 0; i < gameUserAssetInfos.Count; i++)
			{
				size += gameUserAssetInfos[i].GetLength();
			}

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
			// The scalars are written without a result check. If userKey fails, the method returns
			// before the item count is written, which leaves a partial message in the stream.
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			// The count goes ahead of the items so that Load knows how many blocks to read. An
			// empty list writes 0 and no items.
			int count = gameUserAssetInfos.Count;
			StreamHelper.Save(stream, count);
			for (int i = 0; i < count; i++)
			{
				ret = gameUserAssetInfos[i].Save(stream);
				if (ret == false)
				{
					return false;
				}
			}

			// This message defines no optional members, so the count byte is always 0 and nothing
			// follows it.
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
			// The output is one byte shorter than GetLength reports, because the count byte is
			// left out, and it must be read back with LoadWithoutOptional.
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			int count = gameUserAssetInfos.Count;
			StreamHelper.Save(stream, count);
			for (int i = 0; i < count; i++)
			{
				ret = gameUserAssetInfos[i].Save(stream);
				if (ret == false)
				{
					return false;
				}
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

			// Items are appended without clearing the list, so loading into a reused instance
			// keeps its old entries unless Clear is called first. A count of 0 or less reads no
			// items.
			int count = 0;
			ret = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				// Each item is added only after its own Load succeeds. On a failure the earlier
				// items stay in the list.
				Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo tmpData = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
				ret = tmpData.Load(stream, bRequareByteOrder);
				if (ret == false)
				{
					return false;
				}
				gameUserAssetInfos.Add(tmpData);
			}

			// This type knows no optional tags, so each entry is read past rather than stored,
			// according to the wire type in the tag's low three bits.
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
				// For example, a tag of 19 gives 19 & 7 = 3, so eight bytes are skipped. Wire
				// types 0 to 3 skip 1, 2, 4 and 8 bytes.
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
					// Wire type 4 gives its payload length as a leading int, which is read first
					// and then used as the skip size.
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
			// Reads the same fields as Load but stops after the list, matching
			// SaveWithoutOptional. Like Load, it appends to the list rather than replacing it.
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

			int count = 0;
			ret = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (ret == false)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo tmpData = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
				ret = tmpData.Load(stream, bRequareByteOrder);
				if (ret == false)
				{
					return false;
				}
				gameUserAssetInfos.Add(tmpData);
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
			// If SaveJSON fails partway, the partly filled tree is dropped and "{}" is returned.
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
			JsonNumericValue jn_errorCode = new JsonNumericValue("errorCode", (Int64)errorCode);
			Json_root.Add(jn_errorCode);
			JsonObjectCollection jo_userKey = new JsonObjectCollection("userKey");
			bool ret = userKey.SaveJSON(jo_userKey);
			if (ret == false)
			{
				return false;
			}
			Json_root.Add(jo_userKey);
			// The list becomes an array of unnamed objects in list order. The array is added only
			// after every item succeeds, so a failing item leaves seqKey, errorCode and userKey in
			// Json_root without the array.
			JsonArrayCollection ja_gameUserAssetInfos = new JsonArrayCollection("gameUserAssetInfos");
			for(int i = 0; i < gameUserAssetInfos.Count; i++)
			{
				JsonObjectCollection jo_gameUserAssetInfos = new JsonObjectCollection();
				ret = gameUserAssetInfos[i].SaveJSON(jo_gameUserAssetInfos);
				if (ret == false)
				{
					return false;
				}
				ja_gameUserAssetInfos.Add(jo_gameUserAssetInfos);
			}
			
			Json_root.Add(ja_gameUserAssetInfos);
			return true;
		}

	}

}
