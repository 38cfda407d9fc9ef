using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.SlotTournament;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// End-of-game notice that wraps a single notiInfo. It declares no optional fields of its own.
/// </summary>
public class OnUserEndGameSlotTournament_Noti : IDarMsg
{
	public OnUserEndGameSlotTournament_Noti()
	{
		this.Init();
	}
	public static UInt32 msgid_ = 4132991204U;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::OnUserEndGameSlotTournament_Noti";
	public UInt32 GetMessageId()
	{
		return OnUserEndGameSlotTournament_Noti.msgid_;
	}
	public string GetMessageName()
	{
		return OnUserEndGameSlotTournament_Noti.msgname_;
	}
	
	public OnUserEndGameTournamentNotiInfo 	notiInfo  = new OnUserEndGameTournamentNotiInfo();
	
	public void Init()
	{
	}
	
	public void Clear()
	{
		this.notiInfo.Clear();
	}
	
	public IDarMsg NewInstance()
	{
		return new OnUserEndGameSlotTournament_Noti();
	}

	/// <summary>
	/// The value is notiInfo's length plus 1 byte for the zero optional-field count that Save
	/// writes.
	/// </summary>
	public int GetLength()
	{
		int iLength1 = 0;
		iLength1 += this.notiInfo.GetLength();
		//OPTIONAL FIELD PACKET LEN
		iLength1 += 1;
		
		return iLength1;
	}
	public bool Save(BinaryWriter stream )
	{
		if(!this.notiInfo.Save(stream))
			return false;
		//OPTIONAL FIELD PACKET SAVE
		byte optional_fields_count = 0;
		StreamHelper.Save(stream, optional_fields_count);


		return true;
	}
	
	/// <summary>
	/// The zero count byte is left out, so the peer must read it with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream )
	{
		if(!this.notiInfo.Save(stream))
			return false;
		return true;
	}
	
	/// <summary>
	/// Any optional fields the sender includes are skipped by their size type, because this message
	/// declares none.
	/// </summary>
	public bool 	Load(
		System.IO.BinaryReader stream, 
		bool bRequareByteOrder)
	{
		if(!notiInfo.Load(stream,bRequareByteOrder))
			return false;
		//OPTIONAL FIELD PACKET LOAD
		byte optionalCount = 0;
		if(!StreamHelper.Load(stream, out optionalCount,bRequareByteOrder))
			return false;

		UInt32 i;
		for(i=0U;i<optionalCount;i++)
		{
			UInt16 optionalTag = 0;
			if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				return false;

			// field_number is decoded but never used, since every field is skipped by type alone.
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
		if(!notiInfo.Load(stream,bRequareByteOrder))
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
	public bool SaveJSON(JsonObjectCollection Json_root )
	{
	{
		JsonObjectCollection Json_notiInfo = new JsonObjectCollection("notiInfo");
		if(!notiInfo.SaveJSON(Json_notiInfo))
			return false;
		Json_root.Add (Json_notiInfo);
	}

		return true;

	}
};
}//namespace CasinoStar
