/*
 * Reads and writes a reply made of a result code, a player id string and a list of
 * _PatiDualGostopChannelInfo items, and can also produce it as JSON. Save emits eResult, the
 * string with its length prefix, an Int32 count, each item by its own Save, and a zero byte for
 * the optional count. Load consumes that layout in order and then skips the trailing optional
 * fields the count byte reports. GetLength computes the size Save will produce. Because Load only
 * appends to lstChannelInfo, reusing an instance for another read needs Clear beforehand to drop
 * earlier items.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.PatiDualGostop.Lobby
{
    public class GetPatiDualGostopChannelInfo_Ans : IDarMsg
    {
        /// <summary>
        /// Result code, 4 bytes on the wire; reset to 0 by both Init and Clear.
        /// </summary>
        public int eResult = 0;
        public string strPlayerId = "";
        /// <summary>
        /// Static and writable id handed out by GetMessageId, so changing it affects every instance
        /// of this class at once.
        /// </summary>
        public static UInt32 msgid_ = 1445636970u;
        public static string msgname_ = "PatiDualGostop::Lobby::GetPatiDualGostopChannelInfo_Ans";
        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Grows through Load and LoadWithoutOptional; emptied only by Clear, not by Init.
        /// </summary>
        public List<_PatiDualGostopChannelInfo> lstChannelInfo = new List<_PatiDualGostopChannelInfo>();
        public GetPatiDualGostopChannelInfo_Ans()
        {
            Init();
        }
        /// <summary>
        /// Touches the scalar fields only; the constructor needs no more since the list field
        /// starts empty from its initializer.
        /// </summary>
        public void Init()
        {
            eResult = 0;
            strPlayerId = "";
        }
        /// <summary>
        /// Also empties lstChannelInfo, which Init does not, preparing the instance for another
        /// Load.
        /// </summary>
        public void Clear()
        {
            eResult = 0;
            strPlayerId = "";
            lstChannelInfo.Clear();
        }
        /// <summary>
        /// Creates a new default instance through the IDarMsg interface; no values of this instance
        /// are copied.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetPatiDualGostopChannelInfo_Ans();
        }
        /// <summary>
        /// Matches Save's output: 4 for eResult, a 4-byte prefix plus encoded bytes for the string,
        /// 4 for the count, the items, and 1 for the optional count. An empty list and a 3-byte string give
        /// 4+4+3+4+1 = 16. SaveWithoutOptional's output is one byte shorter.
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
        /// Field order here must match Load; it returns false only on a failed item Save, and
        /// anything already written is not taken back.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            //eResult
            StreamHelper.Save(stream, this.eResult);
            //strPlayerId
            StreamHelper.Save(stream, this.strPlayerId);
            //lstChannelInfo
            Int32 nLstChannelInfoCount = this.lstChannelInfo.Count;
            // Written before the items so Load can loop exactly that many times.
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
            // A zero count means Load finds no trailing optional fields here.
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        /// <summary>
        /// Omits the optional count, so pair it with LoadWithoutOptional. Load would read the next
        /// stream byte as a trailing-field count.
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
        /// Returns false at the first read that fails, with earlier fields and loaded items left as
        /// read. bRequareByteOrder goes unchanged to each read and each item's Load.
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
            // With a count of zero or below the loop does not run and the list stays as it was.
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
            // Number of trailing optional fields this class keeps no data for; they are read past
            // so the stream ends up after the full message.
            Byte optionalCount;
            nRet = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!nRet)
            {
                return false;
            }
            // Each field is a UInt16 flag whose low three bits decide how many payload bytes
            // follow and are skipped.
            for (UInt32 _ui = 0; _ui < optionalCount; _ui++)
            {
                UInt16 nTailFlag;
                nRet = StreamHelper.Load(stream, out nTailFlag, bRequareByteOrder);
                if (!nRet)
                {
                    return false;
                }
                // Masks the flag to 0..7: for example a flag of 0x0019 (25) gives 25 & 7 = 1,
                // which skips 2 bytes.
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
        /// Expects no optional count byte, so trailing fields remain in the stream. It also appends to
        /// the list.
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
            // A failing item ends the method with false, and items loaded before it remain in the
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
        /// Builds the JSON through SaveJSON and falls back to "{}" if that returns false.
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
        /// The two scalar values go into the caller's object before the list; an item failure
        /// returns false after they are added but before the array is.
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
            // Added last, once every item converted, so a root with the array holds the complete
            // list.
            Json_root.Add(Json_lstChannelInfo);
            return true;
        }
    }
}
