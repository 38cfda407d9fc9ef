/*
 * Carries a table-list result made of seqKey, errorCode, a user key, gameId, recommendChannelCode,
 * startRankIndex, getCnt, totTableCnt and a table list, and converts it to and from a binary
 * stream and JSON. The binary methods share one field order and hand userKey and tableList to
 * their own Save, Load and GetLength. Save ends with a zero count byte for the optional block.
 * Load reads that byte and skips each entry by type, because this class knows no optional field
 * ids. SaveWithoutOptional and LoadWithoutOptional leave that byte out and must be used together.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetTableListByRecommendChannel_Res : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_; 
        }
        public uint seqKey;
        public uint errorCode;
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey= new Telsavex.Quatano.Odin.UserManager.UserKey();
        public string gameId;
        public int recommendChannelCode;
        public int startRankIndex;
        public int getCnt;
        public int totTableCnt;
        public Telsavex.Quatano.Odin.HostManager.TableList tableList= new Telsavex.Quatano.Odin.HostManager.TableList();
        /// <summary>
        /// Shared by all instances and returned by GetMessageId and GetMessageName. Assigning
        /// either static changes what every instance reports.
        /// </summary>
        public static uint msgid_ = 1462679866;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByRecommendChannel_Res";
        /// <summary>
        /// A new instance starts with errorCode 408 from Init, and its userKey and tableList come
        /// from the field initializers.
        /// </summary>
        public GetTableListByRecommendChannel_Res()
        {
                        Init();
        }
        /// <summary>
        /// Sets errorCode to 408 rather than 0 and leaves userKey and tableList untouched, so
        /// calling Init on a used instance keeps their contents.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            gameId = "";
            recommendChannelCode = 0;
            startRankIndex = 0;
            getCnt = 0;
            totTableCnt = 0;
        }
        /// <summary>
        /// Sets errorCode to 0 and also empties userKey and tableList, so a cleared instance
        /// differs from a new one in errorCode.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            gameId = "";
            recommendChannelCode = 0;
            startRankIndex = 0;
            getCnt = 0;
            totTableCnt = 0;
            tableList.Clear();
        }
        /// <summary>
        /// Returns a fresh, Init-defaulted object of this type for callers that hold only an
        /// IDarMsg.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetTableListByRecommendChannel_Res();
        }
        /// <summary>
        /// Sums the bytes Save writes. The fixed part is seqKey and errorCode (8), gameId's 4-byte
        /// length, four ints (16) and the count byte (1), which is 29 in all. With gameId "abc" at
        /// 3 bytes, the total is 32 plus the lengths of userKey and tableList.
        /// </summary>
        public int GetLength()
        {
            int len = 0;
            len += sizeof(uint);
            len += sizeof(uint);
            len += (int)userKey.GetLength();
            len += sizeof(uint);
            len += StreamHelper.defaultEncoder_.GetByteCount(gameId);
            len += sizeof(int);
            len += sizeof(int);
            len += sizeof(int);
            len += sizeof(int);
            len += (int)tableList.GetLength();
            len += sizeof(byte);
            return len;
        }
        /// <summary>
        /// Writes the fields in the order Load reads them. A failed nested Save returns false,
        /// leaving the bytes written so far in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if( false == userKey.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, recommendChannelCode);
            StreamHelper.Save(stream, startRankIndex);
            StreamHelper.Save(stream, getCnt);
            StreamHelper.Save(stream, totTableCnt);
            if( false == tableList.Save(stream) ) 
                return false;
            { byte length = 0; StreamHelper.Save(stream, length); }
            // The zero count byte written just before this line is required, because Load reads a
            // count after tableList. SaveWithoutOptional leaves it out.
            return true;
        }
        /// <summary>
        /// Writes one byte less than GetLength reports, and its output can be read only by
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if( false == userKey.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, recommendChannelCode);
            StreamHelper.Save(stream, startRankIndex);
            StreamHelper.Save(stream, getCnt);
            StreamHelper.Save(stream, totTableCnt);
            if( false == tableList.Save(stream) ) 
                return false;
            return true;
        }
        /// <summary>
        /// Reads the fixed fields in Save's order and returns false at the first failed read.
        /// Fields read before the failure keep their new values, including a partly loaded
        /// tableList.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if(false == userKey.Load(stream, bRequareByteOrder)) 
                return false;
            if(false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out recommendChannelCode, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out getCnt, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder))
                return false;
            if(false == tableList.Load(stream, bRequareByteOrder)) 
                return false;
            // Count of optional entries that follow. Save writes 0, so for its output the loop
            // does not run; a byte caps the count at 255.
            byte length = 0;
            if(false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                return false;
            for(uint i = 0; i < length; ++i)
            {
                ushort tag = 0;
                if(false == StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // No field id is checked: every entry is skipped by the width its type gets here,
                // with bool 1 byte, byte 2, uint 4 and ulong 8, so the next tag is read at the
                // right offset.
                ushort basicType = (ushort)(tag & 0x7);
                if(StreamHelper.eIDarMsgFieldType.eType_bool == basicType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if(StreamHelper.eIDarMsgFieldType.eType_byte == basicType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if(StreamHelper.eIDarMsgFieldType.eType_uint == basicType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if(StreamHelper.eIDarMsgFieldType.eType_ulong == basicType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if(StreamHelper.eIDarMsgFieldType.eType_string == basicType)
                {
                    // A string entry carries its own int length, which is read first; that many
                    // bytes are then skipped.
                    int length2 = 0;
                    if(false == StreamHelper.Load(stream, out length2, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, length2);
                }
            }
            return true;
        }
        /// <summary>
        /// Stops after tableList without reading a count byte. Using it on Save output would leave
        /// that byte in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if(false == userKey.Load(stream, bRequareByteOrder)) 
                return false;
            if(false == StreamHelper.Load(stream, out gameId, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out recommendChannelCode, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out getCnt, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder))
                return false;
            if(false == tableList.Load(stream, bRequareByteOrder)) 
                return false;
            return true;
        }
        /// <summary>
        /// Returns the JSON text from SaveJSON, or "{}" when a nested SaveJSON fails.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if(false == SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds the fields in wire order. userKey and tableList each go into a named child
        /// collection that is added only after its own SaveJSON succeeds. On failure it returns
        /// false, and the fields added earlier stay in Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
            JsonObjectCollection userKey_node = new JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(userKey_node))
                return false;
            Json_root.Add(userKey_node);
            Json_root.Add(new JsonStringValue("gameId", gameId));
            Json_root.Add(new JsonNumericValue("recommendChannelCode", (long)recommendChannelCode));
            Json_root.Add(new JsonNumericValue("startRankIndex", (long)startRankIndex));
            Json_root.Add(new JsonNumericValue("getCnt", (long)getCnt));
            // totTableCnt is written as stored; nothing here computes it from tableList.
            Json_root.Add(new JsonNumericValue("totTableCnt", (long)totTableCnt));
            JsonObjectCollection tableList_node = new JsonObjectCollection("tableList");
            if(false == tableList.SaveJSON(tableList_node))
                return false;
            Json_root.Add(tableList_node);
            return true;
        }
    }
}
