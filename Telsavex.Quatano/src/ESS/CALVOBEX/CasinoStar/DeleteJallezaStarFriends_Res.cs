/*
 * Carries the reply to a friend-delete request: the echoed seqKey, an errorCode, the userKey, the
 * targetUserKeyList and a DeleteFriendsResult. It converts that reply to and from a binary stream
 * and JSON. The binary order is seqKey, errorCode, userKey, targetUserKeyList, result, then the
 * extension-count byte. Save, Load, their WithoutOptional variants and GetLength must all follow
 * that order. The three nested objects handle their own bytes, and every method here stops with
 * false at the first nested failure.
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
	public class DeleteJallezaStarFriends_Res : IDarMsg
	{
		public uint seqKey = 0;

		/// <summary>
		/// Starts at 408 through both the initialiser and Init. Clear sets it to 0 instead.
		/// </summary>
		public uint errorCode = 408;

		/// <summary>
		/// IDarMsgであれば、クラスタがメッセージを自動判別できるid 。
		/// </summary>
		public static uint msgid_ = 889774867;

		
		/// <summary>
		/// IDarMsgであれば、クラスタがメッセージを自動判別できるユニークな名前。
		/// </summary>
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::DeleteJallezaStarFriends_Res";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public Quatano.Odin.UserManager.UserKey userKey = new Quatano.Odin.UserManager.UserKey();

		public Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Quatano.Odin.UserManager.UserKeyList();

		/// <summary>
		/// Its bytes come after targetUserKeyList on the wire, so a reader that skips the list
		/// cannot find it.
		/// </summary>
		public Quatano.CALVOBEX.CasinoStar.DeleteFriendsResult  result = new Quatano.CALVOBEX.CasinoStar.DeleteFriendsResult ();


		public DeleteJallezaStarFriends_Res()
		{
			Init();
		}

		/// <summary>
		/// Resets only seqKey and errorCode; the three nested objects are reset only by Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}
		
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			targetUserKeyList.Clear();
			result.Clear();
		}

		/// <summary>
		/// IDarMsgであれば、クラスタが新しいインスタンス生成するために必要となる。
		/// </summary>
		/// <returns>新しく生成したIDarMsgインスタンス</returns>
		public IDarMsg  NewInstance()
		{
			return new DeleteJallezaStarFriends_Res();
		}
		
		/// <summary>
		/// Adds 4 bytes each for seqKey and errorCode, the three nested lengths and the count byte.
		/// A 10-byte userKey, a 22-byte list and a 6-byte result give 4 + 4 + 10 + 22 + 6 + 1 = 47.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			len += 4;
			len += userKey.GetLength();
			len += targetUserKeyList.GetLength();
			len += result.GetLength();
			len++;		// field end
			return len;
		}

		/// <summary>
		/// IDarMsgであれば、クラスタはバイナリ配列変換して転送できるように、実装する義務がある。
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			byte byLoop;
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
			// result is written last among the fields, right before the count byte; Load expects
			// it in that place.
			bFlag = result.Save(stream);
			if (false == bFlag)
			{
				return false;
			}
			// The count is written as zero, so this reply carries no extension entries of its own.
			byLoop = 0;
			StreamHelper.Save(stream, byLoop);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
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
			bFlag = result.Save(stream);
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
			bFlag = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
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
			// A failure here returns false with seqKey, errorCode, userKey and targetUserKeyList
			// already overwritten.
			bFlag = result.Load(stream, bRequareByteOrder);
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
			// Extension entries are skipped by their tag's low three bits. Values 0 to 3 skip 1,
			// 2, 4 or 8 bytes, and 4 skips an int-prefixed block. A tag of 0x0019 has low bits 1,
			// so 2 bytes are skipped.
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
		/// Reads the five fields with no count byte, so it pairs only with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bFlag;
			bFlag = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (false == bFlag)
			{
				return false;
			}
			bFlag = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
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
			bFlag = result.Load(stream, bRequareByteOrder);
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
			// seqKey and errorCode are added as numbers first, then the nested objects in wire
			// order.
			Json_root.Add(new JsonNumericValue("errorCode",((long)errorCode)));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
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
			// result gets its own named collection, added to the root only after its SaveJSON
			// succeeds.
			JsonObjectCollection Json_result = new JsonObjectCollection("result");
			bFlag = result.SaveJSON(Json_result);
			if (false == bFlag)
			{
				return false;
			}
			Json_root.Add(Json_result);
			return true;
		}
	}
}
