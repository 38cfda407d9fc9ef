/*
 * Holds a request made of seqKey, userKey and sendCoinRequestKey and converts it to and from a
 * binary stream and a JSON tree, with every method visiting the three fields in that order.
 * GetLength adds the same sizes in the same order as Save. Load reads back what Save wrote,
 * including a trailing count of optional tagged entries that are skipped rather than stored. The
 * WithoutOptional pair omits that count byte, so writer and reader must use matching pairs.
 */
using System.IO;
using System.Net.Json;
using System;
namespace  Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class AcceptCoin_Req :IDarMsg
	{
		public  uint		seqKey;
		public  long		sendCoinRequestKey;

		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public 		Telsavex.Quatano.Odin.UserManager.UserKey		userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();

		public AcceptCoin_Req()
		{
			Init();
		}
		/// <summary>
		/// Init resets only the scalar fields; Clear also clears userKey.
		/// </summary>
		public void Init()
		{
			seqKey	= 0;
			sendCoinRequestKey	= 0;
		}
		public void Clear()
		{
			seqKey	= 0;
			userKey.Clear();
			sendCoinRequestKey	= 0;
		}
		public IDarMsg NewInstance()
		{

			return new AcceptCoin_Req();
		}
		/// <summary>
		/// The total is 4 for seqKey, userKey's own size, 8 for the 64-bit sendCoinRequestKey and 1
		/// for the optional-count byte. A 12-byte userKey gives 4+12+8+1 = 25.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			{
				len	+= 4;
			}
			{
				len	+= userKey.GetLength();
			}
			{
				len	+= 8;
			}
			{
				len ++;
			}
			return len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool bOk =	userKey.Save(stream);
			if (!bOk) return false;
			StreamHelper.Save(stream, sendCoinRequestKey);
			// The optional count is always written as 0.
			byte	iOptional = 0;
			StreamHelper.Save(stream, iOptional); // - optional
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool bOk =	userKey.Save(stream);
			if (!bOk) return false;
			StreamHelper.Save(stream, sendCoinRequestKey);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			System.Byte	iOptional;
			{
				bool bOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = userKey.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out sendCoinRequestKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			bool bOk3 = StreamHelper.Load(stream, out iOptional, bRequareByteOrder);
			if (!bOk3) return false;
			// Each optional entry is a 16-bit tag whose low three bits decide how much to skip: 1,
			// 2, 4 or 8 bytes for types 0 to 3, or, for type 4, a 32-bit length followed by that
			// many bytes.
			for ( uint j=0; j<iOptional ; j++){
				System.UInt16	uTag=0, uType=0;
				bool bOk2 = StreamHelper.Load(stream, out uTag, bRequareByteOrder);
				if (!bOk2) return false;
				uType = (ushort)(uTag & ((1<<3)-1));
				if (0 == uType){
					StreamHelper.Skip(stream, (int)1);
					continue;}
				if (1 == uType){
					StreamHelper.Skip(stream, (int)2);
					continue;}
				if (2 == uType){
					StreamHelper.Skip(stream, (int)4);
					continue;}
				if (3 == uType){
					StreamHelper.Skip(stream, (int)8);
					continue;}
				if (4 == uType){
					System.Int32	iBlobLength=0;
					bOk2 = StreamHelper.Load(stream, out iBlobLength, bRequareByteOrder);
					if (!bOk2) return false;
					StreamHelper.Skip(stream, (int)iBlobLength);
					continue;}
			}		
			return true;
		}
		/// <summary>
		/// Stops after sendCoinRequestKey without reading an optional-count byte, which matches
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				bool bOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = userKey.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out sendCoinRequestKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	Json_root =	new JsonObjectCollection();
			if (! SaveJSON(Json_root) )
				return  "{}";
			return	Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue( "seqKey", (long)(seqKey)));
			{
				JsonObjectCollection	Json_userKey  =	new JsonObjectCollection("userKey");
				bool bOk =	userKey.SaveJSON(Json_userKey);
				if (!bOk) return false;
				Json_root.Add(Json_userKey);
			}
			// The 64-bit key is stored as its decimal string, unlike seqKey, which becomes a JSON
			// number.
			Json_root.Add(new JsonStringValue( "sendCoinRequestKey", (sendCoinRequestKey).ToString()));
			return true;
		}
		public static uint msgid_ = 1395908901;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptCoin_Req";
	}
}
