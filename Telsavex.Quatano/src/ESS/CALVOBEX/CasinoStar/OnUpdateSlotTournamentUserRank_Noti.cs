using System;
using System.Net.Json;
using System.IO;
using System.Collections.Generic;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Rank-update notice: two ids, two rank lists and one optional field, currentPlayerCnt, carried in
/// the optional-field block.
/// </summary>
public class OnUpdateSlotTournamentUserRank_Noti : IDarMsg
{
	public OnUpdateSlotTournamentUserRank_Noti()
	{
		this.Init();
	}
	/// <summary>
	/// The id and name are fixed parts of the message contract, so the peer must use the same
	/// values.
	/// </summary>
	public static UInt32 msgid_ = 1152625628U;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::OnUpdateSlotTournamentUserRank_Noti";
	public UInt32 GetMessageId()
	{
		return OnUpdateSlotTournamentUserRank_Noti.msgid_;
	}
	public string GetMessageName()
	{
		return OnUpdateSlotTournamentUserRank_Noti.msgname_;
	}
	
	public Int64 	uid;
	public Int64 	gameUid;
	public List<SlotTournamentUserRank> 	highRankList  = new List<SlotTournamentUserRank>();
	public List<SlotTournamentUserRank> 	userAroundRankList  = new List<SlotTournamentUserRank>();
	public Int32 	currentPlayerCnt;
	
	/// <summary>
	/// Resets only the scalars. The lists start empty from their field initialisers, so Init is
	/// safe from the constructor.
	/// </summary>
	public void Init()
	{
		this.uid = 0L;
		this.gameUid = 0L;
		this.currentPlayerCnt = 0;
	}
	
	public void Clear()
	{
		this.uid = 0L;
		this.gameUid = 0L;
		this.highRankList.Clear();
		this.userAroundRankList.Clear();
		this.currentPlayerCnt = 0;
	}
	
	public IDarMsg NewInstance()
	{
		return new OnUpdateSlotTournamentUserRank_Noti();
	}

	/// <summary>
	/// This must match the bytes Save writes. With both lists empty it is 8+8+4+4+1+2+4 = 31.
	/// </summary>
	public int GetLength()
	{
		int iLength1 = 0;
		iLength1 += 8;
		iLength1 += 8;
		// This is the Int32 count prefix for highRankList, written before its rows.
		iLength1 += 4;
		int ii;
		for ( ii=0; ii<highRankList.Count; ii++)
		{
			iLength1 += highRankList[ii].GetLength();
		}
		iLength1 += 4;
		for ( ii=0; ii<userAroundRankList.Count; ii++)
		{
			iLength1 += userAroundRankList[ii].GetLength();
		}
		//OPTIONAL FIELD PACKET LEN
		iLength1 += 1;
		iLength1 += 2;
		iLength1 += 4;
		
		return iLength1;
	}
	/// <summary>
	/// Writes uid, gameUid, each list as an Int32 count followed by its rows, then the optional
	/// block. Load reads the fields in this same order.
	/// </summary>
	public bool Save(BinaryWriter stream )
	{
		StreamHelper.Save(stream, this.uid);
		StreamHelper.Save(stream, this.gameUid);
		Int32 theHighRankList_count = highRankList.Count;
		StreamHelper.Save(stream, theHighRankList_count);
		{
			int rows  = 0;
			for (rows = 0; rows < theHighRankList_count; ++rows)
			{
				// Stops at the first row that fails, so the stream may already hold a partial
				// message.
				if(!this.highRankList[rows].Save(stream))
					return false;
			}
		}
		Int32 theUserAroundRankList_count = userAroundRankList.Count;
		StreamHelper.Save(stream, theUserAroundRankList_count);
		{
			int rows  = 0;
			for (rows = 0; rows < theUserAroundRankList_count; ++rows)
			{
				if(!this.userAroundRankList[rows].Save(stream))
					return false;
			}
		}
		//OPTIONAL FIELD PACKET SAVE
		byte optional_fields_count = 1;
		StreamHelper.Save(stream, optional_fields_count);

		// The tag packs the field number in the upper 13 bits and a size type in the low 3 bits.
		// 64850 >> 3 = 8106 and 64850 & 7 = 2, which is the 4-byte type Load expects for
		// currentPlayerCnt.
		ushort optionalTag = 64850;
		StreamHelper.Save(stream, optionalTag);
		StreamHelper.Save(stream, this.currentPlayerCnt);//Optional Fields : currentPlayerCnt

		return true;
	}
	
