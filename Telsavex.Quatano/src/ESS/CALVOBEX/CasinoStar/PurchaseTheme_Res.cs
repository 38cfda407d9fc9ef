/*
 * Turns a purchase response of seqKey, errorCode, a UserKey and a ThemeInfo into binary data and
 * back, and renders it as JSON. Save and Load use the order seqKey, errorCode, userKey, themeInfo,
 * followed by a one-byte optional-field count that the WithoutOptional pair omits. Writer and
 * reader must therefore use matching methods. Nested objects handle their own bytes and JSON.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  ///테마 구매 응답
	public class PurchaseTheme_Res : IDarMsg
	{
		public static UInt32 msgid_ = 4214124663;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseTheme_Res";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UInt32 seqKey;  
		public UInt32 errorCode;  
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.HostManager.ThemeInfo themeInfo = new Telsavex.Quatano.Odin.HostManager.ThemeInfo();

		public PurchaseTheme_Res() 
			{ Init(); }

		//init
		public void Init()
		{
			seqKey = 0;
			// A new response starts with errorCode 408, and Clear later sets it to 0, so the two
			// resets differ.
			errorCode = 408;
		}

		//const-less clear
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			// Clear resets the nested objects too, which Init leaves as constructed.
			themeInfo.Clear();
		}

		
		// new instance
		public IDarMsg NewInstance() 
			{ return new PurchaseTheme_Res(); }


		// member length
		public int GetLength() 
		{ 
			// Sums the bytes Save writes: 4 each for seqKey and errorCode, the nested lengths, and
			// 1 for the count byte. For example, an 8-byte userKey and a 20-byte themeInfo give 4
			// + 4 + 8 + 20 + 1 = 37.
			int len = 0;
			len += 4;  // uint32
			len += 4;  // uint32
			len += userKey.GetLength();
			len += themeInfo.GetLength();
			len += 1;			return len;
		}

		// save
		public bool	Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			StreamHelper.Save( stream, errorCode );
			if ( false == userKey.Save(stream) )
				return false;
			if ( false == themeInfo.Save(stream) )
				return false;
			// Written as 0, so no optional fields follow, but the byte must be present for Load.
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
			if ( false == themeInfo.Save(stream) )
				return false;
			return true;
		}

		// load
		public bool	Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Each read must succeed in this order. A false return leaves the earlier fields
			// overwritten.
			if ( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
				return false;
			if ( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
				return false;
			if ( false == userKey.Load( stream, bRequareByteOrder ) )
				return false;
			if ( false == themeInfo.Load( stream, bRequareByteOrder ) )
				return false;
			byte loadCount = 0;
			if ( false == StreamHelper.Load( stream, out loadCount, bRequareByteOrder ) )
				return false;
			for(uint i = 0 ; i < loadCount ; i++)
			{
				ushort optionalTag;
				if ( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) )
					return false;
				// For example, tag 0x0010 masks to 0 and skips 1 byte, and tag 0x0014 masks to 4,
				// so an int length is read and that many bytes are skipped. No skipped value is
				// stored.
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
			if ( false == themeInfo.Load( stream, bRequareByteOrder ) )
				return false;
			return true;
		}

		// print to string
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// A failed SaveJSON gives "{}" instead of partial JSON.
			if ( false == SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", (Int64)seqKey) );
			// Casting to Int64 keeps every UInt32 errorCode exact.
			Json_root.Add( new JsonNumericValue("errorCode", (Int64)errorCode) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if ( false == userKey.SaveJSON(Json_userKey) )
				return false;
			Json_root.Add( Json_userKey );
			JsonObjectCollection Json_themeInfo = new JsonObjectCollection("themeInfo");
			if ( false == themeInfo.SaveJSON(Json_themeInfo) )
				return false;
			Json_root.Add( Json_themeInfo );
			return true;
		}
	}
}
