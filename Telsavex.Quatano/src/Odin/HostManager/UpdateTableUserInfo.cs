/*
 * Wraps a nested TableUserInfo together with a tuid as a binary message with no defined optional
 * fields, and renders both as nested JSON. Save and Load handle tuid themselves and pass the same
 * stream to userInfo's own Save and Load, so the nested bytes sit between tuid and the zero
 * terminator. GetLength and SaveJSON likewise delegate to userInfo. Load treats the terminator as
 * the optional-entry count and skips any tagged entries by wire type.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.HostManager
{
    public class UpdateTableUserInfo : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
         public static uint msgid_ = (uint)2421161776;

        public string GetMessageName() { return msgname_; }
         public static string msgname_ = "Odin::HostManager::UpdateTableUserInfo";

        public Int64 tuid;
        /// <summary>
        /// Created with the instance and never replaced here; Clear resets its contents in place.
        /// </summary>
        public TableUserInfo userInfo = new TableUserInfo();

        public UpdateTableUserInfo()
        {
            Init();
        }

        /// <summary>
        /// Resets only tuid. userInfo is already a new instance from its initializer when the
        /// constructor runs, but a later Init call leaves its contents as they are.
        /// </summary>
        public void Init()
        {
            tuid = 0;

        }
        
        public void Clear()
        {
            tuid = 0;
            userInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new UpdateTableUserInfo();
        }

        /// <summary>
        /// Counts 8 for tuid, whatever userInfo reports for itself, and 1 for the terminator, so
        /// the total is userInfo.GetLength() + 9.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += 8;
            Length += userInfo.GetLength();
            // VarHeader
            Length++; // Terminator
            return Length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tuid);
            // If the nested save fails, this returns false after tuid and possibly part of
            // userInfo are already on the stream, and no terminator is written.
            if (!userInfo.Save(stream))
            {
                return false;
            }
            {
                byte Terminator = 0;
                StreamHelper.Save(stream, Terminator);
            }
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tuid);
            // Uses userInfo's full Save as well, so only this message's own trailing byte is left
            // out.
            if (!userInfo.Save(stream)) 
            { 
                return false; 
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;

            {
                bSuccess = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                // The nested part is read with userInfo's full Load, matching the userInfo.Save
                // call in Save.
                bSuccess = userInfo.Load(stream, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            byte optionalCount = 0;
            bSuccess = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!bSuccess) { return false; }
            // Every entry is skipped by its wire type, since this message defines no tagged
            // fields.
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

        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;
            {
                bSuccess = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                // Uses the nested full Load, the counterpart of the userInfo.Save call in
                // SaveWithoutOptional.
                bSuccess = userInfo.Load(stream, bRequareByteOrder);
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

       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("tuid", tuid.ToString())); // tuid
           // The nested object gets its own collection named "userInfo", so it appears as a member
           // object. If its SaveJSON fails, nothing is added for it, this returns false and
           // ToString falls back to "{}".
           System.Net.Json.JsonObjectCollection userInfo_collection = new System.Net.Json.JsonObjectCollection("userInfo");
           if (!userInfo.SaveJSON(userInfo_collection))
           {
               return false;
           }
           Json_root.Add(userInfo_collection);
           return true;
        }

    }
}
