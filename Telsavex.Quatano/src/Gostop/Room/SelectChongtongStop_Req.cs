/*
 * Holds a chongtong-stop request (a player id, a game id and a boolean choice) and converts it to
 * and from a binary stream and JSON. Save writes the three fields in that order and then a zero
 * optional-tag count. Load reads them back and skips any tagged values by their format. Streams
 * written by SaveWithoutOptional lack the count byte and must be read with LoadWithoutOptional,
 * since Load would take the next byte as the count.
 */
namespace Telsavex.Quatano.Gostop.Room
{
	using System.Net.Json;
	
	public class SelectChongtongStop_Req : IDarMsg
	{
		public static uint msgid_ = 2190220354;
		public static string msgname_ = "Gostop::Room::SelectChongtongStop_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public string strPlayerId;
		public string strGameId;
		public bool bChongtongStop;
		
		public SelectChongtongStop_Req(){ Init(); }
		
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			bChongtongStop = false;
		}
		
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			bChongtongStop = false;
		}
		
		public IDarMsg NewInstance()
		{
			return new Telsavex.Quatano.Gostop.Room.SelectChongtongStop_Req();
		}
		
		/// <summary>
		/// Each string counts 4 plus its encoded bytes, the flag 1 byte and the tag count 1 byte.
		/// Ids of 3 and 7 bytes give 4+3+4+7+1+1 = 20.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			nLen += 1;
			nLen += 1;
			return nLen;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, bChongtongStop);
			byte nCount = 0;
			StreamHelper.Save(stream, nCount);
			
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, bChongtongStop);
			
			return true;
		}
		
		/// <summary>
		/// Returns false at the first field or tag that fails to load, and fields read before that
		/// keep their new values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strGameId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out bChongtongStop, bRequareByteOrder) )
				return false;
			
			byte tagCount = 0;
			if( !StreamHelper.Load(stream, out tagCount, bRequareByteOrder) )
				return false;
			for(uint i=0; i<tagCount; ++i)
			{
				ushort tagTemp = 0;
				if( !StreamHelper.Load(stream, out tagTemp, bRequareByteOrder) )
					return false;
				// Only the format bits are used, since this class reads no tagged field and just
				// skips each value by its size.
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
					// A format-4 value starts with its int length, so the length is read first and
					// that many bytes are then skipped.
					int Length = 0;
					if( !StreamHelper.Load(stream, out Length, bRequareByteOrder) )
						return false;
					StreamHelper.Skip(stream, Length);
				}
			} // tag
			return true;
		}
		
		/// <summary>
		/// Reads only the three fixed fields, stopping where SaveWithoutOptional stopped writing.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strGameId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out bChongtongStop, bRequareByteOrder) )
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
						// The flag is written as a JSON boolean, not as a number.
						Json_root.Add( new JsonBooleanValue("bChongtongStop",bChongtongStop) );
						return true;
		}
		
	} // end class SelectChongtongStop_Req
} // end namespace Telsavex.Quatano.Gostop.Room
