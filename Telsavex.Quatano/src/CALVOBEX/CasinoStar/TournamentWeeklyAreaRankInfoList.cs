using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex;

using field_t      =System.UInt32;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// A list of TournamentWeeklyAreaRankInfo, written as a 4-byte element count, then the
	/// elements, then one optionalCount byte.
	/// </summary>
	public class TournamentWeeklyAreaRankInfoList : IDarMsg
	{
		public uint		GetMessageId() {
			return msgid_;
		}

		public string	GetMessageName() {
			return msgname_;
		}

		public List<TournamentWeeklyAreaRankInfo>	infoList = new List<TournamentWeeklyAreaRankInfo>();	
		public static uint msgid_ = 819949278;
		public static string msgname_ = "CALVOBEX::CasinoStar::TournamentWeeklyAreaRankInfoList";

		public TournamentWeeklyAreaRankInfoList()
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
			this.infoList.Clear();
		}

		// 新しいインスタンスを作る
		public IDarMsg	NewInstance()
		{
			return new TournamentWeeklyAreaRankInfoList();
		}

		// 必要なバイト数（最大）を取得.
		public int		GetLength()
		{
			// An empty list needs 4 + 1 = 5 bytes, and two elements of 20 bytes each need 45. The
			// optionalCount is counted even though SaveWithoutOptional does not write it.
			int bytes	= 0;
			bytes	+= 4;	// for the number of array elements
			for (int i0 = 0; i0 < infoList.Count; i0++) {
				bytes	+= this.infoList[i0].GetLength();
			}
			bytes	+= 1;	// for optionalCount
			return bytes;
		}

		// 保存
		public bool	Save(System.IO.BinaryWriter stream)
		{
			{
				int array_length	= this.infoList.Count;
				StreamHelper.Save(stream, array_length);
				for (int i0 = 0; i0 < array_length; i0++) {
					bool result	= this.infoList[i0].Save(stream);
					if (result == false) {
						return false;
					}
				}
			}
			byte optionalCount	= 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		// オプションフィールドを含まない保存
		public bool	SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			{
				int array_length	= this.infoList.Count;
				StreamHelper.Save(stream, array_length);
				for (int i0 = 0; i0 < array_length; i0++) {
					// Elements still go through their full Save here, so each keeps its own
					// optionalCount byte. Only the list's optionalCount is dropped, and
					// LoadWithoutOptional mirrors this with the full element Load.
					bool result	= this.infoList[i0].Save(stream);
					if (result == false) {
						return false;
					}
				}
			}
			return true;
		}

		// 読み込み
		public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				int array_length	= 0;
				bool result	= StreamHelper.Load(stream, out array_length, bRequareByteOrder);
				if (result == false) {return false;}
				// Elements are appended to whatever the list already holds, so call Clear before
				// reuse. A negative count reads no elements, and if an element fails, the ones
				// already read stay in the list.
				for (int i0 = 0; i0 < array_length; i0++) {
					var element	= new TournamentWeeklyAreaRankInfo();
					result	= element.Load(stream, bRequareByteOrder);
					if (result == false) { return false; }
					this.infoList.Add(element);
				}
			}
			byte optionalCount	= 0;
			{
				bool result	= StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
				if (result == false) { return false; }
			}
			// The optionalCount byte counts optional tagged fields after the list. Each one is
			// skipped by the size class in the low three bits of its tag.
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
			{
				int array_length	= 0;
				bool result	= StreamHelper.Load(stream, out array_length, bRequareByteOrder);
				if (result == false) {return false;}
				for (int i0 = 0; i0 < array_length; i0++) {
					var element	= new TournamentWeeklyAreaRankInfo();
					result	= element.Load(stream, bRequareByteOrder);
					if (result == false) { return false; }
					this.infoList.Add(element);
				}
			}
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
			var array_root	= new JsonArrayCollection("infoList");
			for (int i0 = 0; i0 < this.infoList.Count; i0++) {
				var obj_infoList_element	= new JsonObjectCollection();
				bool result	= this.infoList[i0].SaveJSON(obj_infoList_element);
				if (result == false) {
					return false;
				}
				array_root.Add(obj_infoList_element);
			}
			Json_root.Add(array_root);
			return true;
		}
	}
}
