using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
// / start of part#0
//
// class _StartGamePlayerInfo
//
/**
 * 게임시작 할 때의 참가자들의 정보
 */
public class _StartGamePlayerInfo : IDarMsg
{
	public _StartGamePlayerInfo()
	{
		Init();
	}
///// start of part#2
	
	public uint GetMessageId()
	{
		return msgid_;
	}
	
	public string GetMessageName()
	{
		return msgname_;
	}

	/// member
	public string strPlayerId;
	public int nPaidEntranceMoneyType;
	public long llPaidEntranceMoney;
/////// start of part#24
	
/////// start of part#25
	
	/***used in channel***/
	public static uint msgid_ = 0xf882d7f9;
    public static string msgname_ = "PatiDualGostop::Tournament::_StartGamePlayerInfo";
    /***used in channel***/
/////// end of part#25
/////// end of part#24
	/// member
///// end of part#2
	
	public void Init()
	{
		strPlayerId="";
		nPaidEntranceMoneyType=0;
		llPaidEntranceMoney=0;
	}
	
	public void Clear()
	{
		strPlayerId="";
		nPaidEntranceMoneyType=0;
		llPaidEntranceMoney=0;
	}

	public IDarMsg NewInstance()
	{
		return new _StartGamePlayerInfo();
	}
	
	/// <summary>
	/// Bytes Save writes: a 4-byte string length plus its encoded bytes, 4 for the type, 8 for the
	/// money and 1 module byte. A 5-char id at one byte per char gives 4+5+4+8+1 = 22.
	/// </summary>
	public int GetLength()
	{
		int len = 0;
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
		len += 4; // int
		len += 8; // long
		len += 1; // opt_module(1)
		return len;
	}

	public bool Save(BinaryWriter stream)
	{
		/// member
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, nPaidEntranceMoneyType);
		StreamHelper.Save(stream, llPaidEntranceMoney);
		
		/// member
		/***used in channel***/
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// One byte shorter than Save; read it back only with LoadWithoutOptional, since Load expects
	/// the module byte.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		/// member
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, nPaidEntranceMoneyType);
		StreamHelper.Save(stream, llPaidEntranceMoney);
		
		/// member
		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out nPaidEntranceMoneyType, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out llPaidEntranceMoney, bRequareByteOrder);
		if (!ret)
			return false;
		
		/// member
		/***used in channel***/
		{
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret)
				return false;
			// Discards any optional trailing fields. Each header's low 3 bits give the width, and
			// wire type 4 carries its own int length.
			for (uint j = 0; j < optionalCount; j++)
			{
				ushort header_container = 0;
				ret = StreamHelper.Load(stream, out header_container, bRequareByteOrder);
				if (!ret)
					return false;

				ushort wireType = (ushort)(header_container & 7);
				//skip length
				
				if (0 == wireType)
					StreamHelper.Skip(stream, 1);
				else if (1 == wireType)
					StreamHelper.Skip(stream, 2);
				else if (2 == wireType)
					StreamHelper.Skip(stream, 4);
				else if (3 == wireType)
					StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int len = 0;
					ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if (!ret)
						return false;
					StreamHelper.Skip(stream, len);
				}
			}
		}
		return true;
		/***used in channel***/
	}
	
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out nPaidEntranceMoneyType, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out llPaidEntranceMoney, bRequareByteOrder);
		if (!ret)
			return false;
		
		/// member
		return true;
	}
	
/////// start of part#34
	///to-string
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if ( ! SaveJSON(Json_root) )
			return "{}";
		return Json_root.ToString();
	}

	///convert to JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// member
		Json_root.Add (new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add (new JsonNumericValue("nPaidEntranceMoneyType", nPaidEntranceMoneyType));
		// Written as a string so a 64-bit amount stays exact for readers that parse JSON numbers
		// as doubles, which lose precision above 2^53.
		Json_root.Add (new JsonStringValue("llPaidEntranceMoney", llPaidEntranceMoney.ToString()));
		/// member
		return true;
	}
/////// end of part#34
}
// end of class _StartGamePlayerInfo
//
// / end of part#0
}
