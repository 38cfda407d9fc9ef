/*
 * Turns a purchase request of seqKey, a UserKey and a ThemeInfo into binary data and back, and
 * renders it as JSON. The full Save writes the three fields and then a one-byte optional-field
 * count, and Load reads them back in that same order before skipping any optional fields. The
 * WithoutOptional pair handles the fields without the count byte.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  ///테마 구매 요청
	public class PurchaseTheme_Req : IDarMsg
	{
		public static UInt32 msgid_ = 3263502959;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseTheme_Req";
		public UInt32 GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UInt32 seqKey;  
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.HostManager.ThemeInfo themeInfo = new Telsavex.Quatano.Odin.HostManager.ThemeInfo();

		public PurchaseTheme_Req() 
			{ Init(); }

		//init
		public void Init()
		{
			// Only seqKey is set here, and userKey and themeInfo stay as their field initializers
			// built them.
			seqKey = 0;
		}

		//const-less clear
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			// Clear also resets both nested objects, so it wipes more than Init does.
			themeInfo.Clear();
		}

		
		// new instance
		public IDarMsg NewInstance() 
			{ return new PurchaseTheme_Req(); }


		// member length
		public int GetLength() 
		{ 
			// Sums the bytes Save writes: 4 for seqKey, the nested lengths, and 1 for the count
			// byte. For example, a 12-byte userKey and a 24-byte themeInfo give 4 + 12 + 24 + 1 =
			// 41.
			int len = 0;
			len += 4;  // uint32
			len += userKey.GetLength();
			len += themeInfo.GetLength();
			len += 1;			return len;
		}

		// save
		public bool	Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			if ( false == userKey.Save(stream) )
				return false;
			if ( false == themeInfo.Save(stream) )
				return false;
			// The count is 0, so no optional fields are written, though Load still expects this
			// byte.
			byte count = 0;
			StreamHelper.Save( stream, count );
			return true;
		}

		// save without optional
		public bool	SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save( stream, seqKey );
			if ( false == userKey.Save(stream) )
				return false;
			if ( false == themeInfo.Save(stream) )
				return false;
			return true;
		}

		// load
		public bool	Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// The first failing read returns false, and fields read before it keep their new
			// values.
			if ( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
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
				// The low three bits select the skip size. For example, tag 0x0012 masks to 2 and
				// skips 4 bytes, and tag 0x000C masks to 4, so an int length is read and that many
				// bytes are skipped.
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
			if ( false == themeInfo.Load( stream, bRequareByteOrder ) )
				return false;
			return true;
		}

		// print to string
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// "{}" is returned when a nested SaveJSON fails, and the partly filled collection is
			// discarded.
			if ( false == SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonNumericValue("seqKey", (Int64)seqKey) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if ( false == userKey.SaveJSON(Json_userKey) )
				return false;
			Json_root.Add( Json_userKey );
			// themeInfo becomes a nested object named "themeInfo" and is added only if its own
			// SaveJSON succeeds.
			JsonObjectCollection Json_themeInfo = new JsonObjectCollection("themeInfo");
			if ( false == themeInfo.SaveJSON(Json_themeInfo) )
				return false;
			Json_root.Add( Json_themeInfo );
			return true;
		}
	}
}
