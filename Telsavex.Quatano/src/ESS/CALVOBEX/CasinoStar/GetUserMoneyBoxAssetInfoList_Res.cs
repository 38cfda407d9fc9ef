/*
 * Holds a sequence key, error code, user key, a 64-bit endDate and an info list, and moves them to
 * and from a binary stream and a JSON collection. Save and Load share one field order and end with
 * a one-byte optional-entry count. The WithoutOptional variants drop that byte and must be used as
 * a pair. Load discards optional entries by skipping their bytes. In JSON endDate is written as
 * text while the other scalars are written as numbers.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    using System;
    using System.IO;
    using System.Net.Json;
    
    public class GetUserMoneyBoxAssetInfoList_Res : IDarMsg
    {
	    /// <summary>
	    /// Returned by GetMessageId; public and writable, so changing it changes every instance's
	    /// reported id.
	    /// </summary>
	    public static uint	 msgid_ = 1059869969U;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserMoneyBoxAssetInfoList_Res";
        
        
	    public uint		seqKey;
	    /// <summary>
	    /// 408 is the starting value from both this initializer and Init; Clear puts 0 here
	    /// instead, so the two resets do not agree.
	    /// </summary>
	    public uint		errorCode = 408;
	    public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	    /// <summary>
	    /// Takes 8 bytes in the stream but becomes a JSON string in SaveJSON.
	    /// </summary>
	    public Int64		endDate;
	    public Telsavex.Quatano.CALVOBEX.CasinoStar.GameUserAssetInfoList	infoList = new Telsavex.Quatano.CALVOBEX.CasinoStar.GameUserAssetInfoList();
        
        public uint GetMessageId()
        {
            return msgid_;
        }
        
        public string GetMessageName()
        {
            return msgname_;
        }
        
        public GetUserMoneyBoxAssetInfoList_Res()
        {
            Init();
        }
        
        /// <summary>
        /// Only the scalars are reset; userKey and infoList are left with their current contents.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            endDate = 0;
        }
        
        /// <summary>
        /// Unlike Init, this also empties userKey and infoList and sets errorCode to 0.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            endDate = 0;
            infoList.Clear();
        }
        
        /// <summary>
        /// Uses the constructor, so the result has Init's defaults and none of this object's data.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetUserMoneyBoxAssetInfoList_Res();
        }
        
        /// <summary>
        /// With userKey at 10 bytes and infoList at 30 the result is 4+4+10+8+30+1 = 57; the final
        /// byte is the option count that SaveWithoutOptional leaves out.
        /// </summary>
        public int GetLength()
        {
            int length = 0 ;
            length += 4;                                  // seqKey
            length += 4;                                  // errorCode
            length += userKey.GetLength();   // UDT
            length += 8;                                  // endDate
            length += infoList.GetLength();   // UDT
            length += 1;                                  // Bit flag
            return length;
        }
        
        /// <summary>
        /// endDate sits between userKey and infoList, and Load must read it in the same position; a
        /// failing nested Save returns false after earlier fields were written.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            
            if( userKey.Save( stream ) == false ) return false;
            StreamHelper.Save( stream, endDate );
            if( infoList.Save( stream ) == false ) return false;
            
            // Nothing optional is ever written here, so the count is zero.
            byte optionalCount = 0;
            StreamHelper.Save( stream, optionalCount );
            
            return true;
        }
        
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            
            if( userKey.Save( stream ) == false ) return false;
            StreamHelper.Save( stream, endDate );
            if( infoList.Save( stream ) == false ) return false;
            return true;
        }
        
        /// <summary>
        /// Follows Save's order exactly; a failed read returns false with earlier fields already
        /// overwritten.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) == false ) return false;
            
            if( userKey.Load( stream, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out endDate, bRequareByteOrder ) == false ) return false;
            if( infoList.Load( stream, bRequareByteOrder ) == false ) return false;
            
            byte optionCount = 0;
            if( StreamHelper.Load( stream, out optionCount, bRequareByteOrder ) == false ) return false;
            
            // Every entry begins with a 2-byte tag whose low three bits give its width; e.g. tag
            // 0x000B masks to 3, so eight bytes are skipped.
            for( uint i = 0; i < optionCount; i++ )
            {
                 ushort optionalTag;
                if( StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) == false ) return false;
                
                 ushort type = ( ushort ) ( optionalTag & 0x7 );
                
                if( type == 0 )
                {
                    StreamHelper.Skip( stream, 1 );
                }
                else if( type == 1 )
                {
                    StreamHelper.Skip( stream, 2 );
                }
                else if( type == 2 )
                {
                    StreamHelper.Skip( stream, 4 );
                }
                else if( type == 3 )
                {
                    StreamHelper.Skip( stream, 8 );
                }
                else if( type == 4 )
                {
                    // Type 4 entries carry a 4-byte length, so with size 6 the entry spans 2+4+6 =
                    // 12 bytes; types 5 to 7 fall through and consume only the tag.
                    int size = 0;
                    if( StreamHelper.Load( stream, out size, bRequareByteOrder ) == false ) return false;
                    
                    StreamHelper.Skip( stream, size );
                }
            }
            
            return true;
        }
        
        
        /// <summary>
        /// Reads up to infoList and expects no option-count byte, matching SaveWithoutOptional
        /// only.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) == false ) return false;
            
            if( userKey.Load( stream, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out endDate, bRequareByteOrder ) == false ) return false;
            if( infoList.Load( stream, bRequareByteOrder ) == false ) return false;
            return true;
        }
        
        
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            
            // When SaveJSON fails the partly built collection is dropped and "{}" is returned.
            if( SaveJSON( Json_root ) == false )
                return "{}";
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// Nested values become child objects named after their fields; a false from either nested
        /// SaveJSON returns before later members are added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
            Json_root.Add( new JsonNumericValue( "errorCode", errorCode ) );
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection( "userKey" );
                if( userKey.SaveJSON( Json_userKey ) == false ) return false;
                
                Json_root.Add( Json_userKey );
            }
            // Converted with ToString, so endDate 42 appears as the string "42" rather than a
            // number.
            Json_root.Add( new JsonStringValue( "endDate", endDate.ToString() ) );
            {
                JsonObjectCollection Json_infoList = new JsonObjectCollection( "infoList" );
                if( infoList.SaveJSON( Json_infoList ) == false ) return false;
                
                Json_root.Add( Json_infoList );
            }
            
            return true;
        }
    }
}
