/*
 * Carries a response made of a sequence key and an error code, with binary and JSON conversion.
 * Save writes seqKey, errorCode and a zero option count, 9 bytes in all. Load reads the same two
 * integers and the count, then passes over any option entries the count announces.
 * SaveWithoutOptional and LoadWithoutOptional use the 8-byte form without the count, so each
 * writer must be paired with its matching reader.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    // UnRegisterPlayTogether_Res
    public class UnRegisterPlayTogether_Res : IDarMsg {
        public static UInt32 msgid_ = 2299432711;
        public static System.String msgname_ = "ESS::CALVOBEX::CasinoStar::UnRegisterPlayTogether_Res";

        /// <summary>
        /// Returns the static id shared by every instance of this class.
        /// </summary>
        public uint GetMessageId() { return msgid_; }
        public System.String GetMessageName() { return msgname_; }

        public System.UInt32 seqKey;                    // 시퀀스 키
        public System.UInt32 errorCode;                    // 에러 코드

        public UnRegisterPlayTogether_Res()
        {
            Init();
        }

        /// <summary>
        /// The constructor leaves errorCode at 408 while Clear puts it at 0, so a reset instance
        /// and a new one differ in that field.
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
        }

        public IDarMsg NewInstance()
        {
            return new UnRegisterPlayTogether_Res();
        }

        /// <summary>
        /// Returns 4 + 4 + 1 = 9 regardless of field values, since both fields are fixed-width.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            // seqKey
            nLength += 4;
            // errorCode
            nLength += 4;
    
            // option
            nLength += (byte) 1;
            return nLength;
        }

        public bool Save( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            // option
            byte option = 0;
            StreamHelper.Save( stream, option );
            return true;
        }

        /// <summary>
        /// Writes the two integers only, 8 bytes, for reading back with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            StreamHelper.Save( stream, errorCode );
            return true;
        }

        /// <summary>
        /// Stops with false at the first failed read, so seqKey may already be set when the
        /// errorCode read fails.
        /// </summary>
        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
                return false;
            // option
            byte option = 0;
            if( false == StreamHelper.Load( stream, out option, bRequareByteOrder ) )
                return false;
        
            UInt32 i = 0;
            for( ; i < option ; ++i ) {
                UInt16 optionInfo = 0;
                if( false == StreamHelper.Load( stream, out optionInfo, bRequareByteOrder ) )
                    return false;
        
                // Only the low three bits of the header matter here; for 0x000C the type is 4, so
                // an Int32 size follows and that many bytes are skipped.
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
        /// Both values are written as JSON numbers, and the method cannot return false.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add(new JsonNumericValue( "seqKey", seqKey ) );
            Json_root.Add(new JsonNumericValue( "errorCode", errorCode ) );
            return true;
        }
    };

}
