/*
 * Carries a request whose only field is a sequence key, with binary and JSON conversion. Save
 * writes the 4-byte key and a zero option count, and Load reads both and passes over any option
 * entries the count announces. SaveWithoutOptional and LoadWithoutOptional handle the key alone,
 * so each writer must be paired with its matching reader.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    // UnRegisterPlayTogether_Req
    public class UnRegisterPlayTogether_Req : IDarMsg {
        public static UInt32 msgid_ = 1962292031;
        public static System.String msgname_ = "ESS::CALVOBEX::CasinoStar::UnRegisterPlayTogether_Req";

        /// <summary>
        /// Returns the static id shared by every instance of this class.
        /// </summary>
        public uint GetMessageId() { return msgid_; }
        public System.String GetMessageName() { return msgname_; }

        public System.UInt32 seqKey;                    // 시퀀스 키

        public UnRegisterPlayTogether_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
        }

        public void Clear()
        {
            seqKey = 0;
        }

        public IDarMsg NewInstance()
        {
            return new UnRegisterPlayTogether_Req();
        }

        /// <summary>
        /// 4 bytes for seqKey plus 1 for the option count gives a constant 5, whatever the key's
        /// value.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            // seqKey
            nLength += 4;
    
            // option
            nLength += (byte) 1;
            return nLength;
        }

        /// <summary>
        /// Has no failure path and always returns true; the option count it writes is always zero.
        /// </summary>
        public bool Save( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            // option
            byte option = 0;
            StreamHelper.Save( stream, option );
            return true;
        }

        public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
            return true;
        }

        /// <summary>
        /// Reads seqKey, then the option count, then for each entry a UInt16 header whose low three
        /// bits give the payload form. A header of 0x0001 skips 2 bytes, while type 4 reads an
        /// Int32 size and skips that many bytes.
        /// </summary>
        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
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

        /// <summary>
        /// Expects exactly the 4 bytes that SaveWithoutOptional writes, with no option count after
        /// them.
        /// </summary>
        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
        {
            if( false == StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
                return false;
            return true;
        }

        /// <summary>
        /// Because SaveJSON here always returns true, the "{}" branch is never taken for this
        /// message.
        /// </summary>
        public override System.String ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if( false == SaveJSON( root ) )
                return "{}";
            return root.ToString();
        }
    
        /// <summary>
        /// seqKey is written as a JSON number.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add(new JsonNumericValue( "seqKey", seqKey ) );
            return true;
        }
    };

}
