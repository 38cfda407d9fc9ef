using System;
using System.IO;
using System.Net.Json;
using Telsavex;

using field_t      =System.UInt32;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// This message has no fields. Its full form is just the optionalCount byte, and its
	/// WithoutOptional form is empty.
	/// </summary>
	public class TStore_PurchaseItemResult : IDarMsg
	{
		public uint		GetMessageId() {
			return msgid_;
		}

		public string	GetMessageName() {
			return msgname_;
		}

		public static uint msgid_ = 935872419;
		public static string msgname_ = "CALVOBEX::CasinoStar::TStore_PurchaseItemResult";

		public TStore_PurchaseItemResult()
		{
			Init();
		}
		// 構築.
		public void	Init()
		{
		}

		// クリア.
		public void	Clear()
		{
		}

		// 新しいインスタンスを作る
		public IDarMsg	NewInstance()
		{
			return new TStore_PurchaseItemResult();
		}

		// 必要なバイト数（最大）を取得.
		public int		GetLength()
		{
			int bytes	= 0;
			bytes	+= 1;	// for optionalCount
			return bytes;
		}

		// 保存
		public bool	Save(System.IO.BinaryWriter stream)
		{
			// The 0 is written so a reader that expects the optionalCount finds it. Load still skips
			// any optional fields counted there.
			byte optionalCount	= 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		// オプションフィールドを含まない保存
		public bool	SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// Nothing is written, so the 1 byte GetLength reports overstates this form.
			return true;
		}

		// 読み込み
		public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount	= 0;
			{
				bool result	= StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
				if (result == false) { return false; }
			}
			for (field_t i = 0; i < optionalCount; i++) {
				ushort tagUSHORT	= 0;
				bool result	= StreamHelper.Load(stream, out tagUSHORT, bRequareByteOrder);
				if(result == false){ return false; }
				ushort datatype	= (ushort)(tagUSHORT&7);
				if(0==datatype) {	// 1byte
					StreamHelper.Skip(stream, sizeof(byte));
				}
				else if(1==datatype) {	// 2bytes
					StreamHelper.Skip(stream, sizeof(ushort));
				}
				else if(2==datatype) {	// 4bytes
					StreamHelper.Skip(stream, sizeof(uint));
				}
				else if(3==datatype) {	// 8bytes
					StreamHelper.Skip(stream, sizeof(ulong));
				}
				else if(4==datatype) {	// 任意長
					int length	= 0;
					result	= StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (result == false) { return false; }
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		// オプションフィールドを含まない読み込み
		public bool	LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			// This reads nothing, matching SaveWithoutOptional.
			return true;
		}

		// 文字列化
		public override string	ToString()
		{
			JsonObjectCollection	Json_root	= new JsonObjectCollection();
			if (SaveJSON(Json_root) == false) {
				return "{}";
			}
			return Json_root.ToString();
		}

		// JSON文字列化
		public bool	SaveJSON(JsonObjectCollection Json_root)
		{
			// No members are added, so ToString produces an object with no members.
			return true;
		}
	}
}
