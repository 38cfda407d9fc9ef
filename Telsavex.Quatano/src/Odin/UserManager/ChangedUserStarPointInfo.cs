/*
 * Holds a 64-bit uid together with two GameUserStarPointInfo objects, prevInfo and currInfo. Save
 * writes uid, then prevInfo and currInfo through their own Save, then a zero optional-field-count
 * byte. Load reads in the same order and skips any tagged optional fields that the count
 * announces. The order uid, prevInfo, currInfo must match on both sides, because nothing in the
 * stream marks which nested object is which. The WithoutOptional pair leaves out the trailing
 * byte.
 */
using System.Net.Json;
using System;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class ChangedUserStarPointInfo : IDarMsg
    {
        public static uint msgid_ = 3402719796; 
        public static string msgname_= "Odin::UserManager::ChangedUserStarPointInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Set to 0 by Init and Clear; written as 8 bytes and shown in JSON as a string.
        /// </summary>
        public System.Int64 uid;
        /// <summary>
        /// Both nested objects are created with the instance and then reused: Clear and Load act on
        /// them in place.
        /// </summary>
        public GameUserStarPointInfo prevInfo = new GameUserStarPointInfo();
        public GameUserStarPointInfo currInfo = new GameUserStarPointInfo();
        


        public ChangedUserStarPointInfo()
        {
            Init();
        }
        /// <summary>
        /// Resets only uid; the nested objects start as their field initializers created them.
        /// </summary>
        public void Init()
        {
            uid = 0;

        }
        /// <summary>
        /// Unlike Init, Clear also resets both nested objects, so this is the call that returns a
        /// used instance to a blank state.
        /// </summary>
        public void Clear()
        {
            
            uid = 0;
    
            prevInfo.Clear();
    
            currInfo.Clear();
    
        }
        public IDarMsg NewInstance()
        {
            return new ChangedUserStarPointInfo();
        }

        public int GetLength()
        {
            // 8 bytes for uid, each nested object's length and 1 for the count byte. Nested
            // lengths of 10 and 10 give 8+10+10+1 = 29.
            int size = 0;
            size += 8;
            size += prevInfo.GetLength();
            size += currInfo.GetLength();
            size += 1;
            return size;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {            
            // uid goes first, so a reader consumes exactly 8 bytes before handing the stream to
            // prevInfo.
            StreamHelper.Save(stream, uid);

            {
                bool ret = prevInfo.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }
            {
                bool ret = currInfo.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }

            byte optionalFieldCount = 0 ;

            StreamHelper.Save(stream, optionalFieldCount);

            return true;
        }

        /// <summary>
        /// The nested objects still go through their full Save; only this message's trailing byte
        /// is left out.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {            
            StreamHelper.Save(stream, uid);

            {
                bool ret = prevInfo.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }
            {
                bool ret = currInfo.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // Returns false on the first failure; if currInfo fails, uid and prevInfo may already
            // hold new data.
            bool ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            {
                bool prevInfo_ret = prevInfo.Load(stream, bRequareByteOrder) ;
                if (false == prevInfo_ret)
                {
                    return false;
                }
            }
            {
                bool currInfo_ret = currInfo.Load(stream, bRequareByteOrder) ;
                if (false == currInfo_ret)
                {
                    return false;
                }
            }

            byte optionalFieldCount = 0 ;
            ret = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Skips optional fields by the low three bits of each tag: 1, 2, 4 or 8 bytes for
            // types 0 to 3, or a 32-bit length and that many bytes for type 4.
            for (uint i = 0; i < optionalFieldCount; ++i )
            {
                UInt16 fieldTag = 0;
                ret = StreamHelper.Load(stream, out fieldTag, bRequareByteOrder);
                if(false == ret)
                {
                    return false;
                }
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
        /// Reads uid and both nested objects and expects no trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }

            {
                bool prevInfo_ret = prevInfo.Load(stream, bRequareByteOrder) ;
                if (false == prevInfo_ret)
                {
                    return false;
                }
            }
            {
                bool currInfo_ret = currInfo.Load(stream, bRequareByteOrder) ;
                if (false == currInfo_ret)
                {
                    return false;
                }
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection() ;
            if(false == SaveJSON(Json_root))
            {
                return "{}" ;
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                // uid is written as a JSON string of its decimal form, not as a JSON number.
                Json_root.Add(new JsonStringValue(  "uid" , uid.ToString()));
            }
            {
                // Each nested object fills its own named collection. A failure in prevInfo stops
                // the method before currInfo is written, leaving Json_root with only uid.
                JsonObjectCollection col= new JsonObjectCollection("prevInfo");
                bool ret = prevInfo.SaveJSON(col) ;
                if (false == ret)
                {
                    return false ;
                }
                Json_root.Add(col);
            }
            {
                JsonObjectCollection col= new JsonObjectCollection("currInfo");
                bool ret = currInfo.SaveJSON(col) ;
                if (false == ret)
                {
                    return false ;
                }
                Json_root.Add(col);
            }
            return true ;
        }

    }
}
