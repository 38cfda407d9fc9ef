/*
 * Defines six room-service message types that each implement IDarMsg with the same shape: a static
 * numeric id and name, public fields, reset methods, a binary write and read pair, and a JSON
 * dump. Save writes the fields in declaration order through StreamHelper and then a single zero
 * option byte. Load reads the fields in the same order, then reads that byte as a count of
 * optional entries and skips each entry by its type. The WithoutOptional variants drop the
 * trailing byte on both sides and must be used as a pair. List fields go out as an Int32 count
 * followed by their elements, and GameResult_Noti hands the encoding of each element to
 * _GameResult.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Service.Room
{
    /// <summary>
    /// Holds an int result code plus a player id and message text; every binary method here handles
    /// them in the order eResult, strPlayerId, strMsg.
    /// </summary>
    public class ChatMsg_Ans : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this static id for every instance; it is public and not readonly,
        /// so an assignment changes the id that all instances report.
        /// </summary>
        public static UInt32 msgid_ = 1718878372;
        /// <summary>
        /// The name uses the scoped form Service::Room::ChatMsg_Ans rather than the C# namespace
        /// path Telsavex.Quatano.Service.Room.
        /// </summary>
        public static string msgname_ = "Service::Room::ChatMsg_Ans";
        /// <summary>
        /// Starts at 0 from Init; GetLength counts four bytes for it, and JSON emits it as a
        /// number.
        /// </summary>
        public int eResult; 
        public string strPlayerId; 
        public string strMsg; 
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        #region 构造,初始化,释放
        public ChatMsg_Ans()
        {
            Init();
        }
        /// <summary>
        /// Sets both strings to empty rather than null, so GetLength's GetByteCount calls and the
        /// string saves have a value to work with right after construction.
        /// </summary>
        public void Init() //初始化
        {
            this.eResult = 0; 
            this.strPlayerId = ""; 
            this.strMsg = ""; 
        }
        /// <summary>
        /// Produces the same field values as Init.
        /// </summary>
        public void Clear()  //清除数据 与构造函数的差别是，这个函数不会去释放内存，只会给各个字段赋 0 值或 "" 值. 
        {
            this.eResult = 0; 
            this.strPlayerId = ""; 
            this.strMsg = ""; 
        }
        #endregion

        /// <summary>
        /// Creates an empty instance of the same type, so code that holds only an IDarMsg can get a
        /// fresh object to Load into.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new ChatMsg_Ans();
        }
        #region 序列化/反序列化(XML/BIN/JSON)
        /// <summary>
        /// Counts four bytes for each string's length slot plus its encoded byte count; if
        /// strPlayerId encodes to 3 bytes and strMsg to 5, the total is 4 + (4+3) + (4+5) + 1 = 21.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += sizeof(Int32); // eResult
            Length += sizeof(Int32); // strPlayerId
            Length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); 
            Length += sizeof(Int32); // strMsg
            Length += StreamHelper.defaultEncoder_.GetByteCount(strMsg); 
            // Counts the trailing option byte that Save writes, so SaveWithoutOptional's output is
            // one byte shorter than this total.
            Length += sizeof(byte); // option
            return Length;
        }
        /// <summary>
        /// Returns true whatever the StreamHelper calls do, and the write order here defines the
        /// layout that Load must mirror.
        /// </summary>
        public bool Save(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.eResult);  
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.strMsg);  
            // Writes a count of zero optional entries, so a Load of this output reads the count
            // and runs its skip loop no times.
            byte option = 0;//reserved byte for future use
            StreamHelper.Save(stream, option);
            return true;
        }
        /// <summary>
        /// Omits the option byte, so its output must be read with LoadWithoutOptional; Load would
        /// take whatever byte follows strMsg as an option count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.eResult);  
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.strMsg);  
            return true;
        }
        /// <summary>
        /// Reads the fields in the same order Save writes them and stops at the first failed read,
        /// returning false with the earlier fields already overwritten.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strMsg, bRequareByteOrder))
            {
                return false; 
            }
            // The count is read in full even though this class's Save writes zero, so a stream
            // that carries entries is still consumed to the end of this message.
            byte option = 0;
            if (false == StreamHelper.Load(stream, out option, bRequareByteOrder))
            {
                return false;
            }
            // Each optional entry starts with a UInt16 key whose low three bits choose how many
            // bytes follow; the value is discarded because this message has no optional field to
            // hold it.
            for (uint i = 0; i < option; ++i)
	        {
                UInt16 optionKey = 0;
                if (false == StreamHelper.Load(stream, out optionKey, bRequareByteOrder))
                {
                    return false;
                }
                // Masking keeps only bits 0 to 2: a key of 0x1A gives 0x1A & 0x07 = 2, which is
                // then compared with the eIDarMsgFieldType codes, and the upper bits of the key
                // play no part here.
                UInt16 valueType = (UInt16)(optionKey & 0x07);     
                if (valueType == StreamHelper.eIDarMsgFieldType.eType_bool)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_byte)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_uint)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_ulong)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_string)
                {
                    // A string value carries an Int32 length that is read first, and then that
                    // many bytes are skipped; a failed length read aborts the load with false.
                    int valueLength = 0;
                    if (false == StreamHelper.Load(stream, out valueLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, valueLength);
                }
	        }
            return true;
        }
        /// <summary>
        /// Mirrors SaveWithoutOptional by reading only the three fields and leaving whatever
        /// follows in the stream unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strMsg, bRequareByteOrder))
            {
                return false; 
            }
            return true;
        }
        /// <summary>
        /// Builds a fresh JSON object through SaveJSON and falls back to "{}" if that reports
        /// failure; this class's SaveJSON returns true in every case, so the fallback is not
        /// reached.
        /// </summary>
        public override string ToString()//json序列化
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == this.SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Appends to the collection it is given, so a caller can pass one that already holds other
        /// members; the keys match the field names.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)  
        { 
            Json_root.Add(new JsonNumericValue("eResult",this.eResult)); 
            Json_root.Add(new JsonStringValue("strPlayerId",this.strPlayerId)); 
            Json_root.Add(new JsonStringValue("strMsg",this.strMsg)); 
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Holds three strings, written and read in the order strPlayerId, strGameId, strMsg.
    /// </summary>
    public class ChatMsg_Req : IDarMsg
    {
        /// <summary>
        /// Differs from ChatMsg_Ans's id, and GetMessageId and GetMessageName return these static
        /// values for every instance.
        /// </summary>
        public static UInt32 msgid_ = 2737022317;
        public static string msgname_ = "Service::Room::ChatMsg_Req";
        public string strPlayerId; 
         public string strGameId; 
         public string strMsg; 
      public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        #region 构造,初始化,释放
        public ChatMsg_Req()
        {
            Init();
        }
        /// <summary>
        /// The empty strings let GetLength and Save run on a new instance without meeting null.
        /// </summary>
        public void Init() //初始化
        {
            this.strPlayerId = ""; 
            this.strGameId = ""; 
            this.strMsg = ""; 
        }
        public void Clear()  //清除数据 与构造函数的差别是，这个函数不会去释放内存，只会给各个字段赋 0 值或 "" 值. 
        {
            this.strPlayerId = ""; 
            this.strGameId = ""; 
            this.strMsg = ""; 
        }

        #endregion

        public IDarMsg NewInstance()
        {
            return new ChatMsg_Req();
        }
        #region 序列化/反序列化(XML/BIN/JSON)
        /// <summary>
        /// With all three strings empty the total is (4+0) + (4+0) + (4+0) + 1 = 13; each non-empty
        /// string adds its encoder byte count on top of its four-byte slot.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += sizeof(Int32); // strPlayerId
            Length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); 
            Length += sizeof(Int32); // strGameId
            Length += StreamHelper.defaultEncoder_.GetByteCount(strGameId); 
            Length += sizeof(Int32); // strMsg
            Length += StreamHelper.defaultEncoder_.GetByteCount(strMsg); 
            Length += sizeof(byte); // option
            return Length;
        }
        /// <summary>
        /// Writes the three strings and then the zero option byte, and returns true regardless of
        /// what the StreamHelper calls do.
        /// </summary>
        public bool Save(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.strGameId);  
            StreamHelper.Save(stream,this.strMsg);  
            byte option = 0;//reserved byte for future use
            StreamHelper.Save(stream, option);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.strGameId);  
            StreamHelper.Save(stream,this.strMsg);  
            return true;
        }
        /// <summary>
        /// Expects Save's layout, so a stream produced by SaveWithoutOptional would fail or misread
        /// at the option byte.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strMsg, bRequareByteOrder))
            {
                return false; 
            }
            byte option = 0;
            if (false == StreamHelper.Load(stream, out option, bRequareByteOrder))
            {
                return false;
            }
            // Runs option times; option is a byte, so at most 255 entries are skipped, and each
            // consumes a two-byte key plus its value.
            for (uint i = 0; i < option; ++i)
	        {
                UInt16 optionKey = 0;
                if (false == StreamHelper.Load(stream, out optionKey, bRequareByteOrder))
                {
                    return false;
                }
                UInt16 valueType = (UInt16)(optionKey & 0x07);     
                if (valueType == StreamHelper.eIDarMsgFieldType.eType_bool)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_byte)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_uint)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_ulong)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_string)
                {
                    int valueLength = 0;
                    if (false == StreamHelper.Load(stream, out valueLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    // valueLength comes from the stream, so the skip distance is whatever the
                    // sender wrote in that length prefix.
                    StreamHelper.Skip(stream, valueLength);
                }
	        }
            return true;
        }
        /// <summary>
        /// Stops after strMsg and reads no option byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strMsg, bRequareByteOrder))
            {
                return false; 
            }
            return true;
        }
        /// <summary>
        /// Gives the JSON text as the object's string form, listing the three strings under their
        /// field names.
        /// </summary>
        public override string ToString()//json序列化
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == this.SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)  
        { 
            Json_root.Add(new JsonStringValue("strPlayerId",this.strPlayerId)); 
            Json_root.Add(new JsonStringValue("strGameId",this.strGameId)); 
            Json_root.Add(new JsonStringValue("strMsg",this.strMsg)); 
            return true;
        }
        #endregion
    }


    /// <summary>
    /// Holds an int result, two flags and a list of winner strings, and encodes the list as an
    /// Int32 count followed by each string.
    /// </summary>
    public class EndGame_Noti : IDarMsg
    {
        public static UInt32 msgid_ = 3905546589;
        public static string msgname_ = "Service::Room::EndGame_Noti";
        public int eResult;
         public bool bIsAbstentionWin;
        public bool bIsLastResult;
        /// <summary>
        /// Created once with the object and emptied in place by Init and Clear, never replaced, so
        /// outside references to the list stay valid.
        /// </summary>
        public System.Collections.Generic.List<System.String> lstWinners = new System.Collections.Generic.List<System.String> (); 
      public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        #region 构造,初始化,释放
        public EndGame_Noti()
        {
            Init();
        }
        /// <summary>
        /// Clears the list rather than allocating a new one; on construction the list is already
        /// empty, so this call matters when Init runs again on a used instance.
        /// </summary>
        public void Init() //初始化
        {
            this.eResult = 0; 
            this.bIsAbstentionWin = false; 
            this.bIsLastResult = false; 
            this.lstWinners.Clear(); 
        }
        public void Clear()  //清除数据 与构造函数的差别是，这个函数不会去释放内存，只会给各个字段赋 0 值或 "" 值. 
        {
            this.eResult = 0; 
            this.bIsAbstentionWin = false; 
            this.bIsLastResult = false; 
            this.lstWinners.Clear(); 
        }

        #endregion

        public IDarMsg NewInstance()
        {
            return new EndGame_Noti();
        }
        #region 序列化/反序列化(XML/BIN/JSON)
        /// <summary>
        /// With winners "ab" and "cde" and a one-byte-per-character encoder, the total is 4 + 1 + 1
        /// + 4 + (4+2) + (4+3) + 1 = 24 bytes.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += sizeof(Int32); // eResult
            // Each bool is counted as one byte.
            Length += sizeof(byte); // bIsAbstentionWin
            Length += sizeof(byte); // bIsLastResult
            Length += sizeof(Int32); // lstWinners
            for (int i = 0; i < lstWinners.Count; i++)
            {
                Length += sizeof(Int32); // lstWinners[] length
                Length += StreamHelper.defaultEncoder_.GetByteCount(lstWinners[i]); 
            }
            Length += sizeof(byte); // option
            return Length;
        }
        public bool Save(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.eResult);  
            StreamHelper.Save(stream,this.bIsAbstentionWin);  
            StreamHelper.Save(stream,this.bIsLastResult);  
             // The count is taken once before the loop, and the same value is written and used as
             // the loop bound.
             System.Int32  listsize = lstWinners.Count;
            StreamHelper.Save(stream, listsize);
            for (int i = 0; i < listsize; i++)
            {
                 StreamHelper.Save(stream, lstWinners[i]);  
            }
            byte option = 0;//reserved byte for future use
            StreamHelper.Save(stream, option);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.eResult);  
            StreamHelper.Save(stream,this.bIsAbstentionWin);  
            StreamHelper.Save(stream,this.bIsLastResult);  
             System.Int32  listsize = lstWinners.Count;
            StreamHelper.Save(stream, listsize);
            for (int i = 0; i < listsize; i++)
            {
                 StreamHelper.Save(stream, lstWinners[i]);  
            }
            return true;
        }
        /// <summary>
        /// Appends each winner to lstWinners without clearing it first, so call Clear or Init
        /// before reusing an instance, or earlier winners stay ahead of the new ones.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.bIsAbstentionWin, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.bIsLastResult, bRequareByteOrder))
            {
                return false; 
            }
            {
         		 // The scoped block keeps listsize local; a count of zero or less reads no items
         		 // and moves on to the option byte.
         		 int listsize = 0;
                if (false == StreamHelper.Load(stream, out listsize, bRequareByteOrder))
                {
	               return false; 
                }
                for (int i = 0; i < listsize; ++i)
                {
                     string item = "";
                    // A failed string read returns false and leaves the winners read so far in the
                    // list.
                    if (false == StreamHelper.Load(stream, out item, bRequareByteOrder))
                    {
	                   return false; 
                    }
	                this.lstWinners.Add(item);
                }
            }
            // Comes after the list, matching where Save writes the option byte.
            byte option = 0;
            if (false == StreamHelper.Load(stream, out option, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < option; ++i)
	        {
                UInt16 optionKey = 0;
                if (false == StreamHelper.Load(stream, out optionKey, bRequareByteOrder))
                {
                    return false;
                }
                UInt16 valueType = (UInt16)(optionKey & 0x07);     
                if (valueType == StreamHelper.eIDarMsgFieldType.eType_bool)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_byte)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_uint)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_ulong)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_string)
                {
                    int valueLength = 0;
                    if (false == StreamHelper.Load(stream, out valueLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, valueLength);
                }
	        }
            return true;
        }
        /// <summary>
        /// Appends to the list in the same way as Load, and stops after the winners without reading
        /// an option byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.bIsAbstentionWin, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.bIsLastResult, bRequareByteOrder))
            {
                return false; 
            }
            {
                 int listsize = 0;
                if (false == StreamHelper.Load(stream, out listsize, bRequareByteOrder))
                {
	               return false; 
                }
                for (int i = 0; i < listsize; ++i)
                {
                     string item = "";
                    if (false == StreamHelper.Load(stream, out item, bRequareByteOrder))
                    {
	                   return false; 
                    }
	                this.lstWinners.Add(item);
                }
            }
            return true;
        }
        public override string ToString()//json序列化
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == this.SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Winners go into a JSON array named lstWinners, and each element is also created under
        /// that name; the array is added even when it is empty.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)  
        { 
            Json_root.Add(new JsonNumericValue("eResult",this.eResult)); 
            Json_root.Add(new JsonBooleanValue("bIsAbstentionWin",this.bIsAbstentionWin));
            Json_root.Add(new JsonBooleanValue("bIsLastResult",this.bIsLastResult));
            {
                JsonArrayCollection Json_lstWinners = new JsonArrayCollection("lstWinners");
                for (int i = 0; i < lstWinners.Count; ++i)
                {
          		    Json_lstWinners.Add(new JsonStringValue("lstWinners",this.lstWinners[i])); 
                }
                Json_root.Add(Json_lstWinners); 
            }
            return true;
        }
        #endregion
    }
    /// <summary>
    /// Holds an int result, a player id and an unsigned room number, in that wire order.
    /// </summary>
    public class ExitRoom_Ans : IDarMsg
    {
        public static UInt32 msgid_ = 975420794;
        public static string msgname_ = "Service::Room::ExitRoom_Ans";
        public int eResult; 
        public string strPlayerId; 
        /// <summary>
        /// An unsigned 32-bit room number that GetLength counts as sizeof(Int32), four bytes, and
        /// that JSON emits as a number.
        /// </summary>
        public UInt32 nRoomId; 
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        #region 构造,初始化,释放
        public ExitRoom_Ans()
        {
            Init();
        }
        public void Init() //初始化
        {
            this.eResult = 0; 
            this.strPlayerId = ""; 
            this.nRoomId = 0; 
        }
        public void Clear()  //清除数据 与构造函数的差别是，这个函数不会去释放内存，只会给各个字段赋 0 值或 "" 值. 
        {
            this.eResult = 0; 
            this.strPlayerId = ""; 
            this.nRoomId = 0; 
        }

        #endregion

        public IDarMsg NewInstance()
        {
            return new ExitRoom_Ans();
        }
        #region 序列化/反序列化(XML/BIN/JSON)
        /// <summary>
        /// With an empty strPlayerId the total is 4 + 4 + 0 + 4 + 1 = 13; a player id that encodes
        /// to 6 bytes raises it to 19.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += sizeof(Int32); // eResult
            Length += sizeof(Int32); // strPlayerId
            Length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); 
            Length += sizeof(Int32); // nRoomId
            Length += sizeof(byte); // option
            return Length;
        }
        public bool Save(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.eResult);  
            StreamHelper.Save(stream,this.strPlayerId);  
            // nRoomId goes through the UInt32 overload of StreamHelper.Save, and Load reads it
            // back through the matching out UInt32 overload.
            StreamHelper.Save(stream,this.nRoomId);  
            byte option = 0;//reserved byte for future use
            StreamHelper.Save(stream, option);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.eResult);  
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.nRoomId);  
            return true;
        }
        /// <summary>
        /// The read order must stay eResult, strPlayerId, nRoomId, option to match Save; reordering
        /// either side shifts every later field.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.nRoomId, bRequareByteOrder))
            {
                return false; 
            }
            byte option = 0;
            if (false == StreamHelper.Load(stream, out option, bRequareByteOrder))
            {
                return false;
            }
            // No optional field is stored, and entries are consumed only so that the stream
            // position ends past this message's bytes.
            for (uint i = 0; i < option; ++i)
	        {
                UInt16 optionKey = 0;
                if (false == StreamHelper.Load(stream, out optionKey, bRequareByteOrder))
                {
                    return false;
                }
                UInt16 valueType = (UInt16)(optionKey & 0x07);     
                if (valueType == StreamHelper.eIDarMsgFieldType.eType_bool)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_byte)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_uint)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_ulong)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_string)
                {
                    int valueLength = 0;
                    if (false == StreamHelper.Load(stream, out valueLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, valueLength);
                }
	        }
            return true;
        }
        /// <summary>
        /// Reads the three fields and nothing more.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.eResult, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.nRoomId, bRequareByteOrder))
            {
                return false; 
            }
            return true;
        }
        public override string ToString()//json序列化
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == this.SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// eResult and nRoomId go out as JSON numbers and strPlayerId as a string.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)  
        { 
            Json_root.Add(new JsonNumericValue("eResult",this.eResult)); 
            Json_root.Add(new JsonStringValue("strPlayerId",this.strPlayerId)); 
            Json_root.Add(new JsonNumericValue("nRoomId",this.nRoomId)); 
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Holds a player id, a game id and a room number, saved in that order.
    /// </summary>
    public class ExitRoom_Req : IDarMsg
    {
        public static UInt32 msgid_ = 3035561315;
        public static string msgname_ = "Service::Room::ExitRoom_Req";
        public string strPlayerId; 
        public string strGameId; 
        public UInt32 nRoomId; 
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        #region 构造,初始化,释放
        public ExitRoom_Req()
        {
            Init();
        }
        public void Init() //初始化
        {
            this.strPlayerId = ""; 
            this.strGameId = ""; 
            this.nRoomId = 0; 
        }
        public void Clear()  //清除数据 与构造函数的差别是，这个函数不会去释放内存，只会给各个字段赋 0 值或 "" 值. 
        {
            this.strPlayerId = ""; 
            this.strGameId = ""; 
            this.nRoomId = 0; 
        }

        #endregion

        public IDarMsg NewInstance()
        {
            return new ExitRoom_Req();
        }
        #region 序列化/反序列化(XML/BIN/JSON)
        /// <summary>
        /// Has two string slots plus the room number: with both strings empty the total is 4 + 4 +
        /// 4 + 1 = 13 bytes.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += sizeof(Int32); // strPlayerId
            Length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); 
            Length += sizeof(Int32); // strGameId
            Length += StreamHelper.defaultEncoder_.GetByteCount(strGameId); 
            Length += sizeof(Int32); // nRoomId
            Length += sizeof(byte); // option
            return Length;
        }
        /// <summary>
        /// Ends with the zero option byte, so its output is one byte longer than
        /// SaveWithoutOptional's.
        /// </summary>
        public bool Save(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.strGameId);  
            StreamHelper.Save(stream,this.nRoomId);  
            byte option = 0;//reserved byte for future use
            StreamHelper.Save(stream, option);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream) //这个函数保存二进制流.
        {
            StreamHelper.Save(stream,this.strPlayerId);  
            StreamHelper.Save(stream,this.strGameId);  
            StreamHelper.Save(stream,this.nRoomId);  
            return true;
        }
        /// <summary>
        /// Any failed read returns false at once, and the fields read before it keep their new
        /// values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.nRoomId, bRequareByteOrder))
            {
                return false; 
            }
            // The option count is read with the same bRequareByteOrder flag as every other field.
            byte option = 0;
            if (false == StreamHelper.Load(stream, out option, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < option; ++i)
	        {
                UInt16 optionKey = 0;
                if (false == StreamHelper.Load(stream, out optionKey, bRequareByteOrder))
                {
                    return false;
                }
                UInt16 valueType = (UInt16)(optionKey & 0x07);     
                if (valueType == StreamHelper.eIDarMsgFieldType.eType_bool)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_byte)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_uint)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_ulong)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_string)
                {
                    int valueLength = 0;
                    if (false == StreamHelper.Load(stream, out valueLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, valueLength);
                }
	        }
            return true;
        }
        /// <summary>
        /// Pair this only with SaveWithoutOptional output.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            if (false == StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder))
            {
                return false; 
            }
            if (false == StreamHelper.Load(stream, out this.nRoomId, bRequareByteOrder))
            {
                return false; 
            }
            return true;
        }
        public override string ToString()//json序列化
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == this.SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// The JSON members follow the binary field order.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)  
        { 
            Json_root.Add(new JsonStringValue("strPlayerId",this.strPlayerId)); 
            Json_root.Add(new JsonStringValue("strGameId",this.strGameId)); 
            Json_root.Add(new JsonNumericValue("nRoomId",this.nRoomId)); 
            return true;
        }

        #endregion
    }


    /// <summary>
    /// Holds a list of _GameResult items and passes the encoding of each item to that item's own
    /// GetLength, Save, Load and SaveJSON.
    /// </summary>
    public class GameResult_Noti : IDarMsg
    {
        public static UInt32 msgid_ = 470197716;
        public static string msgname_ = "Service::Room::GameResult_Noti";
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Initialized at declaration, which is the only place a new instance gets its empty list,
        /// since Init leaves it untouched.
        /// </summary>
        public System.Collections.Generic.List<_GameResult> lstGameResult = new System.Collections.Generic.List<_GameResult> (); 
       #region 构造,初始化,释放
        public GameResult_Noti()
        {
            Init();
        }
        /// <summary>
        /// Leaves lstGameResult as it is; use Clear to empty the list on a reused instance.
        /// </summary>
        public void Init() //初始化
        {
        }
        /// <summary>
        /// Only this method empties the list in this class.
        /// </summary>
        public void Clear()  //清除数据 与构造函数的差别是，这个函数不会去释放内存，只会给各个字段赋 0 值或 "" 值. 
        {
            this.lstGameResult.Clear();
        }

        #endregion

        public IDarMsg NewInstance()
        {
            return new GameResult_Noti();
        }
        #region 序列化/反序列化(XML/BIN/JSON)
        /// <summary>
        /// An empty list gives 4 + 1 = 5 bytes; two items whose GetLength returns 10 and 12 give 4
        /// + 10 + 12 + 1 = 27.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += sizeof(Int32); // lstGameResult
            for (int i = 0; i < lstGameResult.Count; i++)
            {
                Length += lstGameResult[i].GetLength(); 
            }
            Length += sizeof(byte); // option
            return Length;
        }
        public bool Save(BinaryWriter stream) //这个函数保存二进制流.
        {
             // The count is written before the items so that Load knows how many _GameResult
             // objects to build.
             System.Int32  listsize = lstGameResult.Count;
            StreamHelper.Save(stream,listsize);  
            for (int i = 0; i < listsize; i++)
            {
             // An item that fails to save makes this method return false at once, with the count
             // and earlier items already in the stream and no option byte written.
             if (false == this.lstGameResult[i].Save(stream))
                return false;

            }
            byte option = 0;//reserved byte for future use
            StreamHelper.Save(stream, option);
            return true;
        }
        /// <summary>
        /// Runs the same item loop as Save but writes no option byte after the list.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream) //这个函数保存二进制流.
        {
             System.Int32  listsize = lstGameResult.Count;
            StreamHelper.Save(stream,listsize);  
            for (int i = 0; i < listsize; i++)
            {
             if (false == this.lstGameResult[i].Save(stream))
                return false;

            }
            return true;
        }
        /// <summary>
        /// Builds a new _GameResult for each counted entry and loads it from the stream before
        /// appending it, adding to any items already in the list.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            {
                int listsize = 0;
         		if (false == StreamHelper.Load(stream, out listsize, bRequareByteOrder))
        	        return false;
     	        for (int i = 0; i < listsize; ++i)
                {
                    _GameResult item = new _GameResult();
                    // A failed item load returns false; that item is not added, but the earlier
                    // items stay in lstGameResult.
                    if (false == item.Load(stream, bRequareByteOrder))
			            return false;
                    this.lstGameResult.Add(item);
                }
            }
            // Read only after all list items, matching Save's order.
            byte option = 0;
            if (false == StreamHelper.Load(stream, out option, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < option; ++i)
	        {
                UInt16 optionKey = 0;
                if (false == StreamHelper.Load(stream, out optionKey, bRequareByteOrder))
                {
                    return false;
                }
                UInt16 valueType = (UInt16)(optionKey & 0x07);     
                if (valueType == StreamHelper.eIDarMsgFieldType.eType_bool)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_byte)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_uint)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_ulong)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (valueType == StreamHelper.eIDarMsgFieldType.eType_string)
                {
                    int valueLength = 0;
                    if (false == StreamHelper.Load(stream, out valueLength, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, valueLength);
                }
	        }
            return true;
        }
        /// <summary>
        /// Reads the count and the items, then stops without reading an option byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)//这个函数加载二进制流.
        {
            {
                int listsize = 0;
         		if (false == StreamHelper.Load(stream, out listsize, bRequareByteOrder))
        	        return false;
     	        for (int i = 0; i < listsize; ++i)
                {
                    _GameResult item = new _GameResult();
                    if (false == item.Load(stream, bRequareByteOrder))
			            return false;
                    this.lstGameResult.Add(item);
                }
            }
            return true;
        }
        /// <summary>
        /// Here the "{}" fallback can be reached, because SaveJSON returns false when any item's
        /// SaveJSON does.
        /// </summary>
        public override string ToString()//json序列化
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == this.SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Writes each item into its own JSON object and collects them in an array named
        /// lstGameResult; if an item fails, the method returns false before the array is added to
        /// Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)  
        { 
            {
                JsonArrayCollection Json_lstGameResult = new JsonArrayCollection("lstGameResult");
                for (int i = 0; i < lstGameResult.Count; ++i)
                {
                    // A new collection for each item keeps each item's members separate inside the
                    // array.
                    JsonObjectCollection Json_value16 = new JsonObjectCollection(); 
                    if (false == lstGameResult[i].SaveJSON(Json_value16))
                    {
                        return false;
                    }
                    Json_lstGameResult.Add(Json_value16);
                }
                Json_root.Add(Json_lstGameResult); 
            }
            return true;
        }
        #endregion
    }
}
