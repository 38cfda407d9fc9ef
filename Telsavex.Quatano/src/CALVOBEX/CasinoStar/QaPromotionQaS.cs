/*
 * Links a product to an item with counts, a pay code and extra text, and carries either one such
 * record or a count-prefixed list of them as a binary message or a JSON object.
 * ProductItemRelationInfo saves, loads and measures its seven fields in one fixed order.
 * ProductItemRelationInfoList repeats that process for each element behind an int count. At both
 * levels, the plain Save and Load add or consume a trailer of optional entries, which the
 * WithoutOptional variants omit, so writer and reader must choose matching pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Exception = System.Exception;
using Json = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class ProductItemRelationInfo : IDarMsg
	{
		public static uint msgid_ = 3918559307;
		public static string msgname_ = "CALVOBEX::CasinoStar::ProductItemRelationInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public string productId;
		public string itemId;
		public string type;
		public long addCnt;
		public long addTime;
		public string payCode;
		public string itemExtraInfo;

		public ProductItemRelationInfo()
		{
			Init();
		}
		/// <summary>
		/// Init and Clear set the same values, so a cleared record is identical to a new one.
		/// </summary>
		public void Init()
		{
			productId = "";
			itemId = "";
			type = "";
			addCnt = 0;
			addTime = 0;
			payCode = "";
			itemExtraInfo = "";
		}
		public void Clear()
		{
			productId = "";
			itemId = "";
			type = "";
			addCnt = 0;
			addTime = 0;
			payCode = "";
			itemExtraInfo = "";
		}

		public IDarMsg NewInstance()
		{
			return new ProductItemRelationInfo();
		}

		/// <summary>
		/// Counts 4 plus the encoder's byte count for each of the five strings, 8 for each long and
		/// 1 for the option byte. For example, if the strings count 2, 3, 1, 0 and 5 bytes, the
		/// result is 20+11+16+1 = 48.
		/// </summary>
		public int GetLength()
		{
			int len = 0;

			len += 0
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(productId)
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(itemId)
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(type)
				+ 8
				+ 8
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(payCode)
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(itemExtraInfo)
				;

			len += 1;	// optional

			return len;
		}

		/// <summary>
		/// The field order here (productId, itemId, type, addCnt, addTime, payCode, itemExtraInfo)
		/// must match both Load methods, because the stream holds no field names.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save( stream, productId );
			StreamHelper.Save( stream, itemId );
			StreamHelper.Save( stream, type );
			StreamHelper.Save( stream, addCnt );
			StreamHelper.Save( stream, addTime );
			StreamHelper.Save( stream, payCode );
			StreamHelper.Save( stream, itemExtraInfo );
			// The zero byte tells Load that there are no optional entries.
			byte option = 0;
			StreamHelper.Save( stream, option );
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save( stream, productId );
			StreamHelper.Save( stream, itemId );
			StreamHelper.Save( stream, type );
			StreamHelper.Save( stream, addCnt );
			StreamHelper.Save( stream, addTime );
			StreamHelper.Save( stream, payCode );
			StreamHelper.Save( stream, itemExtraInfo );
			return true;
		}

		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// Each read must succeed before the next. A failure returns false with the fields
			// already read left overwritten.
			bool ret = StreamHelper.Load( stream, out productId, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out itemId, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out type, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out addCnt, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out addTime, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out payCode, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out itemExtraInfo, bRequareByteOrder );
			if( !ret ) return false;

			byte optCnt = 0;
			ret = StreamHelper.Load( stream, out optCnt, bRequareByteOrder ); if( !ret ) return false;
			// Skips optional entries by the low three bits of each ushort tag: 0 to 3 skip 1, 2, 4
			// or 8 bytes, and 4 reads an int length and skips that many. For example, tag 0x000A
			// gives 10 & 7 = 2, so 4 bytes are skipped.
			for( uint iOpt = 0; iOpt < optCnt; iOpt++ )
			{
				ushort opt = 0;
				ret = StreamHelper.Load( stream, out opt, bRequareByteOrder ); if( !ret ) return false;	// optional data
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
					ret = StreamHelper.Load( stream, out len, bRequareByteOrder ); if( !ret ) return false;
					StreamHelper.Skip( stream, len );
				}
			}

			return true;
		}
		/// <summary>
		/// Reads the seven fields and stops, pairing with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool ret = StreamHelper.Load( stream, out productId, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out itemId, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out type, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out addCnt, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out addTime, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out payCode, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out itemExtraInfo, bRequareByteOrder );
			if( !ret ) return false;

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection collection = new Json.JsonObjectCollection();
			if( !SaveJSON( collection ) ) return "{}";
			return collection.ToString();
		}
		/// <summary>
		/// The two long fields go in as decimal strings. Every value is added unconditionally, so
		/// this returns true.
		/// </summary>
		public bool SaveJSON( Json.JsonObjectCollection Json_root )
		{
			Json_root.Add( new Json.JsonStringValue( "productId", productId ) );
			Json_root.Add( new Json.JsonStringValue( "itemId", itemId ) );
			Json_root.Add( new Json.JsonStringValue( "type", type ) );
			Json_root.Add( new Json.JsonStringValue( "addCnt", addCnt.ToString() ) );
			Json_root.Add( new Json.JsonStringValue( "addTime", addTime.ToString() ) );
			Json_root.Add( new Json.JsonStringValue( "payCode", payCode ) );
			Json_root.Add( new Json.JsonStringValue( "itemExtraInfo", itemExtraInfo ) );
			return true;
		}
	}

	public class ProductItemRelationInfoList : IDarMsg
	{
		public static uint msgid_ = 1748674664;
		public static string msgname_ = "CALVOBEX::CasinoStar::ProductItemRelationInfoList";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public List<ProductItemRelationInfo> infoList = new List<ProductItemRelationInfo>();

		public ProductItemRelationInfoList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new ProductItemRelationInfoList();
		}

		/// <summary>
		/// Counts 4 bytes for the count, each element's GetLength (which includes its own trailer
		/// byte) and 1 for the list trailer. An empty list gives 5.
		/// </summary>
		public int GetLength()
		{
			int len = 0;

			{
				len += 4;	// list length
				for( int i = 0; i < infoList.Count; i++ )
				{
					len += infoList[i].GetLength();
				}
			}

			len += 1;	// optional

			return len;
		}

		/// <summary>
		/// The count comes first so that Load knows how many elements to read. Each element is
		/// written with its full Save.
		/// </summary>
		public bool Save( BinaryWriter stream )
		{
			{
			int cnt = infoList.Count;
			StreamHelper.Save( stream, cnt );
			for( int i = 0; i < cnt; i++ )
			{
				bool ret = infoList[i].Save( stream );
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
			int cnt = infoList.Count;
			StreamHelper.Save( stream, cnt );
			for( int i = 0; i < cnt; i++ )
			{
				bool ret = infoList[i].Save( stream );
				if( !ret ) return false;
			}
			}
			return true;
		}

		/// <summary>
		/// Appends to infoList without clearing it first. A count of zero or less reads no
		/// elements. A failed element is not added, and the method returns false.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			{
				int len = 0;
				bool ret = StreamHelper.Load( stream, out len, bRequareByteOrder );
				if( !ret ) return false;
				for( int i = 0; i < len; i++ )
				{
					ProductItemRelationInfo node = new ProductItemRelationInfo();
					ret = node.Load( stream, bRequareByteOrder );
					if( !ret ) return false;
					infoList.Add( node );
				}
			}

			byte optCnt = 0;
			bool ret2 = StreamHelper.Load( stream, out optCnt, bRequareByteOrder ); if( !ret2 ) return false;
			// Skips this list's optional entries, using the same tag rule as the element.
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
		/// Elements are still read with their own Load, including their trailers; only the list's
		/// own trailer is not expected.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			{
				int len = 0;
				bool ret = StreamHelper.Load( stream, out len, bRequareByteOrder );
				if( !ret ) return false;
				for( int i = 0; i < len; i++ )
				{
					ProductItemRelationInfo node = new ProductItemRelationInfo();
					ret = node.Load( stream, bRequareByteOrder );
					if( !ret ) return false;
					infoList.Add( node );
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
		/// Builds a JSON array named infoList with one unnamed object per element. The array is
		/// added to the root only after every element succeeds.
		/// </summary>
		public bool SaveJSON( Json.JsonObjectCollection Json_root )
		{
			{
			Json.JsonArrayCollection Json_child = new Json.JsonArrayCollection( "infoList" );
			for( int i = 0; i < infoList.Count; i++ )
			{
				Json.JsonObjectCollection element = new Json.JsonObjectCollection();
				bool ret = infoList[i].SaveJSON( element );
				if( !ret ) return false;
				Json_child.Add( element );
			}
			Json_root.Add( Json_child );
			}

			return true;
		}
	}
}
