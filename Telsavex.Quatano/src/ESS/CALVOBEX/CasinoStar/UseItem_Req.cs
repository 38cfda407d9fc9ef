/*
 * Carries a request naming an item by its Int64 number, together with a count, two free Int64
 * values, a free text value, a sequence key and a UserKey. It converts the request to and from a
 * binary stream and a JSON tree. The binary order is seqKey, userKey, itemUniqueNo, useCnt, val1,
 * val2, stringVal, then a one-byte option count in Save and Load; the WithoutOptional methods use
 * the same order without that byte. Save returns false only when userKey.Save does, because the
 * scalar writes go straight to StreamHelper unchecked.
 */
using System;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
    // UseItem_Req
    public class UseItem_Req : IDarMsg {
        public static UInt32 msgid_ = 4105206273;
        public static System.String msgname_ = "ESS::CALVOBEX::CasinoStar::UseItem_Req";

        /// <summary>
        /// Returns the static id shared by every instance of this class.
        /// </summary>
        public uint GetMessageId() { return msgid_; }
        public System.String GetMessageName() { return msgname_; }

        public System.UInt32 seqKey;                    // 시퀀스 키
        public UserKey userKey = new UserKey();            // 유저 정보
        public System.Int64 itemUniqueNo;                    // 사용할 아이템 번호
        public System.Int64 useCnt;                    // 사용할 갯수
        public System.Int64 val1;                    // 임의로 사용할 값( 1 )
        public System.Int64 val2;                    // 임의로 사용할 값( 2 )
        /// <summary>
        /// Init and Clear set this to an empty string rather than null, and GetLength passes it to
        /// the encoder's GetByteCount.
        /// </summary>
        public System.String stringVal;                    // 임의로 사용하는 텍스트 값

        public UseItem_Req()
        {
            Init();
        }

        /// <summary>
        /// Resets every scalar field but not userKey, which the field initializer has just created;
        /// Clear also clears userKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            itemUniqueNo = 0;
            useCnt = 0;
            val1 = 0;
            val2 = 0;
            stringVal = "";
        }

        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            itemUniqueNo = 0;
            useCnt = 0;
            val1 = 0;
            val2 = 0;
            stringVal = "";
        }

        public IDarMsg NewInstance()
        {
            return new UseItem_Req();
        }

        /// <summary>
        /// The four 8-byte Int64 fields add 32, and the string costs 4 more bytes plus its encoded
        /// byte count under StreamHelper.defaultEncoder_. For a userKey of L bytes and a string
        /// that encodes to 3 bytes, the total is 4 + L + 32 + 4 + 3 + 1 = L + 44.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            // seqKey
            nLength += 4;
            // userKey
            nLength += userKey.GetLength();
            // itemUniqueNo
            nLength += 8;
            // useCnt
            nLength += 8;
            // val1
            nLength += 8;
            // val2
            nLength += 8;
            // stringVal
            nLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(stringVal);
    
            // option
            nLength += (byte) 1;
            return nLength;
        }

        /// <summary>
        /// The field writes must keep this order, since Load reads them back in the same sequence
        /// with no tags between them.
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
            StreamHelper.Save( stream, itemUniqueNo );
            StreamHelper.Save( stream, useCnt );
            StreamHelper.Save( stream, val1 );
            StreamHelper.Save( stream, val2 );
            StreamHelper.Save( stream, stringVal );
            // option
            byte option = 0;
            StreamHelper.Save( stream, option );
            return true;
        }

        /// <summary>
        /// Identical to Save except that no option count byte is written at the end.
        /// </summary>
        public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey );
    
            {
                bool bOk;
                bOk = userKey.Save(stream);
                if( false == bOk )
                    return false;
            }
            StreamHelper.Save( stream, itemUniqueNo );
            StreamHelper.Save( stream, useCnt );
            StreamHelper.Save( stream, val1 );
            StreamHelper.Save( stream, val2 );
            StreamHelper.Save( stream, stringVal );
            return true;
        }

        /// <summary>
        /// Each read is checked, and a failure at any field returns false with the fields before it
        /// already replaced. The option block after the string works as in the other messages: a
        /// byte count, then for each entry a UInt16 header whose low three bits choose the width.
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
            if( false == StreamHelper.Load( stream, out itemUniqueNo, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out useCnt, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out val1, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out val2, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out stringVal, bRequareByteOrder ) )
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
        
                // For example, a header of 0x0003 gives type 3 and skips 8 bytes; type 4 instead
                // reads an Int32 size first and skips that many bytes.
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
        /// Reads only what SaveWithoutOptional writes, ending right after stringVal.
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
            if( false == StreamHelper.Load( stream, out itemUniqueNo, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out useCnt, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out val1, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out val2, bRequareByteOrder ) )
                return false;
            if( false == StreamHelper.Load( stream, out stringVal, bRequareByteOrder ) )
                return false;
            return true;
        }

        /// <summary>
        /// Returns "{}" only if the nested userKey JSON write fails, since that is the only false
        /// path in SaveJSON.
        /// </summary>
        public override System.String ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if( false == SaveJSON( root ) )
                return "{}";
            return root.ToString();
        }
    
        /// <summary>
        /// seqKey goes in as a JSON number, but the four Int64 fields go in as their decimal text,
        /// so a consumer of this JSON must parse those values back from strings.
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
            Json_root.Add(new JsonStringValue( "itemUniqueNo", itemUniqueNo.ToString() ) );
            Json_root.Add(new JsonStringValue( "useCnt", useCnt.ToString() ) );
            Json_root.Add(new JsonStringValue( "val1", val1.ToString() ) );
            Json_root.Add(new JsonStringValue( "val2", val2.ToString() ) );
            Json_root.Add(new JsonStringValue( "stringVal", stringVal ) );
            return true;
        }
    };

}
