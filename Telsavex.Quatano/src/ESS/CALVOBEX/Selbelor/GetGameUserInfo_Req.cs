/*
 * Holds a request of seqKey, userKey and gameIdInfo and serializes it to a binary stream in that
 * order, with its own message id and name. Load reads back what Save writes and skips the optional
 * entries it does not store. LoadWithoutOptional matches SaveWithoutOptional. ToString and
 * SaveJSON expose the same fields as JSON.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
    public class GetGameUserInfo_Req : IDarMsg
    {
        public uint seqKey;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; } 
        /// <summary>
        /// Static, so every instance reports this id.
        /// </summary>
        public static uint msgid_ = 2559465681;
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetGameUserInfo_Req";
        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
        public Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo gameIdInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo();

        public GetGameUserInfo_Req()
        {
            Init();
        }
        public void Init()
        {
            seqKey = 0;
        }
        /// <summary>
        /// Resets seqKey and both nested objects, where Init resets only seqKey.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            gameIdInfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new GetGameUserInfo_Req();
        }
        /// <summary>
        /// Equals the byte count of Save: 4 for seqKey, the two nested lengths, and 1 for the count
        /// byte written at the end.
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
            if (!gameIdInfo.Save( stream )) return false;
            byte optionalCount = 0;
            // Always 0 here, since this message writes no optional entries.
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
        /// <summary>
        /// Reads in Save's order. Any false from a read or a nested Load returns false at once,
        /// with earlier fields already overwritten.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte count;
            uint j;
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;

            count = 0;
            bResult = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (bResult == false) return false;
            // The uint counter is compared with a byte count, so the loop runs between 0 and 255
            // times.
            for (j = 0; j < count; j++)
            {
                ushort optionalTag;
                ushort wireType;
                bResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (bResult == false) return false;
                // Masking keeps only the low three bits, so the upper tag bits do not affect how
                // many bytes are skipped.
                wireType = (ushort)(optionalTag & 0x07);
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
                    // For strings the skip size comes from the stream itself, read as an int.
                    int length;
                    bResult = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (bResult == false) return false;
                    StreamHelper.Skip(stream, length);
                }
            }

            return true;
        }
        /// <summary>
        /// Unlike Load, reads no count byte.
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
        /// <summary>
        /// Falls back to "{}" when any nested SaveJSON fails.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection result = new JsonObjectCollection();
            if( false == SaveJSON( result ) ) return "{}";
            return result.ToString();
        }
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
