/*
 * Holds one purchase receipt record and converts it to and from a binary stream and a JSON object.
 * Save writes six required fields in a fixed order, then a one-byte count of optional blocks and
 * one tagged block carrying tester. Load reads the same order and walks the optional blocks,
 * filling tester when its field id appears and skipping any other block by the size its wire type
 * implies. GetLength predicts the byte size Save produces. The WithoutOptional pair drops the
 * count byte and the blocks, so bytes written by one pair must be read back by the matching pair.
 */
using System;
using System.IO;
using System.Net.Json;

using String = System.String;
using Int32 = System.Int32;
using Object = System.Object;
using IDarMsg = Telsavex.Quatano.IDarMsg;
using uint32 = System.UInt32;
using int64 = System.Int64;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class IOS_ReceiptInfo : IDarMsg
{
	/// <summary>
	/// Returned by GetMessageId and GetMessageName for every instance; both are static and
	/// writable, so assigning them changes the result for all instances.
	/// </summary>
	public static uint msgid_= 0xadd4d46d;
	public static string msgname_ = "CALVOBEX::CasinoStar::IOS_ReceiptInfo";
	public uint GetMessageId()													{ return msgid_; }
	public string GetMessageName()														{ return msgname_; }

	public String	transaction_id;
	public String	original_transaction_id;
	public String	product_id;
	public Int32	quantity;
	public int64	purchase_date_mt;
	public String	receipt;
	public Int32	tester;
	/// <summary>
	/// Init and Clear assign the same values, so a new instance starts with empty strings and zeros
	/// rather than null strings.
	/// </summary>
	public IOS_ReceiptInfo()														{ Init(); }

	public void Init()																{
		transaction_id		= "";
		original_transaction_id = "";
		product_id			= "";
		quantity			= 0;
		purchase_date_mt	= 0;
		receipt				= "";
		tester				= 0;
	}
	public void Clear()																{
		transaction_id		= "";
		original_transaction_id = "";
		product_id			= "";
		quantity			= 0;
		purchase_date_mt	= 0;
		receipt				= "";
		tester				= 0;
	}
	public IDarMsg NewInstance()													{ return new IOS_ReceiptInfo(); }
	/// <summary>
	/// Mirrors Save byte for byte: each string counts as a four-byte prefix plus its length in
	/// StreamHelper.defaultEncoder_, quantity 4, purchase_date_mt 8, then the count byte, the
	/// two-byte tag and the four-byte tester. With empty strings the total is 4+4+4+4+8+4+1+2+4 =
	/// 35. It does not match SaveWithoutOptional, which writes seven bytes fewer.
	/// </summary>
	public int GetLength()															{
		Int32 _size	= 0;
		_size += 4; _size += StreamHelper.defaultEncoder_.GetByteCount(transaction_id); // string
		_size += 4; _size += StreamHelper.defaultEncoder_.GetByteCount(original_transaction_id); // string
		_size += 4; _size += StreamHelper.defaultEncoder_.GetByteCount(product_id); // string
		_size += 4; 
		_size += 8; 
		_size += 4; _size += StreamHelper.defaultEncoder_.GetByteCount(receipt); // string
		_size	+= 1;	// 옵션블럭 갯수
		
		// 옵션 블럭 (헤더(ushort: 구분값 + 값타입 3bit) + 값)
		_size	+= 2;	// size(ushort)
		_size	+= 4;	// tester(int)
		
		
		
		
		
		return _size;
	}
	// 그대로 스트림하는 경우
	public bool Save( BinaryWriter stream )											{
		// 필수항목	
		StreamHelper.Save( stream, this.transaction_id );

		// This write order must match Load and GetLength; reordering any field shifts every later
		// read.
		StreamHelper.Save( stream, this.original_transaction_id );

		StreamHelper.Save( stream, this.product_id );

		StreamHelper.Save( stream, this.quantity );

		StreamHelper.Save( stream, this.purchase_date_mt );

		StreamHelper.Save( stream, this.receipt );

		// 비표준 필드 정보
		byte optionalblock_cnt = 1;
		StreamHelper.Save( stream, optionalblock_cnt );

		// 옵션 블럭 //헤더 사이즈를일단 추가(가변형사이즈블럭의 차후 건넘을 지원하기 위해)
		ushort optionalTag = 43106;
		// 43106 >> 3 is 5388, the field id Load matches for tester, and 43106 & 7 is 2, the wire
		// type skipped as four bytes, matching tester's Int32 size.
		StreamHelper.Save( stream, optionalTag );
		StreamHelper.Save( stream, tester );
		return true;
	}
	// 그대로 스트림하는 경우
	public bool SaveWithoutOptional( BinaryWriter stream )							{
		// 필수항목	
		StreamHelper.Save( stream, this.transaction_id );

		StreamHelper.Save( stream, this.original_transaction_id );

		StreamHelper.Save( stream, this.product_id );

		StreamHelper.Save( stream, this.quantity );

		StreamHelper.Save( stream, this.purchase_date_mt );

		StreamHelper.Save( stream, this.receipt );

		return true;
	}
	// 그대로 스트림하는 경우
	public bool Load( BinaryReader stream, bool bRequareByteOrder )						{
		// 필수항목	
		if( !StreamHelper.Load(stream, out this.transaction_id, bRequareByteOrder) )
			return false;

		// Any failed read returns false at once, so fields read before it are already overwritten
		// and later ones keep their previous values.
		if( !StreamHelper.Load(stream, out this.original_transaction_id, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.product_id, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.quantity, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.purchase_date_mt, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.receipt, bRequareByteOrder) )
			return false;

		// 옵셔널 필드 적제
		byte unknown_option_datablock_cnt = 0;
		// Because the count is a byte, the loop handles at most 255 blocks.
		if( !StreamHelper.Load(stream, out unknown_option_datablock_cnt, bRequareByteOrder) )
			return false;

		for( uint i = 0 ; i < unknown_option_datablock_cnt ; ++i )
		{
			ushort optionalTag = 0;
			if( !StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) )
				return false;

			// 구분값 추출(상위 13bit)
			ushort fieldId = (ushort)(optionalTag >> 3) ;
			// 값타입 추출(하위 3bit)
			ushort wireType = (ushort)(optionalTag & 7);
			// Only field id 5388 fills tester; a repeated block overwrites it, and an absent one
			// leaves tester at its prior value.
			switch (fieldId)
			{
				
				case 5388:
				{
					if( !StreamHelper.Load(stream, out this.tester, bRequareByteOrder) )
						return false;
				}	
				break;
				
				default:
				{
					// An unrecognised block is skipped by the size its wire type implies, so the
					// reader lands on the next tag: types 0 to 3 are fixed widths of 1, 2, 4 and 8
					// bytes.
					if( wireType == 0 )	//1바이트
						StreamHelper.Skip( stream, 1 );
					else if( wireType == 1 )	//2바이트
						StreamHelper.Skip( stream, 2 );
					else if( wireType == 2 )	//4바이트
						StreamHelper.Skip( stream, 4 );
					else if( wireType == 3 )	//8바이트
						StreamHelper.Skip( stream, 8 );
					else if( wireType == 4 )	// 가변
					{
						int size = 0;
						// Wire type 4 stores an int length before its payload; the length is read
						// first and then that many bytes are skipped.
						if( !StreamHelper.Load(stream, out size, bRequareByteOrder) )
							return false;
						
						StreamHelper.Skip( stream, size );
					}// else if ~ else if
				}// case default:
				break;
			}// switch end
		}// for end
		return true;
	}
	// 그대로 스트림하는 경우
	public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )		{
		// 필수항목	
		if( !StreamHelper.Load(stream, out this.transaction_id, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.original_transaction_id, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.product_id, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.quantity, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.purchase_date_mt, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.receipt, bRequareByteOrder) )
			return false;

		return true;
	}


	///  JSON 덤프
	public override string ToString() {
		// Returns "{}" only if SaveJSON fails, which this class's SaveJSON never does.
		JsonObjectCollection root = new JsonObjectCollection();
		if( !SaveJSON(root) )
			return "{}";
		return root.ToString();
	}
    
	public bool SaveJSON( JsonObjectCollection Json_root)
	{

		Json_root.Add( new JsonStringValue("transaction_id",transaction_id));

		Json_root.Add( new JsonStringValue("original_transaction_id",original_transaction_id));

		Json_root.Add( new JsonStringValue("product_id",product_id));

		Json_root.Add( new JsonNumericValue("quantity",quantity));

		// The 64-bit date goes out as a JSON string of its decimal digits, while quantity and
		// tester are written as JSON numbers.
		Json_root.Add( new JsonStringValue("purchase_date_mt",purchase_date_mt.ToString()));

		Json_root.Add( new JsonStringValue("receipt",receipt));

		Json_root.Add( new JsonNumericValue("tester",tester));

		return true;
	}


};// class
};// namespace
