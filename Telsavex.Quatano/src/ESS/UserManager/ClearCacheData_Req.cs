/*
 * Holds a seqKey, a nested UserKey and a string key as one request message with binary and JSON
 * forms. Save writes seqKey, lets the UserKey write itself, then writes key and a zero count byte.
 * Load reads in that same order and hands the middle of the stream to UserKey.Load, so the nested
 * type's bytes sit inline between the two outer fields. GetLength adds the UserKey's own GetLength
 * to the sizes of the other fields. A false from the nested object at any step makes the outer
 * method return false.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager 
{
    public class ClearCacheData_Req : IDarMsg 
    {
        public static uint msgid_ = 1314975596;
        public static string msgname_ = @"ESS::UserManager::ClearCacheData_Req";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        /// <summary>
        /// Created once with the object; Init leaves it alone and Clear resets it through
        /// UserKey.Clear, so the same instance is filled again on each load.
        /// </summary>
        public UserKey userKey = new  UserKey (); 
        public string key;


        #region User define variables



        #endregion
        #region User define functions



        #endregion

        public ClearCacheData_Req()
        {
            Init();
        }
        /// <summary>
        /// Resets only seqKey and key; userKey keeps whatever it holds, while Clear also clears it.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            key = "";
            
        }
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            key = "";
        }
        public IDarMsg NewInstance()
        {
            return new ClearCacheData_Req();
        }
	    /// <summary>
	    /// With a UserKey of 8 bytes and a key encoding to 6 bytes, the size is 4 + 8 + 4 + 6 + 1 =
	    /// 23.
	    /// </summary>
	    public int GetLength()
        {
            int iLen = 0;

            iLen += sizeof(uint); // seqKey
            iLen += userKey.GetLength(); // UserKey

            iLen += sizeof(int);	// key의 byte[] size
            iLen += StreamHelper.defaultEncoder_.GetByteCount(key);


            iLen += sizeof(byte); // optional count

            return iLen;
        }
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            // A failed nested write stops here, so the string key and count byte are not
            // written.
            if (!userKey.Save(stream)) 
                return false;
            StreamHelper.Save(stream, key);




            {
                // Always zero, so no extras follow key.
                byte optionalCount = 0;

                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Same fields as Save but without the count byte.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (!userKey.Save(stream)) 
                return false;
            StreamHelper.Save(stream, key);



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            // userKey is filled in place from the stream; a false here stops the load before key
            // is read.
            if (!userKey.Load(stream, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out key, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // The loop runs once per extra; each pass reads a two-byte tag and passes over
                // that extra's data without storing it.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x000C masks to 4, so a four-byte length is read and that many
                    // bytes are skipped.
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
        /// Performs the same three reads as Load but reads no count byte, so it pairs only with
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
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
        /// userKey becomes a nested JSON object named userKey; if its SaveJSON fails, false is
        /// returned before that object and key are added, and ToString then gives "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            JsonObjectCollection sub_userKey = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(sub_userKey))
                return false;
            Json_root.Add(sub_userKey);
            Json_root.Add(new JsonStringValue("key", key));

            return true;
        }

    }
}
