/*
 * Holds two strings as a message with its own id and name. Both strings are written
 * length-prefixed in declaration order. In Save, they are followed by one optional-field count
 * byte, which Load reads and uses to skip any optional fields. Init and Clear set both strings to
 * empty rather than null.
 */
using System;
using System.IO;
using Telsavex.Quatano;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// クリック情報
	/// </summary>
	public class ClickInfo : IDarMsg
	{
        static public uint msgid_ = 1303698043;
        static public String msgname_ = "CALVOBEX::CasinoStar::ClickInfo";

		public uint GetMessageId(){ return msgid_; }

		public String GetMessageName(){ return msgname_; }
		/// <summary>
		/// クリックした機能のタイプ
		/// </summary>
		public String type;
		/// <summary>
		/// クリックした機能の特定名
		/// </summary>
		public String target;

	    public ClickInfo(){
		    Init();
	    }

		public void Init(){
			type = "";
			target = "";
		}

		public void Clear(){
		    type = ""; 
		    target = ""; 

		}

		public IDarMsg NewInstance(){
		    return new ClickInfo();
		}

		/// <summary>
		/// Each string costs a 4-byte prefix plus its encoded byte count under
		/// StreamHelper.defaultEncoder_, then 1 byte is added for the optional count. With both
		/// strings empty, the size is 4 + 0 + 4 + 0 + 1 = 9.
		/// </summary>
		public int GetLength(){
		    int content_length = 0;
             content_length += 4;
             content_length += StreamHelper.defaultEncoder_.GetByteCount( this.type );
             content_length += 4;
             content_length += StreamHelper.defaultEncoder_.GetByteCount( this.target );
            content_length += 1;
            return content_length;
		}

		public bool Save(BinaryWriter stream){

             			// The order, type then target, is the wire order that both Load methods
             			// read back.
             			StreamHelper.Save(stream, this.type);
             			StreamHelper.Save(stream, this.target);
            const byte optionalCount = 0;
			StreamHelper.Save( stream, optionalCount );
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){

             			StreamHelper.Save(stream, this.type);
             			StreamHelper.Save(stream, this.target);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder ){

			// Reads the strings, then the optional count byte, and skips each optional field by
			// the wire type in its tag's low three bits. A failed read returns false, and any
			// field read before it has already been overwritten.
			if( !StreamHelper.Load( stream, out type, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out target, bRequareByteOrder ) ) return false;
			byte optionalCount = 0;
			if( !StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) ) return false;
			for( byte i = 0; i < optionalCount; i++ )
			{
				ushort tmp = 0;
				if( !StreamHelper.Load(stream, out tmp, bRequareByteOrder)  ) return false;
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

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder ){

			// Reads only the two strings, for data written by SaveWithoutOptional, which has no
			// trailing count byte.
			if( !StreamHelper.Load( stream, out type, bRequareByteOrder ) ) return false;
			if( !StreamHelper.Load( stream, out target, bRequareByteOrder ) ) return false;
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

        /// <summary>
        /// Both strings become JSON string values under their field names. This method has no
        /// failing path, so ToString always gets its output.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root){{
                Json_root.Add( new JsonStringValue("type", type));}
                {
                Json_root.Add( new JsonStringValue("target", target));}
			return true;

        }
    }
}
