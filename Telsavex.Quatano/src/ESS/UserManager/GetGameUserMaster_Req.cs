namespace Telsavex.Quatano.ESS.UserManager
{
	using System;
	using System.Net.Json;
	using System.IO;
	
	/// <summary>
	/// ゲームユーザー情報の取得リクエストを表すクラス
	/// </summary>
	public class GetGameUserMaster_Req : IDarMsg
	{
		/// <summary>
		/// メッセージ識別ID
		/// </summary>
		public static UInt32 msgid_ = (UInt32)1953626560;
		/// <summary>
		/// メッセージ識別名
		/// </summary>
		public static System.String msgname_ = "ESS::UserManager::GetGameUserMaster_Req";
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
		public GetGameUserMaster_Req()
		{
			Init();
		}

		public void Init()
		{
			seqKey = (UInt32)0;
		}

		/// <summary>
		/// メンバを初期化する
		/// </summary>
		public void Clear()
		{
			seqKey = (UInt32)0;
			userKey.Clear();
		}

		/// <summary>
		/// 新しいインスタンスを返す
		/// </summary>
		/// <returns>
		/// 新しいインスタンス
		/// </returns>
		public IDarMsg NewInstance()
		{
			return new GetGameUserMaster_Req();
		}

		/// <summary>
		/// オプショナルメンバを含めたメッセージの長さを計算する
		/// </summary>
		/// <returns>
		/// オプショナルメンバを含めたメッセージの長さ
		/// </returns>
		public int GetLength()
		{
			// seqKey (4) + userKey + the 1-byte optional-field count; with a 10-byte userKey the
			// total is 15.
			int size = 0;
			size += 4;
			size += userKey.GetLength();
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
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			// This request has no optional members, so the count is always 0.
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
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if (ret == false)
			{
				return false;
			}

			// The count byte is left out, so a reader must use LoadWithoutOptional to stay aligned
			// with this data.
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
			// Each optional field is a 2-byte tag followed by a value whose size comes from the
			// tag's low 3 bits; all are skipped because this request defines none.
			for (uint i = 0; i < optionalCount; i++)
			{
				ushort tag = 0;
				ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (ret == false)
				{
					return false;
				}
				// Wire types above 4 skip nothing, so any data after such a field is read out of
				// alignment.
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

			// The optional-field count byte is not read, so data written by Save leaves one unread
			// byte behind.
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
			// Output contains seqKey and userKey, in the same order as the binary form.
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
			JsonObjectCollection jo_userKey = new JsonObjectCollection("userKey");
			bool ret = userKey.SaveJSON(jo_userKey);
			if (ret == false)
			{
				return false;
			}
			Json_root.Add(jo_userKey);
			return true;
		}

	}

}
