/*
 * Holds a list of GPointExchangeMaster entries and converts it to and from a binary stream, a JSON
 * tree and a byte count. The binary form is a 4-byte count, then each entry's own encoding in list
 * order, then one byte giving the number of optional fields. Save always writes that byte as zero,
 * and Load reads it and skips each optional field by a size chosen from its tag. The
 * WithoutOptional pair leaves that trailing byte out on both sides, so a stream must be read with
 * the counterpart of whichever method wrote it. Each entry does its own Save, Load, GetLength and
 * SaveJSON, and a false from any entry ends the whole call with false.
 */
namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    using System.Collections.Generic;
    using System.Net.Json;
    using System.IO;
    
    public class GPointExchangeMasters 
    : IDarMsg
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
        /// Public and mutable, so callers fill it directly before Save and read it after Load; Load
        /// adds to it and does not empty it first.
        /// </summary>
        public List<Telsavex.Quatano.CALVOBEX.Selbelor.GPointExchangeMaster> gPointExchangeMasterList = new List<global::Telsavex.Quatano.CALVOBEX.Selbelor.GPointExchangeMaster>();    


        public GPointExchangeMasters()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            gPointExchangeMasterList.Clear();
        }

        /// <summary>
        /// Lets code that holds only an IDarMsg create an empty object of the same concrete type,
        /// for example before calling Load.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GPointExchangeMasters();
        }


        /// <summary>
        /// Sums the 4-byte count, every entry's own GetLength and the 1-byte optional-field count;
        /// an empty list gives 4 + 0 + 1 = 5. The result matches Save, while SaveWithoutOptional
        /// writes one byte fewer.
        /// </summary>
        public int GetLength()
        {
            int result = 0;

            result += 4;
            for( int i = 0; i < gPointExchangeMasterList.Count; ++i)
            {
result += gPointExchangeMasterList[i].GetLength();
            }

            result += 1;

            return result;
        }

        /// <summary>
        /// Writes the count first so Load knows how many entries to read. If an entry's Save
        /// returns false, the method returns false at once, and the count and any earlier entries
        /// are already on the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            int gPointExchangeMasterList_count = gPointExchangeMasterList.Count;
            StreamHelper.Save(stream, gPointExchangeMasterList_count  );
            for( int gPointExchangeMasterList_i = 0; gPointExchangeMasterList_i < gPointExchangeMasterList_count; ++gPointExchangeMasterList_i)
            {

                if(false == gPointExchangeMasterList[gPointExchangeMasterList_i].Save(stream))
                {
                    return false;
                }
            }

          // No optional fields are defined here, so the count is always zero and nothing follows
          // it.
          byte bOptionalFieldCount= 0;
          StreamHelper.Save(stream, bOptionalFieldCount);

            return true;
        }

        /// <summary>
        /// Same layout as Save without the trailing optional-count byte; only LoadWithoutOptional
        /// can read this output back.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int gPointExchangeMasterList_count = gPointExchangeMasterList.Count;
            StreamHelper.Save(stream, gPointExchangeMasterList_count  );
            for( int gPointExchangeMasterList_i = 0; gPointExchangeMasterList_i < gPointExchangeMasterList_count; ++gPointExchangeMasterList_i)
            {

                if(false == gPointExchangeMasterList[gPointExchangeMasterList_i].Save(stream))
                {
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// Reads fields in the order Save writes them and appends each decoded entry to
        /// gPointExchangeMasterList, so call Clear first to replace rather than extend the list. A
        /// false return leaves the entries read so far in the list.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            int gPointExchangeMasterList_count = 0;

            
            if(false == StreamHelper.Load(stream, out gPointExchangeMasterList_count, bRequareByteOrder))
            {
                return false;
            }
            
            // A zero or negative count reads no entries and goes straight to the optional-field
            // byte.
            for(int gPointExchangeMasterList_i = 0; gPointExchangeMasterList_i < gPointExchangeMasterList_count; ++gPointExchangeMasterList_i)
            {
                Telsavex.Quatano.CALVOBEX.Selbelor.GPointExchangeMaster gPointExchangeMaster_temp = new global::Telsavex.Quatano.CALVOBEX.Selbelor.GPointExchangeMaster();
                
                if(false == gPointExchangeMaster_temp.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                
                gPointExchangeMasterList.Add(gPointExchangeMaster_temp);
            }


          byte bOptionalFieldCount= 0;

            if(false == StreamHelper.Load(stream, out bOptionalFieldCount, bRequareByteOrder))
            {
                return false;
            }

          // Each optional field is a 2-byte tag followed by a value that is skipped, not stored.
          for(uint m = 0; m < bOptionalFieldCount; ++m)
          {
              ushort optionalTag = 0;
              if(false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
              {
                return false;
              }

              // The low three bits of the tag select the skip size: for tag 0x0012, 0x12 & 0x07 =
              // 2, so 4 bytes are skipped; for tag 0x000B the result is 3, so 8 bytes are skipped.
              ushort wireType = (ushort)(optionalTag & (0x07));
              if(0 == wireType)
              {
                StreamHelper.Skip( stream, 1);
              }
              else if(1 == wireType)
              {
                StreamHelper.Skip( stream, 2);
              }
              else if(2 == wireType)
              {
                StreamHelper.Skip( stream, 4);
              }
              else if(3 == wireType)
              {
                StreamHelper.Skip( stream, 8);
              }
              else if(4 == wireType)
              {
                // Wire type 4 has a variable size, so a 4-byte length is read first and that many
                // bytes are skipped.
                int skipLength = 0;
                if(false == StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip( stream, skipLength);
              }
          }

            return true;
        }

        /// <summary>
        /// Counterpart of SaveWithoutOptional: reads the count and entries, appends them like Load,
        /// and expects no optional-count byte after them.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            int gPointExchangeMasterList_count = 0;

            
            if(false == StreamHelper.Load(stream, out gPointExchangeMasterList_count, bRequareByteOrder))
            {
                return false;
            }
            
            for(int gPointExchangeMasterList_i = 0; gPointExchangeMasterList_i < gPointExchangeMasterList_count; ++gPointExchangeMasterList_i)
            {
                Telsavex.Quatano.CALVOBEX.Selbelor.GPointExchangeMaster gPointExchangeMaster_temp = new global::Telsavex.Quatano.CALVOBEX.Selbelor.GPointExchangeMaster();
                
                if(false == gPointExchangeMaster_temp.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                
                gPointExchangeMasterList.Add(gPointExchangeMaster_temp);
            }


            return true;
        }

        /// <summary>
        /// Returns the JSON text of SaveJSON's output, or "{}" if an entry fails to convert; in
        /// that case the partly built tree is dropped.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            
            return Json_root.ToString();
        }
        
        /// <summary>
        /// Adds one array named "gPointExchangeMasterList" to Json_root, with one object per entry
        /// in list order. If an entry fails, the method returns false before the array is added, so
        /// Json_root gets nothing from this call.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                JsonArrayCollection Json_Telsavex_Quatano_CALVOBEX_Selbelor_GPointExchangeMaster_List = new JsonArrayCollection("gPointExchangeMasterList");
                for( int gPointExchangeMasterList_i = 0; gPointExchangeMasterList_i < gPointExchangeMasterList.Count; ++gPointExchangeMasterList_i)
                {
                  JsonObjectCollection Json_Telsavex_Quatano_CALVOBEX_Selbelor_GPointExchangeMaster = new global::System.Net.Json.JsonObjectCollection();
                  
                  if(false == gPointExchangeMasterList[gPointExchangeMasterList_i].SaveJSON(Json_Telsavex_Quatano_CALVOBEX_Selbelor_GPointExchangeMaster))
                  {
                      return false;
                  }

                  Json_Telsavex_Quatano_CALVOBEX_Selbelor_GPointExchangeMaster_List.Add(Json_Telsavex_Quatano_CALVOBEX_Selbelor_GPointExchangeMaster);
                }
                Json_root.Add(Json_Telsavex_Quatano_CALVOBEX_Selbelor_GPointExchangeMaster_List);
            }

            return true;
        }


        /// <summary>
        /// GetMessageId returns this value; both static fields are public and writable, so any
        /// assignment changes the result for every instance.
        /// </summary>
        public static uint msgid_  = 0xab6cc545;
        public static string msgname_   = "CALVOBEX::Selbelor::GPointExchangeMasters";
    }
}
