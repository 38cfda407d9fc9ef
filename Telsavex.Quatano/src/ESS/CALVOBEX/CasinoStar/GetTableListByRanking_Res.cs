/*
 * Carries one table-list message made of seqKey, errorCode, a user key, gameId, channelCode, type,
 * paging values, a target key list, totTableCnt, a table list, myTableRank and requestType, and
 * converts it to and from a binary stream and JSON. Each binary method walks the fields in one
 * fixed order and hands userKey, targetUserKeyList and tableList to their own Save, Load and
 * GetLength. After myTableRank, Save appends an optional block: a count byte, then one tagged
 * entry per field, with requestType as the only entry written. SaveWithoutOptional and
 * LoadWithoutOptional leave that block out, so the writer and the reader must use the same pair.
 */
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class GetTableListByRanking_Res : IDarMsg
    {
        /// <summary>
        /// Returns the static msgid_, so every instance reports the same id, and code holding only
        /// an IDarMsg can tell the message type.
        /// </summary>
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
        public int channelCode;
        public string type;
        public int startRankIndex;
        public int getCnt;
        public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList= new Telsavex.Quatano.Odin.UserManager.UserKeyList();
        public int totTableCnt;
        public Telsavex.Quatano.Odin.HostManager.TableList tableList= new Telsavex.Quatano.Odin.HostManager.TableList();
        public int myTableRank;
        public int requestType;
        /// <summary>
        /// msgid_ and msgname_ are shared by all instances and are writable statics, so assigning
        /// either one changes what GetMessageId or GetMessageName returns for every instance.
        /// </summary>
        public static uint msgid_ = 3040401906;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByRanking_Res";
        /// <summary>
        /// A new instance gets the Init defaults, including errorCode 408, and its nested objects
        /// come from the field initializers above.
        /// </summary>
        public GetTableListByRanking_Res()
        {
                        Init();
        }
        /// <summary>
        /// Resets only the scalar and string fields and sets errorCode to 408, not 0. It leaves
        /// userKey, targetUserKeyList and tableList as they are, so calling Init on a used instance
        /// keeps their contents.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
            gameId = "";
            channelCode = 0;
            type = "";
            startRankIndex = 0;
            getCnt = 0;
            totTableCnt = 0;
            myTableRank = 0;
            requestType = 0;
        }
        /// <summary>
        /// Unlike Init, sets errorCode to 0 and also empties the three nested objects, so a cleared
        /// instance differs from a new one in errorCode.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            gameId = "";
            channelCode = 0;
            type = "";
            startRankIndex = 0;
            getCnt = 0;
            targetUserKeyList.Clear();
            totTableCnt = 0;
            tableList.Clear();
            myTableRank = 0;
            requestType = 0;
        }
        /// <summary>
        /// Gives IDarMsg callers a fresh, Init-defaulted object of this same type, for example as
        /// the target of a Load.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetTableListByRanking_Res();
        }
        /// <summary>
        /// Sums the bytes Save writes. Each string counts as a 4-byte length plus its bytes under
        /// StreamHelper.defaultEncoder_, nested objects report their own sizes, and the last three
        /// terms are the optional block's count byte, tag and requestType (7 bytes). Example: with
        /// gameId "ab" at 2 bytes and type empty, there are nine 4-byte terms (36), plus 7, plus 2,
        /// which gives 45 before the three nested lengths are added. SaveWithoutOptional writes 7
        /// bytes less than this total.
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
            len += StreamHelper.defaultEncoder_.GetByteCount(type);
            len += sizeof(int);
            len += sizeof(int);
            len += (int)targetUserKeyList.GetLength();
            len += sizeof(int);
            len += (int)tableList.GetLength();
            len += sizeof(int);
            len += sizeof(byte);
            len += sizeof(ushort);
            len += sizeof(int);
            return len;
        }
        /// <summary>
        /// Writes the fields in the order Load reads them. If a nested Save returns false, the
        /// method returns false at once and the bytes already written stay in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if( false == userKey.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, channelCode);
            StreamHelper.Save(stream, type);
            StreamHelper.Save(stream, startRankIndex);
            StreamHelper.Save(stream, getCnt);
            if( false == targetUserKeyList.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, totTableCnt);
            if( false == tableList.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, myTableRank);
            { byte length = 1; StreamHelper.Save(stream, length); }
            { ushort tag = (ushort)(2400 << 3 | StreamHelper.eIDarMsgFieldType.eType_uint); StreamHelper.Save(stream, tag); }
            // The count byte of 1 and the tag written just before this line announce one optional
            // entry. The tag puts field id 2400 above the low 3 bits and the uint type code in
            // those bits: 2400 << 3 is 19200, which fits a ushort, and Load gets 2400 back with
            // tag >> 3.
            StreamHelper.Save(stream, requestType);
            return true;
        }
        /// <summary>
        /// Matches Save up to myTableRank and stops there with no count byte, so only
        /// LoadWithoutOptional can read its output.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if( false == userKey.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, gameId);
            StreamHelper.Save(stream, channelCode);
            StreamHelper.Save(stream, type);
            StreamHelper.Save(stream, startRankIndex);
            StreamHelper.Save(stream, getCnt);
            if( false == targetUserKeyList.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, totTableCnt);
            if( false == tableList.Save(stream) ) 
                return false;
            StreamHelper.Save(stream, myTableRank);
            return true;
        }
        /// <summary>
        /// Reads the fixed fields in Save's order and returns false at the first failed read.
        /// Fields read before the failure keep their new values, and bRequareByteOrder is passed
        /// unchanged to every read.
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
            if(false == StreamHelper.Load(stream, out channelCode, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out type, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out getCnt, bRequareByteOrder))
                return false;
            if(false == targetUserKeyList.Load(stream, bRequareByteOrder)) 
                return false;
            if(false == StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder))
                return false;
            if(false == tableList.Load(stream, bRequareByteOrder)) 
                return false;
            if(false == StreamHelper.Load(stream, out myTableRank, bRequareByteOrder))
                return false;
            // Number of optional entries: 0 skips the loop, and a byte allows at most 255.
            byte length = 0;
            if(false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                return false;
            for(uint i = 0; i < length; ++i)
            {
                ushort tag = 0;
                if(false == StreamHelper.Load(stream, out tag, bRequareByteOrder))
                    return false;

                // Splits the tag the same way Save built it, with the field id in the high bits
                // and the basic type in the low 3 bits.
                ushort fieldId = (ushort)(tag >> 3);
                ushort basicType = (ushort)(tag & 0x7);

                switch(fieldId)
                {
                    // Field 2400 fills requestType and moves on to the next entry. If no such
                    // entry arrives, requestType keeps its earlier value, which is 0 on a fresh
                    // instance.
                    case 2400:
                            if(false == StreamHelper.Load(stream, out requestType, bRequareByteOrder))
                                return false;
                        continue;
                }
                // Any other field id is skipped by the width its basic type gets here, so the next
                // tag is read at the right offset: bool 1 byte, byte 2, uint 4, ulong 8.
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
        /// Reads only up to myTableRank and leaves requestType untouched. Use it with
        /// SaveWithoutOptional, because reading Save output this way leaves the optional block
        /// unread in the stream.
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
            if(false == StreamHelper.Load(stream, out channelCode, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out type, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder))
                return false;
            if(false == StreamHelper.Load(stream, out getCnt, bRequareByteOrder))
                return false;
            if(false == targetUserKeyList.Load(stream, bRequareByteOrder)) 
                return false;
            if(false == StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder))
                return false;
            if(false == tableList.Load(stream, bRequareByteOrder)) 
                return false;
            if(false == StreamHelper.Load(stream, out myTableRank, bRequareByteOrder))
                return false;
            return true;
        }
        /// <summary>
        /// Returns the JSON text built by SaveJSON, or "{}" when any nested SaveJSON fails, in
        /// which case the partial tree is discarded.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if(false == SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds the fields to the caller's collection in wire order. Each nested object goes into a
        /// named child collection that is added only after its own SaveJSON succeeds. On failure it
        /// returns false, and the fields added earlier stay in Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Numbers are widened to long, so uint values above int.MaxValue keep their value.
            Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
            JsonObjectCollection userKey_node = new JsonObjectCollection("userKey");
            if(false == userKey.SaveJSON(userKey_node))
                return false;
            Json_root.Add(userKey_node);
            Json_root.Add(new JsonStringValue("gameId", gameId));
            Json_root.Add(new JsonNumericValue("channelCode", (long)channelCode));
            Json_root.Add(new JsonStringValue("type", type));
            Json_root.Add(new JsonNumericValue("startRankIndex", (long)startRankIndex));
            Json_root.Add(new JsonNumericValue("getCnt", (long)getCnt));
            JsonObjectCollection targetUserKeyList_node = new JsonObjectCollection("targetUserKeyList");
            if(false == targetUserKeyList.SaveJSON(targetUserKeyList_node))
                return false;
            Json_root.Add(targetUserKeyList_node);
            Json_root.Add(new JsonNumericValue("totTableCnt", (long)totTableCnt));
            JsonObjectCollection tableList_node = new JsonObjectCollection("tableList");
            if(false == tableList.SaveJSON(tableList_node))
                return false;
            Json_root.Add(tableList_node);
            Json_root.Add(new JsonNumericValue("myTableRank", (long)myTableRank));
            // requestType is written unconditionally here, while in the binary form it travels
            // only inside Save's optional block.
            Json_root.Add(new JsonNumericValue("requestType", (long)requestType));
            return true;
        }
    }
}
