/*
 * Carries a seqKey, an errorCode, a nested UserKey and a string key as one message with binary and
 * JSON forms. Save writes seqKey, errorCode, the UserKey's own bytes, key and then a zero count
 * byte. Load reads in the same order and skips any tagged extras after key. GetLength sums the two
 * fixed fields, the UserKey's GetLength, the key's length prefix and encoded bytes, and the count
 * byte. SaveJSON nests the UserKey as a JSON object, and ToString falls back to "{}" if that
 * nested step fails.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager 
{
    public class ClearCacheData_Res : IDarMsg 
    {
        public static uint msgid_ = 546720148;
        public static string msgname_ = @"ESS::UserManager::ClearCacheData_Res";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public uint errorCode;
        /// <summary>
        /// Created with the object and reused; Clear resets it through UserKey.Clear, while Init
        /// does not touch it.
        /// </summary>
        public UserKey userKey = new  UserKey (); 
        public string key;


        #region User define variables



        #endregion
        #region User define functions



        #endregion

        public ClearCacheData_Res()
        {
            Init();
        }
        /// <summary>
        /// errorCode starts at 0x00000198 here, not 0, and keeps that value until something sets
        /// it; Clear, by contrast, sets it to 0.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 0x00000198;
            key = "";
            
        }
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            key = "";
        }
        public IDarMsg NewInstance()
        {
            return new ClearCacheData_Res();
        }
	    /// <summary>
	    /// With a UserKey of 8 bytes and a key encoding to 6 bytes, the size is 4 + 4 + 8 + 4 + 6 +
	    /// 1 = 27.
	    /// </summary>
	    public int GetLength()
        {
            int iLen = 0;

            iLen += sizeof(uint); // seqKey
            iLen += sizeof(uint); // errorCode
            iLen += userKey.GetLength(); // UserKey

            iLen += sizeof(int);	// key의 byte[] size
            iLen += StreamHelper.defaultEncoder_.GetByteCount(key);


            iLen += sizeof(byte); // optional count

            return iLen;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            // errorCode follows seqKey and precedes the UserKey, and every load method reads the
            // fields in this order.
            StreamHelper.Save(stream, errorCode);
            // A failed nested write stops here, so the string key and count byte are not
            // written.
            if (!userKey.Save(stream)) 
                return false;
            StreamHelper.Save(stream, key);




            {
                // Always zero, so Load finds no extras to skip in data written here.
                byte optionalCount = 0;

                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Omits the count byte, so output from this must be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!userKey.Save(stream)) 
                return false;
            StreamHelper.Save(stream, key);



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            // Each read returns false at the first failure, and fields after it keep their earlier
            // values.
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out key, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // Runs optionalCount times, at most 255; a tag with wire type 5 to 7 matches no
                // branch, so only its two tag bytes are consumed.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x001B masks to 3, so eight bytes are skipped.
                    ushort wireType = (ushort)(optionalTag & 0x0007/*0000000111*/);

                    if (0 == wireType)
                        StreamHelper.Skip(stream, 1);
                    else if (1 == wireType)
                        StreamHelper.Skip(stream, 2);
                    else if (2 == wireType)
                        StreamHelper.Skip(stream, 4);
                    else if (3 == wireType)
                        StreamHelper.Skip(stream, 8);
                    else if (4 == wireType)
                    {
                        // The four-byte length is read with the same byte-order flag as the
                        // fields, and then that many bytes are skipped.
                        int len = 0;
                        if (!StreamHelper.Load(stream, out len, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, len);
                    }
                    else
                    {
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reads seqKey, errorCode, userKey and key with no count byte, so it suits only the output
        /// of SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out key, bRequareByteOrder))
                return false;




            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }
        /// <summary>
        /// seqKey and errorCode become numbers, userKey a nested object and key a string; a failed
        /// nested SaveJSON returns false and leaves Json_root holding only the two numbers.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            JsonObjectCollection sub_userKey = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(sub_userKey))
                return false;
            Json_root.Add(sub_userKey);
            Json_root.Add(new JsonStringValue("key", key));

            return true;
        }

    }
}
