/*
 * Carries a request to remove a set of friends, listed in targetUserKeyList, from the user in
 * userKey, tagged with a seqKey. It converts that request to and from a binary stream and JSON.
 * Both nested objects write and read themselves, and this class stops with false as soon as either
 * reports failure. The binary order is seqKey, userKey, targetUserKeyList, then the
 * extension-count byte. GetLength must stay equal to what Save writes.
 */
using System.IO;
using System.Net.Json;
using System.Net.Sockets;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// CALVOBEX::CasinoStarのユーザーのフレンドを削除するメソッドを呼び出す
	/// </summary>
	public class DeleteJallezaStarFriends_Req : IDarMsg
	{
		public uint seqKey = 0;

		/// <summary>
		/// IDarMsgであれば、クラスタがメッセージを自動判別できるid 。
		/// </summary>
		public static uint msgid_ = 2844317124;

		
		/// <summary>
		/// IDarMsgであれば、クラスタがメッセージを自動判別できるユニークな名前。
		/// </summary>
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::DeleteJallezaStarFriends_Req";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public Quatano.Odin.UserManager.UserKey userKey = new Quatano.Odin.UserManager.UserKey();

		/// <summary>
		/// Its encoded size comes from its own GetLength, so the message length grows with the
		/// number of keys it holds.
		/// </summary>
		public Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Quatano.Odin.UserManager.UserKeyList();


		public DeleteJallezaStarFriends_Req()
		{
			Init();
		}

		/// <summary>
		/// Only seqKey is reset here; userKey and targetUserKeyList keep their contents until Clear
		/// is called.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
		}
		
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			targetUserKeyList.Clear();
		}

		/// <summary>
		/// IDarMsgであれば、クラスタが新しいインスタンス生成するために必要となる。
		/// </summary>
		/// <returns>新しく生成したIDarMsgインスタンス</returns>
		public IDarMsg  NewInstance()
		{
			return new DeleteJallezaStarFriends_Req();
		}
		
		/// <summary>
		/// Adds 4 bytes of seqKey, the two nested lengths and the count byte. A 10-byte userKey and
		/// a 22-byte list give 4 + 10 + 22 + 1 = 37.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4  ;
			len += userKey.GetLength();
			len += targetUserKeyList.GetLength();
			len++;		// field end
			return len;
		}

		/// <summary>
		/// IDarMsgであれば、クラスタはバイナリ配列変換して転送できるように、実装する義務がある。
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			byte byLoop;
			bool bFlag;
			bFlag = userKey.Save(stream);
			if (false == bFlag)
			{
				return false;
			}
			// If the list save fails, seqKey and userKey are already in the stream, so the caller
			// must discard the partly written output.
			bFlag = targetUserKeyList.Save(stream);
			if (false == bFlag)
			{
				return false;
			}
			// No extension entries are emitted, so the count byte is always 0.
			byLoop = 0;
			StreamHelper.Save(stream, byLoop);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool bFlag;
			bFlag = userKey.Save(stream);
			if (false == bFlag)
			{
				return false;
			}
			bFlag = targetUserKeyList.Save(stream);
			if (false == bFlag)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// IDarMsgであれば、クラスタはバイナリ配列変換して転送できるように、実装する義務がある。
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte byLimit;
			uint uiLoop;
			ushort usTypeArg;
			ushort usExtendType;
			bool bFlag;
			int dataLength;
			bFlag = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			bFlag = userKey.Load(stream, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			// The list is read straight after userKey, mirroring Save; it reads its own length
			// from the stream.
			bFlag = targetUserKeyList.Load(stream, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			byLimit = 0;
			bFlag = StreamHelper.Load(stream, out byLimit, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			// The count byte sets how many tagged entries follow, and each is skipped by its tag's
			// low three bits. A tag of 0x0002 skips 4 bytes. A count of 0 ends the read at once.
			for (uiLoop = 0; uiLoop < byLimit; uiLoop++)
			{
				usTypeArg = 0;
				bFlag = StreamHelper.Load(stream, out usTypeArg, bRequareByteOrder);
				if (false == bFlag)
				{
					return false;
				}
				usExtendType = (ushort)(usTypeArg & 0x0007);
				if (0 == usExtendType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == usExtendType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == usExtendType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == usExtendType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == usExtendType)
				{
					dataLength = 0;
					bFlag = StreamHelper.Load(stream, out dataLength, bRequareByteOrder);
					if (false == bFlag)
					{
						return false;
					}
					StreamHelper.Skip(stream, dataLength);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads no count byte, so it must be paired with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bFlag;
			bFlag = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			bFlag = userKey.Load(stream, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			bFlag = targetUserKeyList.Load(stream, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// JSON形式の文字列に変換する関数
		/// </summary>
		public override string  ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (false == SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
	
		/// <summary>
		/// JSON形式のクラスにデータを保存する関数
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey",((long)seqKey)));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			// Each nested object fills its own named collection, which is added to the root only
			// after it succeeds. A failure leaves that key out, and ToString then returns "{}".
			bool bFlag = userKey.SaveJSON(Json_userKey);
			if (false == bFlag)
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			JsonObjectCollection Json_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
			bFlag = targetUserKeyList.SaveJSON(Json_targetUserKeyList);
			if (false == bFlag)
			{
				return false;
			}
			Json_root.Add(Json_targetUserKeyList);
			return true;
		}
	}
}
