/*
 * Holds a response made of seqKey, errorCode, userKey, sendCoinRequestKey and a nested result, and
 * converts it to and from a binary stream and a JSON tree. Save, Load, GetLength and SaveJSON
 * share one field order, so any change to the layout must be made in all of them. The full Save
 * and Load add a one-byte count of optional tagged entries at the end, which Load reads past
 * without storing. The WithoutOptional pair leaves that byte out.
 */
using System.IO;
using System.Net.Json;
using System;
namespace  Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class AcceptCoin_Res :IDarMsg
	{
		public  uint		seqKey;
		public  uint		errorCode;
		public  long		sendCoinRequestKey;

		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public 		Telsavex.Quatano.Odin.UserManager.UserKey		userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public 		Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptCoinResult		result = new Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptCoinResult();

		public AcceptCoin_Res()
		{
			Init();
		}
		public void Init()
		{
			seqKey	= 0;
			// A new instance carries errorCode 408, whereas Clear sets it to 0, so the value after
			// construction differs from the value after Clear.
			errorCode	= 408;
			sendCoinRequestKey	= 0;
		}
		public void Clear()
		{
			seqKey	= 0;
			errorCode	= 0;
			userKey.Clear();
			sendCoinRequestKey	= 0;
			result.Clear();
		}
		public IDarMsg NewInstance()
		{

			return new AcceptCoin_Res();
		}
		/// <summary>
		/// Adds 4 for seqKey, 4 for errorCode, userKey's size, 8 for sendCoinRequestKey, result's
		/// size and 1 for the optional count. With nested sizes 12 and 6 that is 4+4+12+8+6+1 = 35.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			{
				len	+= 4;
			}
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
				len	+= result.GetLength();
			}
			{
				len ++;
			}
			return len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool bOk =	userKey.Save(stream);
			if (!bOk) return false;
			StreamHelper.Save(stream, sendCoinRequestKey);
			// If result fails to save, false is returned after the earlier fields have already
			// gone into the stream.
			bOk =	result.Save(stream);
			if (!bOk) return false;
			byte	iOptional = 0;
			StreamHelper.Save(stream, iOptional); // - optional
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool bOk =	userKey.Save(stream);
			if (!bOk) return false;
			StreamHelper.Save(stream, sendCoinRequestKey);
			bOk =	result.Save(stream);
			if (!bOk) return false;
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
				bool bOk = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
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
			{
				bool bOk =	result.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			// A stream with no optional entries ends with a 0 byte here, and the loop below then
			// does nothing.
			bool bOk3 = StreamHelper.Load(stream, out iOptional, bRequareByteOrder);
			if (!bOk3) return false;
			for ( uint j=0; j<iOptional ; j++){
				System.UInt16	uTag=0, uType=0;
				bool bOk2 = StreamHelper.Load(stream, out uTag, bRequareByteOrder);
				if (!bOk2) return false;
				// Masking with 7 keeps the low three bits. For tag 0x0024 that is 4, so a 32-bit
				// length is read next and that many bytes are skipped.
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
		/// Mirrors SaveWithoutOptional and reads no optional-count byte after result.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				bool bOk = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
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
			{
				bool bOk =	result.Load(stream, bRequareByteOrder);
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
			Json_root.Add(new JsonNumericValue( "errorCode", (long)(errorCode)));
			{
				JsonObjectCollection	Json_userKey  =	new JsonObjectCollection("userKey");
				bool bOk =	userKey.SaveJSON(Json_userKey);
				if (!bOk) return false;
				Json_root.Add(Json_userKey);
			}
			// sendCoinRequestKey goes into the JSON as a decimal string, while the uint fields
			// become numbers.
			Json_root.Add(new JsonStringValue( "sendCoinRequestKey", (sendCoinRequestKey).ToString()));
			{
				JsonObjectCollection	Json_result  =	new JsonObjectCollection("result");
				bool bOk =	result.SaveJSON(Json_result);
				if (!bOk) return false;
				Json_root.Add(Json_result);
			}
			return true;
		}
		public static uint msgid_ = 4027087267;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptCoin_Res";
	}
}
