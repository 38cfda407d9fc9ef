/*
 * Turns a purchase response holding seqKey, errorCode, a UserKey and a DealerInfo into binary data
 * and back, and renders it as JSON text. Save and Load handle the fields in one fixed order, then
 * a single byte that counts optional fields. The WithoutOptional pair uses the same order but has
 * no count byte, so data written by one pair must be read by the matching pair. The nested objects
 * write, read and measure themselves through their own Save, Load and GetLength.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  ///개러지 딜러 추가 구매 응답
	public class PurchaseDealer_Res : IDarMsg
	{
		public static UInt32 msgid_ = 2668047466;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseDealer_Res";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UInt32 seqKey;  
		public UInt32 errorCode;  
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.HostManager.DealerInfo dealerInfo = new Telsavex.Quatano.Odin.HostManager.DealerInfo();

		/// <summary>
		/// Field initializers have already built userKey and dealerInfo before Init runs, so Init
		/// only sets the scalar fields.
		/// </summary>
		public PurchaseDealer_Res() 
			{ Init(); }

		//init
		public void Init()
		{
			seqKey = 0;
			// A new response starts with errorCode 408, while Clear sets it to 0, so constructing
			// an instance and clearing one give different errorCode values.
			errorCode = 408;
		}

		//const-less clear
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			// Unlike Init, Clear also resets the nested objects, so an instance can be reused for
			// another message.
			userKey.Clear();
			dealerInfo.Clear();
		}

		
		// new instance
		public IDarMsg NewInstance() 
			{ return new PurchaseDealer_Res(); }


		// member length
		public int GetLength() 
		{ 
			// Sums the bytes Save writes: 4 each for seqKey and errorCode, the nested lengths, and
			// 1 for the count byte. For example, a 12-byte userKey and a 30-byte dealerInfo give 4
			// + 4 + 12 + 30 + 1 = 51.
			int len = 0;
			len += 4;  // uint32
			len += 4;  // uint32
			len += userKey.GetLength();
			len += dealerInfo.GetLength();
			len += 1;			return len;
		}

		// save
		public bool	Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			StreamHelper.Save( stream, errorCode );
			if ( false == userKey.Save(stream) )
				return false;
			if ( false == dealerInfo.Save(stream) )
				return false;
			// The count is 0, so no optional fields follow it; Load reads this byte back as
			// loadCount.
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
			if ( false == dealerInfo.Save(stream) )
				return false;
			return true;
		}

		// load
		public bool	Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Any failing read returns false at once, and fields read before it keep their new
			// values, so a failed Load can leave the object partly filled.
			if ( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
				return false;
			if ( false == userKey.Load( stream, bRequareByteOrder ) )
				return false;
			if ( false == dealerInfo.Load( stream, bRequareByteOrder ) )
				return false;
			byte loadCount = 0;
			if ( false == StreamHelper.Load( stream, out loadCount, bRequareByteOrder ) )
				return false;
			for(uint i = 0 ; i < loadCount ; i++)
			{
				ushort optionalTag;
				if ( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) )
					return false;
				// The low three bits of the tag choose how much to skip. Tag 0x0013 gives 3 and
				// skips 8 bytes, while tag 0x0014 gives 4, so an int length is read and that many
				// bytes are skipped. Skipped values are never stored.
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
			if ( false == dealerInfo.Load( stream, bRequareByteOrder ) )
				return false;
			return true;
		}

		// print to string
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// If SaveJSON fails partway, the partly filled collection is dropped and "{}" is
			// returned.
			if ( false == SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Casting to Int64 holds any UInt32 value exactly.
			Json_root.Add( new JsonNumericValue("seqKey", (Int64)seqKey) );
			Json_root.Add( new JsonNumericValue("errorCode", (Int64)errorCode) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if ( false == userKey.SaveJSON(Json_userKey) )
				return false;
			Json_root.Add( Json_userKey );
			JsonObjectCollection Json_dealerInfo = new JsonObjectCollection("dealerInfo");
			if ( false == dealerInfo.SaveJSON(Json_dealerInfo) )
				return false;
			Json_root.Add( Json_dealerInfo );
			return true;
		}
	}

}
