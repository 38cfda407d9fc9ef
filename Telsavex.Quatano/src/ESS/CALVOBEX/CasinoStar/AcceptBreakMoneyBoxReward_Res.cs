/*
 * Holds a response made of seqKey, errorCode, userKey, hammerType, assetKey and useResult, and
 * converts it to and from a binary stream and a JSON tree. Save, Load, GetLength and SaveJSON all
 * visit the fields in that same order, so adding or reordering a field means changing every one of
 * them together. Save and Load also end the record with a one-byte count of optional tagged
 * entries. The WithoutOptional pair leaves that byte out, so a stream must be read with the pair
 * that matches how it was written.
 */
using System.IO;
using System.Net.Json;
using System;
namespace  Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class AcceptBreakMoneyBoxReward_Res :IDarMsg
	{
		public  uint		seqKey;
		public  uint		errorCode;
		public  int		hammerType;
		public  int		assetKey;

		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public 		Telsavex.Quatano.Odin.UserManager.UserKey		userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public 		Telsavex.Quatano.CALVOBEX.CasinoStar.UseHammerResultInfo		useResult = new Telsavex.Quatano.CALVOBEX.CasinoStar.UseHammerResultInfo();

		public AcceptBreakMoneyBoxReward_Res()
		{
			Init();
		}
		public void Init()
		{
			seqKey	= 0;
			// A fresh instance starts with errorCode 408, while Clear sets it to 0. Init leaves
			// userKey and useResult as they are, so only Clear resets the nested objects.
			errorCode	= 408;
			hammerType	= 0;
			assetKey	= 0;
		}
		public void Clear()
		{
			seqKey	= 0;
			errorCode	= 0;
			userKey.Clear();
			hammerType	= 0;
			assetKey	= 0;
			useResult.Clear();
		}
		public IDarMsg NewInstance()
		{

			return new AcceptBreakMoneyBoxReward_Res();
		}
		/// <summary>
		/// Sums the wire size: 4 each for seqKey and errorCode, the nested userKey size, 4 each for
		/// hammerType and assetKey, the nested useResult size, and 1 for the optional-count byte.
		/// With nested sizes of 10 and 20 the total is 4+4+10+4+4+20+1 = 47.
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
				len	+= 4;
			}
			{
				len	+= 4;
			}
			{
				len	+= useResult.GetLength();
			}
			{
				// Counts the optional-count byte that Save writes; SaveWithoutOptional writes one
				// byte less than this total.
				len ++;
			}
			return len;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			// A nested Save failure stops writing at once and returns false, leaving the fields
			// already written in the stream.
			bool bOk =	userKey.Save(stream);
			if (!bOk) return false;
			StreamHelper.Save(stream, hammerType);
			StreamHelper.Save(stream, assetKey);
			bOk =	useResult.Save(stream);
			if (!bOk) return false;
			// No optional entries are written, so the count byte is always 0.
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
			StreamHelper.Save(stream, hammerType);
			StreamHelper.Save(stream, assetKey);
			bOk =	useResult.Save(stream);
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
				bool bOk = StreamHelper.Load(stream, out hammerType, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk =	useResult.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			// The count byte says how many tagged optional entries follow. They are read only to
			// be skipped, so none of them changes this object's fields.
			bool bOk3 = StreamHelper.Load(stream, out iOptional, bRequareByteOrder);
			if (!bOk3) return false;
			for ( uint j=0; j<iOptional ; j++){
				System.UInt16	uTag=0, uType=0;
				bool bOk2 = StreamHelper.Load(stream, out uTag, bRequareByteOrder);
				if (!bOk2) return false;
				// The low three bits of the 16-bit tag select the payload size: type 0 skips 1
				// byte, 1 skips 2, 2 skips 4 and 3 skips 8, while type 4 reads a 32-bit length and
				// skips that many bytes. For tag 0x0013 the low bits are 3, so 8 bytes are
				// skipped. Types 5 to 7 skip nothing beyond the tag.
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
		/// Reads the same fields as Load but expects no optional-count byte, which matches streams
		/// written by SaveWithoutOptional.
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
				bool bOk = StreamHelper.Load(stream, out hammerType, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk =	useResult.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	Json_root =	new JsonObjectCollection();
			// If any nested SaveJSON fails, the partly built tree is discarded and "{}" is
			// returned.
			if (! SaveJSON(Json_root) )
				return  "{}";
			return	Json_root.ToString();
		}
		/// <summary>
		/// The uint fields are widened to long before they become JSON numbers. Each nested object
		/// is added under its field name only after its own SaveJSON succeeds.
		/// </summary>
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
			Json_root.Add(new JsonNumericValue( "hammerType", hammerType));
			Json_root.Add(new JsonNumericValue( "assetKey", assetKey));
			{
				JsonObjectCollection	Json_useResult  =	new JsonObjectCollection("useResult");
				bool bOk =	useResult.SaveJSON(Json_useResult);
				if (!bOk) return false;
				Json_root.Add(Json_useResult);
			}
			return true;
		}
		public static uint msgid_ = 2826537049;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptBreakMoneyBoxReward_Res";
	}
}
