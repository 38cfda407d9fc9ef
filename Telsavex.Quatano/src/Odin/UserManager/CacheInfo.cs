/*
 * Carries a key, a value and two 32-bit integers as one message, with a binary form and a JSON
 * form. Save writes key, value, regDate and cacheExpire in that order, then a single zero byte as
 * the optional-field count. Load reads the fields in the same order, then reads that count and
 * skips each tagged optional field it announces. The WithoutOptional pair leaves out that trailing
 * count on both sides, so a stream must be read with the method that matches the one that wrote
 * it. GetLength gives the size of the Save form.
 */
using System.Net.Json;
using System;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class CacheInfo : IDarMsg
    {
        /// <summary>
        /// Message identifier returned by GetMessageId; it is static, so every instance shares one
        /// value.
        /// </summary>
        public static uint msgid_ = 662959466; 
        public static string msgname_= "Odin::UserManager::CacheInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Fields are public, and Save, Load and SaveJSON read and write them directly; Init and
        /// Clear set both strings to empty and both integers to zero.
        /// </summary>
        public System.String key;
        public System.String value;
        public System.Int32 regDate;
        public System.Int32 cacheExpire;
        


        public CacheInfo()
        {
            Init();
        }
        public void Init()
        {
            key = "";

            value = "";

            regDate = 0;

            cacheExpire = 0;

        }
        public void Clear()
        {
            
            key = "";
    
            value = "";
    
            regDate = 0;
    
            cacheExpire = 0;
    
        }
        /// <summary>
        /// Returns a fresh, reset instance, not a copy of this one's fields.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new CacheInfo();
        }

        public int GetLength()
        {
            // Counts 4 bytes ahead of each string's encoded byte count, 4 for each integer and 1
            // for the optional-field count. With key and value each encoding to 3 bytes, the total
            // is 4+3+4+3+4+4+1 = 23.
            int size = 0;
            size += 4;
            size += StreamHelper.defaultEncoder_.GetByteCount(key);
            size += 4;
            size += StreamHelper.defaultEncoder_.GetByteCount(value);
            size += 4;
            size += 4;
            size += 1;
            return size;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {            
            StreamHelper.Save(stream, key);

            StreamHelper.Save(stream, value);

            StreamHelper.Save(stream, regDate);

            StreamHelper.Save(stream, cacheExpire);


            // Always zero because this message writes no optional fields, but Load still expects
            // the byte to be there.
            byte optionalFieldCount = 0 ;

            StreamHelper.Save(stream, optionalFieldCount);

            return true;
        }

        /// <summary>
        /// Writes the same four fields without the trailing count byte, so its output is one byte
        /// shorter than GetLength reports.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {            
            StreamHelper.Save(stream, key);

            StreamHelper.Save(stream, value);

            StreamHelper.Save(stream, regDate);

            StreamHelper.Save(stream, cacheExpire);

            return true;
        }

        /// <summary>
        /// Stops and returns false on the first failed read; fields read before the failure keep
        /// their new values, so a failed Load can leave the instance partly overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out key, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out value, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out regDate, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out cacheExpire, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            byte optionalFieldCount = 0 ;
            ret = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Optional fields are skipped, not stored, so a stream that carries them still loads
            // and their contents are discarded.
            for (uint i = 0; i < optionalFieldCount; ++i )
            {
                UInt16 fieldTag = 0;
                ret = StreamHelper.Load(stream, out fieldTag, bRequareByteOrder);
                if(false == ret)
                {
                    return false;
                }
                // The low three bits of the tag pick the width: 0 skips 1 byte, 1 skips 2, 2 skips
                // 4, 3 skips 8, and 4 reads a 32-bit length and skips that many bytes. For tag
                // 0x0A the type is 2, so 4 bytes are skipped. Types 5 to 7 skip nothing past the
                // tag.
                UInt16 type = (UInt16)(fieldTag & 7);
                if (0 == type)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == type)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == type)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);

                }
                else if(4 == type)
                {
                    Int32 len = 0;
                    ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);

                }

            }
            return true;
        }

        /// <summary>
        /// Reads the four fields only and expects no count byte, so it pairs with
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out key, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out value, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out regDate, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            ret = StreamHelper.Load(stream, out cacheExpire, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The "{}" fallback applies only if SaveJSON reports failure, which this class's SaveJSON
        /// never does.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection() ;
            if(false == SaveJSON(Json_root))
            {
                return "{}" ;
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds the strings as JSON strings and the two integers as JSON numbers to the given
        /// collection; the caller owns that collection, and it may already hold other entries.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                Json_root.Add(new JsonStringValue(  "key" , key));
            }
            {
                Json_root.Add(new JsonStringValue(  "value" , value));
            }
            {
                Json_root.Add(new JsonNumericValue (  "regDate" , regDate));
            }
            {
                Json_root.Add(new JsonNumericValue (  "cacheExpire" , cacheExpire));
            }
            return true ;
        }

    }
}
