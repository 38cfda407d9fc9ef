using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Safe-open request with the same layout as the box-open request: seqKey, userKey and an empty
/// optional block.
/// </summary>
public class OpenSBSafe_Req : IDarMsg
{
	public OpenSBSafe_Req()
	{
		this.Init();
	}
	public static UInt32 msgid_ = 944430652U;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::OpenSBSafe_Req";
	public UInt32 GetMessageId()
	{
		return OpenSBSafe_Req.msgid_;
	}
	public string GetMessageName()
	{
		return OpenSBSafe_Req.msgname_;
	}
	
	public UInt32 	seqKey;
	public UserKey 	userKey  = new UserKey();
	
	public void Init()
	{
		this.seqKey = 0;
	}
	
	public void Clear()
	{
		this.seqKey = 0;
		this.userKey.Clear();
	}
	
	public IDarMsg NewInstance()
	{
		return new OpenSBSafe_Req();
	}

	/// <summary>
	/// 4 bytes for seqKey, plus userKey's length, plus 1 byte for the optional count.
	/// </summary>
	public int GetLength()
	{
		int iLength1 = 0;
		iLength1 += 4;
		iLength1 += this.userKey.GetLength();
		//OPTIONAL FIELD PACKET LEN
		iLength1 += 1;
		
		return iLength1;
	}
	/// <summary>
	/// Writes seqKey, then userKey, then a zero optional count, and Load follows this order.
	/// </summary>
	public bool Save(BinaryWriter stream )
	{
		StreamHelper.Save(stream, this.seqKey);
		if(!this.userKey.Save(stream))
			return false;
		//OPTIONAL FIELD PACKET SAVE
		byte optional_fields_count = 0;
		StreamHelper.Save(stream, optional_fields_count);


		return true;
	}
	
	/// <summary>
	/// Leaves out the count byte, so it must pair with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream )
	{
		StreamHelper.Save(stream, this.seqKey);
		if(!this.userKey.Save(stream))
			return false;
		return true;
	}
	
	public bool 	Load(
		System.IO.BinaryReader stream, 
		bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder))
			return false;
		if(!userKey.Load(stream,bRequareByteOrder))
			return false;
		//OPTIONAL FIELD PACKET LOAD
		byte optionalCount = 0;
		// Optional fields from a newer sender are skipped by the size type in each tag's low 3
		// bits.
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
		if(!userKey.Load(stream,bRequareByteOrder))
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
	/// seqKey is emitted as a number and userKey as a nested object.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root )
	{
			Json_root.Add ( new JsonNumericValue("seqKey" , this.seqKey));
	{
		JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
		if(!userKey.SaveJSON(Json_userKey))
			return false;
		Json_root.Add (Json_userKey);
	}

		return true;

	}
};
}//namespace CasinoStar
