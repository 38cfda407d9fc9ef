/*
 * Holds a player id and a month number and converts them to and from a binary stream and JSON.
 * Save writes the id, the month and a zero optional-tag count. Load reads the id and month and
 * then skips any tagged values it finds. The WithoutOptional pair omits the count byte and must be
 * used on both ends.
 */
namespace Telsavex.Quatano.Gostop.Room
{
	using System.Net.Json;
	
	public class SelectChongtongStop_Noti : IDarMsg
	{
		public static uint msgid_ = 3129354211;
		public static string msgname_ = "Gostop::Room::SelectChongtongStop_Noti";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public string PlayerId;
		/// <summary>
		/// month is a fixed field here, written and read on every path, unlike the tagged nMonth of
		/// the answer message.
		/// </summary>
		public int month;
		
		public SelectChongtongStop_Noti(){ Init(); }
		
		public void Init()
		{
			PlayerId = "";
			month = 0;
		}
		
		public void Clear()
		{
			PlayerId = "";
			month = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new Telsavex.Quatano.Gostop.Room.SelectChongtongStop_Noti();
		}
		
		/// <summary>
		/// Counts 4 plus the encoded id bytes, 4 for month and 1 for the tag count. A 6-byte id
		/// gives 4+6+4+1 = 15.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
			nLen += 4;
			nLen += 1;
			return nLen;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, month);
			byte nCount = 0;
			StreamHelper.Save(stream, nCount);
			
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, month);
			
			return true;
		}
		
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out PlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out month, bRequareByteOrder) )
				return false;
			
			byte tagCount = 0;
			if( !StreamHelper.Load(stream, out tagCount, bRequareByteOrder) )
				return false;
			for(uint i=0; i<tagCount; ++i)
			{
				ushort tagTemp = 0;
				if( !StreamHelper.Load(stream, out tagTemp, bRequareByteOrder) )
					return false;
				// No tagged field belongs to this class, so every tag is only skipped, by the size
				// its low three bits give.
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
		
		/// <summary>
		/// Stops after month, where SaveWithoutOptional stopped writing.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out PlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out month, bRequareByteOrder) )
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
						// Keys are the field names, so the JSON object shows PlayerId and month.
						Json_root.Add( new JsonStringValue("PlayerId",PlayerId) );
						Json_root.Add( new JsonNumericValue("month",month) );
						return true;
		}
		
	} // end class SelectChongtongStop_Noti
} // end namespace Telsavex.Quatano.Gostop.Room
