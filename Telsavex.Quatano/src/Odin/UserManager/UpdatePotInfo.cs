/*
 * Carries one record of an added amount with payment code, game, channel, match, description and
 * client IP, as a binary message with a JSON view. Save writes the seven fields in declaration
 * order and ends with a zero optional-field count. Load reads them in the same order and then
 * skips whatever optional fields follow. UpdatePotInfoList saves and loads each of its records
 * through this type's full Save and Load, so the trailing count byte is part of every record
 * inside a list. GetLength mirrors Save's layout, including the variable string sizes.
 */
namespace Telsavex.Quatano.Odin.UserManager
{
    using System.Net.Json;
    using System.IO;

    public class UpdatePotInfo : IDarMsg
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
        public string payCode;
        public string gameId;
        public int channelCode;
        public long matchId;
        public string payDesc;
        public string clientIP;
	
        // Constructor  
        public UpdatePotInfo()
        {
            Init();
        }
        /// <summary>
        /// Init and Clear reset the four strings to empty, so after either call GetLength has
        /// non-null strings to measure.
        /// </summary>
        public void Init()
        {
            addMoney = 0;
            payCode = "";
            gameId = "";
            channelCode = 0;
            matchId = 0;
            payDesc = "";
            clientIP = "";
        }  
        public void Clear()
        {
            addMoney = 0;
            payCode = "";
            gameId = "";
            channelCode = 0;
            matchId = 0;
            payDesc = "";
            clientIP = "";
        }
        /// <summary>
        /// Returns a fresh instance with empty strings and zero numbers through the IDarMsg
        /// interface.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UpdatePotInfo();
        }
        public int GetLength()
        {
            // Each string counts 4 bytes plus its encoded size from StreamHelper's default
            // encoder. The total is 8 (addMoney) + 4+payCode + 4+gameId + 4 (channelCode) + 8
            // (matchId) + 4+payDesc + 4+clientIP + 1 (count byte), which is 37 plus the four
            // encoded sizes. If those come to 20 bytes, the result is 57.
            int tot = 0;
            tot += 8;
            tot += 4;
            tot += StreamHelper.defaultEncoder_.GetByteCount(this.payCode);
            tot += 4;
            tot += StreamHelper.defaultEncoder_.GetByteCount(this.gameId);
            tot += 4;
            tot += 8;
            tot += 4;
            tot += StreamHelper.defaultEncoder_.GetByteCount(this.payDesc);
            tot += 4;
            tot += StreamHelper.defaultEncoder_.GetByteCount(this.clientIP);
            tot += 1;
            return tot;        
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            // This order is the wire layout. Load, LoadWithoutOptional, SaveWithoutOptional and
            // GetLength all assume the same sequence, so a change has to be made in all five
            // together.
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, payCode);
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, channelCode);
            StreamHelper.Save(stream, matchId);
            StreamHelper.Save(stream, payDesc);
            StreamHelper.Save(stream, clientIP);
			
            //optional field. always put this last
            byte oprionalFieldCnt = 0;
            // A zero count means Load on the other side runs its skip loop zero times.
            StreamHelper.Save(stream, oprionalFieldCnt);

            return true;
        }

        /// <summary>
        /// Same field sequence as Save without the trailing count byte. Only LoadWithoutOptional
        /// can read this output correctly.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, payCode);
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, channelCode);
            StreamHelper.Save(stream, matchId);
            StreamHelper.Save(stream, payDesc);
            StreamHelper.Save(stream, clientIP);
			

            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads stop at the first failure and return false. Earlier fields keep what was read
            // and later ones keep their old values.
            bool ret = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out payCode, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out channelCode, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out matchId, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out payDesc, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out clientIP, bRequareByteOrder);
            if(ret==false) return false;
			
			
            //optional

            //load optional nubmer
            byte oprionalFieldCnt = 0;
            // One byte bounds the optional section to 255 tagged fields.
            ret = StreamHelper.Load(stream, out oprionalFieldCnt, bRequareByteOrder);
            if(ret == false)
                return false;

            for(uint i=0;i<oprionalFieldCnt;i++)
            {
                ushort tag = 0;
                ret = StreamHelper.Load(stream, out tag, bRequareByteOrder);//field tag: (field number<<3) | (field type)
                if(ret == false)
                    return false;
                // No optional field is known here, so every tag is skipped by its low three bits:
                // type 0 skips 1 byte, 1 skips 2, 2 skips 4 and 3 skips 8. Example: tag 26 (binary
                // 11010) gives type 2 and a 4-byte skip.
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
                    // Type 4 carries an int byte count, and that many bytes are skipped after it.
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
        /// Mirror of SaveWithoutOptional: no count byte is read, so the stream position ends right
        /// after clientIP.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool ret = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out payCode, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out channelCode, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out matchId, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out payDesc, bRequareByteOrder);
            if(ret==false) return false;
            ret = StreamHelper.Load(stream, out clientIP, bRequareByteOrder);
            if(ret==false) return false;
			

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
        /// <summary>
        /// addMoney and matchId are written as decimal strings, while the int channelCode goes in
        /// as a JSON number.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString()));
            Json_root.Add(new JsonStringValue("payCode", payCode));
            Json_root.Add(new JsonStringValue("gameId", gameId));
            Json_root.Add(new JsonNumericValue("channelCode", channelCode));
            Json_root.Add(new JsonStringValue("matchId", matchId.ToString()));
            Json_root.Add(new JsonStringValue("payDesc", payDesc));
            Json_root.Add(new JsonStringValue("clientIP", clientIP));



            // This method never fails, so ToString never falls back to "{}" for this type.
            return true;
        }

        /// <summary>
        /// This is the identifier GetMessageId returns. It is a mutable static shared by all
        /// instances.
        /// </summary>
        public static uint msgid_ = 319345873;
            
        public static string msgname_ = "Odin::UserManager::UpdatePotInfo";
    }
}
