/*
 * Holds a response message and converts it to and from a binary stream, always in the order
 * seqKey, errorCode, userKey, avatarTypeTotalCount. Save and Load add a trailing byte that counts
 * optional entries, while SaveWithoutOptional and LoadWithoutOptional leave it out. A stream must
 * therefore be read with the method that matches the one that wrote it. GetLength gives the size
 * that Save writes, and ToString renders the same fields as JSON through SaveJSON.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{
    public class GetAvatarInventoryInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; } 
        /// <summary>
        /// Static, so all instances report the same id and name. Because it is public and writable,
        /// assigning it changes what every instance returns.
        /// </summary>
        public static uint msgid_ = 1474492250;
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::GetAvatarInventoryInfo_Res";
        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
        public int avatarTypeTotalCount;

        public GetAvatarInventoryInfo_Res()
        {
            Init();
        }
        /// <summary>
        /// The constructor calls this, so a new or NewInstance-made response starts with errorCode
        /// 408 until a sender or Load sets it. userKey is not reset here.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            avatarTypeTotalCount = 0;
        }
        /// <summary>
        /// Unlike Init, sets errorCode to 0 and also clears the nested userKey.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            avatarTypeTotalCount = 0;
        }
        public IDarMsg NewInstance()
        {
            return new GetAvatarInventoryInfo_Res();
        }
        /// <summary>
        /// Counts 4 bytes per fixed field, the nested key's own length and 1 byte for the optional
        /// count. With a userKey of length n the total is 13 + n. SaveWithoutOptional writes one
        /// byte less.
        /// </summary>
        public int GetLength()
        {
            int result = 0;
            result += 4; // seqKey
            result += 4; // errorCode
            result += userKey.GetLength();
            result += 4; // avatarTypeTotalCount
            result += 1; // Optional argument tag
            return result;
        }
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream, seqKey);
            StreamHelper.Save( stream, errorCode);
            if (!userKey.Save( stream )) return false;
            StreamHelper.Save( stream, avatarTypeTotalCount );
            // This message has no optional fields, so the count written is always 0.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save( stream, seqKey);
            StreamHelper.Save( stream, errorCode);
            if (!userKey.Save( stream )) return false;
            StreamHelper.Save( stream, avatarTypeTotalCount );

            return true;
        }
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte count;
            uint j;
            // Returns on the first failed read. Fields already read keep their new values, so a
            // failed load can leave the object partly changed.
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;

            bResult = StreamHelper.Load(stream, out avatarTypeTotalCount, bRequareByteOrder);
            if (bResult == false) return false;
            count = 0;
            bResult = StreamHelper.Load(stream, out count, bRequareByteOrder);
            if (bResult == false) return false;
            for (j = 0; j < count; j++)
            {
                ushort optionalTag;
                ushort wireType;
                bResult = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (bResult == false) return false;
                // The low three bits of the tag give the payload kind, 0 to 7; for example, a tag
                // of 0x1A gives 0x1A & 0x07 = 2. Each entry's payload is skipped, never stored,
                // and a kind that matches no branch skips no bytes.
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
                    // A string payload is preceded by an int length, read with the same byte-order
                    // flag, and then that many bytes are skipped.
                    int length;
                    bResult = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (bResult == false) return false;
                    StreamHelper.Skip(stream, length);
                }
            }

            return true;
        }
        /// <summary>
        /// Expects no count byte, so it pairs only with SaveWithoutOptional. Used on Save output,
        /// it leaves the count byte unread in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
            if (bResult == false) return false;
            bResult = userKey.Load( stream, bRequareByteOrder );
            if( bResult == false ) return false;
            bResult = StreamHelper.Load(stream, out avatarTypeTotalCount, bRequareByteOrder);
            if (bResult == false) return false;
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection result = new JsonObjectCollection();
            if( false == SaveJSON( result ) ) return "{}";
            return result.ToString();
        }
        /// <summary>
        /// Adds each field under its own name, with userKey as a nested object. If the nested write
        /// fails, seqKey and errorCode are already in Json_root when false is returned.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue("seqKey", seqKey ) );
            Json_root.Add( new JsonNumericValue("errorCode", errorCode ) );
            JsonObjectCollection Json_temp_userKey = new JsonObjectCollection("userKey" );
            if( false == userKey.SaveJSON( Json_temp_userKey ) ) return false;
            Json_root.Add( Json_temp_userKey );
            Json_root.Add( new JsonNumericValue("avatarTypeTotalCount", avatarTypeTotalCount ) );

            return true;
        }
    }
}
