using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Box-open reply, carrying seqKey, errorCode, userKey and an OpenSBBoxResult.
/// </summary>
public class OpenSBBox_Res : IDarMsg
{
	public OpenSBBox_Res()
	{
		this.Init();
	}
	public static UInt32 msgid_ = 637515633U;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::OpenSBBox_Res";
	public UInt32 GetMessageId()
	{
		return OpenSBBox_Res.msgid_;
	}
	public string GetMessageName()
	{
		return OpenSBBox_Res.msgname_;
	}
	
	public UInt32 	seqKey;
	public UInt32 	errorCode;
	public UserKey 	userKey  = new UserKey();
	public OpenSBBoxResult 	result  = new OpenSBBoxResult();
	
	/// <summary>
	/// A new instance starts with errorCode 408 until it is set. Clear resets it to 0 instead.
	/// </summary>
	public void Init()
	{
		this.seqKey = 0;
		this.errorCode = 408U;
	}
	
	public void Clear()
	{
		this.seqKey = 0;
		this.errorCode = 0;
		this.userKey.Clear();
		this.result.Clear();
	}
	
	public IDarMsg NewInstance()
	{
		return new OpenSBBox_Res();
	}

	/// <summary>
	/// 4 bytes for seqKey, 4 for errorCode, the lengths of userKey and result, and 1 byte for the
	/// optional count.
	/// </summary>
	public int GetLength()
	{
		int iLength1 = 0;
		iLength1 += 4;
		iLength1 += 4;
		iLength1 += this.userKey.GetLength();
		iLength1 += this.result.GetLength();
		//OPTIONAL FIELD PACKET LEN
		iLength1 += 1;
		
		return iLength1;
	}
	/// <summary>
	/// errorCode is written before userKey and result, and Load reads them in that same order.
	/// </summary>
	public bool Save(BinaryWriter stream )
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if(!this.userKey.Save(stream))
			return false;
		if(!this.result.Save(stream))
			return false;
		//OPTIONAL FIELD PACKET SAVE
		byte optional_fields_count = 0;
		StreamHelper.Save(stream, optional_fields_count);


		return true;
	}
	
	/// <summary>
	/// Leaves out the optional count byte, so it must pair with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream )
	{
		StreamHelper.Save(stream, this.seqKey);
		StreamHelper.Save(stream, this.errorCode);
		if(!this.userKey.Save(stream))
			return false;
		if(!this.result.Save(stream))
			return false;
		return true;
	}
	
	public bool 	Load(
		System.IO.BinaryReader stream, 
		bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.errorCode,bRequareByteOrder))
			return false;
		if(!userKey.Load(stream,bRequareByteOrder))
			return false;
		if(!result.Load(stream,bRequareByteOrder))
			return false;
		//OPTIONAL FIELD PACKET LOAD
		byte optionalCount = 0;
		// Unknown optional fields are skipped by size type, because none are declared here.
		if(!StreamHelper.Load(stream, out optionalCount,bRequareByteOrder))
			return false;

		UInt32 i;
		for(i=0U;i<optionalCount;i++)
		{
			UInt16 optionalTag = 0;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;

			UInt16 field_number= (UInt16)(optionalTag >> 3);
			UInt16 field_type = (UInt16)(optionalTag & 0x7);

			switch(field_type)
			{
			case 0:
			StreamHelper.Skip (stream, 1);
			break;
			case 1:
			StreamHelper.Skip (stream, 2);
			break;
			case 2:
			StreamHelper.Skip (stream, 4);
			break;
			case 3:
			StreamHelper.Skip (stream, 8);
			break;
			case 4:
			Int32 skip_size = 0;
			if(!StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
				return false;
			StreamHelper.Skip (stream, skip_size);
			break;
			}
		}
		//OPTIONAL FIELD PACKET LOAD END

		return true;
	}
	public bool 	LoadWithoutOptional(
		System.IO.BinaryReader stream, 
		bool bRequareByteOrder	)
	{
		if(!StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.errorCode,bRequareByteOrder))
			return false;
		if(!userKey.Load(stream,bRequareByteOrder))
			return false;
		if(!result.Load(stream,bRequareByteOrder))
			return false;
		return true;
	}
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if( false == SaveJSON(Json_root) ) 
			return "{}" ;

		return Json_root.ToString();
	}
	/// <summary>
	/// If a nested SaveJSON fails, ToString falls back to "{}".
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root )
	{
			Json_root.Add ( new JsonNumericValue("seqKey" , this.seqKey));
			Json_root.Add ( new JsonNumericValue("errorCode" , this.errorCode));
	{
		JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
		if(!userKey.SaveJSON(Json_userKey))
			return false;
		Json_root.Add (Json_userKey);
	}

	{
		JsonObjectCollection Json_result = new JsonObjectCollection("result");
		if(!result.SaveJSON(Json_result))
			return false;
		Json_root.Add (Json_result);
	}

		return true;

	}
};
}//namespace CasinoStar
