/*
 * Holds a tutorial prize, made up of a tableUid and a bonusMoney, and moves it between fields, a
 * binary stream and JSON. The full form from Save ends with an optionalCount byte, which Load
 * reads and uses to skip optional fields. SaveWithoutOptional and LoadWithoutOptional drop that
 * byte and must be used as a pair.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex;

using field_t      =System.UInt32;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// A tutorial prize: an 8-byte tableUid, a 4-byte bonusMoney, then an optionalCount byte.
	/// </summary>
	public class TutorialPrizeInfo : IDarMsg
	{
		public uint		GetMessageId() {
			return msgid_;
		}

		public string	GetMessageName() {
			return msgname_;
		}

		public long	tableUid;	
		public int	bonusMoney;	
		public static uint msgid_ = 2269019482;
		public static string msgname_ = "CALVOBEX::CasinoStar::TutorialPrizeInfo";

		public TutorialPrizeInfo()
		{
			Init();
		}
		// 構築.
		public void	Init()
		{
			// Init and Clear both set the two fields to zero, so a cleared instance matches a new
			// one.
			this.tableUid	= 0;
			this.bonusMoney	= 0;
		}

		// クリア.
		public void	Clear()
		{
			this.tableUid	= 0;
			this.bonusMoney	= 0;
		}

		// 新しいインスタンスを作る
		public IDarMsg	NewInstance()
		{
			return new TutorialPrizeInfo();
		}

		// 必要なバイト数（最大）を取得.
		public int		GetLength()
		{
			// The size is fixed at 8 + 4 + 1 = 13 bytes whatever the values are, while
			// SaveWithoutOptional writes 12.
			int bytes	= 0;
			bytes	+= 8;	// for tableUid
			bytes	+= 4;	// for bonusMoney
			bytes	+= 1;	// for optionalCount
			return bytes;
		}

		// 保存
		public bool	Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.tableUid);
			StreamHelper.Save(stream, this.bonusMoney);
			// Zero optional fields follow, so Load's skip loop runs no times on this output.
			byte optionalCount	= 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		// オプションフィールドを含まない保存
		public bool	SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.tableUid);
			StreamHelper.Save(stream, this.bonusMoney);
			return true;
		}

		// 読み込み
		public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool result	= StreamHelper.Load(stream, out this.tableUid, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.bonusMoney, bRequareByteOrder);
			if (result == false) { return false; }
			byte optionalCount	= 0;
			{
				result	= StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
				if (result == false) { return false; }
			}
			// Example: for a count of 2 with tags whose low bits are 0 and 3, the loop reads 2 + 1
			// bytes and then 2 + 8 bytes, 13 in all.
			for (field_t i = 0; i < optionalCount; i++) {
				ushort tagUSHORT	= 0;
				result	= StreamHelper.Load(stream, out tagUSHORT, bRequareByteOrder);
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
			// Reads only the 12 fixed bytes, matching SaveWithoutOptional. On a stream written by
			// Save, the optionalCount byte would be left unread.
			bool result	= StreamHelper.Load(stream, out this.tableUid, bRequareByteOrder);
			if (result == false) { return false; }
			result	= StreamHelper.Load(stream, out this.bonusMoney, bRequareByteOrder);
			if (result == false) { return false; }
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
			// tableUid goes to JSON as a quoted decimal string, and bonusMoney goes as a number.
			Json_root.Add(new JsonStringValue("tableUid", tableUid.ToString() ));
			Json_root.Add(new JsonNumericValue("bonusMoney", bonusMoney ));
			return true;
		}
	}
}
