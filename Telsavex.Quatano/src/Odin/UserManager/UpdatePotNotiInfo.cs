/*
 * Carries money changes and resulting totals for a uid, a nested UpdatePotSmallInfoList and an
 * assetKey, as a binary message with a JSON view. Unlike the other messages here, its Save writes
 * a real optional field. After the fixed longs and the nested list it writes a count of 1, a tag
 * for field number 8094 with type 2, and then the int assetKey. Load reads the fixed part, walks
 * the tagged fields, stores field 8094 into assetKey and skips any other field by its type. The
 * WithoutOptional pair leaves assetKey out of the stream entirely.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    using System.Net.Json;
    using System.IO;

    public class UpdatePotNotiInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public long uid;
        public long addMainPotMoney;
        public long addTotalPotMoney;
        public long mainPotMoney;
        public long totPotMoney;
        /// <summary>
        /// Created at the field and not reset by Init. Clear empties it by calling its own Clear.
        /// </summary>
        public UpdatePotSmallInfoList infoList = new UpdatePotSmallInfoList();
        /// <summary>
        /// Sent only as optional field 8094. SaveWithoutOptional omits it, and LoadWithoutOptional
        /// leaves it at its previous value.
        /// </summary>
        public int assetKey;
	
        // Constructor  
        public UpdatePotNotiInfo()
        {
            Init();
        }
        public void Init()
        {
            uid = 0;
            addMainPotMoney = 0;
            addTotalPotMoney = 0;
            mainPotMoney = 0;
            totPotMoney = 0;
            assetKey = 0;
        }  
        public void Clear()
        {
            uid = 0;
            addMainPotMoney = 0;
            addTotalPotMoney = 0;
            mainPotMoney = 0;
            totPotMoney = 0;
            infoList.Clear();
            assetKey = 0;
        }
        /// <summary>
        /// Returns a fresh instance through the IDarMsg interface, with zeroed numbers and a new
        /// empty nested list.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UpdatePotNotiInfo();
        }
        public int GetLength()
        {
            // Five longs at 8 bytes make 40, plus the nested list's GetLength. Then come 1 for the
            // count byte, 2 for the ushort tag and 4 for assetKey, for 47 plus the list's length.
            // SaveWithoutOptional writes none of those last 7 bytes.
            int tot = 0;
            tot += 8;
            tot += 8;
            tot += 8;
            tot += 8;
            tot += 8;
            tot += infoList.GetLength();
            tot += 1;
            tot += 2;
            tot += 4;
            return tot;        
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            StreamHelper.Save(stream, addMainPotMoney);
            StreamHelper.Save(stream, addTotalPotMoney);
            StreamHelper.Save(stream, mainPotMoney);
            StreamHelper.Save(stream, totPotMoney);
            // The nested list writes its own count and trailing byte. A failure returns false
            // before the optional section is written.
            bool ret = infoList.Save(stream);
            if(ret == false)
                return false;
			
            //optional field. always put this last
            byte oprionalFieldCnt = 1;
            // This count has to equal the number of tagged fields written after it; here that is
            // exactly one.
            StreamHelper.Save(stream, oprionalFieldCnt);

            // 8094 << 3 is 64752, and OR-ing in type 2 gives 64754, which still fits a ushort.
            // Field numbers above 8191 would not fit. Type 2 lets a reader that doesn't know field
            // 8094 skip exactly 4 bytes, matching the int that follows.
            ushort tag = (ushort)((8094/*field number 8094*/ << 3) | 2);
            StreamHelper.Save(stream, tag);

            // The value follows its tag directly, as the loader's switch expects.
            StreamHelper.Save(stream, assetKey);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // The same fixed layout as Save, ending after the nested list with no count, tag or
            // assetKey.
            StreamHelper.Save(stream, uid);
            StreamHelper.Save(stream, addMainPotMoney);
            StreamHelper.Save(stream, addTotalPotMoney);
            StreamHelper.Save(stream, mainPotMoney);
            StreamHelper.Save(stream, totPotMoney);
            bool ret = infoList.Save(stream);
            if(ret == false)
                return false;
			

            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads stop at the first failure and return false, with earlier fields already
            // overwritten.
            bool ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out addMainPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out addTotalPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = infoList.Load(stream, bRequareByteOrder);
            if(ret == false)
                return false;
			
            //optional

            //load optional nubmer
            byte oprionalFieldCnt = 0;
            // A missing field 8094 leaves assetKey at whatever it held before Load: zero after
            // construction or Clear.
            ret = StreamHelper.Load(stream, out oprionalFieldCnt, bRequareByteOrder);
            if(ret == false)
                return false;

            for(uint i=0;i<oprionalFieldCnt;i++)
            {
                ushort tag = 0;
                ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);//field tag: (field number<<3) | (field type)
                if(ret == false)
                    return false;
                // fieldNum picks a known field, and fieldType matters only for skipping unknown
                // ones. Tag 64754 splits into field 8094 and type 2.
                ushort fieldNum = (ushort)(tag >> 3);
                ushort fieldType = (ushort)(tag & 7);
			
                switch(fieldNum)
                {
                    case 8094:
                    {
                        // Reads an int without checking fieldType, so this depends on senders
                        // tagging it as type 2 the way Save does. If the number appears twice, the
                        // later value wins.
                        ret = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
                        if(ret == false)
                            return false;
                        // C# forbids falling through switch cases. Here continue both ends the
                        // case and moves on to the next tag.
                        continue;
                    }
                    default:
                    {
                        // Unknown fields are skipped by type: 0 skips 1 byte, 1 skips 2, 2 skips 4
                        // and 3 skips 8. Example: tag 19 gives field 2 of type 3 and an 8-byte
                        // skip.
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
                            // A type-4 field carries an int byte count, and that many bytes are
                            // skipped after it.
                            int arrayLen = 0;
                            ret = StreamHelper.Load(stream, out arrayLen, bRequareByteOrder);
                            if(ret == false)
                                return false;
                            StreamHelper.Skip(stream,arrayLen);
                        }
                        continue;
                    }
                }
		
            }			

            return true;
        }
		
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // Matches SaveWithoutOptional. The stream ends after the nested list, and assetKey is
            // not read.
            bool ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out addMainPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out addTotalPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = infoList.Load(stream, bRequareByteOrder);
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
            // Longs become decimal strings, the nested list becomes an object named infoList, and
            // assetKey is written as a JSON number.
            Json_root.Add(new JsonStringValue("uid", uid.ToString()));
            Json_root.Add(new JsonStringValue("addMainPotMoney", addMainPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("addTotalPotMoney", addTotalPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("mainPotMoney", mainPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("totPotMoney", totPotMoney.ToString()));
            JsonObjectCollection jobject_infoList= new JsonObjectCollection("infoList");
            bool ret_infoList = infoList.SaveJSON(jobject_infoList);
            // A failure from the nested list's SaveJSON aborts before assetKey is added, and
            // ToString then prints "{}".
            if (!ret_infoList) 
            {
                return false;
            }
            Json_root.Add(jobject_infoList);
            Json_root.Add(new JsonNumericValue("assetKey", assetKey));



            return true;
        }

        /// <summary>
        /// This is the identifier GetMessageId returns. It is a mutable static shared by all
        /// instances.
        /// </summary>
        public static uint msgid_ = 2927738965;
            
        public static string msgname_ = "Odin::UserManager::UpdatePotNotiInfo";
    }
}
