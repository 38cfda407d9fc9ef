/*
 * Carries a table-list request made of seqKey, a user key, gameId, recommendChannelCode,
 * startRankIndex and getCnt, and converts it to and from a binary stream and JSON. Save writes the
 * fields in a fixed order, then a zero count byte for the optional block. Load reads that block
 * but knows no optional field ids, so it skips every entry it finds by the entry's type.
 * SaveWithoutOptional and LoadWithoutOptional are a separate pair without the count byte, and
 * GetLength sizes the Save form.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Holds no errorCode field, so Init and Clear give the same scalar values.
    /// </summary>
    public class GetTableListByRecommendChannel_Req : IDarMsg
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
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey= new Telsavex.Quatano.Odin.UserManager.UserKey();
        public string gameId;
        public int recommendChannelCode;
        public int startRankIndex;
        public int getCnt;
        /// <summary>
        /// Shared by all instances and returned by GetMessageId and GetMessageName. Because these
        /// are writable statics, assigning one changes what every instance reports.
        /// </summary>
        public static uint msgid_ = 2504055947;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByRecommendChannel_Req";
        public GetTableListByRecommendChannel_Req()
        {
                        Init();
        }
        /// <summary>
        /// Resets the scalar and string fields but leaves userKey as it is, so a reused instance
        /// keeps its user key until Clear is called.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            gameId = "";
            recommendChannelCode = 0;
            startRankIndex = 0;
            getCnt = 0;
        }
        /// <summary>
        /// Also empties userKey, which Init does not touch.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            gameId = "";
            recommendChannelCode = 0;
            startRankIndex = 0;
            getCnt = 0;
        }
        /// <summary>
        /// Returns a fresh object with Init defaults, suitable as the target of a Load through
        /// IDarMsg.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetTableListByRecommendChannel_Req();
        }
        /// <summary>
        /// Sums the bytes Save writes: 4 for seqKey, userKey's own length, a 4-byte length plus the
        /// encoded gameId, 12 for the three ints and 1 for the count byte. With an empty gameId,
        /// that is 21 bytes plus userKey's length.
        /// </summary>
        public int GetLength()
        {
            int len = 0;
            len += sizeof(uint);
            len += (int)userKey.GetLength();
            len += sizeof(uint);
            len += StreamHelper.defaultEncoder_.GetByteCount(gameId);
            len += sizeof(int);
            len += sizeof(int);
            len += sizeof(int);
            len += sizeof(byte);
            return len;
        }
        /// <summary>
        /// Writes the fields in the order Load reads them. If userKey.Save fails, it returns false
        /// with seqKey already in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if( false == userKey.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, recommendChannelCode);
            StreamHelper.Save(stream, startRankIndex);
            StreamHelper.Save(stream, getCnt);
            { byte length = 0; StreamHelper.Save(stream, length); }
            // Load always reads a count byte after getCnt, so Save has to write one even when
            // there are no optional fields. SaveWithoutOptional leaves the byte out.
            return true;
        }
        /// <summary>
        /// Writes one byte less than GetLength reports, and its output can be read only by
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if( false == userKey.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, recommendChannelCode);
            StreamHelper.Save(stream, startRankIndex);
            StreamHelper.Save(stream, getCnt);
            return true;
        }
        /// <summary>
        /// Reads the fixed fields in Save's order and returns false at the first failed read.
        /// Fields read before the failure keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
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
            // Count of optional entries that follow. Save writes 0 here, so for its output the
            // loop does not run.
            byte length = 0;
            if(false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                return false;
            for(uint i = 0; i < length; ++i)
            {
                ushort tag = 0;
                if(false == StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // No field id is checked: every entry is skipped by its type's width so that the
                // next tag stays aligned, with bool 1 byte, byte 2, uint 4 and ulong 8.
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
        /// Stops after getCnt without reading a count byte, so it pairs only with
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if(false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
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
            return true;
        }
        /// <summary>
        /// Returns the JSON text from SaveJSON, or "{}" when userKey.SaveJSON fails.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if(false == SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds the fields in wire order. userKey goes into a child collection named "userKey" that
        /// is added only after its SaveJSON succeeds; if that call fails, seqKey has already been
        /// added to Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Widened to long so that the full uint range of seqKey keeps its value.
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            JsonObjectCollection userKey_node = new JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(userKey_node))
                return false;
            Json_root.Add(userKey_node);
            Json_root.Add(new JsonStringValue("gameId", gameId));
            Json_root.Add(new JsonNumericValue("recommendChannelCode", (long)recommendChannelCode));
            Json_root.Add(new JsonNumericValue("startRankIndex", (long)startRankIndex));
            Json_root.Add(new JsonNumericValue("getCnt", (long)getCnt));
            return true;
        }
    }
}
