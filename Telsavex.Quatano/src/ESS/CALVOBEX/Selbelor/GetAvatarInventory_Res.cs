/*
 * Holds a response carrying seqKey, errorCode and three nested objects (userKey, gameIdInfo and
 * avatarInventory) and moves them to and from a binary stream in that fixed order. The nested
 * objects do their own writing, reading, sizing and JSON output. Each method stops at the first
 * nested failure. Save and Load add a trailing optional-count byte that the WithoutOptional pair
 * leaves out, so both ends must use the same pair.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
    public class GetAvatarInventory_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; } 
        /// <summary>
        /// Static identifiers shared by every instance and returned by GetMessageId and
        /// GetMessageName.
        /// </summary>
        public static uint msgid_ = 2400191649;
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetAvatarInventory_Res";
        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
        public Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo gameIdInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.GameIdInfo();
        public Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInventory avatarInventory = new Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInventory();

        public GetAvatarInventory_Res()
        {
            Init();
        }
        /// <summary>
        /// Sets errorCode to 408 on construction, so a response that is never filled in or loaded
        /// carries 408, not 0. The three nested objects are left as created.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }
        /// <summary>
        /// Sets errorCode to 0, not 408, and clears all three nested objects.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            gameIdInfo.Clear();
            avatarInventory.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new GetAvatarInventory_Res();
        }
        /// <summary>
        /// The total is 8 bytes for seqKey and errorCode, plus the three nested lengths, plus 1
        /// count byte. Nested sizes a, b and c give 9 + a + b + c.
        /// </summary>
        public int GetLength()
        {
            int result = 0;
            result += 4; // seqKey
            result += 4; // errorCode
            result += userKey.GetLength();
            result += gameIdInfo.GetLength();
            result += avatarInventory.GetLength();
            result += 1; // Optional argument tag
            return result;
        }
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey);
            StreamHelper.Save( stream, errorCode);
            if (!userKey.Save( stream )) return false;
            if (!gameIdInfo.Save( stream )) return false;
            // A failure here returns false without writing the count byte, but seqKey, errorCode,
            // userKey and gameIdInfo are already written.
            if (!avatarInventory.Save( stream )) return false;
            // Written as 0, so a Load of this output reads the count and runs the loop zero times.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save( stream, seqKey);
            StreamHelper.Save( stream, errorCode);
            if (!userKey.Save( stream )) return false;
            if (!gameIdInfo.Save( stream )) return false;
            if (!avatarInventory.Save( stream )) return false;

            return true;
        }
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte count;
            uint j;
            // Every read gets the byte-order flag, including the nested loads, so all parts of the
            // message are read the same way.
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = avatarInventory.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;

            count = 0;
            // Without this read, the stream would be left positioned before the count byte and any
            // optional entries.
            bResult = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (bResult == false) return false;
            for (j = 0; j < count; j++)
            {
                ushort optionalTag;
                ushort wireType;
                bResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (bResult == false) return false;
                // Only bits 0 to 2 of the tag choose the skip size; for example, a tag of 0x0F
                // gives 0x0F & 0x07 = 7.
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
                    // Skips as many bytes as the length prefix gives.
                    int length;
                    bResult = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (bResult == false) return false;
                    StreamHelper.Skip(stream, length);
                }
            }

            return true;
        }
        /// <summary>
        /// Reads exactly the fields of SaveWithoutOptional output, with no count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = gameIdInfo.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = avatarInventory.Load( stream, bRequareByteOrder );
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
        /// Builds nested collections named userKey, gameIdInfo and avatarInventory. If one fails
        /// midway, false is returned and the entries added so far remain in Json_root.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue("seqKey", seqKey ) );
            Json_root.Add( new JsonNumericValue("errorCode", errorCode ) );
            JsonObjectCollection Json_temp_userKey = new JsonObjectCollection("userKey" );
            if( false == userKey.SaveJSON( Json_temp_userKey ) ) return false;
            Json_root.Add( Json_temp_userKey );
            JsonObjectCollection Json_temp_gameIdInfo = new JsonObjectCollection("gameIdInfo" );
            if( false == gameIdInfo.SaveJSON( Json_temp_gameIdInfo ) ) return false;
            Json_root.Add( Json_temp_gameIdInfo );
            JsonObjectCollection Json_temp_avatarInventory = new JsonObjectCollection("avatarInventory" );
            if( false == avatarInventory.SaveJSON( Json_temp_avatarInventory ) ) return false;
            Json_root.Add( Json_temp_avatarInventory );

            return true;
        }
    }
}
