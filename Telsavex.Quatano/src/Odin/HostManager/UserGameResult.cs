/*
 * Carries one account's game outcome, an int result plus three Int64 amounts, as a binary message
 * with no defined optional fields, and renders it as JSON. Save writes the five fields in
 * declaration order and a zero terminator. Load reads them in the same order, takes the terminator
 * as the optional-entry count and skips any tagged entries by wire type. GetLength counts the
 * fixed 37 bytes Save produces. The WithoutOptional pair drops the terminator on both sides.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.HostManager
{
    public class UserGameResult : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
         public static uint msgid_ = (uint)869724854;

        public string GetMessageName() { return msgname_; }
         public static string msgname_ = "Odin::HostManager::UserGameResult";

        public Int64 accountUid;
        /// <summary>
        /// The only 4-byte field; the others are Int64, which matters for both GetLength and the
        /// JSON form.
        /// </summary>
        public int winLoseResult;
        public Int64 addMoney;
        public Int64 rakebackMoney;
        public Int64 eventMoney;

        public UserGameResult()
        {
            Init();
        }

        public void Init()
        {
            accountUid = 0;
            winLoseResult = 0;
            addMoney = 0;
            rakebackMoney = 0;
            eventMoney = 0;

        }
        
        public void Clear()
        {
            accountUid = 0;
            winLoseResult = 0;
            addMoney = 0;
            rakebackMoney = 0;
            eventMoney = 0;

        }

        public IDarMsg NewInstance()
        {
            return new UserGameResult();
        }

        /// <summary>
        /// Fixed size with no strings: 8 + 4 + 8 + 8 + 8 + 1 = 37 for every instance.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += 8;
            Length += 4;
            Length += 8;
            Length += 8;
            Length += 8;
            // VarHeader
            Length++; // Terminator
            return Length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, accountUid);
            StreamHelper.Save(stream, winLoseResult);
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, rakebackMoney);
            StreamHelper.Save(stream, eventMoney);
            {
                // Zero optional entries; Load reads this byte as its count.
                byte Terminator = 0;
                StreamHelper.Save(stream, Terminator);
            }
            return true;
        }

        /// <summary>
        /// Produces 36 bytes, to be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, accountUid);
            StreamHelper.Save(stream, winLoseResult);
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, rakebackMoney);
            StreamHelper.Save(stream, eventMoney);
            return true;
        }

        /// <summary>
        /// Any failed read returns false at once, leaving earlier fields already replaced and later
        /// ones as they were.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;

            {
                bSuccess = StreamHelper.Load(stream, out accountUid, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out winLoseResult, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out rakebackMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out eventMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            byte optionalCount = 0;
            bSuccess = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!bSuccess) { return false; }
            // Each entry is a 2-byte header whose low 3 bits pick the skip size: type 3 skips 8
            // bytes, and type 4 reads an Int32 n and skips n bytes.
            for (uint index = 0; index < optionalCount; ++index)
            {
                ushort VarHeader;
                bSuccess = StreamHelper.Load(stream, out VarHeader, bRequareByteOrder);
                if (!bSuccess) { return false; }
                ushort wireType = (ushort)(VarHeader & 0x7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1); // UInt8
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2); // UInt16
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4); // UInt32
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8); // UInt64
                }
                else if (4 == wireType)
                {
                    int skipLength = 0;
                    bSuccess = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                    if (!bSuccess) { return false; }
                    StreamHelper.Skip(stream, skipLength);
                }
                else
                {
                    // Invalid Header Type;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the 36 bytes written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;
            {
                bSuccess = StreamHelper.Load(stream, out accountUid, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out winLoseResult, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out rakebackMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out eventMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            return true;
        }


        public override string ToString() {
           JsonObjectCollection res = new JsonObjectCollection();
           if (SaveJSON(res)) {
              return res.ToString();
           }
           return "{}";
        }

       /// <summary>
       /// winLoseResult is written as a JSON number, while accountUid and the money values become
       /// decimal strings; an addMoney of -500 appears as "-500".
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("accountUid", accountUid.ToString())); // accountUid
           Json_root.Add(new JsonNumericValue("winLoseResult", winLoseResult)); // winLoseResult
           Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString())); // addMoney
           Json_root.Add(new JsonStringValue("rakebackMoney", rakebackMoney.ToString())); // rakebackMoney
           Json_root.Add(new JsonStringValue("eventMoney", eventMoney.ToString())); // eventMoney
           return true;
        }

    }
}
