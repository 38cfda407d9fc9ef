/*
 * Holds a jackpot's key, its remaining amount and a nested JackpotSubInfoList, and converts them
 * to and from a binary stream and JSON. Save writes the key and the amount, lets the list write
 * itself through its own Save, and ends with an optional-block count of zero. Load reads in the
 * same order and then skips every optional block it meets, since no tag is recognised. GetLength
 * adds the list's own GetLength to the fixed parts, and the WithoutOptional pair leaves out the
 * count byte.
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
public class JackpotInfo : IDarMsg
{
	public static uint msgid_= 0x384ad172;
	public static string msgname_ = "CALVOBEX::CasinoStar::JackpotInfo";
	public uint GetMessageId()													{ return msgid_; }
	public string GetMessageName()														{ return msgname_; }

	public String JackpotKey;
	public int64 remainJackpotMoney;
	/// <summary>
	/// Created by the field initializer before the constructor runs; Init leaves it untouched,
	/// while Clear empties it.
	/// </summary>
	public JackpotSubInfoList jackPotSubInfoList = new JackpotSubInfoList();
	public JackpotInfo()														{ Init(); }

	public void Init()																{
		JackpotKey			= "";
		remainJackpotMoney	= 0;
	}
	public void Clear()																{
		JackpotKey			= "";
		remainJackpotMoney	= 0;
		jackPotSubInfoList.Clear();
	}
	public IDarMsg NewInstance()													{ return new JackpotInfo(); }
	public int GetLength()															{
		Int32 _size	= 0;
		_size += 4; _size += StreamHelper.defaultEncoder_.GetByteCount(JackpotKey); // string
		_size += 8; 
		// Depends on the list's GetLength matching what its Save writes; with an empty key and a
		// list of length L, the total is 4 + 8 + L + 1.
		_size	+= jackPotSubInfoList.GetLength();
		_size	+= 1;	// 옵션블럭 갯수
		
		
		
		
		
		
		
		
		return _size;
	}
	// 그대로 스트림하는 경우
	public bool Save( BinaryWriter stream )											{
		// 필수항목	
		StreamHelper.Save( stream, this.JackpotKey );

		StreamHelper.Save( stream, this.remainJackpotMoney );

		// If the list fails to save, false is returned after the key and amount have already been
		// written to the stream.
		if( !this.jackPotSubInfoList.Save(stream) )
			return false;

		// 비표준 필드 갯수
		byte optionalblock_cnt = 0;
		// The count byte is still written even when it is zero, because Load always reads it
		// before looping.
		StreamHelper.Save( stream, optionalblock_cnt );

		return true;
	}
	// 그대로 스트림하는 경우
	public bool SaveWithoutOptional( BinaryWriter stream )							{
		// 필수항목	
		StreamHelper.Save( stream, this.JackpotKey );

		StreamHelper.Save( stream, this.remainJackpotMoney );

		if( !this.jackPotSubInfoList.Save(stream) )
			return false;

		return true;
	}
	// 그대로 스트림하는 경우
	public bool Load( BinaryReader stream, bool bRequareByteOrder )						{
		// 필수항목	
		if( !StreamHelper.Load(stream, out this.JackpotKey, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.remainJackpotMoney, bRequareByteOrder) )
			return false;

		if( !this.jackPotSubInfoList.Load(stream, bRequareByteOrder) )
			return false;

		// 옵셔널 필드 적제
		byte unknown_option_datablock_cnt = 0;
		if( !StreamHelper.Load(stream, out unknown_option_datablock_cnt, bRequareByteOrder) )
			return false;

		for( uint i = 0 ; i < unknown_option_datablock_cnt ; ++i )
		{
			ushort optionalTag = 0;
			if( !StreamHelper.Load(stream, out optionalTag, bRequareByteOrder) )
				return false;

			// 값타입 추출(하위 3bit)
			ushort wireType = (ushort)(optionalTag & 7);
			// The switch tests the whole tag and has only a default branch, so every block is
			// skipped whatever its field id.
			switch (optionalTag)
			{
				default:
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
					// A variable-size block carries an int length first; that many bytes are
					// skipped after it is read.
					int size = 0;
					if( !StreamHelper.Load(stream, out size, bRequareByteOrder) )
						return false;
						
					StreamHelper.Skip( stream, size );
				}
				break;
			}// switch end
		}// for end
		return true;
	}
	// 그대로 스트림하는 경우
	public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )		{
		// 필수항목	
		if( !StreamHelper.Load(stream, out this.JackpotKey, bRequareByteOrder) )
			return false;

		if( !StreamHelper.Load(stream, out this.remainJackpotMoney, bRequareByteOrder) )
			return false;

		if( !this.jackPotSubInfoList.Load(stream, bRequareByteOrder) )
			return false;

		return true;
	}


	///  JSON 덤프
	public override string ToString() {
		JsonObjectCollection root = new JsonObjectCollection();
		if( !SaveJSON(root) )
			return "{}";
		return root.ToString();
	}
    
	public bool SaveJSON( JsonObjectCollection Json_root)
	{

		Json_root.Add( new JsonStringValue("JackpotKey",JackpotKey));

		// The 64-bit amount goes out as a JSON string of its decimal digits, not as a JSON number.
		Json_root.Add( new JsonStringValue("remainJackpotMoney",remainJackpotMoney.ToString()));

		JsonObjectCollection Json_jackPotSubInfoList = new JsonObjectCollection("jackPotSubInfoList");
		// If the list's SaveJSON fails, its object is never added to the root and ToString falls
		// back to "{}".
		if( !jackPotSubInfoList.SaveJSON(Json_jackPotSubInfoList) )
			return false;
		Json_root.Add(Json_jackPotSubInfoList);
		return true;
	}


};// class
};// namespace
