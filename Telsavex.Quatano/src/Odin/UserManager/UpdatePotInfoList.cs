/*
 * Wraps a list of UpdatePotInfo records in one binary message. Save writes the record count as an
 * int, then each record through its own Save, which includes that record's optional-count byte,
 * and then a zero optional count for the list itself. Load reads the count, builds and loads that
 * many records in turn, and then skips any optional fields after them. GetLength adds the records'
 * lengths to the count and trailing byte, and SaveJSON nests each record's JSON object in an array
 * named infoList.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    using System.Collections.Generic;
    using System.Net.Json;
    using System.IO;

    public class UpdatePotInfoList : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Created at the field, so it is never null. Init leaves it alone and Clear empties it.
        /// </summary>
        public List<UpdatePotInfo> infoList = new List<UpdatePotInfo>();
	
        // Constructor  
        public UpdatePotInfoList()
        {
            Init();
        }
        public void Init()
        {
        }  
        public void Clear()
        {
            infoList.Clear();
        }
        public IDarMsg NewInstance()
        {
            // Returns a new, empty list message through the IDarMsg interface.
            return new UpdatePotInfoList();
        }
        public int GetLength()
        {
            // Counts 4 for the record count, each record's own GetLength and 1 for the list's
            // count byte. Two records of 40 bytes each give 4+80+1 = 85.
            int tot = 0;
            tot += 4;
            for(int i=0;i<infoList.Count;i++)
            {
                tot += infoList[i].GetLength();
            }
            tot += 1;
            return tot;        
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            int infoListCount = infoList.Count;
            // The count goes first so Load knows how many records to read before the trailing
            // byte.
            StreamHelper.Save(stream, infoListCount);
            for(int i=0;i<infoListCount;i++)
            {
                bool ret = infoList[i].Save(stream);
                // A record failure stops the write midway, with the count and earlier records
                // already in the stream.
                if(ret == false)
                    return false;
            }
			
            //optional field. always put this last
            byte oprionalFieldCnt = 0;
            StreamHelper.Save(stream, oprionalFieldCnt);

            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // Only the list's own count byte is dropped. Each record still goes through its full
            // Save, which matches LoadWithoutOptional calling each record's full Load.
            int infoListCount = infoList.Count;
            StreamHelper.Save(stream, infoListCount);
            for(int i=0;i<infoListCount;i++)
            {
                bool ret = infoList[i].Save(stream);
                if(ret == false)
                    return false;
            }
			

            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int infoListCount = 0;
            bool ret = StreamHelper.Load(stream, out infoListCount, bRequareByteOrder);
            if(ret == false)
                return false;
            // Records are appended to whatever infoList already holds, so a reused instance needs
            // Clear first for the list to match the stream. A count of zero or less reads no
            // records.
            for(int i=0;i<infoListCount;i++)
            {
                UpdatePotInfo tmp = new UpdatePotInfo();
                ret = tmp.Load(stream, bRequareByteOrder);
                // On failure, the records loaded before this one stay in infoList.
                if(ret == false)
                    return false;
                infoList.Add(tmp);
            }
			
            //optional

            //load optional nubmer
            byte oprionalFieldCnt = 0;
            // This is the list's own optional count, read only after every record has consumed its
            // own trailing section.
            ret = StreamHelper.Load(stream, out oprionalFieldCnt, bRequareByteOrder);
            if(ret == false)
                return false;

            for(uint i=0;i<oprionalFieldCnt;i++)
            {
                ushort tag = 0;
                ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);//field tag: (field number<<3) | (field type)
                if(ret == false)
                    return false;
                // The list knows no optional fields, so each tag is only skipped: types 0 to 3
                // skip 1, 2, 4 or 8 bytes. Example: tag 8 (binary 1000) gives type 0 and a 1-byte
                // skip.
                ushort fieldType = (ushort)(tag & 7);
			
                if(0 == fieldType)
                {
                    StreamHelper.Skip(stream,1);
                }
                else if(1 == fieldType)
                {
                    StreamHelper.Skip(stream,2);
                }
                else if(2 == fieldType)
                {
                    StreamHelper.Skip(stream,4);
                }
                else if(3 == fieldType)
                {
                    StreamHelper.Skip(stream,8);
                }
                else if(4 == fieldType)
                {
                    // A type-4 field is length-prefixed: the int read here is the number of bytes
                    // to skip.
                    int arrayLen = 0;
                    ret = StreamHelper.Load(stream, out arrayLen, bRequareByteOrder);
                    if(ret == false)
                        return false;
                    StreamHelper.Skip(stream,arrayLen);
                }
		
            }			

            return true;
        }
		
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int infoListCount = 0;
            bool ret = StreamHelper.Load(stream, out infoListCount, bRequareByteOrder);
            if(ret == false)
                return false;
            // Same append behaviour as Load: earlier contents of infoList are kept.
            for(int i=0;i<infoListCount;i++)
            {
                UpdatePotInfo tmp = new UpdatePotInfo();
                ret = tmp.Load(stream, bRequareByteOrder);
                if(ret == false)
                    return false;
                infoList.Add(tmp);
            }
			

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root)) 
            {
                return "{}";
            }

            return root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Each record becomes an unnamed object inside the array. UpdatePotInfo.SaveJSON
            // always returns true, so the failure branch below is not reached with these records.
            JsonArrayCollection jac_infoList = new JsonArrayCollection("infoList");
            for (int i=0; i< infoList.Count; i++) 
            {     
                JsonObjectCollection jobject_member= new JsonObjectCollection();
                bool ret = infoList[i].SaveJSON(jobject_member);
                if (!ret) 
                {
                    return false;
                }
                jac_infoList.Add(jobject_member);
            }
            Json_root.Add(jac_infoList);



            return true;
        }

        /// <summary>
        /// This is the identifier GetMessageId returns. It is a mutable static shared by all
        /// instances.
        /// </summary>
        public static uint msgid_ = 501497628;
            
        public static string msgname_ = "Odin::UserManager::UpdatePotInfoList";
    }
}
