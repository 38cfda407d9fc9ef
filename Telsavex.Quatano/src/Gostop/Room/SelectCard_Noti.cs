/*
 * Carries a player id and a list of unsigned card values, converting them to and from a binary
 * stream and a JSON object. The list goes out as an int count followed by one uint per entry, and
 * Save then adds a zero tag count. Load reads the same layout and skips any tagged fields it
 * finds. SaveWithoutOptional and LoadWithoutOptional omit the tag-count byte and must be used as a
 * pair.
 */
namespace Telsavex.Quatano.Gostop.Room
{
	
	using System;
	using System.Collections.Generic;
	using System.Net.Json;
	
	public class SelectCard_Noti : IDarMsg
	{
		public static uint msgid_ = 2661435485;
		public static string msgname_ = "Gostop::Room::SelectCard_Noti";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public string PlayerId;
		/// <summary>
		/// The list is created once per instance, and Init and Clear empty it in place rather than
		/// replacing it.
		/// </summary>
		public List<uint> SelCard = new List<uint>();
		
		public SelectCard_Noti(){ Init(); }
		
		public void Init()
		{
			PlayerId = "";
			SelCard.Clear();
		}
		
		public void Clear()
		{
			PlayerId = "";
			SelCard.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new Telsavex.Quatano.Gostop.Room.SelectCard_Noti();
		}
		
		/// <summary>
		/// Counts 4 plus the encoded PlayerId bytes, 4 for the list count, 4 per card and 1 for the
		/// tag count. With a 6-byte id and 3 cards that is 4+6+4+12+1 = 27.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;
			nLen += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
			nLen += 4;
			nLen += SelCard.Count * 4;
			nLen += 1;
			return nLen;
		}
		
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, SelCard.Count);
			for(int i=0; i<SelCard.Count; ++i )
			{
				StreamHelper.Save(stream, SelCard[i]);
			}
			byte nCount = 0;
			StreamHelper.Save(stream, nCount);
			
			return true;
		}
		
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, PlayerId);
			StreamHelper.Save(stream, SelCard.Count);
			for(int i=0; i<SelCard.Count; ++i )
			{
				StreamHelper.Save(stream, SelCard[i]);
			}
			
			return true;
		}
		
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out PlayerId, bRequareByteOrder) )
				return false;
			// A count of zero or less never enters the loop, so no cards are added.
			int SelCard_Count;
			if( !StreamHelper.Load(stream, out SelCard_Count, bRequareByteOrder) )
				return false;
			for(int i=0; i<SelCard_Count; ++i )
			{
			uint SelCard_tmp = 0;
			if( !StreamHelper.Load(stream, out SelCard_tmp, bRequareByteOrder) )
				return false;
			// Cards are appended to whatever the list already holds, because nothing in Load
			// empties it first.
			SelCard.Add(SelCard_tmp);
			}
			
			byte tagCount = 0;
			if( !StreamHelper.Load(stream, out tagCount, bRequareByteOrder) )
				return false;
			for(uint i=0; i<tagCount; ++i)
			{
				ushort tagTemp = 0;
				if( !StreamHelper.Load(stream, out tagTemp, bRequareByteOrder) )
					return false;
				// No tagged field is read into this class, so each tag's value is only skipped, by
				// the size its low three bits give.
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
		/// Reads the same fields as Load but stops after the last card, where SaveWithoutOptional
		/// stopped writing.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if( !StreamHelper.Load(stream, out PlayerId, bRequareByteOrder) )
				return false;
			int SelCard_Count;
			if( !StreamHelper.Load(stream, out SelCard_Count, bRequareByteOrder) )
				return false;
			for(int i=0; i<SelCard_Count; ++i )
			{
			uint SelCard_tmp = 0;
			if( !StreamHelper.Load(stream, out SelCard_tmp, bRequareByteOrder) )
				return false;
			SelCard.Add(SelCard_tmp);
			}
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
						Json_root.Add( new JsonStringValue("PlayerId",PlayerId) );
			// The cards become a JSON array named SelCard, and each is widened to long so its
			// unsigned value is kept.
			JsonArrayCollection SelCard_Json = new JsonArrayCollection("SelCard");
					for(int i=0; i<SelCard.Count; ++i)
			SelCard_Json.Add(new JsonNumericValue((long)SelCard[i]));
		Json_root.Add(SelCard_Json);
			return true;
		}
		
	} // end class SelectCard_Noti
} // end namespace Telsavex.Quatano.Gostop.Room
