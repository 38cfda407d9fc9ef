/*
 * Describes private rooms for binary transfer and JSON display. PrivateRoomInfo combines an owner,
 * a table list, a deposit total, a tag and a theme, while PrivateRoomInfoList carries a
 * count-prefixed sequence of rooms. Each nested object saves, loads and measures itself, and the
 * outer methods call them in one fixed order that Save, Load and GetLength must share. The plain
 * Save and Load add or consume an optional-entry trailer, which the WithoutOptional variants omit.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Exception = System.Exception;
using Json = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class PrivateRoomInfo : IDarMsg
	{
		public static uint msgid_ = 889304291;
		public static string msgname_ = "CALVOBEX::CasinoStar::PrivateRoomInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		/// <summary>
		/// The nested objects come from field initializers, not from Init, so each instance owns
		/// its own set. Clear resets them in place rather than replacing them.
		/// </summary>
		public Odin.UserManager.GameUser ownerInfo = new Odin.UserManager.GameUser();
		public Odin.HostManager.TableList tableList = new Odin.HostManager.TableList();
		public long totalDeposit;
		public Odin.HostManager.TagInfo tagInfo = new Odin.HostManager.TagInfo();
		public Odin.HostManager.ThemeInfo themeInfo = new Odin.HostManager.ThemeInfo();

		public PrivateRoomInfo()
		{
			Init();
		}
		/// <summary>
		/// Only totalDeposit needs resetting here, because the nested objects start out new from
		/// their initializers.
		/// </summary>
		public void Init()
		{
			totalDeposit = 0;
		}
		public void Clear()
		{
			ownerInfo.Clear();
			tableList.Clear();
			totalDeposit = 0;
			tagInfo.Clear();
			themeInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PrivateRoomInfo();
		}

		/// <summary>
		/// Adds each nested object's own GetLength, 8 for totalDeposit and 1 for the trailer byte.
		/// For example, if the four nested objects report 10, 6, 3 and 5, the total is 10+6+8+3+5+1
		/// = 33.
		/// </summary>
		public int GetLength()
		{
			int len = 0;

			len += ownerInfo.GetLength()
				+ tableList.GetLength()
				+ 8
				+ tagInfo.GetLength()
				+ themeInfo.GetLength()
				;

			len += 1;	// optional

			return len;
		}

		/// <summary>
		/// Writes in declaration order and returns false as soon as a nested Save fails, leaving
		/// the stream partly written. The final zero byte is the optional-entry count.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			{
			bool ret = ownerInfo.Save( stream );
			if( !ret ) return false;
			}
			{
			bool ret = tableList.Save( stream );
			if( !ret ) return false;
			}
			StreamHelper.Save( stream, totalDeposit );
			{
			bool ret = tagInfo.Save( stream );
			if( !ret ) return false;
			}
			{
			bool ret = themeInfo.Save( stream );
			if( !ret ) return false;
			}

			byte option = 0;
			StreamHelper.Save( stream, option );
			return true;
		}

		/// <summary>
		/// Nested objects still use their full Save, so only this level's trailer is dropped.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			{
			bool ret = ownerInfo.Save( stream );
			if( !ret ) return false;
			}
			{
			bool ret = tableList.Save( stream );
			if( !ret ) return false;
			}
			StreamHelper.Save( stream, totalDeposit );
			{
			bool ret = tagInfo.Save( stream );
			if( !ret ) return false;
			}
			{
			bool ret = themeInfo.Save( stream );
			if( !ret ) return false;
			}
			return true;
		}

		/// <summary>
		/// Reads in the order Save wrote. A failure returns false with the earlier fields already
		/// replaced. ret2 lives outside the braced blocks, because each block declares its own ret.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			{
			bool ret = ownerInfo.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}
			{
			bool ret = tableList.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}
			bool ret2 = StreamHelper.Load( stream, out totalDeposit, bRequareByteOrder );
			if( !ret2 ) return false;
			{
			bool ret = tagInfo.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}
			{
			bool ret = themeInfo.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}

			byte optCnt = 0;
			ret2 = StreamHelper.Load( stream, out optCnt, bRequareByteOrder ); if( !ret2 ) return false;
			// Tag 0x0013 gives 19 & 7 = 3, so 8 bytes are skipped; tag 4 instead reads an int
			// length and skips that many bytes.
			for( uint iOpt = 0; iOpt < optCnt; iOpt++ )
			{
				ushort opt = 0;
				ret2 = StreamHelper.Load( stream, out opt, bRequareByteOrder ); if( !ret2 ) return false;	// optional data
				ushort idt = (ushort)(opt & 0x0007);
				if( 0 == idt )
					StreamHelper.Skip( stream, 1 );
				else if( 1 == idt )
					StreamHelper.Skip( stream, 2 );
				else if( 2 == idt )
					StreamHelper.Skip( stream, 4 );
				else if( 3 == idt )
					StreamHelper.Skip( stream, 8 );
				else if( 4 == idt )
				{
					int len = 0;
					ret2 = StreamHelper.Load( stream, out len, bRequareByteOrder ); if( !ret2 ) return false;
					StreamHelper.Skip( stream, len );
				}
			}

			return true;
		}
		/// <summary>
		/// Stops right after themeInfo without reading a trailer, so it must pair with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			{
			bool ret = ownerInfo.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}
			{
			bool ret = tableList.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}
			bool ret2 = StreamHelper.Load( stream, out totalDeposit, bRequareByteOrder );
			if( !ret2 ) return false;
			{
			bool ret = tagInfo.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}
			{
			bool ret = themeInfo.Load( stream, bRequareByteOrder );
			if( !ret ) return false;
			}

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection collection = new Json.JsonObjectCollection();
			if( !SaveJSON( collection ) ) return "{}";
			return collection.ToString();
		}
		/// <summary>
		/// Each nested object fills a named child collection, which is added to the root only after
		/// its SaveJSON succeeds. If one fails, children added before it stay in Json_root.
		/// </summary>
		public bool SaveJSON( Json.JsonObjectCollection Json_root )
		{
			{
			Json.JsonObjectCollection Json_child = new Json.JsonObjectCollection( "ownerInfo" );
			bool ret = ownerInfo.SaveJSON( Json_child );
			if( !ret ) return false;
			Json_root.Add( Json_child );
			}
			{
			Json.JsonObjectCollection Json_child = new Json.JsonObjectCollection( "tableList" );
			bool ret = tableList.SaveJSON( Json_child );
			if( !ret ) return false;
			Json_root.Add( Json_child );
			}
			Json_root.Add( new Json.JsonStringValue( "totalDeposit", totalDeposit.ToString() ) );
			{
			Json.JsonObjectCollection Json_child = new Json.JsonObjectCollection( "tagInfo" );
			bool ret = tagInfo.SaveJSON( Json_child );
			if( !ret ) return false;
			Json_root.Add( Json_child );
			}
			{
			Json.JsonObjectCollection Json_child = new Json.JsonObjectCollection( "themeInfo" );
			bool ret = themeInfo.SaveJSON( Json_child );
			if( !ret ) return false;
			Json_root.Add( Json_child );
			}

			return true;
		}
	}

	public class PrivateRoomInfoList : IDarMsg
	{
		public static uint msgid_ = 1823272515;
		public static string msgname_ = "CALVOBEX::CasinoStar::PrivateRoomInfoList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public List<PrivateRoomInfo> privateRoomInfos = new List<PrivateRoomInfo>();

		public PrivateRoomInfoList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			privateRoomInfos.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PrivateRoomInfoList();
		}

		/// <summary>
		/// Counts 4 bytes for the count, each room's GetLength (which already includes that room's
		/// trailer byte) and 1 for this list's trailer. An empty list gives 5.
		/// </summary>
		public int GetLength()
		{
			int len = 0;

			{
				len += 4;	// list length
				for( int i = 0; i < privateRoomInfos.Count; i++ )
				{
					len += privateRoomInfos[i].GetLength();
				}
			}

			len += 1;	// optional

			return len;
		}

		/// <summary>
		/// The int count comes before the rooms so that Load knows how many to read. Each room is
		/// written with its full Save, including its trailer.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			{
			int cnt = privateRoomInfos.Count;
			StreamHelper.Save( stream, cnt );
			for( int i = 0; i < cnt; i++ )
			{
				bool ret = privateRoomInfos[i].Save( stream );
				if( !ret ) return false;
			}
			}

			byte option = 0;
			StreamHelper.Save( stream, option );
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			{
			int cnt = privateRoomInfos.Count;
			StreamHelper.Save( stream, cnt );
			for( int i = 0; i < cnt; i++ )
			{
				bool ret = privateRoomInfos[i].Save( stream );
				if( !ret ) return false;
			}
			}
			return true;
		}

		/// <summary>
		/// Appends to privateRoomInfos without clearing it, so loading into a used instance keeps
		/// the old rooms. A count of zero or less reads no rooms. A room that fails to load is not
		/// added, and the method stops there.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			{
				int len = 0;
				bool ret = StreamHelper.Load( stream, out len, bRequareByteOrder );
				if( !ret ) return false;
				for( int i = 0; i < len; i++ )
				{
					PrivateRoomInfo node = new PrivateRoomInfo();
					ret = node.Load( stream, bRequareByteOrder );
					if( !ret ) return false;
					privateRoomInfos.Add( node );
				}
			}

			byte optCnt = 0;
			bool ret2 = StreamHelper.Load( stream, out optCnt, bRequareByteOrder ); if( !ret2 ) return false;
			for( uint iOpt = 0; iOpt < optCnt; iOpt++ )
			{
				ushort opt = 0;
				ret2 = StreamHelper.Load( stream, out opt, bRequareByteOrder ); if( !ret2 ) return false;	// optional data
				ushort idt = (ushort)(opt & 0x0007);
				if( 0 == idt )
					StreamHelper.Skip( stream, 1 );
				else if( 1 == idt )
					StreamHelper.Skip( stream, 2 );
				else if( 2 == idt )
					StreamHelper.Skip( stream, 4 );
				else if( 3 == idt )
					StreamHelper.Skip( stream, 8 );
				else if( 4 == idt )
				{
					int len = 0;
					ret2 = StreamHelper.Load( stream, out len, bRequareByteOrder ); if( !ret2 ) return false;
					StreamHelper.Skip( stream, len );
				}
			}

			return true;
		}
		/// <summary>
		/// Rooms are still read with their own Load, including each room's trailer; only this
		/// list's trailer is not expected.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			{
				int len = 0;
				bool ret = StreamHelper.Load( stream, out len, bRequareByteOrder );
				if( !ret ) return false;
				for( int i = 0; i < len; i++ )
				{
					PrivateRoomInfo node = new PrivateRoomInfo();
					ret = node.Load( stream, bRequareByteOrder );
					if( !ret ) return false;
					privateRoomInfos.Add( node );
				}
			}

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection collection = new Json.JsonObjectCollection();
			if( !SaveJSON( collection ) ) return "{}";
			return collection.ToString();
		}
		/// <summary>
		/// Builds a JSON array named privateRoomInfos holding one unnamed object per room. The
		/// array is added to the root only if every room succeeds.
		/// </summary>
		public bool SaveJSON( Json.JsonObjectCollection Json_root )
		{
			{
			Json.JsonArrayCollection Json_child = new Json.JsonArrayCollection( "privateRoomInfos" );
			for( int i = 0; i < privateRoomInfos.Count; i++ )
			{
				Json.JsonObjectCollection element = new Json.JsonObjectCollection();
				bool ret = privateRoomInfos[i].SaveJSON( element );
				if( !ret ) return false;
				Json_child.Add( element );
			}
			Json_root.Add( Json_child );
			}

			return true;
		}
	}
}
