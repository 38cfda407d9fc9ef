/*
 * Holds a sequence key and a target user key, and moves them to and from a binary stream and a
 * JSON collection. Save writes both fields and a trailing option-count byte. Load reads them back
 * in that order and skips whatever optional entries the count announces. The WithoutOptional pair
 * omits that byte and only matches itself. ToString relies on SaveJSON.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    using System.IO;
    using System.Net.Json;
    
    public class GetUserProfileInfo_Req : IDarMsg
    {
	    /// <summary>
	    /// Returned by GetMessageId; public and not readonly, so it can be changed for all
	    /// instances from anywhere.
	    /// </summary>
	    public static uint	 msgid_ = 2229613689U;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserProfileInfo_Req";
        
        
	    public uint		seqKey;
	    /// <summary>
	    /// Created with the object; Init never touches it, and only Clear resets its contents.
	    /// </summary>
	    public Telsavex.Quatano.Odin.UserManager.UserKey	targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        
        public uint GetMessageId()
        {
            return msgid_;
        }
        
        public string GetMessageName()
        {
            return msgname_;
        }
        
        public GetUserProfileInfo_Req()
        {
            Init();
        }
        
        /// <summary>
        /// Restores seqKey alone; targetUserKey is not affected.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            targetUserKey.Clear();
        }
        
        /// <summary>
        /// The constructor runs Init, so the new object does not copy this one's fields.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetUserProfileInfo_Req();
        }
        
        /// <summary>
        /// With targetUserKey at 10 bytes this gives 4+10+1 = 15; the trailing byte is counted only
        /// for Save, not for SaveWithoutOptional.
        /// </summary>
        public int GetLength()
        {
            int length = 0 ;
            length += 4;                                  // seqKey
            length += targetUserKey.GetLength();   // UDT
            length += 1;                                  // Bit flag
            return length;
        }
        
        /// <summary>
        /// If targetUserKey.Save fails it returns false before the count byte, with seqKey already
        /// written.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            
            if( targetUserKey.Save( stream ) == false ) return false;
            
            // The message has no optional entries, so zero is written every time.
            byte optionalCount = 0;
            StreamHelper.Save( stream, optionalCount );
            
            return true;
        }
        
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            
            if( targetUserKey.Save( stream ) == false ) return false;
            return true;
        }
        
        /// <summary>
        /// Reads in Save's order; a failed step returns false and leaves the earlier fields
        /// assigned.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            
            if( targetUserKey.Load( stream, bRequareByteOrder ) == false ) return false;
            
            byte optionCount = 0;
            if( StreamHelper.Load( stream, out optionCount, bRequareByteOrder ) == false ) return false;
            
            // A 2-byte tag opens each entry and its low three bits set the skip width; e.g. tag
            // 0x0010 masks to 0, so one byte is skipped.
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
                    // Type 4 reads a 4-byte length and skips that many bytes; tag types 5 to 7
                    // consume only the tag itself.
                    int size = 0;
                    if( StreamHelper.Load( stream, out size, bRequareByteOrder ) == false ) return false;
                    
                    StreamHelper.Skip( stream, size );
                }
            }
            
            return true;
        }
        
        
        /// <summary>
        /// Matches SaveWithoutOptional: it reads the two fields and no option-count byte.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            
            if( targetUserKey.Load( stream, bRequareByteOrder ) == false ) return false;
            return true;
        }
        
        
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            
            // Returns "{}" on failure, discarding whatever SaveJSON had already added.
            if( SaveJSON( Json_root ) == false )
                return "{}";
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// targetUserKey is written as a child object named "targetUserKey"; a false from it
        /// returns before anything else is added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
            {
                JsonObjectCollection Json_targetUserKey = new JsonObjectCollection( "targetUserKey" );
                if( targetUserKey.SaveJSON( Json_targetUserKey ) == false ) return false;
                
                Json_root.Add( Json_targetUserKey );
            }
            
            return true;
        }
    }
}
