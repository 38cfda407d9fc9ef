/*
 * Converts a reply holding a result code, a player id string and a list of
 * _PatiDualGostopChannelInfo items to and from a binary stream, and renders it as JSON. Save
 * writes eResult, the length-prefixed string, an Int32 item count, each item through its own Save,
 * and then a zero optional-count byte. Load reads the same fields in the same order and then skips
 * as many trailing optional fields as that byte announces. GetLength predicts Save's byte size.
 * Load adds to lstChannelInfo without emptying it, so an instance reused for a second read keeps
 * its earlier items unless Clear is called first.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.PatiDualGostop.Lobby
{
    public class GetPatiDualGostopBestChannelList_Ans : IDarMsg
    {
        /// <summary>
        /// Result code written and read as 4 bytes; Init and Clear both set it back to 0.
        /// </summary>
        public int eResult = 0;
        public string strPlayerId = "";
        /// <summary>
        /// Id returned by GetMessageId for every instance; it is static and not readonly, so
        /// assigning it changes the id for all instances of this class.
        /// </summary>
        public static UInt32 msgid_ = 1319978408u;
        public static string msgname_ = "PatiDualGostop::Lobby::GetPatiDualGostopBestChannelList_Ans";
        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Filled by Load and LoadWithoutOptional; Init leaves it alone and only Clear empties it.
        /// </summary>
        public List<_PatiDualGostopChannelInfo> lstChannelInfo = new List<_PatiDualGostopChannelInfo>();
        public GetPatiDualGostopBestChannelList_Ans()
        {
            Init();
        }
        /// <summary>
        /// Resets only the two scalar fields; for the constructor this is enough because the field
        /// initializer has already made an empty list.
        /// </summary>
        public void Init()
        {
            eResult = 0;
            strPlayerId = "";
        }
        /// <summary>
        /// Unlike Init, also empties lstChannelInfo, so a following Load does not add to old items.
        /// </summary>
        public void Clear()
        {
            eResult = 0;
            strPlayerId = "";
            lstChannelInfo.Clear();
        }
        /// <summary>
        /// Returns a fresh default instance, not a copy, so none of this object's field values
        /// carry over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetPatiDualGostopBestChannelList_Ans();
        }
        /// <summary>
        /// Byte size as Save writes it: 4 for eResult, a 4-byte length prefix plus encoded bytes
        /// for the string, 4 for the count, each item's own length, and 1 for the optional count. With
        /// an empty list and a string encoding to 5 bytes: 4+4+5+4+1 = 18. SaveWithoutOptional
        /// writes one byte less than this.
        /// </summary>
        public int GetLength()
        {
            int nLen = 0;
            //eResult
            nLen += 4;
            //strPlayerId
            nLen += 4;
            nLen += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
            //lstChannelInfo
            nLen += 4;
            for (int _i = 0; _i < this.lstChannelInfo.Count; _i++)
            {
                nLen += this.lstChannelInfo[_i].GetLength();
            }
            //Optional count
            nLen += 1;
            return nLen;
        }
        /// <summary>
        /// Writes the fields in the exact order Load reads them and returns false only when an
        /// item's Save fails; bytes written before that failure stay in the stream.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            //eResult
            StreamHelper.Save(stream, this.eResult);
            //strPlayerId
            StreamHelper.Save(stream, this.strPlayerId);
            //lstChannelInfo
            Int32 nLstChannelInfoCount = this.lstChannelInfo.Count;
            // The count is written ahead of the items so the reader knows how many item loads to
            // run.
            StreamHelper.Save(stream, nLstChannelInfoCount);
            for (int _i = 0; _i < nLstChannelInfoCount; _i++)
            {
                bool result = this.lstChannelInfo[_i].Save(stream);
                if (!result)
                {
                    return false;
                }
            }
            //Optional count
            Byte optionalCount = 0;
            // A zero here tells Load there are no trailing optional fields to skip.
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        /// <summary>
        /// Writes no optional count byte, so only LoadWithoutOptional reads its output. Load would take
        /// the next byte in the stream as the trailing-field count.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            //eResult
            StreamHelper.Save(stream, this.eResult);
            //strPlayerId
            StreamHelper.Save(stream, this.strPlayerId);
            //lstChannelInfo
            Int32 nLstChannelInfoCount = this.lstChannelInfo.Count;
            StreamHelper.Save(stream, nLstChannelInfoCount);
            for (int _i = 0; _i < nLstChannelInfoCount; _i++)
            {
                bool result = this.lstChannelInfo[_i].Save(stream);
                if (!result)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Stops with false at the first failed read; fields and list items read before that point
        /// keep their new values. bRequareByteOrder is passed unchanged to every read, including
        /// each item's Load.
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
            //lstChannelInfo
            Int32 nLstChannelInfoCount = 0;
            nRet = StreamHelper.Load(stream, out nLstChannelInfoCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // A count of zero or less runs no iterations and leaves the list unchanged.
            for (int _i = 0; _i < nLstChannelInfoCount; _i++)
            {
                _PatiDualGostopChannelInfo _lstChannelInfo = new _PatiDualGostopChannelInfo();
                nRet = _lstChannelInfo.Load(stream, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                this.lstChannelInfo.Add(_lstChannelInfo);
            }
            Byte optionalCount;
            // Counts trailing optional fields that this class does not store; reading past them
            // leaves the stream positioned after the whole message.
            nRet = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // Each optional field is a UInt16 tail flag followed by a payload whose size is chosen
            // by the flag's low three bits; the payload is skipped, not kept.
            for (UInt32 _ui = 0; _ui < optionalCount; _ui++)
            {
                UInt16 nTailFlag;
                nRet = StreamHelper.Load(stream, out nTailFlag, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                // Keeps the low three bits of the flag: a flag of 0x0012 (18) gives 18 & 7 = 2,
                // which selects the 4-byte skip.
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
                    // Mask 4 marks a variable-size field with an Int32 length in front of its
                    // bytes; masks 5 to 7 match no branch and skip no payload.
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
        /// Reads no optional count, so any trailing fields stay unread in the stream. It still appends
        /// to the list.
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
            //lstChannelInfo
            Int32 nLstChannelInfoCount = 0;
            nRet = StreamHelper.Load(stream, out nLstChannelInfoCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // On a failed item the method returns at once, leaving the items already read in the
            // list.
            for (int _i = 0; _i < nLstChannelInfoCount; _i++)
            {
                _PatiDualGostopChannelInfo _lstChannelInfo = new _PatiDualGostopChannelInfo();
                nRet = _lstChannelInfo.Load(stream, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                this.lstChannelInfo.Add(_lstChannelInfo);
            }
            return true;
        }
        /// <summary>
        /// Gives "{}" when any list item fails to convert, otherwise the JSON text built by
        /// SaveJSON.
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
        /// Adds eResult and strPlayerId to the caller's object first; if an item then fails, it
        /// returns false with those two values already added and no array.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", this.eResult));
            Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
            JsonArrayCollection Json_lstChannelInfo = new JsonArrayCollection("lstChannelInfo");
            for (int _i = 0; _i < this.lstChannelInfo.Count; _i++)
            {
                JsonObjectCollection Json_item_lstChannelInfo = new JsonObjectCollection();
                bool result = this.lstChannelInfo[_i].SaveJSON(Json_item_lstChannelInfo);
                if (!result)
                {
                    return false;
                }
                Json_lstChannelInfo.Add(Json_item_lstChannelInfo);
            }
            // The array is attached only after every item converted, so its presence means the
            // whole list was written.
            Json_root.Add(Json_lstChannelInfo);
            return true;
        }
    }
}
