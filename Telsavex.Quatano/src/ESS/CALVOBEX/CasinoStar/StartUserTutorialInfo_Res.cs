/*
 * Carries a response holding a sequence key, an error code, a UserKey and a UserTutorialInfo, and
 * moves it to and from a binary stream and a JSON tree. The binary order is seqKey, errorCode,
 * userKey, userTutorialInfo. Save and Load then add a single option count byte, which
 * SaveWithoutOptional and LoadWithoutOptional leave out. The two integers go through StreamHelper
 * and the rest through the nested objects, and every step stops at the first false result.
 */
using System;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    // StartUserTutorialInfo_Res
    public class StartUserTutorialInfo_Res : IDarMsg {
        /// <summary>
        /// Static and shared by every instance; the two accessors below return these values.
        /// </summary>
        public static UInt32 msgid_ = 2663572482;
        public static System.String msgname_ = "ESS::CALVOBEX::CasinoStar::StartUserTutorialInfo_Res";

        public uint GetMessageId() { return msgid_; }
        public System.String GetMessageName() { return msgname_; }

        public System.UInt32 seqKey;                    // 시퀀스 키
        public System.UInt32 errorCode;                    // 에러 코드
        public UserKey userKey = new UserKey();            // 유저 정보
        public UserTutorialInfo userTutorialInfo = new UserTutorialInfo();    // 진행중인 과제 정보

        public StartUserTutorialInfo_Res()
        {
            Init();
        }

        /// <summary>
        /// A newly constructed response starts with errorCode 408, while Clear sets it to 0, so an
        /// instance reused after Clear carries 0 instead of the constructor's value.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }

        /// <summary>
        /// Unlike Init, this also clears the nested userKey and userTutorialInfo objects.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            userTutorialInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new StartUserTutorialInfo_Res();
        }

        /// <summary>
        /// The fixed part is 4 + 4 bytes for the two UInt32 fields plus 1 for the option count;
        /// with nested lengths A and B the total is 9 + A + B.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            // seqKey
            nLength += 4;
            // errorCode
            nLength += 4;
            // userKey
            nLength += userKey.GetLength();
            // userTutorialInfo
            nLength += userTutorialInfo.GetLength();
    
            // option
            nLength += (byte) 1;
            return nLength;
        }

        /// <summary>
        /// The option count written is always zero, so Load on these bytes runs its skip loop zero
        /// times.
        /// </summary>
        public bool Save( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
    
            {
                bool bOk;
                bOk = userKey.Save(stream);
                if( false == bOk )
                    return false;
            }
            {
                bool bOk;
                bOk = userTutorialInfo.Save(stream);
                if( false == bOk )
                    return false;
            }
            // option
            byte option = 0;
            StreamHelper.Save( stream, option );
            return true;
        }

        /// <summary>
        /// Same layout as Save minus the trailing option byte. Such bytes must be read with
        /// LoadWithoutOptional, since Load would take the next byte as the option count.
        /// </summary>
        public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
    
            {
                bool bOk;
                bOk = userKey.Save(stream);
                if( false == bOk )
                    return false;
            }
            {
                bool bOk;
                bOk = userTutorialInfo.Save(stream);
                if( false == bOk )
                    return false;
            }
            return true;
        }

        /// <summary>
        /// seqKey and errorCode are read before the nested objects, matching Save; a false return
        /// leaves the fields read before it already overwritten.
        /// </summary>
        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
                return false;
            {
                bool bOk = userKey.Load( stream, bRequareByteOrder );
                if( false == bOk )
                    return false;
            }
            {
                bool bOk = userTutorialInfo.Load( stream, bRequareByteOrder );
                if( false == bOk )
                    return false;
            }
            // option
            byte option = 0;
            // The count is a byte, so at most 255 option entries follow.
            if( false == StreamHelper.Load( stream, out option, bRequareByteOrder ) )
                return false;
        
            UInt32 i = 0;
            for( ; i < option ; ++i ) {
                UInt16 optionInfo = 0;
                if( false == StreamHelper.Load( stream, out optionInfo, bRequareByteOrder ) )
                    return false;
        
                // Masking with 0x0007 keeps the type from the low three bits. Types 0 to 3 skip 1,
                // 2, 4 and 8 bytes, so a header of 0x0002 skips 4.
                UInt16 type = (UInt16)(optionInfo & 0x0007);
        
                if( 0 == type ) {
                    StreamHelper.Skip( stream, sizeof(Byte) );
                }
                else if( 1 == type ) {
                    StreamHelper.Skip( stream, sizeof(Byte)*2 );
                }
                else if( 2 == type ) {
                    StreamHelper.Skip( stream, sizeof(Byte)*4 );
                }
                else if( 3 == type ) {
                    StreamHelper.Skip( stream, sizeof(Byte)*8 );
                }
                else if( 4 == type ) {
                    // A type 4 entry is length-prefixed: an Int32 size is read, then that many
                    // bytes are skipped.
                    Int32 size = 0;
                    if( false == StreamHelper.Load( stream, out size, bRequareByteOrder ) )
                        return false;
        
                    StreamHelper.Skip( stream, size );
                }
            }
            return true;
        }

        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
                return false;
            {
                bool bOk = userKey.Load( stream, bRequareByteOrder );
                if( false == bOk )
                    return false;
            }
            {
                bool bOk = userTutorialInfo.Load( stream, bRequareByteOrder );
                if( false == bOk )
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns "{}" if SaveJSON fails, otherwise the JSON text of the root collection.
        /// </summary>
        public override System.String ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if( false == SaveJSON( root ) )
                return "{}";
            return root.ToString();
        }
    
        /// <summary>
        /// Writes both integers as JSON numbers, then each nested object under its own key. A
        /// failing nested write returns false and leaves the root partly filled.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add(new JsonNumericValue( "seqKey", seqKey ) );
            Json_root.Add(new JsonNumericValue( "errorCode", errorCode ) );
            {
                JsonObjectCollection Json_neat = new JsonObjectCollection("userKey");
                bool bOk = userKey.SaveJSON(Json_neat);
                if( false == bOk )
                    return false;
                Json_root.Add( Json_neat );
            }
            {
                JsonObjectCollection Json_neat = new JsonObjectCollection("userTutorialInfo");
                bool bOk = userTutorialInfo.SaveJSON(Json_neat);
                if( false == bOk )
                    return false;
                Json_root.Add( Json_neat );
            }
            return true;
        }
    };

}
