/*
 * Wraps a single TableInfo as a message with its own numeric id and name. In binary it is the
 * table info followed by one optional-field count byte, and in JSON it is a nested tableInfo
 * object. Load consumes that count byte and skips any optional fields it announces, while the
 * WithoutOptional methods leave the byte out on both sides.
 */
using System;
using System.IO;
using Telsavex.Quatano;

using Telsavex.Quatano.Odin.HostManager;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// テーブル情報
	/// </summary>
	public class ChangeTableInfo : IDarMsg
	{
        static public uint msgid_ = 476771278;
        static public String msgname_ = "CALVOBEX::CasinoStar::ChangeTableInfo";

		public uint GetMessageId(){ return msgid_; }

		public String GetMessageName(){ return msgname_; }
		/// <summary>
		/// テーブル情報
		/// </summary>
		public TableInfo tableInfo = new TableInfo();

	    public ChangeTableInfo(){
		    Init();
	    }

		public void Init(){
		}

		public void Clear(){
            tableInfo.Clear();

		}

		public IDarMsg NewInstance(){
		    return new ChangeTableInfo();
		}

		/// <summary>
		/// The table info's own size plus 1 for the optional count byte; if tableInfo.GetLength
		/// returns 40, this gives 41.
		/// </summary>
		public int GetLength(){
		    int content_length = 0;
            content_length += tableInfo.GetLength();
            content_length += 1;
            return content_length;
		}

		public bool Save(BinaryWriter stream){

			// If the nested write fails, false is returned before the count byte is written.
			if( !tableInfo.Save(stream) ) return false;
            const byte optionalCount = 0;
			StreamHelper.Save( stream, optionalCount );
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){

			if( !tableInfo.Save(stream) ) return false ;
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder ){

			if( !tableInfo.Load(stream, bRequareByteOrder) ) return false;
			byte optionalCount = 0;
			if( !StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) ) return false;
			for( byte i = 0; i < optionalCount; i++ )
			{
				ushort tmp = 0;
				if( !StreamHelper.Load(stream, out tmp, bRequareByteOrder)  ) return false;
				// Each optional field is skipped by the size its wire type (the tag's low three
				// bits) implies, or by a 4-byte length prefix for type 4, so unknown fields do not
				// shift later reads.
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

			// Reads only the table info, for data written by SaveWithoutOptional, which has no
			// trailing count byte.
			if( !tableInfo.Load(stream, bRequareByteOrder) ) return false ;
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
        /// If the nested SaveJSON fails, the tableInfo object is not added to Json_root and
        /// ToString returns an empty object.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root){{
                JsonObjectCollection Json_tableInfo = new JsonObjectCollection("tableInfo");
                if( !tableInfo.SaveJSON(Json_tableInfo) ) return false;
                Json_root.Add( Json_tableInfo);}
			return true;

        }
    }
}
