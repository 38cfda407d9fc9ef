/*
 * Wraps a list of CacheInfo messages as one message. Save writes a 32-bit element count, then each
 * element through its own full Save, then a zero optional-field-count byte. Load reads the count,
 * builds and loads that many CacheInfo instances, then reads and skips any tagged optional fields.
 * The WithoutOptional variants drop only this list's trailing count byte, not the one each element
 * writes. GetLength sums the same pieces, and SaveJSON emits the elements as an "infoList" JSON
 * array.
 */
using System.Net.Json;
using System;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class CacheInfoList : IDarMsg
    {
        public static uint msgid_ = 36817745; 
        public static string msgname_= "Odin::UserManager::CacheInfoList";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public CacheInfoList()
        {
            Init();
        }
        /// <summary>
        /// Has nothing to set, because the field initializer has already created an empty infoList
        /// before the constructor calls this.
        /// </summary>
        public void Init()
        {
        }
        /// <summary>
        /// Empties the list in place instead of replacing it, so any outside reference to infoList
        /// sees the change.
        /// </summary>
        public void Clear()
        {
            
            infoList.Clear();
    
        }
        public IDarMsg NewInstance()
        {
            return new CacheInfoList();
        }

        public int GetLength()
        {
            // 4 bytes for the count, each element's own GetLength, and 1 for the optional-field
            // count. Two elements of 23 bytes each give 4+46+1 = 51.
            int size = 0;
            size += 4;
            for (int infoListIdx=0; infoListIdx<infoList.Count; infoListIdx++)
            {
                size += infoList[infoListIdx].GetLength();
            }

            size += 1;
            return size;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {            
            int infoListLength = infoList.Count;
            StreamHelper.Save(stream, infoListLength);
            for (int infoListIdx = 0; infoListIdx < infoListLength; infoListIdx++)
            {
                // Calls the element's full Save, so each element carries its own trailing count
                // byte inside this list.
                bool ret = infoList[infoListIdx].Save(stream);
                if (ret == false)
                {
                    return false;
                }
            }

            byte optionalFieldCount = 0 ;

            StreamHelper.Save(stream, optionalFieldCount);

            return true;
        }

        /// <summary>
        /// Leaves out only this list's trailing byte; elements still go through their full Save,
        /// which is why LoadWithoutOptional reads each element with the full Load.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {            
            int infoListLength = infoList.Count;
            StreamHelper.Save(stream, infoListLength);
            for (int infoListIdx = 0; infoListIdx < infoListLength; infoListIdx++)
            {
                bool ret = infoList[infoListIdx].Save(stream);
                if (ret == false)
                {
                    return false;
                }
            }

            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int infoListLength = 0;
            bool ret = StreamHelper.Load(stream, out infoListLength, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Appends to infoList without clearing it first, so loading into a non-empty instance
            // keeps the old entries ahead of the new ones. A count of zero or less reads no
            // elements.
            for (int infoListIdx = 0; infoListIdx < infoListLength; infoListIdx++)
            {
                CacheInfo temp_infoList = new CacheInfo();
                ret = temp_infoList.Load(stream,bRequareByteOrder);
                if (ret == false)
                {
                    return false;
                }
                // An element is added only after it loads completely; on a later failure the
                // method returns false with the earlier elements already appended.
                infoList.Add(temp_infoList);
            }

            byte optionalFieldCount = 0 ;
            ret = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // Skips in the same way as CacheInfo: the low three bits of each tag select 1, 2, 4 or
            // 8 bytes for types 0 to 3, or a 32-bit length followed by that many bytes for type 4.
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
        /// Expects no trailing count byte after the last element.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int infoListLength = 0;
            bool ret = StreamHelper.Load(stream, out infoListLength, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            for (int infoListIdx = 0; infoListIdx < infoListLength; infoListIdx++)
            {
                CacheInfo temp_infoList = new CacheInfo();
                ret = temp_infoList.Load(stream,bRequareByteOrder);
                if (ret == false)
                {
                    return false;
                }
                infoList.Add(temp_infoList);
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
        /// <summary>
        /// Each element is serialised into its own JSON object and added to the array; a false from
        /// any element stops the method before the array is added to Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                JsonArrayCollection col= new JsonArrayCollection("infoList");
                for (int infoListIdx = 0; infoListIdx < infoList.Count; infoListIdx++)
                {
                    JsonObjectCollection elemJSON = new JsonObjectCollection() ;
                    bool ret = infoList[infoListIdx].SaveJSON(elemJSON);
                    if (false == ret)
                    {
                        return false;
                    }
                    col.Add(elemJSON);
                }
                Json_root.Add(col);
            }
            return true ;
        }

        /// <summary>
        /// Declared after the methods but initialised before the constructor body runs, so the
        /// constructor's Init call finds a list.
        /// </summary>
        public System.Collections.Generic.List<CacheInfo>infoList = new System.Collections.Generic.List<CacheInfo>();

    }
}
