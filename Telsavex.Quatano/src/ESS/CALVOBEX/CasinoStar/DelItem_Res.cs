/*
 * Carries the reply to an item-delete request: the echoed seqKey, an errorCode, the userKey and
 * the itemUniqueNo. It converts that reply to and from a binary stream and JSON. On the wire
 * errorCode comes right after seqKey and ahead of userKey. Save, Load, both WithoutOptional
 * variants and GetLength all depend on that order. GetMessageId, GetMessageName and NewInstance
 * let a holder of a bare IDarMsg identify this type and create a fresh one.
 */
using System.IO;
using System.Net.Json;
using System.Net.Sockets;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// CALVOBEX::CasinoStarのユーザーから指定したオブジェクトを削除するメソッドを呼び出す
	/// </summary>
	public class DelItem_Res : IDarMsg
	{
		public uint seqKey = 0;

		/// <summary>
		/// A new or re-initialised reply holds 408 here until a sender sets a real code.
		/// </summary>
		public uint errorCode = 408;

		/// <summary>
		/// IDarMsgであれば、クラスタがメッセージを自動判別できるid 。
		/// </summary>
		public static uint msgid_ = 1460873782;

		
		/// <summary>
		/// IDarMsgであれば、クラスタがメッセージを自動判別できるユニークな名前。
		/// </summary>
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::DelItem_Res";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public Quatano.Odin.UserManager.UserKey userKey = new Quatano.Odin.UserManager.UserKey();


		public long itemUniqueNo = 0;

		public DelItem_Res()
		{
			Init();
		}

		/// <summary>
		/// Init puts errorCode back to 408, but Clear sets it to 0, so the two leave different
		/// values. Neither Init nor the constructor touches userKey.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			itemUniqueNo = 0;
		}
		
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			itemUniqueNo = 0;
		}

		/// <summary>
		/// IDarMsgであれば、クラスタが新しいインスタンス生成するために必要となる。
		/// </summary>
		/// <returns>新しく生成したIDarMsgインスタンス</returns>
		public IDarMsg  NewInstance()
		{
			return new DelItem_Res();
		}
		
		/// <summary>
		/// Counts two 4-byte fields, seqKey and errorCode, then userKey, 8 bytes of itemUniqueNo
		/// and the one extension-count byte. For a 10-byte userKey this gives 4 + 4 + 10 + 8 + 1 =
		/// 27.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += 4;
			len += 4;
			len += userKey.GetLength();
			len += 8    ;
			len++;		// field end
			return len;
		}

		/// <summary>
		/// IDarMsgであれば、クラスタはバイナリ配列変換して転送できるように、実装する義務がある。
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// errorCode must follow seqKey here, because Load reads it in that position.
			StreamHelper.Save(stream, errorCode);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, itemUniqueNo);
			byte byLoop;
			byLoop = 0;
			StreamHelper.Save(stream, byLoop);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			if (false == userKey.Save(stream))
			{
				return false;
			}
			StreamHelper.Save(stream, itemUniqueNo);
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
			// Reading errorCode in second place keeps this method in step with Save; swapping it
			// with userKey would misread every later field.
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
			bFlag = StreamHelper.Load(stream, out itemUniqueNo, bRequareByteOrder);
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
			// Extension entries are skipped by the same tag rule as in DelItem_Req. For example, a
			// tag with low bits 4 reads an int of 6 and then skips 6 bytes. A count byte of 0
			// skips the loop.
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
		/// Stops after itemUniqueNo and reads no count byte, so it matches SaveWithoutOptional
		/// only.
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
			bFlag = StreamHelper.Load(stream, out itemUniqueNo, bRequareByteOrder);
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
			// errorCode is cast to long so it is written as a JSON number like seqKey.
			Json_root.Add(new JsonNumericValue("errorCode",((long)errorCode)));
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add(Json_userKey);
			// itemUniqueNo is written as text, not as a JSON number.
			Json_root.Add(new JsonStringValue("itemUniqueNo", string.Format("{0}",(itemUniqueNo))));
			return true;
		}
	}
}
