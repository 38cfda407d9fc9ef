/*
 * Moves a reply holding a result code, a player id string and a list of _PlayerInfo items to and
 * from a binary stream, and can render it as JSON. Save writes eResult, the length-prefixed
 * string, an Int32 count, each item through its own Save, and a closing zero byte for the optional
 * count. Load follows the same order and then skips as many trailing optional fields as that byte
 * reports. GetLength gives the number of bytes Save writes. Load adds to lstPlayerInfo without
 * clearing it first, so Clear must run before reusing an instance for a new read.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.PatiDualGostop.Lobby
{
    public class GetPlayerInfoList_Ans : IDarMsg
    {
        /// <summary>
        /// Result code taking 4 bytes in the stream; Init and Clear reset it to 0.
        /// </summary>
        public int eResult = 0;
        public string strPlayerId = "";
        /// <summary>
        /// GetMessageId returns this static, assignable id, so changing it affects every instance
        /// of the class.
        /// </summary>
        public static UInt32 msgid_ = 2999341629u;
        public static string msgname_ = "PatiDualGostop::Lobby::GetPlayerInfoList_Ans";
        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Appended to by Load and LoadWithoutOptional; Clear is the only method here that empties
        /// it.
        /// </summary>
        public List<_PlayerInfo> lstPlayerInfo = new List<_PlayerInfo>();
        public GetPlayerInfoList_Ans()
        {
            Init();
        }
        /// <summary>
        /// Resets the scalars and not the list; the constructor is still left with an empty list
        /// because the field initializer created one.
        /// </summary>
        public void Init()
        {
            eResult = 0;
            strPlayerId = "";
        }
        /// <summary>
        /// Besides the scalars, empties lstPlayerInfo so a later Load does not keep stale players.
        /// </summary>
        public void Clear()
        {
            eResult = 0;
            strPlayerId = "";
            lstPlayerInfo.Clear();
        }
        /// <summary>
        /// Gives a new default instance through IDarMsg; current field values are not copied.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetPlayerInfoList_Ans();
        }
        /// <summary>
        /// Save's byte count: 4 for eResult, a 4-byte prefix plus encoded bytes for the string, 4
        /// for the count, each item, and 1 for the optional count. Empty list and a 6-byte string: 4+4+6+4+1 =
        /// 19. SaveWithoutOptional's output is one byte shorter.
        /// </summary>
        public int GetLength()
        {
            int nLen = 0;
            //eResult
            nLen += 4;
            //strPlayerId
            nLen += 4;
            nLen += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
            //lstPlayerInfo
            nLen += 4;
            for (int _i = 0; _i < this.lstPlayerInfo.Count; _i++)
            {
                nLen += this.lstPlayerInfo[_i].GetLength();
            }
            //Optional count
            nLen += 1;
            return nLen;
        }
        /// <summary>
        /// Field order has to match Load; false is returned only when a player's Save fails, with
        /// the earlier bytes already in the stream.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            //eResult
            StreamHelper.Save(stream, this.eResult);
            //strPlayerId
            StreamHelper.Save(stream, this.strPlayerId);
            //lstPlayerInfo
            Int32 nLstPlayerInfoCount = this.lstPlayerInfo.Count;
            // Writing the count first lets Load know how many _PlayerInfo items to read.
            StreamHelper.Save(stream, nLstPlayerInfoCount);
            for (int _i = 0; _i < nLstPlayerInfoCount; _i++)
            {
                bool result = this.lstPlayerInfo[_i].Save(stream);
                if (!result)
                {
                    return false;
                }
            }
            //Optional count
            Byte optionalCount = 0;
            // A zero count means Load skips no trailing optional fields.
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        /// <summary>
        /// Writes no optional count, so read its output with LoadWithoutOptional. Load would misread
        /// the next byte as a field count.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            //eResult
            StreamHelper.Save(stream, this.eResult);
            //strPlayerId
            StreamHelper.Save(stream, this.strPlayerId);
            //lstPlayerInfo
            Int32 nLstPlayerInfoCount = this.lstPlayerInfo.Count;
            StreamHelper.Save(stream, nLstPlayerInfoCount);
            for (int _i = 0; _i < nLstPlayerInfoCount; _i++)
            {
                bool result = this.lstPlayerInfo[_i].Save(stream);
                if (!result)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns false on the first failing read; fields and players read before it keep their
        /// values. bRequareByteOrder is handed unchanged to every read and to each _PlayerInfo
        /// Load.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool nRet;
            //eResult
            nRet = StreamHelper.Load(stream, out this.eResult, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            //strPlayerId
            nRet = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            //lstPlayerInfo
            Int32 nLstPlayerInfoCount = 0;
            nRet = StreamHelper.Load(stream, out nLstPlayerInfoCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // If the count is zero or negative, no players are read and the list keeps its
            // contents.
            for (int _i = 0; _i < nLstPlayerInfoCount; _i++)
            {
                _PlayerInfo _lstPlayerInfo = new _PlayerInfo();
                nRet = _lstPlayerInfo.Load(stream, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                this.lstPlayerInfo.Add(_lstPlayerInfo);
            }
            // Number of trailing optional fields that this class does not keep; skipping them
            // leaves the stream positioned after the message.
            Byte optionalCount;
            nRet = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // Each of those fields is a UInt16 flag, and its low three bits choose the size of the
            // payload that is skipped.
            for (UInt32 _ui = 0; _ui < optionalCount; _ui++)
            {
                UInt16 nTailFlag;
                nRet = StreamHelper.Load(stream, out nTailFlag, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                // Takes the flag's low three bits: a flag of 0x0014 (20) gives 20 & 7 = 4, the
                // length-prefixed case.
                UInt16 nTypeMask = (UInt16)((UInt16)nTailFlag & (UInt16)7);
                if ((UInt16)0 == nTypeMask)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if ((UInt16)1 == nTypeMask)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if ((UInt16)2 == nTypeMask)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if ((UInt16)3 == nTypeMask)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if ((UInt16)4 == nTypeMask)
                {
                    Int32 nLength;
                    nRet = StreamHelper.Load(stream, out nLength, bRequareByteOrder);
                    if (!nRet)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, nLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads no optional count, so trailing fields stay in the stream. It also appends to the list.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool nRet;
            //eResult
            nRet = StreamHelper.Load(stream, out this.eResult, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            //strPlayerId
            nRet = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            //lstPlayerInfo
            Int32 nLstPlayerInfoCount = 0;
            nRet = StreamHelper.Load(stream, out nLstPlayerInfoCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // A failed player load returns false at once, and players read earlier remain in the
            // list.
            for (int _i = 0; _i < nLstPlayerInfoCount; _i++)
            {
                _PlayerInfo _lstPlayerInfo = new _PlayerInfo();
                nRet = _lstPlayerInfo.Load(stream, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                this.lstPlayerInfo.Add(_lstPlayerInfo);
            }
            return true;
        }
        /// <summary>
        /// Produces the JSON from SaveJSON, or "{}" if any player fails to convert.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool nRet = this.SaveJSON(Json_root);
            if (!nRet)
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// eResult and strPlayerId go into the caller's object first; if a player fails, the method
        /// returns false with them already added and no array.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", this.eResult));
            Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
            JsonArrayCollection Json_lstPlayerInfo = new JsonArrayCollection("lstPlayerInfo");
            for (int _i = 0; _i < this.lstPlayerInfo.Count; _i++)
            {
                JsonObjectCollection Json_item_lstPlayerInfo = new JsonObjectCollection();
                bool result = this.lstPlayerInfo[_i].SaveJSON(Json_item_lstPlayerInfo);
                if (!result)
                {
                    return false;
                }
                Json_lstPlayerInfo.Add(Json_item_lstPlayerInfo);
            }
            // Added only after every player converted, so the array's presence means the complete
            // list was written.
            Json_root.Add(Json_lstPlayerInfo);
            return true;
        }
    }
}
