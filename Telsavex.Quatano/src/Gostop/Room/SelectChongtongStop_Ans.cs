/*
 * Holds a chongtong-stop answer: a result code, two player id strings, the chosen flag and a month
 * number. Unlike the other messages here, its Save writes an optional tagged field: after the
 * fixed fields come a tag count of 1, the tag 24650 and nMonth. Load splits each tag into a field
 * number and a format, reads field 3081 into nMonth and skips any other tag by its format. The
 * WithoutOptional pair writes and reads only the fixed fields, so nMonth is neither sent nor
 * changed.
 */
namespace Telsavex.Quatano.Gostop.Room
{
	using System.Net.Json;
	
	public class SelectChongtongStop_Ans : IDarMsg
	{
		public static uint msgid_ = 3696678662;
		public static string msgname_ = "Gostop::Room::SelectChongtongStop_Ans";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public int eResult;
		public string strPlayerId;
		public string PlayerId;
		public bool bChongtongStop;
		public int nMonth;
		
		public SelectChongtongStop_Ans(){ Init(); }
		
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			PlayerId = "";
			bChongtongStop = false;
			nMonth = 0;
		}
		
		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			PlayerId = "";
			bChongtongStop = false;
			nMonth = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new Telsavex.Quatano.Gostop.Room.SelectChongtongStop_Ans();
		}
		
		/// <summary>
		/// Matches Save with the tag in place: 4 for eResult, 4 plus the encoded bytes for each id,
		/// 1 for the flag, 1 for the tag count, 2 for the tag and 4 for nMonth. Two 5-byte ids give
		/// 4+9+9+1+1+2+4 = 30.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
			nLen += 1;
			nLen += 1;
			nLen += 2;
			nLen += 4;
			return nLen;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, bChongtongStop);
			byte nCount = 1;
			StreamHelper.Save(stream, nCount);
			// 24650 is 3081 × 8 + 2, that is field 3081 shifted left three bits with format 2 in
			// the low bits, so Load sees field 3081 carrying a 4-byte value.
			ushort tag = 24650;
			StreamHelper.Save(stream, tag);
			StreamHelper.Save(stream, nMonth);
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, bChongtongStop);
			
			return true;
		}
		
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out eResult, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out PlayerId, bRequareByteOrder) )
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
				// Bits 3 to 15 hold the field number and bits 0 to 2 the format; the mask 8191
				// keeps all 13 bits left after the shift.
				ushort nTag = (ushort)((tagTemp >> 3) & 8191);
				ushort ntagFormat = (ushort)(tagTemp & 7);
				switch(nTag)
				{
				case 3081:
					if( !StreamHelper.Load(stream, out nMonth, bRequareByteOrder) )
						return false;
					// continue bypasses the format-based skipping below, because nMonth's bytes
					// have just been consumed.
					continue;
				}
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
		/// Leaves nMonth as it was, because the tagged part of the stream is never read.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out eResult, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder) )
				return false;
			if( !StreamHelper.Load(stream, out PlayerId, bRequareByteOrder) )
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
						Json_root.Add( new JsonNumericValue("eResult",eResult) );
						Json_root.Add( new JsonStringValue("strPlayerId",strPlayerId) );
						Json_root.Add( new JsonStringValue("PlayerId",PlayerId) );
						Json_root.Add( new JsonBooleanValue("bChongtongStop",bChongtongStop) );
						// nMonth is included in the JSON even though the WithoutOptional paths
						// never carry it.
						Json_root.Add( new JsonNumericValue("nMonth",nMonth) );
						return true;
		}
		
	} // end class SelectChongtongStop_Ans
} // end namespace Telsavex.Quatano.Gostop.Room
