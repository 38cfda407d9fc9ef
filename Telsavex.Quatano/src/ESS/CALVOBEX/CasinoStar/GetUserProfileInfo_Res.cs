/*
 * Holds a sequence key, error code, target user key and a profile, and moves them to and from a
 * binary stream and a JSON collection. Save and Load share one field order and close with a
 * one-byte optional-entry count. SaveWithoutOptional and LoadWithoutOptional omit that byte and
 * must be paired with each other. Load passes over optional entries without keeping them. ToString
 * renders through SaveJSON.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    using System.IO;
    using System.Net.Json;
    
    public class GetUserProfileInfo_Res : IDarMsg
    {
	    /// <summary>
	    /// Returned by GetMessageId; since it is public and writable, reassigning it affects every
	    /// instance.
	    /// </summary>
	    public static uint	 msgid_ = 2998022743U;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserProfileInfo_Res";
        
        
	    public uint		seqKey;
	    /// <summary>
	    /// Both this initializer and Init set 408, but Clear sets 0, so a cleared object differs
	    /// from a fresh one here.
	    /// </summary>
	    public uint		errorCode = 408;
	    public Telsavex.Quatano.Odin.UserManager.UserKey	targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	    /// <summary>
	    /// Built with the object and not replaced by Init; Clear is the only method here that
	    /// resets it.
	    /// </summary>
	    public Telsavex.Quatano.CALVOBEX.CasinoStar.ProfileInfo	profile = new Telsavex.Quatano.CALVOBEX.CasinoStar.ProfileInfo();
        
        public uint GetMessageId()
        {
            return msgid_;
        }
        
        public string GetMessageName()
        {
            return msgname_;
        }
        
        public GetUserProfileInfo_Res()
        {
            Init();
        }
        
        /// <summary>
        /// Only the scalars are reset; targetUserKey and profile keep their contents.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            targetUserKey.Clear();
            profile.Clear();
        }
        
        /// <summary>
        /// Goes through the constructor, so the copy has Init's defaults and none of this object's
        /// data.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetUserProfileInfo_Res();
        }
        
        /// <summary>
        /// With targetUserKey at 10 bytes and profile at 25 the result is 4+4+10+25+1 = 44;
        /// SaveWithoutOptional leaves out the last byte.
        /// </summary>
        public int GetLength()
        {
            int length = 0 ;
            length += 4;                                  // seqKey
            length += 4;                                  // errorCode
            length += targetUserKey.GetLength();   // UDT
            length += profile.GetLength();   // UDT
            length += 1;                                  // Bit flag
            return length;
        }
        
        /// <summary>
        /// Writes in Load's order; a nested false returns at once with the fields before it already
        /// in the stream.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            
            if( targetUserKey.Save( stream ) == false ) return false;
            if( profile.Save( stream ) == false ) return false;
            
            // No optional entries exist for this message, so zero is always written.
            byte optionalCount = 0;
            StreamHelper.Save( stream, optionalCount );
            
            return true;
        }
        
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            
            if( targetUserKey.Save( stream ) == false ) return false;
            if( profile.Save( stream ) == false ) return false;
            return true;
        }
        
        /// <summary>
        /// Fields are read in Save's order; a failure returns false after the earlier fields were
        /// assigned.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) == false ) return false;
            
            if( targetUserKey.Load( stream, bRequareByteOrder ) == false ) return false;
            if( profile.Load( stream, bRequareByteOrder ) == false ) return false;
            
            byte optionCount = 0;
            if( StreamHelper.Load( stream, out optionCount, bRequareByteOrder ) == false ) return false;
            
            // Each entry opens with a 2-byte tag; its low three bits choose the width, e.g. tag
            // 0x001A masks to 2, so four bytes are skipped.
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
                    // Type 4 holds a 4-byte length: with size 6 the entry spans 2+4+6 = 12 bytes;
                    // types 5 to 7 take only the tag.
                    int size = 0;
                    if( StreamHelper.Load( stream, out size, bRequareByteOrder ) == false ) return false;
                    
                    StreamHelper.Skip( stream, size );
                }
            }
            
            return true;
        }
        
        
        /// <summary>
        /// Reads through profile with no option-count byte, so it matches SaveWithoutOptional and
        /// not Save.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) == false ) return false;
            
            if( targetUserKey.Load( stream, bRequareByteOrder ) == false ) return false;
            if( profile.Load( stream, bRequareByteOrder ) == false ) return false;
            return true;
        }
        
        
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            
            // A failed SaveJSON gives "{}" and drops any members already added.
            if( SaveJSON( Json_root ) == false )
                return "{}";
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// targetUserKey and profile become child objects named after their fields; a false from
        /// the first returns before profile is added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
            Json_root.Add( new JsonNumericValue( "errorCode", errorCode ) );
            {
                JsonObjectCollection Json_targetUserKey = new JsonObjectCollection( "targetUserKey" );
                if( targetUserKey.SaveJSON( Json_targetUserKey ) == false ) return false;
                
                Json_root.Add( Json_targetUserKey );
            }
            {
                JsonObjectCollection Json_profile = new JsonObjectCollection( "profile" );
                if( profile.SaveJSON( Json_profile ) == false ) return false;
                
                Json_root.Add( Json_profile );
            }
            
            return true;
        }
    }
}
