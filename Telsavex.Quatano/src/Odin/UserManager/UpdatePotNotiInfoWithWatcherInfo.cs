/*
 * Bundles an UpdatePotNotiInfo with a list of watcher ids and a PotMoneyInfo into one binary
 * message. Save writes the watcher count as an int, each id as a long, then notiInfo and
 * currentPotInfo through their own Save, and finally a zero optional count. Load reads everything
 * back in that exact order and skips any optional fields at the end. Because notiInfo.Save writes
 * assetKey as its optional field, that value travels inside this message even through
 * SaveWithoutOptional, which drops only this type's own count byte.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    using System;
    using System.Collections.Generic;
    using System.Net.Json;
    using System.IO;

    public class UpdatePotNotiInfoWithWatcherInfo : IDarMsg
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
        /// Created at the field. Init clears it, which does nothing on a new instance but empties
        /// it if Init is called again later.
        /// </summary>
        public List<long> watcherList = new List<long>();
        public UpdatePotNotiInfo notiInfo = new UpdatePotNotiInfo();
        public PotMoneyInfo currentPotInfo = new PotMoneyInfo();
	
        // Constructor  
        public UpdatePotNotiInfoWithWatcherInfo()
        {
            Init();
        }
        public void Init()
        {
            // Only watcherList is reset here. The two nested messages keep their state until Clear
            // is called.
            watcherList.Clear();
        }  
        public void Clear()
        {
            watcherList.Clear();
            notiInfo.Clear();
            currentPotInfo.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new UpdatePotNotiInfoWithWatcherInfo();
        }
        public int GetLength()
        {
            // Counts 4 for the count plus 8 per id, so three watchers give 4+24 = 28. The nested
            // messages' lengths and 1 count byte are added after that.
            int tot = 0;
            tot += 4;
            tot += this.watcherList.Count * 8;
            tot += notiInfo.GetLength();
            tot += currentPotInfo.GetLength();
            tot += 1;
            return tot;        
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            // The count is written as an int, the same type Load reads into watcherListCount.
            StreamHelper.Save(stream, this.watcherList.Count);
            for(int i=0; i < this.watcherList.Count; i++)
            {
                StreamHelper.Save(stream, this.watcherList[i]);
            }
            // The nested messages follow the ids in a fixed order. Each writes its own trailing
            // optional section, which its Load later consumes.
            bool ret = notiInfo.Save(stream);
            if(ret == false)
                return false;
            ret = currentPotInfo.Save(stream);
            if(ret == false)
                return false;
			
            //optional field. always put this last
            byte oprionalFieldCnt = 0;
            StreamHelper.Save(stream, oprionalFieldCnt);

            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // Only this message's trailing count byte is omitted. The nested messages still use
            // their full Save.
            StreamHelper.Save(stream, this.watcherList.Count);
            for(int i=0; i < this.watcherList.Count; i++)
            {
                StreamHelper.Save(stream, this.watcherList[i]);
            }
            bool ret = notiInfo.Save(stream);
            if(ret == false)
                return false;
            ret = currentPotInfo.Save(stream);
            if(ret == false)
                return false;
			

            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int watcherListCount = 0;
            bool ret = StreamHelper.Load(stream, out watcherListCount, bRequareByteOrder);
             if(ret == false)
                    return false;
            // Ids are appended after any already in watcherList. A count of zero or less reads
            // none.
            for(int i = 0; i < watcherListCount; i++)
            {
                long tmp_watcherList = 0;
                ret = StreamHelper.Load(stream, out tmp_watcherList, bRequareByteOrder);
                if(ret == false)
                    return false;
                this.watcherList.Add(tmp_watcherList);
            }
            // notiInfo.Load consumes its own optional section, including assetKey, before
            // currentPotInfo starts.
            ret = notiInfo.Load(stream, bRequareByteOrder);
            if(ret == false)
                return false;
            ret = currentPotInfo.Load(stream, bRequareByteOrder);
            if(ret == false)
                return false;
			
            //optional

            //load optional nubmer
            byte oprionalFieldCnt = 0;
            // This is this message's own optional count, read after both nested sections.
            ret = StreamHelper.Load(stream, out oprionalFieldCnt, bRequareByteOrder);
            if(ret == false)
                return false;

            for(uint i=0;i<oprionalFieldCnt;i++)
            {
                ushort tag = 0;
                ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);//field tag: (field number<<3) | (field type)
                if(ret == false)
                    return false;
                // No optional field is known here, so each tag is skipped: types 0 to 3 skip 1, 2,
                // 4 or 8 bytes. Example: tag 10 (binary 1010) gives type 2 and a 4-byte skip.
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
                    // A type-4 field carries an int byte count, and that many bytes are skipped
                    // after it.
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
            int watcherListCount = 0;
            bool ret = StreamHelper.Load(stream, out watcherListCount, bRequareByteOrder);
             if(ret == false)
                    return false;
            for(int i = 0; i < watcherListCount; i++)
            {
                long tmp_watcherList = 0;
                ret = StreamHelper.Load(stream, out tmp_watcherList, bRequareByteOrder);
                if(ret == false)
                    return false;
                this.watcherList.Add(tmp_watcherList);
            }
            // The nested loads use their full Load, matching the full nested Save in
            // SaveWithoutOptional.
            ret = notiInfo.Load(stream, bRequareByteOrder);
            if(ret == false)
                return false;
            ret = currentPotInfo.Load(stream, bRequareByteOrder);
            if(ret == false)
                return false;
			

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
            JsonArrayCollection jac_watcherList = new JsonArrayCollection("watcherList");
            for (int i=0; i< watcherList.Count; i++) 
            {     
                // Each id goes into the array as a JSON string of its decimal digits, like the
                // other longs in these messages.
                jac_watcherList.Add(new JsonStringValue(watcherList[i].ToString()));
            }
            Json_root.Add(jac_watcherList);
            JsonObjectCollection jobject_notiInfo= new JsonObjectCollection("notiInfo");
            // A false from either nested SaveJSON aborts the whole conversion, and ToString then
            // prints "{}".
            bool ret_notiInfo = notiInfo.SaveJSON(jobject_notiInfo);
            if (!ret_notiInfo) 
            {
                return false;
            }
            Json_root.Add(jobject_notiInfo);
            JsonObjectCollection jobject_currentPotInfo= new JsonObjectCollection("currentPotInfo");
            bool ret_currentPotInfo = currentPotInfo.SaveJSON(jobject_currentPotInfo);
            if (!ret_currentPotInfo) 
            {
                return false;
            }
            Json_root.Add(jobject_currentPotInfo);



            return true;
        }

        /// <summary>
        /// This is the identifier GetMessageId returns. It is a mutable static shared by all
        /// instances.
        /// </summary>
        public static uint msgid_ = 3254857800;
            
        public static string msgname_ = "Odin::UserManager::UpdatePotNotiInfoWithWatcherInfo";
    }
}
