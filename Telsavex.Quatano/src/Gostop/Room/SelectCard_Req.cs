/*
 * Holds a card-selection request (a player id, a game id and an int card value) and converts it to
 * and from a binary stream and JSON. Save writes the fields in declaration order and then a zero
 * optional-tag count. Load reads them in that order and skips any tagged values by the format in
 * each tag's low three bits.
 */
namespace Telsavex.Quatano.Gostop.Room
{
	using System.Net.Json;
	
	public class SelectCard_Req : IDarMsg
	{
		public static uint msgid_ = 2688273762;
		public static string msgname_ = "Gostop::Room::SelectCard_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public string strPlayerId;
		public string strGameId;
		public int SelCard;
		
		public SelectCard_Req(){ Init(); }
		
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			SelCard = 0;
		}
		
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			SelCard = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new Telsavex.Quatano.Gostop.Room.SelectCard_Req();
		}
		
		/// <summary>
		/// Each string counts 4 plus its encoded bytes, then 4 for SelCard and 1 for the tag count.
		/// Ids of 3 and 7 bytes give 4+3+4+7+4+1 = 23.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nLen += 4;
			nLen += 1;
			return nLen;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, SelCard);
			byte nCount = 0;
			StreamHelper.Save(stream, nCount);
			
			return true;
		}
		
		/// <summary>
		/// Writes no tag-count byte, so its output matches LoadWithoutOptional; Load would take
		/// whatever follows as the count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, SelCard);
			
			return true;
		}
		
		/// <summary>
		/// bRequareByteOrder is passed unchanged to every StreamHelper.Load call.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strGameId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out SelCard, bRequareByteOrder) )
				return false;
			
			byte tagCount = 0;
			if( !StreamHelper.Load(stream, out tagCount, bRequareByteOrder) )
				return false;
			for(uint i=0; i<tagCount; ++i)
			{
				ushort tagTemp = 0;
				if( !StreamHelper.Load(stream, out tagTemp, bRequareByteOrder) )
					return false;
				ushort ntagFormat = (ushort)(tagTemp & 7);
				if( 0 == ntagFormat)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if( 1 == ntagFormat )
				{
					StreamHelper.Skip(stream, 2);
				}
				else if( 2 == ntagFormat )
				{
					StreamHelper.Skip(stream, 4);
				}
				else if( 3 == ntagFormat )
				{
					StreamHelper.Skip(stream, 8);
				}
				else if( 4 == ntagFormat )		// Length
				{
					// A format-4 value carries its own int length, which is read first; that many
					// bytes are then skipped.
					int Length = 0;
					if( !StreamHelper.Load(stream, out Length, bRequareByteOrder) )
						return false;
					StreamHelper.Skip(stream, Length);
				}
			} // tag
			return true;
		}
		
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strGameId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out SelCard, bRequareByteOrder) )
				return false;
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == SaveJSON(Json_root) )
				 return "{}";
			return (string) Json_root.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
						Json_root.Add( new JsonStringValue("strPlayerId",strPlayerId) );
						Json_root.Add( new JsonStringValue("strGameId",strGameId) );
						// SelCard is already an int here, so it goes to JSON without the long cast
						// the unsigned card fields need.
						Json_root.Add( new JsonNumericValue("SelCard",SelCard) );
						return true;
		}
		
	} // end class SelectCard_Req
} // end namespace Telsavex.Quatano.Gostop.Room
