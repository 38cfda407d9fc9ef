/*
 * Holds a request made of seqKey, userKey, pinballResultPoint, clientResultSecreatBox and a nested
 * histInfo, and converts it to and from a binary stream and a JSON tree. Every serializer visits
 * these fields in that order, and GetLength adds the same sizes in the same order as Save. Load
 * reads the same layout plus a trailing optional-entry count, and skips each of those entries by
 * its size. LoadWithoutOptional stops after histInfo. Init resets only the scalars, while Clear
 * also empties userKey and histInfo.
 */
using System.IO;
using System.Net.Json;
using System;
namespace  Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class AcceptDailyBonusPrize_Req :IDarMsg
	{
		public  uint		seqKey;
		public  long		pinballResultPoint;
		public  int		clientResultSecreatBox;

		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		public 		Telsavex.Quatano.Odin.UserManager.UserKey		userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public 		Telsavex.Quatano.CALVOBEX.CasinoStar.DailyPinballBumperHitInfo		histInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.DailyPinballBumperHitInfo();

		public AcceptDailyBonusPrize_Req()
		{
			Init();
		}
		public void Init()
		{
			seqKey	= 0;
			pinballResultPoint	= 0;
			clientResultSecreatBox	= 0;
		}
		public void Clear()
		{
			seqKey	= 0;
			userKey.Clear();
			pinballResultPoint	= 0;
			clientResultSecreatBox	= 0;
			histInfo.Clear();
		}
		public IDarMsg NewInstance()
		{

			return new AcceptDailyBonusPrize_Req();
		}
		/// <summary>
		/// Adds 4 for seqKey, userKey's size, 8 for pinballResultPoint, 4 for
		/// clientResultSecreatBox, histInfo's size and 1 for the optional count. Nested sizes of 12
		/// and 30 give 4+12+8+4+30+1 = 59.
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
				len	+= 4;
			}
			{
				len	+= histInfo.GetLength();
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
			StreamHelper.Save(stream, pinballResultPoint);
			StreamHelper.Save(stream, clientResultSecreatBox);
			// histInfo is written after the scalars. A failure here returns false with the earlier
			// bytes already written.
			bOk =	histInfo.Save(stream);
			if (!bOk) return false;
			// The count is always 0, so Save writes exactly one byte more than
			// SaveWithoutOptional.
			byte	iOptional = 0;
			StreamHelper.Save(stream, iOptional); // - optional
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool bOk =	userKey.Save(stream);
			if (!bOk) return false;
			StreamHelper.Save(stream, pinballResultPoint);
			StreamHelper.Save(stream, clientResultSecreatBox);
			bOk =	histInfo.Save(stream);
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
				bool bOk = userKey.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out pinballResultPoint, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out clientResultSecreatBox, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk =	histInfo.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			bool bOk3 = StreamHelper.Load(stream, out iOptional, bRequareByteOrder);
			if (!bOk3) return false;
			// Loops once per optional entry. Each entry has a 16-bit tag and a payload sized by
			// the tag's low three bits. A failed tag or blob-length read returns false and leaves
			// the fields loaded so far in place.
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
		/// Uses the same field order as Load but reads no optional count, for streams written by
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
				bool bOk = StreamHelper.Load(stream, out pinballResultPoint, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk = StreamHelper.Load(stream, out clientResultSecreatBox, bRequareByteOrder);
				if (!bOk) return false;
			}
			{
				bool bOk =	histInfo.Load(stream, bRequareByteOrder);
				if (!bOk) return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	Json_root =	new JsonObjectCollection();
			// Any failed nested SaveJSON yields "{}" instead of a partial object.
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
			// The 64-bit point value is emitted as a decimal string, while clientResultSecreatBox,
			// a 32-bit int, becomes a JSON number.
			Json_root.Add(new JsonStringValue( "pinballResultPoint", (pinballResultPoint).ToString()));
			Json_root.Add(new JsonNumericValue( "clientResultSecreatBox", clientResultSecreatBox));
			{
				JsonObjectCollection	Json_histInfo  =	new JsonObjectCollection("histInfo");
				bool bOk =	histInfo.SaveJSON(Json_histInfo);
				if (!bOk) return false;
				Json_root.Add(Json_histInfo);
			}
			return true;
		}
		public static uint msgid_ = 940997754;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptDailyBonusPrize_Req";
	}
}
