/*
 * Turns a purchase request of seqKey, a UserKey and a productId string into binary data and back,
 * and renders it as JSON. Full Save and Load put a one-byte optional-field count after productId,
 * while the WithoutOptional pair stops at productId, so writer and reader must be the matching
 * pair. Loading follows the exact order that Save writes.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  ///캐이보 상품 구매 요청
	public class PurchaseJallezaProduct_Req : IDarMsg
	{
		public static UInt32 msgid_ = 2977824009;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseJallezaProduct_Req";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UInt32 seqKey;  
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string productId;  

		public PurchaseJallezaProduct_Req() 
			{ Init(); }

		//init
		public void Init()
		{
			seqKey = 0;
			// productId starts as an empty string rather than null, so GetLength and Save get a
			// string from construction on.
			productId = "";
		}

		//const-less clear
		public void Clear()
		{
			seqKey = 0;
			// Clear also resets userKey, which Init leaves as its field initializer built it.
			userKey.Clear();
			productId = "";
		}

		
		// new instance
		public IDarMsg NewInstance() 
			{ return new PurchaseJallezaProduct_Req(); }


		// member length
		public int GetLength() 
		{ 
			int len = 0;
			len += 4;  // uint32
			len += userKey.GetLength();
			// The string costs 4 bytes plus its size under StreamHelper.defaultEncoder_. An empty
			// productId still adds 4, and one that encodes to 6 bytes adds 10.
			len += 4 + StreamHelper.defaultEncoder_.GetByteCount(productId); 			
			len += 1;			return len;
		}

		// save
		public bool	Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			if ( false == userKey.Save(stream) )
				return false;
			StreamHelper.Save( stream, productId );
			byte count = 0;
			// The count is 0, so Save writes no optional fields, but the byte must be present
			// because Load reads it.
			StreamHelper.Save( stream, count );
			return true;
		}

		// save without optional
		public bool	SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			if ( false == userKey.Save(stream) )
				return false;
			StreamHelper.Save( stream, productId );
			return true;
		}

		// load
		public bool	Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Reads mirror Save: seqKey, userKey, productId, then the count byte. The first
			// failing read ends Load with false and leaves the earlier fields overwritten.
			if ( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
				return false;
			if ( false == userKey.Load( stream, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out productId, bRequareByteOrder ) )
				return false;
			byte loadCount = 0;
			if ( false == StreamHelper.Load( stream, out loadCount, bRequareByteOrder ) )
				return false;
			// Each optional field is passed over by its wire type, so its contents are never kept.
			for(uint i = 0 ; i < loadCount ; i++)
			{
				ushort optionalTag;
				if ( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) )
					return false;
				// For example, tag 0x0011 masks to 1 and skips 2 bytes, and tag 0x000A masks to 2
				// and skips 4.
				ushort wiretype = (ushort)(optionalTag & (ushort)7);
				if(wiretype == 0)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(wiretype == 1)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(wiretype == 2)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(wiretype == 3)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(wiretype == 4)
				{
					int len = 0;
					if ( false == StreamHelper.Load( stream, out len, bRequareByteOrder ) )
						return false;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		// load without optional
		public bool	LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if ( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
				return false;
			if ( false == userKey.Load( stream, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out productId, bRequareByteOrder ) )
				return false;
			return true;
		}

		// print to string
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// A failed SaveJSON yields "{}" instead of the partly built collection.
			if ( false == SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Widening to Int64 keeps every UInt32 value exact.
			Json_root.Add( new JsonNumericValue("seqKey", (Int64)seqKey) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if ( false == userKey.SaveJSON(Json_userKey) )
				return false;
			Json_root.Add( Json_userKey );
			Json_root.Add( new JsonStringValue("productId", productId) );
			return true;
		}
	}

}
