/*
 * Holds a request made of seqKey and two nested objects, userKey and gameIdInfo, and writes and
 * reads them on a binary stream in that order. Save appends a zero optional-count byte; Load reads
 * it and uses it to skip any optional entries. SaveWithoutOptional and LoadWithoutOptional handle
 * only the fixed fields. ToString goes through SaveJSON to give a JSON view.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
    public class GetAvatarInventory_Req : IDarMsg
    {
        public uint seqKey;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; } 
        /// <summary>
        /// GetMessageId returns this for every instance. Because it is static, changing it affects
        /// all of them.
        /// </summary>
        public static uint msgid_ = 658329017;
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetAvatarInventory_Req";
        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
        public Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo gameIdInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo();

        public GetAvatarInventory_Req()
        {
            Init();
        }
        /// <summary>
        /// Resets only seqKey. Clear is the method that also resets the nested userKey and
        /// gameIdInfo.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            gameIdInfo.Clear();
        }
        /// <summary>
        /// Returns a fresh request built through the constructor, so code holding only an IDarMsg
        /// can create another message of the same type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetAvatarInventory_Req();
        }
        /// <summary>
        /// For nested lengths u and g the result is 4 + u + g + 1. The final byte is the optional
        /// count, which only Save writes.
        /// </summary>
        public int GetLength()
        {
            int result = 0;
            result += 4; // seqKey
            result += userKey.GetLength();
            result += gameIdInfo.GetLength();
            result += 1; // Optional argument tag
            return result;
        }
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey);
            if (!userKey.Save( stream )) return false;
            // A false from either nested object ends the write early. Bytes written before that
            // stay in the stream, and the count byte is not written.
            if (!gameIdInfo.Save( stream )) return false;
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save( stream, seqKey);
            if (!userKey.Save( stream )) return false;
            if (!gameIdInfo.Save( stream )) return false;

            return true;
        }
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte count;
            uint j;
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            // Each nested object reads itself with the same byte-order flag, in the same order
            // Save wrote them.
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;

            count = 0;
            // The count is a single byte, so at most 255 optional entries follow. Each is read as
            // a ushort tag followed by its payload.
            bResult = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (bResult == false) return false;
            for (j = 0; j < count; j++)
            {
                ushort optionalTag;
                ushort wireType;
                bResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (bResult == false) return false;
                wireType = (ushort)(optionalTag & 0x07);
                // Fixed-size kinds are skipped by 1, 2, 4 or 8 bytes, and the skipped values are
                // not kept.
                if (wireType == StreamHelper.eIDarMsgFieldType.eType_bool )
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (wireType == StreamHelper.eIDarMsgFieldType.eType_byte )
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (wireType == StreamHelper.eIDarMsgFieldType.eType_uint )
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (wireType == StreamHelper.eIDarMsgFieldType.eType_ulong )
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (wireType == StreamHelper.eIDarMsgFieldType.eType_string )
                {
                    // A string entry's length is read first. If that read fails, the whole load
                    // fails.
                    int length;
                    bResult = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (bResult == false) return false;
                    StreamHelper.Skip(stream, length);
                }
            }

            return true;
        }
        /// <summary>
        /// Mirrors SaveWithoutOptional. Reading Save output with it leaves the trailing count byte
        /// in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection result = new JsonObjectCollection();
            if( false == SaveJSON( result ) ) return "{}";
            return result.ToString();
        }
        /// <summary>
        /// Each nested object is written into its own named collection, which is added to Json_root
        /// only after that object's SaveJSON succeeds.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue("seqKey", seqKey ) );
            JsonObjectCollection Json_temp_userKey = new JsonObjectCollection("userKey" );
            if( false == userKey.SaveJSON( Json_temp_userKey ) ) return false;
            Json_root.Add( Json_temp_userKey );
            JsonObjectCollection Json_temp_gameIdInfo = new JsonObjectCollection("gameIdInfo" );
            if( false == gameIdInfo.SaveJSON( Json_temp_gameIdInfo ) ) return false;
            Json_root.Add( Json_temp_gameIdInfo );

            return true;
        }
    }
}