	/// <summary>
	/// Writes no optional block, so the peer must read it with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream )
	{
		StreamHelper.Save(stream, this.uid);
		StreamHelper.Save(stream, this.gameUid);
		Int32 theHighRankList_count2 = highRankList.Count;
		StreamHelper.Save(stream, theHighRankList_count2);
		{
			int rows  = 0;
			for (rows = 0; rows < theHighRankList_count2; ++rows)
			{
				if(!this.highRankList[rows].Save(stream))
					return false;
			}
		}
		Int32 theUserAroundRankList_count3 = userAroundRankList.Count;
		StreamHelper.Save(stream, theUserAroundRankList_count3);
		{
			int rows  = 0;
			for (rows = 0; rows < theUserAroundRankList_count3; ++rows)
			{
				if(!this.userAroundRankList[rows].Save(stream))
					return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Rows are appended to the existing lists, so call Clear first when reusing an instance.
	/// </summary>
	public bool 	Load(
		System.IO.BinaryReader stream, 
		bool bRequareByteOrder)
	{
		if(!StreamHelper.Load(stream, out this.uid,bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.gameUid,bRequareByteOrder))
			return false;
		int theHighRankList_count_Temp = 0;
		if(!StreamHelper.Load(stream, out theHighRankList_count_Temp,bRequareByteOrder))
			return false;
		{
			int rows  = 0;
			for (rows = 0; rows < theHighRankList_count_Temp; ++rows)
			{
				SlotTournamentUserRank temp = new SlotTournamentUserRank();
				if(!temp.Load(stream,bRequareByteOrder))
					return false;    
				this.highRankList.Add(temp);
			}
		}
		int theUserAroundRankList_count_Temp = 0;
		if(!StreamHelper.Load(stream, out theUserAroundRankList_count_Temp,bRequareByteOrder))
			return false;
		{
			int rows  = 0;
			for (rows = 0; rows < theUserAroundRankList_count_Temp; ++rows)
			{
				SlotTournamentUserRank temp = new SlotTournamentUserRank();
				if(!temp.Load(stream,bRequareByteOrder))
					return false;    
				this.userAroundRankList.Add(temp);
			}
		}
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

			// This splits the tag written by Save: 8106 is the field number and the low 3 bits are
			// the size type.
			UInt16 field_number= (UInt16)(optionalTag >> 3);
			UInt16 field_type = (UInt16)(optionalTag & 0x7);

			switch(field_number)
			{
			// 8106 is the field number that Save packs into tag 64850.
			case 8106:
				if(!StreamHelper.Load(stream, out this.currentPlayerCnt, bRequareByteOrder))
					return false;
			break;
			// An unknown field is skipped by its size type, so a sender may add fields this reader
			// does not know. Type 4 carries its own Int32 length.
			default:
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
			break;
			}
		}
		//OPTIONAL FIELD PACKET LOAD END

		return true;
	}
	/// <summary>
	/// This mirrors SaveWithoutOptional, and currentPlayerCnt keeps whatever value it already had.
	/// </summary>
	public bool 	LoadWithoutOptional(
		System.IO.BinaryReader stream, 
		bool bRequareByteOrder	)
	{
		if(!StreamHelper.Load(stream, out this.uid,bRequareByteOrder))
			return false;
		if(!StreamHelper.Load(stream, out this.gameUid,bRequareByteOrder))
			return false;
		int theHighRankList_count_Temp2 = 0;
		if(!StreamHelper.Load(stream, out theHighRankList_count_Temp2,bRequareByteOrder))
			return false;
		{
			int rows  = 0;
			for (rows = 0; rows < theHighRankList_count_Temp2; ++rows)
			{
				SlotTournamentUserRank temp = new SlotTournamentUserRank();
				if(!temp.Load(stream,bRequareByteOrder))
					return false;    
				this.highRankList.Add(temp);
			}
		}
		int theUserAroundRankList_count_Temp3 = 0;
		if(!StreamHelper.Load(stream, out theUserAroundRankList_count_Temp3,bRequareByteOrder))
			return false;
		{
			int rows  = 0;
			for (rows = 0; rows < theUserAroundRankList_count_Temp3; ++rows)
			{
				SlotTournamentUserRank temp = new SlotTournamentUserRank();
				if(!temp.Load(stream,bRequareByteOrder))
					return false;    
				this.userAroundRankList.Add(temp);
			}
		}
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
	/// The Int64 ids are written as JSON strings and not as numbers.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root )
	{
			Json_root.Add ( new JsonStringValue("uid" , this.uid.ToString()));
			Json_root.Add ( new JsonStringValue("gameUid" , this.gameUid.ToString()));
	{
		JsonArrayCollection Json_highRankList = new JsonArrayCollection ("highRankList");
		for( int i=0; i < this.highRankList.Count; ++i)
		{
		JsonObjectCollection rowsObj = new JsonObjectCollection();
		if(!this.highRankList[i].SaveJSON(rowsObj ))
			return false;
			Json_highRankList.Add(rowsObj);
		}
		Json_root.Add (Json_highRankList );
		}

	{
		JsonArrayCollection Json_userAroundRankList = new JsonArrayCollection ("userAroundRankList");
		for( int i=0; i < this.userAroundRankList.Count; ++i)
		{
		JsonObjectCollection rowsObj = new JsonObjectCollection();
		if(!this.userAroundRankList[i].SaveJSON(rowsObj ))
			return false;
			Json_userAroundRankList.Add(rowsObj);
		}
		Json_root.Add (Json_userAroundRankList );
		}

			// currentPlayerCnt is always emitted here, even though it travels as an optional field
			// on the wire.
			Json_root.Add ( new JsonNumericValue("currentPlayerCnt" , this.currentPlayerCnt));
		return true;

	}
};
}//namespace CasinoStar
