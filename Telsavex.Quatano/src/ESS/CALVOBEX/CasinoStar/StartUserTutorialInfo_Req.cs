/*
 * Carries a request made of a sequence key, a UserKey and a UserTutorialInfo, and converts it to
 * and from a binary stream and a JSON tree. Save and Load write and read seqKey, userKey and
 * userTutorialInfo in that fixed order, then a one-byte option count. The WithoutOptional pair use
 * the same order without that byte, so bytes must be read by the counterpart of the method that
 * wrote them. The nested objects handle their own bytes, and each step stops at the first false
 * result.
 */
using System;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    // StartUserTutorialInfo_Req
    public class StartUserTutorialInfo_Req : IDarMsg {
        /// <summary>
        /// Shared by every instance; GetMessageId and GetMessageName return these static values
        /// rather than per-instance data.
        /// </summary>
        public static UInt32 msgid_ = 1956906458;
        public static System.String msgname_ = "ESS::CALVOBEX::CasinoStar::StartUserTutorialInfo_Req";

        public uint GetMessageId() { return msgid_; }
        public System.String GetMessageName() { return msgname_; }

        public System.UInt32 seqKey;                    // 시퀀스 키
        /// <summary>
        /// Created by the field initializer, so Load, Save and SaveJSON can call into it on a new
        /// instance without a null check.
        /// </summary>
        public UserKey userKey = new UserKey();            // 유저 정보
        public UserTutorialInfo userTutorialInfo = new UserTutorialInfo();    // 진행중인 과제 정보

        public StartUserTutorialInfo_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets only seqKey; the nested objects are left as constructed, whereas Clear also
        /// clears them.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            userTutorialInfo.Clear();
        }

        /// <summary>
        /// Returns a fresh instance with constructor defaults, so code that holds only an IDarMsg
        /// can make another message of the same type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new StartUserTutorialInfo_Req();
        }

        /// <summary>
        /// Sums a fixed 4 bytes for seqKey, the nested objects' own lengths, and 1 for the option
        /// count byte that Save writes; with nested lengths A and B the result is 5 + A + B.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            // seqKey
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
        /// Always writes an option count of zero, so bytes written here carry no option entries.
        /// </summary>
        public bool Save( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
    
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

        public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
    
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
        /// Returns false as soon as any read fails, and fields read before the failure keep their
        /// new values. After the fixed fields it reads the option count and passes over each option
        /// entry, leaving the stream just past this message.
        /// </summary>
        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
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
            if( false == StreamHelper.Load( stream, out option, bRequareByteOrder ) )
                return false;
        
            UInt32 i = 0;
            for( ; i < option ; ++i ) {
                UInt16 optionInfo = 0;
                if( false == StreamHelper.Load( stream, out optionInfo, bRequareByteOrder ) )
                    return false;
        
                // The low three bits of each entry's header pick the payload width; for example, a
                // header of 0x0013 gives type 3 and an 8-byte skip. Higher bits are not used here.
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
                    // Type 4 entries carry an Int32 byte count before their payload, and that
                    // count is the number of bytes skipped.
                    Int32 size = 0;
                    if( false == StreamHelper.Load( stream, out size, bRequareByteOrder ) )
                        return false;
        
                    StreamHelper.Skip( stream, size );
                }
            }
            return true;
        }

        /// <summary>
        /// Reads exactly what SaveWithoutOptional writes; no option count byte is expected.
        /// </summary>
        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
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

        public override System.String ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if( false == SaveJSON( root ) )
                return "{}";
            return root.ToString();
        }
    
        /// <summary>
        /// Each nested object is written into its own named collection and is added to the root
        /// only if its SaveJSON succeeds. On failure the root may already hold seqKey and userKey.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add(new JsonNumericValue( "seqKey", seqKey ) );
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
