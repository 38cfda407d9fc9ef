/*
 * Holds a card-selection answer (an int result, a player id string and an unsigned card value) and
 * converts it to and from a binary stream and JSON. Save writes the three fields in order and then
 * a one-byte optional-tag count of zero. Load reads them back in the same order and then skips any
 * tagged values it finds. The WithoutOptional pair leaves out the count byte, so a stream must be
 * read with the Load variant that matches the Save variant that wrote it.
 */
namespace Telsavex.Quatano.Gostop.Room
{
	using System.Net.Json;
	
	public class SelectCard_Ans : IDarMsg
	{
		/// <summary>
		/// GetMessageId and GetMessageName return these statics, so every instance reports the same
		/// id and name.
		/// </summary>
		public static uint msgid_ = 3340719246;
		public static string msgname_ = "Gostop::Room::SelectCard_Ans";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public int eResult;
		public string strPlayerId;
		public uint SelCard;
		
		public SelectCard_Ans(){ Init(); }
		
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			SelCard = 0;
		}
		
		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			SelCard = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new Telsavex.Quatano.Gostop.Room.SelectCard_Ans();
		}
		
		/// <summary>
		/// Sums the bytes Save writes: 4 for eResult, 4 plus the encoded bytes for strPlayerId, 4
		/// for SelCard and 1 for the tag count. A player id that encodes to 5 bytes gives 4+4+5+4+1
		/// = 18.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLen += 4;
			nLen += 1;
			return nLen;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, SelCard);
			byte nCount = 0;
			StreamHelper.Save(stream, nCount);
			
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, SelCard);
			
			return true;
		}
		
		/// <summary>
		/// Returns false at the first field that fails to load, and the fields read before it keep
		/// their new values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out eResult, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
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
				// The low three bits of each tag give the size of its value. Formats 0 to 3 mean
				// 1, 2, 4 or 8 bytes, and format 4 means an int length followed by that many
				// bytes.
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
			if( !StreamHelper.Load(stream, out eResult, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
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
						Json_root.Add( new JsonNumericValue("eResult",eResult) );
						Json_root.Add( new JsonStringValue("strPlayerId",strPlayerId) );
						// SelCard is widened to long so that values above int.MaxValue keep their
						// unsigned value in the JSON.
						Json_root.Add( new JsonNumericValue("SelCard",(long)SelCard) );
						return true;
		}
		
	} // end class SelectCard_Ans
} // end namespace Telsavex.Quatano.Gostop.Room
