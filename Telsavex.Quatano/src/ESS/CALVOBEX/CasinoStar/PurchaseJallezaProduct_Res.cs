/*
 * Turns a purchase response of seqKey, errorCode, a UserKey, a productId string and a
 * PurchaseProductResult into binary data and back, and renders it as JSON. The binary order is
 * fixed as seqKey, errorCode, userKey, productId, result. Full Save and Load add a one-byte
 * optional-field count after the fields, and the WithoutOptional pair leaves it out. Both Load
 * methods fill the fields in place and stop at the first failing read.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  ///캐이보 상품 구매 응답
	public class PurchaseJallezaProduct_Res : IDarMsg
	{
		public static UInt32 msgid_ = 1932888352;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseJallezaProduct_Res";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UInt32 seqKey;  
		public UInt32 errorCode;  
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string productId;  
		public Telsavex.Quatano.CALVOBEX.CasinoStar.PurchaseProductResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.PurchaseProductResult();

		public PurchaseJallezaProduct_Res() 
			{ Init(); }

		//init
		public void Init()
		{
			seqKey = 0;
			// A new response starts with errorCode 408 and an empty productId. The nested userKey
			// and result keep whatever their field initializers produced.
			errorCode = 408;
			productId = "";
		}

		//const-less clear
		public void Clear()
		{
			seqKey = 0;
			// Clear sets errorCode to 0 rather than back to 408, and also resets userKey and
			// result, which Init does not touch.
			errorCode = 0;
			userKey.Clear();
			productId = "";
			result.Clear();
		}

		
		// new instance
		public IDarMsg NewInstance() 
			{ return new PurchaseJallezaProduct_Res(); }


		// member length
		public int GetLength() 
		{ 
			int len = 0;
			len += 4;  // uint32
			len += 4;  // uint32
			len += userKey.GetLength();
			// productId costs 4 bytes plus its encoded size. For example, a productId that encodes
			// to 5 bytes adds 9.
			len += 4 + StreamHelper.defaultEncoder_.GetByteCount(productId); 			
			len += result.GetLength();
			// The final 1 counts the optional-field byte. With a 12-byte userKey, a 5-byte
			// productId and a 16-byte result, the total is 4 + 4 + 12 + 9 + 16 + 1 = 46.
			len += 1;			return len;
		}

		// save
		public bool	Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			StreamHelper.Save( stream, errorCode );
			if ( false == userKey.Save(stream) )
				return false;
			StreamHelper.Save( stream, productId );
			if ( false == result.Save(stream) )
				return false;
			// Written as 0, so no optional fields follow, but the byte keeps the layout that Load
			// expects.
			byte count = 0;
			StreamHelper.Save( stream, count );
			return true;
		}

		// save without optional
		public bool	SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			StreamHelper.Save( stream, errorCode );
			if ( false == userKey.Save(stream) )
				return false;
			StreamHelper.Save( stream, productId );
			if ( false == result.Save(stream) )
				return false;
			return true;
		}

		// load
		public bool	Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Each step must succeed before the next runs. A false return leaves the fields read
			// so far changed and the rest unchanged.
			if ( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
				return false;
			if ( false == userKey.Load( stream, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out productId, bRequareByteOrder ) )
				return false;
			if ( false == result.Load( stream, bRequareByteOrder ) )
				return false;
			byte loadCount = 0;
			if ( false == StreamHelper.Load( stream, out loadCount, bRequareByteOrder ) )
				return false;
			for(uint i = 0 ; i < loadCount ; i++)
			{
				ushort optionalTag;
				if ( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) )
					return false;
				// The tag's low three bits pick the skip: 0 skips 1 byte, 1 skips 2, 2 skips 4, 3
				// skips 8, and 4 reads an int length and skips that many. For example, tag 0x001C
				// gives 4.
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
			if ( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
				return false;
			if ( false == userKey.Load( stream, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out productId, bRequareByteOrder ) )
				return false;
			if ( false == result.Load( stream, bRequareByteOrder ) )
				return false;
			return true;
		}

		// print to string
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// If any nested SaveJSON fails, the partial JSON is dropped and "{}" is returned.
			if ( false == SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", (Int64)seqKey) );
			Json_root.Add( new JsonNumericValue("errorCode", (Int64)errorCode) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if ( false == userKey.SaveJSON(Json_userKey) )
				return false;
			Json_root.Add( Json_userKey );
			Json_root.Add( new JsonStringValue("productId", productId) );
			// result is written as a nested JSON object named "result" and added only after its
			// own SaveJSON succeeds.
			JsonObjectCollection Json_result = new JsonObjectCollection("result");
			if ( false == result.SaveJSON(Json_result) )
				return false;
			Json_root.Add( Json_result );
			return true;
		}
	}

}
