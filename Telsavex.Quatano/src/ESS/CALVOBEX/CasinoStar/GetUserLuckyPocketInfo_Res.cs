/*
 * Holds a sequence key, error code, user key, reward list and remaining count, and moves them to
 * and from a binary stream and a JSON collection. Save and Load walk the fields in one fixed order
 * and end with a one-byte optional-entry count. The WithoutOptional pair leaves that byte out, so
 * writer and reader must use the same pair. Load does not keep optional entries; it reads past
 * them by their declared width. ToString builds its text through SaveJSON.
 */
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    using System.IO;
    using System.Net.Json;
    
    public class GetUserLuckyPocketInfo_Res : IDarMsg
    {
	    /// <summary>
	    /// Returned by GetMessageId; it is public and not readonly, so an assignment anywhere
	    /// changes the id reported by every instance.
	    /// </summary>
	    public static uint	 msgid_ = 3052193015U;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserLuckyPocketInfo_Res";
        
        
	    public uint		seqKey;
	    /// <summary>
	    /// Starts at 408 from both this initializer and Init, while Clear sets it to 0, so a
	    /// cleared object does not match a newly built one.
	    /// </summary>
	    public uint		errorCode = 408;
	    /// <summary>
	    /// Created once with the object; Init never replaces it, so only Clear resets its contents.
	    /// </summary>
	    public Telsavex.Quatano.Odin.UserManager.UserKey	userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	    public Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfoList	rewardList = new Telsavex.Quatano.CALVOBEX.CasinoStar.LuckyPocketRewardInfoList();
	    public int		remainCount;
        
        public uint GetMessageId()
        {
            return msgid_;
        }
        
        public string GetMessageName()
        {
            return msgname_;
        }
        
        public GetUserLuckyPocketInfo_Res()
        {
            Init();
        }
        
        /// <summary>
        /// Resets only the scalar fields; userKey and rewardList keep whatever they already hold.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            remainCount = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            rewardList.Clear();
            remainCount = 0;
        }
        
        /// <summary>
        /// Goes through the constructor, so the new object carries Init's defaults rather than this
        /// object's values.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetUserLuckyPocketInfo_Res();
        }
        
        /// <summary>
        /// Adds the 4-byte scalars, the nested lengths and the option-count byte; e.g. with userKey
        /// at 10 bytes and rewardList at 20 the total is 4+4+10+20+4+1 = 43. SaveWithoutOptional
        /// leaves out that final counted byte.
        /// </summary>
        public int GetLength()
        {
            int length = 0 ;
            length += 4;                                  // seqKey
            length += 4;                                  // errorCode
            length += userKey.GetLength();   // UDT
            length += rewardList.GetLength();   // UDT
            length += 4;                                  // remainCount
            length += 1;                                  // Bit flag
            return length;
        }
        
        /// <summary>
        /// Writes in the exact order Load reads; a false from a nested Save returns at once, with
        /// the fields before it already in the stream.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            
            if( userKey.Save( stream ) == false ) return false;
            if( rewardList.Save( stream ) == false ) return false;
            StreamHelper.Save( stream, remainCount );
            
            // This message defines no optional entries, so the count written here is always zero.
            byte optionalCount = 0;
            StreamHelper.Save( stream, optionalCount );
            
            return true;
        }
        
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            
            if( userKey.Save( stream ) == false ) return false;
            if( rewardList.Save( stream ) == false ) return false;
            StreamHelper.Save( stream, remainCount );
            return true;
        }
        
        /// <summary>
        /// Reads in Save's order; a failed read returns false with the fields read so far already
        /// overwritten.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) == false ) return false;
            
            if( userKey.Load( stream, bRequareByteOrder ) == false ) return false;
            if( rewardList.Load( stream, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out remainCount, bRequareByteOrder ) == false ) return false;
            
            byte optionCount = 0;
            if( StreamHelper.Load( stream, out optionCount, bRequareByteOrder ) == false ) return false;
            
            // Each optional entry starts with a 2-byte tag whose low three bits choose how many
            // bytes to skip; e.g. tag 0x0012 masks to 2, so four bytes are passed over.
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
                    // Type 4 carries its own 4-byte length; with size 6 the entry takes 2+4+6 = 12
                    // bytes. Types 5 to 7 match no branch and consume only the tag.
                    int size = 0;
                    if( StreamHelper.Load( stream, out size, bRequareByteOrder ) == false ) return false;
                    
                    StreamHelper.Skip( stream, size );
                }
            }
            
            return true;
        }
        
        
        /// <summary>
        /// Counterpart of SaveWithoutOptional: it stops after remainCount and expects no
        /// option-count byte, so it cannot read what Save wrote without leaving that byte unread.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            if( StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) == false ) return false;
            
            if( userKey.Load( stream, bRequareByteOrder ) == false ) return false;
            if( rewardList.Load( stream, bRequareByteOrder ) == false ) return false;
            if( StreamHelper.Load( stream, out remainCount, bRequareByteOrder ) == false ) return false;
            return true;
        }
        
        
        /// <summary>
        /// Falls back to "{}" when SaveJSON fails, dropping any members already added to the
        /// collection.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            
            if( SaveJSON( Json_root ) == false )
                return "{}";
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// Each nested value goes into a child collection named after its field, so userKey and
        /// rewardList show up as JSON objects; a false from either returns before the later fields
        /// are added.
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
            {
                JsonObjectCollection Json_rewardList = new JsonObjectCollection( "rewardList" );
                if( rewardList.SaveJSON( Json_rewardList ) == false ) return false;
                
                Json_root.Add( Json_rewardList );
            }
            Json_root.Add( new JsonNumericValue( "remainCount", remainCount ) );
            
            return true;
        }
    }
}
