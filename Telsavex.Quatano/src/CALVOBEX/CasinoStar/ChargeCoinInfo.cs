/*
 * Holds five fixed-size numeric fields as a message with its own id and name, and serialises them
 * in declaration order. Init and Clear both reset every field to zero. Load reads the five fields
 * in the order Save writes them, then the optional count byte, and skips any optional fields by
 * their wire type. The WithoutOptional pair handles the same fields without that byte. SaveJSON
 * emits the 32-bit fields as JSON numbers and the 64-bit fields as decimal strings.
 */
using System;
using System.IO;
using Telsavex.Quatano;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class ChargeCoinInfo : IDarMsg
	{
        static public uint msgid_ = 973933375;
        static public String msgname_ = "CALVOBEX::CasinoStar::ChargeCoinInfo";

		public uint GetMessageId(){ return msgid_; }

		public String GetMessageName(){ return msgname_; }
		public Int32 type;
		public Int64 giveCoin;
		public Int32 remainCount;
		public Int64 reaminCoin;
		public Int32 InsuranceLevel;

	    public ChargeCoinInfo(){
		    Init();
	    }

		public void Init(){
			type = 0;
			giveCoin = 0;
			remainCount = 0;
			reaminCoin = 0;
			InsuranceLevel = 0;
		}

		public void Clear(){
		    type = 0;
		    giveCoin = 0;
		    remainCount = 0;
		    reaminCoin = 0;
		    InsuranceLevel = 0;

		}

		public IDarMsg NewInstance(){
		    return new ChargeCoinInfo();
		}

		/// <summary>
		/// Fixed size whatever the values: 4 for type, 8 for giveCoin, 4 for remainCount, 8 for
		/// reaminCoin, 4 for InsuranceLevel and 1 for the optional count, 29 bytes in all.
		/// </summary>
		public int GetLength(){
		    int content_length = 0;
            content_length += 4;
            content_length += 8;
            content_length += 4;
            content_length += 8;
            content_length += 4;
            content_length += 1;
            return content_length;
		}

		public bool Save(BinaryWriter stream){

             			// This field order is the wire order. Load, LoadWithoutOptional and
             			// GetLength all depend on it, so a field change has to be made in each of
             			// them.
             			StreamHelper.Save(stream, this.type);
             			StreamHelper.Save(stream, this.giveCoin);
             			StreamHelper.Save(stream, this.remainCount);
             			StreamHelper.Save(stream, this.reaminCoin);
             			StreamHelper.Save(stream, this.InsuranceLevel);
            // Always zero, yet written so that Load, which reads this byte unconditionally, stays
            // aligned.
            const byte optionalCount = 0;
			StreamHelper.Save( stream, optionalCount );
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){

             			StreamHelper.Save(stream, this.type);
             			StreamHelper.Save(stream, this.giveCoin);
             			StreamHelper.Save(stream, this.remainCount);
             			StreamHelper.Save(stream, this.reaminCoin);
             			StreamHelper.Save(stream, this.InsuranceLevel);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder ){

			// Any failed read returns false at once. Fields read before it keep their new values,
			// and later ones keep their old ones.
			if( !StreamHelper.Load( stream, out type, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out giveCoin, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out remainCount, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out reaminCoin, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out InsuranceLevel, bRequareByteOrder ) ) return false;
			byte optionalCount = 0;
			if( !StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) ) return false;
			for( byte i = 0; i < optionalCount; i++ )
			{
				ushort tmp = 0;
				if( !StreamHelper.Load(stream, out tmp, bRequareByteOrder)  ) return false;
				// The tag's low three bits select the skip. Types 0 to 3 skip 1, 2, 4 or 8 bytes,
				// and type 4 reads a 4-byte length and skips that many bytes.
				ushort wireType = (ushort)(tmp & 0x07);
				if( 0 == wireType )
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if( 1 == wireType )
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if( 2 == wireType )
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if( 3 == wireType )
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if( 4 == wireType )
				{
				    int length = 0;
				    if( !StreamHelper.Load( stream, out length, bRequareByteOrder ) ) return false;
					StreamHelper.Skip( stream, length );
				}
			}
			return true;
		}

		/// <summary>
		/// Stops after the five fields, so the input must not carry the optional count byte here,
		/// as with data written by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder ){

			if( !StreamHelper.Load( stream, out type, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out giveCoin, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out remainCount, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out reaminCoin, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out InsuranceLevel, bRequareByteOrder ) ) return false;
			return true;
		}

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root)) {
                return "{}";
            }
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root){{
                Json_root.Add( new JsonNumericValue("type", type));}
                {
                // The 64-bit values are written as strings. For example, a giveCoin of 5000000000
                // becomes the text 5000000000, while the 32-bit fields stay numeric.
                Json_root.Add( new JsonStringValue("giveCoin", giveCoin.ToString()));}
                {
                Json_root.Add( new JsonNumericValue("remainCount", remainCount));}
                {
                Json_root.Add( new JsonStringValue("reaminCoin", reaminCoin.ToString()));}
                {
                Json_root.Add( new JsonNumericValue("InsuranceLevel", InsuranceLevel));}
			return true;

        }
    }
}
