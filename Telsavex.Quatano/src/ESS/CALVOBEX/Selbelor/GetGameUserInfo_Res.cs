/*
 * Holds a response of seqKey, errorCode, gameIdInfo and gameUserInfo, and reads and writes it on a
 * binary stream in that order. Unlike its request, it carries no userKey. Save and Load include a
 * trailing count byte for optional entries, which Load skips without storing; the WithoutOptional
 * methods leave that byte out. SaveJSON produces the JSON view that ToString uses.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
    public class GetGameUserInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; } 
        /// <summary>
        /// Shared by all instances through GetMessageId, not stored per object.
        /// </summary>
        public static uint msgid_ = 3375649863;
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetGameUserInfo_Res";
        public Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo gameIdInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo();
        public Telsavex.Quatano.CALVOBEX.Selbelor.GameUserInfo gameUserInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameUserInfo();

        public GetGameUserInfo_Res()
        {
            Init();
        }
        /// <summary>
        /// Sets errorCode to 408 for new and NewInstance-made responses. gameIdInfo and
        /// gameUserInfo are not touched here.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }
        /// <summary>
        /// Clears everything, leaving errorCode at 0 instead of Init's 408.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            gameIdInfo.Clear();
            gameUserInfo.Clear();
        }
        /// <summary>
        /// Returns a new response with Init's defaults, not a copy of this one.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetGameUserInfo_Res();
        }
        /// <summary>
        /// Gives 9 bytes plus the two nested lengths. With gameIdInfo of g bytes and gameUserInfo
        /// of u bytes, the total is 9 + g + u.
        /// </summary>
        public int GetLength()
        {
            int result = 0;
            result += 4; // seqKey
            result += 4; // errorCode
            result += gameIdInfo.GetLength();
            result += gameUserInfo.GetLength();
            result += 1; // Optional argument tag
            return result;
        }
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey);
            StreamHelper.Save( stream, errorCode);
            if (!gameIdInfo.Save( stream )) return false;
            if (!gameUserInfo.Save( stream )) return false;
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// Writes one byte less than GetLength, because the count byte is left out.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save( stream, seqKey);
            StreamHelper.Save( stream, errorCode);
            if (!gameIdInfo.Save( stream )) return false;
            if (!gameUserInfo.Save( stream )) return false;

            return true;
        }
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte count;
            uint j;
            // The field order here must match Save exactly, or bytes would be read into the wrong
            // fields.
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameUserInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;

            count = 0;
            // A count of 0, which is what Save writes, means the loop below does nothing.
            bResult = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (bResult == false) return false;
            for (j = 0; j < count; j++)
            {
                ushort optionalTag;
                ushort wireType;
                bResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (bResult == false) return false;
                // Tag bits above the low three are read but ignored.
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
                    // The int length prefix is read before the string bytes are skipped.
                    int length;
                    bResult = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (bResult == false) return false;
                    StreamHelper.Skip(stream, length);
                }
            }

            return true;
        }
        /// <summary>
        /// Pairs with SaveWithoutOptional and stops after gameUserInfo.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameUserInfo.Load( stream, bRequareByteOrder );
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
        /// seqKey and errorCode become numbers. The two nested objects become named collections,
        /// each added only after its SaveJSON succeeds.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue("seqKey", seqKey ) );
            Json_root.Add( new JsonNumericValue("errorCode", errorCode ) );
            JsonObjectCollection Json_temp_gameIdInfo = new JsonObjectCollection("gameIdInfo" );
            if( false == gameIdInfo.SaveJSON( Json_temp_gameIdInfo ) ) return false;
            Json_root.Add( Json_temp_gameIdInfo );
            JsonObjectCollection Json_temp_gameUserInfo = new JsonObjectCollection("gameUserInfo" );
            if( false == gameUserInfo.SaveJSON( Json_temp_gameUserInfo ) ) return false;
            Json_root.Add( Json_temp_gameUserInfo );

            return true;
        }
    }
}
