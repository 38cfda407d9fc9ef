/*
 * Serializes a list of FBFriend entries to and from a binary stream, and writes it out as JSON.
 * The binary layout is a 4-byte element count, then each element's own encoding, then a one-byte
 * count of optional fields. Save always writes that count as zero, and Load reads and skips any
 * optional fields it finds. The WithoutOptional pair reads and writes only the count and the
 * elements, so both ends must use the same pair. Load appends to fbFriends without clearing it, so
 * call Clear before reusing an instance.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class FBFriends : IDarMsg
    {
        /// <summary>
        /// These are public static fields that are not readonly, so assigning either one changes
        /// the value that GetMessageId or GetMessageName returns for every instance.
        /// </summary>
        public static uint msgid_       = 119645017;
        public static string msgname_   = "CALVOBEX::CasinoStar::FBFriends";


        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Elements are written and read in list order, and that order is kept on the wire.
        /// </summary>
        public List<FBFriend> fbFriends = new List<FBFriend>();


        public FBFriends()
        {
            Init();
        }
        public void Init()
        {
        }

        public void Clear()
        {
            fbFriends.Clear();
        }
        /// <summary>
        /// Lets code that only holds an IDarMsg create an empty message of the same type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new FBFriends();
        }
        /// <summary>
        /// Byte size of Save's output: 4 for the count, plus each element's length, plus 1 for the
        /// optional count. For example, two 10-byte elements give 4 + 20 + 1 = 25.
        /// SaveWithoutOptional writes one byte less than this.
        /// </summary>
        public int GetLength()
        {
            int length = 0;

            length += 4;
            for(int i = 0;i < fbFriends.Count;i++)
            {
                length += fbFriends[i].GetLength();
            }

            length += 1;

            return length;
        }
        /// <summary>
        /// Returns false at the first element that fails, and the bytes already written stay in the
        /// stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            int fbFriends_len = fbFriends.Count;
            StreamHelper.Save( stream , fbFriends_len);
            for( int fbFriends_i = 0 ; fbFriends_i < fbFriends_len ; fbFriends_i++ )
            {
                bool bSaveStreamResult = fbFriends[fbFriends_i].Save( stream );				
                if(!bSaveStreamResult) 
                {
                    return false;
                }
            }

            // Writing zero here means Load's skip loop does nothing on data produced by Save.
            byte optionalCount = 0;
            StreamHelper.Save( stream , optionalCount );
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int fbFriends_len = fbFriends.Count;
            StreamHelper.Save( stream , fbFriends_len);
            for( int fbFriends_i = 0 ; fbFriends_i < fbFriends_len ; fbFriends_i++ )
            {
                bool bSaveStreamResult = fbFriends[fbFriends_i].Save( stream );				
                if(!bSaveStreamResult) 
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// bRequareByteOrder is passed to every read. On failure, any elements already added remain
        /// in fbFriends.
        /// </summary>
        public bool Load(BinaryReader stream , bool bRequareByteOrder )
        {
            int fbFriends_len = 0;
            bool bLoadStreamResult = StreamHelper.Load( stream , out fbFriends_len , bRequareByteOrder );
            if(!bLoadStreamResult) 
            {
                return false;
            }
            // A count of zero or less runs no iterations and leaves the list unchanged.
            for( int fbFriends_i = 0 ; fbFriends_i < fbFriends_len ; fbFriends_i++ )
            {
                FBFriend fbFriends_elem = new FBFriend(  );
                bLoadStreamResult = fbFriends_elem.Load( stream , bRequareByteOrder );
                if(!bLoadStreamResult) 
                {
                    return false;
                }

                fbFriends.Add(fbFriends_elem);
                
            }

            byte optionalCount = 0;
            bLoadStreamResult = StreamHelper.Load( stream , out optionalCount , bRequareByteOrder );
            if(!bLoadStreamResult) 
            {
                return false;
            }
            // optionalCount counts the optional fields that follow, so between 0 and 255 fields.
            // Each one is skipped, never read into this message.
            for( uint optional_i = 0 ; optional_i < optionalCount ; optional_i++ )
            {
                ushort optional_header = 0 ;
                bLoadStreamResult = StreamHelper.Load( stream , out optional_header , bRequareByteOrder );
                if(!bLoadStreamResult) 
                {
                    return false;
                }

                // 2 byte integer field.
                ushort wireType = (ushort)(optional_header &        7);
                if(  0 == wireType  ) // OPTIONAL_FIELD_NO_DATA
                {
                    StreamHelper.Skip( stream , 1 );
                }
                else if (  1 == wireType  ) // OPTIONAL_FIELD_1B_DATA
                {
                    StreamHelper.Skip( stream , 2 );
                }
                else if (  2 == wireType  ) // OPTIONAL_FIELD_2B_DATA
                {
                    StreamHelper.Skip( stream , 4 );
                }
                else if (  3 == wireType  ) // OPTIONAL_FIELD_4B_DATA
                {
                    StreamHelper.Skip( stream , 8 );
                }
                else if (  4 == wireType  ) // OPTIONAL_FIELD_SIZE_DATA
                {
                    // A size-prefixed field: an int length is read first, then that many bytes are
                    // skipped.
                    int optional_size = 0;
                    bLoadStreamResult = StreamHelper.Load( stream , out optional_size , bRequareByteOrder );
                    if(!bLoadStreamResult) 
                    {
                        return false;
                    }
                    StreamHelper.Skip( stream , optional_size );
                }
            }

            return true;
        }
        /// <summary>
        /// Pairs with SaveWithoutOptional. Reading Save's output with this method leaves the
        /// trailing optional-count byte unread in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream , bool bRequareByteOrder )
        {
            int fbFriends_len = 0;
            bool bLoadStreamResult = StreamHelper.Load( stream , out fbFriends_len , bRequareByteOrder );
            if(!bLoadStreamResult) 
            {
                return false;
            }
            for( int fbFriends_i = 0 ; fbFriends_i < fbFriends_len ; fbFriends_i++ )
            {
                FBFriend fbFriends_elem = new FBFriend(  );
                bLoadStreamResult = fbFriends_elem.Load( stream , bRequareByteOrder );
                if(!bLoadStreamResult) 
                {
                    return false;
                }

                fbFriends.Add(fbFriends_elem);
                
            }

            return true;
        }

        /// <summary>
        /// Returns "{}" when any element fails to serialize to JSON.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if( !SaveJSON(Json_root) )
            {
                return "{}";
            }

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // One JSON object per element goes into an array named "fbFriends". The array is added
            // to Json_root only after every element succeeds, so on failure Json_root is left
            // unchanged.
            JsonArrayCollection Json_fbFriends = new JsonArrayCollection("fbFriends");
            for( int i = 0 ; i < fbFriends.Count ; i++ )
            {
                JsonObjectCollection child_Json_fbFriends = new JsonObjectCollection();
                bool saveResult = fbFriends[i].SaveJSON( child_Json_fbFriends );
                if(!saveResult)
                {
                    return false;
                }

                Json_fbFriends.Add(child_Json_fbFriends);
            }
            Json_root.Add(Json_fbFriends);

            return true;
        }
    }

}
