/*
 * Holds three 64-bit money amounts as a binary message with a JSON text form. Save writes the
 * three longs in declaration order and then a zero count of optional fields. Load reads the same
 * three values back and then skips any optional fields a sender appended, so a writer that adds
 * fields can still be read. The WithoutOptional pair leaves out that count byte, so a stream
 * written by one of them must be read by its matching partner.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    using System.Net.Json;
    using System.IO;

    public class UpdateMainPotResult : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public long addMoney;
        public long mainPotMoney;
        public long totPotMoney;
	
        // Constructor  
        public UpdateMainPotResult()
        {
            Init();
        }
        /// <summary>
        /// Init and Clear zero the same three fields; the constructor goes through Init.
        /// </summary>
        public void Init()
        {
            addMoney = 0;
            mainPotMoney = 0;
            totPotMoney = 0;
        }  
        public void Clear()
        {
            addMoney = 0;
            mainPotMoney = 0;
            totPotMoney = 0;
        }
        /// <summary>
        /// Returns a fresh, zeroed instance of this message type through the IDarMsg interface.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UpdateMainPotResult();
        }
        public int GetLength()
        {
            // Counts 8 bytes per long and 1 for the optional-count byte, giving 8+8+8+1 = 25.
            // SaveWithoutOptional omits the count byte that this total includes.
            int tot = 0;
            tot += 8;
            tot += 8;
            tot += 8;
            tot += 1;
            return tot;        
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, mainPotMoney);
            StreamHelper.Save(stream, totPotMoney);
			
            //optional field. always put this last
            byte oprionalFieldCnt = 0;
            // A zero here makes a reader's optional loop run no iterations. The byte has to follow
            // every fixed field because Load reads it only after them.
            StreamHelper.Save(stream, oprionalFieldCnt);

            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, mainPotMoney);
            StreamHelper.Save(stream, totPotMoney);
			

            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // Each read stops at the first failure and returns false. Fields already read keep
            // their new values and later ones stay untouched.
            bool ret = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder);
            if(ret==false) return false;
			
			
            //optional

            //load optional nubmer
            byte oprionalFieldCnt = 0;
            // The count is a byte, so at most 255 optional fields can follow.
            ret = StreamHelper.Load(stream, out oprionalFieldCnt, bRequareByteOrder);
            if(ret == false)
                return false;

            for(uint i=0;i<oprionalFieldCnt;i++)
            {
                ushort tag = 0;
                ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);//field tag: (field number<<3) | (field type)
                if(ret == false)
                    return false;
                // This type knows no optional fields, so only the low three bits matter here: they
                // decide how far to skip. Example: tag 19 (binary 10011) gives type 3 and an
                // 8-byte skip.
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
                    // Type 4 is length-prefixed: an int gives the number of bytes to skip.
                    int arrayLen = 0;
                    ret = StreamHelper.Load(stream, out arrayLen, bRequareByteOrder);
                    if(ret == false)
                        return false;
                    StreamHelper.Skip(stream,arrayLen);
                }
		
            }			

            return true;
        }
		
        /// <summary>
        /// Reads exactly what SaveWithoutOptional writes, with no count byte. Pairing it with Save
        /// leaves that byte unread in the stream.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder);
            if(ret==false) return false;
			

            return true;
        }

        public override string ToString()
        {
            // Falls back to "{}" only when SaveJSON reports failure, which this type's SaveJSON
            // never does.
            JsonObjectCollection root = new JsonObjectCollection();

            if (!SaveJSON(root)) 
            {
                return "{}";
            }

            return root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // The longs go out as JSON strings of their decimal digits, not as JSON numbers.
            Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString()));
            Json_root.Add(new JsonStringValue("mainPotMoney", mainPotMoney.ToString()));
            Json_root.Add(new JsonStringValue("totPotMoney", totPotMoney.ToString()));



            return true;
        }

        /// <summary>
        /// This is the identifier GetMessageId returns. As a non-readonly static it is shared by
        /// every instance, so assigning it changes the id for all of them.
        /// </summary>
        public static uint msgid_ = 1468283961;
            
        public static string msgname_ = "Odin::UserManager::UpdateMainPotResult";
    }
}
