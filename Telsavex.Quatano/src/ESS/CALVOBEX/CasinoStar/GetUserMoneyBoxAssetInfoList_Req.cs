/*
 * Holds a sequence key and a user key, and moves them to and from a binary stream and a JSON
 * collection. Save writes the two fields and a trailing option-count byte that Load reads back,
 * skipping any optional entries it finds. SaveWithoutOptional and LoadWithoutOptional leave that
 * byte out and only match each other. ToString builds its text through SaveJSON.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    using System.IO;
    using System.Net.Json;
    
    public class GetUserMoneyBoxAssetInfoList_Req : IDarMsg
    {
	    /// <summary>
	    /// Returned by GetMessageId; being public and not readonly, it can be reassigned for all
	    /// instances at once.
	    /// </summary>
	    public static uint	 msgid_ = 1448996334U;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserMoneyBoxAssetInfoList_Req";
        
        
	    public uint		seqKey;
	    /// <summary>
	    /// Created with the object and never replaced; Init leaves it alone and only Clear resets
	    /// it.
	    /// </summary>
	    public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        
        public uint GetMessageId()
        {
            return msgid_;
        }
        
        public string GetMessageName()
        {
            return msgname_;
        }
        
        public GetUserMoneyBoxAssetInfoList_Req()
        {
            Init();
        }
        
        public void Init()
        {
            // Only seqKey has a scalar default to restore here.
            seqKey = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
        }
        
        /// <summary>
        /// Builds the copy through the constructor, so none of this object's field values carry
        /// over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetUserMoneyBoxAssetInfoList_Req();
        }
        
        /// <summary>
        /// With userKey at 10 bytes the result is 4+10+1 = 15; the last byte is the option count,
        /// which SaveWithoutOptional does not write.
        /// </summary>
        public int GetLength()
        {
            int length = 0 ;
            length += 4;                                  // seqKey
            length += userKey.GetLength();   // UDT
            length += 1;                                  // Bit flag
            return length;
        }
        
        /// <summary>
        /// A false from userKey.Save returns before the count byte is written, leaving seqKey
        /// already in the stream.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            
            if( userKey.Save( stream ) == false ) return false;
            
            // No optional entries are defined for this message, so the count is fixed at zero.
            byte optionalCount = 0;
            StreamHelper.Save( stream, optionalCount );
            
            return true;
        }
        
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            
            if( userKey.Save( stream ) == false ) return false;
            return true;
        }
        
        /// <summary>
        /// Fields must come back in Save's order; a failed read returns false with the earlier
        /// fields already assigned.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            
            if( userKey.Load( stream, bRequareByteOrder ) == false ) return false;
            
            byte optionCount = 0;
            if( StreamHelper.Load( stream, out optionCount, bRequareByteOrder ) == false ) return false;
            
            // Each entry is a 2-byte tag whose low three bits set its width: 0 to 3 give 1, 2, 4
            // or 8 bytes; e.g. tag 0x0009 masks to 1, so two bytes are skipped.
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
                    // For type 4 a 4-byte length follows the tag and that many bytes are skipped;
                    // other values from 5 to 7 consume only the tag.
                    int size = 0;
                    if( StreamHelper.Load( stream, out size, bRequareByteOrder ) == false ) return false;
                    
                    StreamHelper.Skip( stream, size );
                }
            }
            
            return true;
        }
        
        
        /// <summary>
        /// Reads only seqKey and userKey, matching SaveWithoutOptional and not Save.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            
            if( userKey.Load( stream, bRequareByteOrder ) == false ) return false;
            return true;
        }
        
        
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            
            // A failed SaveJSON yields "{}" and discards anything already placed in Json_root.
            if( SaveJSON( Json_root ) == false )
                return "{}";
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// userKey is written as a child object named "userKey", after the numeric seqKey.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection( "userKey" );
                if( userKey.SaveJSON( Json_userKey ) == false ) return false;
                
                Json_root.Add( Json_userKey );
            }
            
            return true;
        }
    }
}
