/*
 * Carries a deposit change for one tuid as a binary message with four fixed fields and an empty
 * optional section, and renders it as JSON. Save writes the fields, then a single zero byte. Load
 * reads that byte back as the optional-entry count, so its skip loop runs zero times, and entries
 * from streams with extra fields are skipped by wire type. GetLength counts exactly what Save
 * writes. The WithoutOptional pair leaves out that trailing byte on both sides.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.HostManager
{
    public class UpdateDepositMoneyInfo : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
         public static uint msgid_ = (uint)636636349;

        public string GetMessageName() { return msgname_; }
         public static string msgname_ = "Odin::HostManager::UpdateDepositMoneyInfo";

        public Int64 tuid;
        public Int64 addDeposite;
        public Int64 resultDeposite;
        public string reason;

        public UpdateDepositMoneyInfo()
        {
            Init();
        }

        public void Init()
        {
            tuid = 0;
            addDeposite = 0;
            resultDeposite = 0;
            reason = "";

        }
        
        public void Clear()
        {
            tuid = 0;
            addDeposite = 0;
            resultDeposite = 0;
            reason = "";

        }

        public IDarMsg NewInstance()
        {
            return new UpdateDepositMoneyInfo();
        }

        /// <summary>
        /// Three Int64 fields (24 bytes), a 4-byte string count plus reason's encoded bytes, and 1
        /// for the terminator; an empty reason gives 29.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += 8;
            Length += 8;
            Length += 8;
            Length += 4;
            Length += StreamHelper.defaultEncoder_.GetByteCount(reason);
            // VarHeader
            Length++; // Terminator
            return Length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tuid);
            StreamHelper.Save(stream, addDeposite);
            StreamHelper.Save(stream, resultDeposite);
            StreamHelper.Save(stream, reason);
            {
                // Sits where the optional count goes in messages that have optional fields, so a
                // count of zero marks this message as having none.
                byte Terminator = 0;
                StreamHelper.Save(stream, Terminator);
            }
            return true;
        }

        /// <summary>
        /// The output is one byte shorter than GetLength reports, so it must be read with
        /// LoadWithoutOptional, which expects no trailing byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tuid);
            StreamHelper.Save(stream, addDeposite);
            StreamHelper.Save(stream, resultDeposite);
            StreamHelper.Save(stream, reason);
            return true;
        }

        /// <summary>
        /// Reads the fixed fields in Save's order; any failed read returns false with the earlier
        /// fields already overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;

            {
                bSuccess = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out addDeposite, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out resultDeposite, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out reason, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            byte optionalCount = 0;
            bSuccess = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!bSuccess) { return false; }
            // No optional field is defined here, so every entry is skipped. Wire types 0 to 3 skip
            // 1, 2, 4 or 8 bytes, and type 4 skips an Int32 length followed by that many bytes;
            // for example, a header whose low bits are 2 skips 4 bytes.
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
        /// Reads the four fields only and no terminator, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;
            {
                bSuccess = StreamHelper.Load(stream, out tuid, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out addDeposite, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out resultDeposite, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out reason, bRequareByteOrder);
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
       /// The Int64 amounts are stored as decimal strings, so JSON readers see text rather than
       /// numbers.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("tuid", tuid.ToString())); // tuid
           Json_root.Add(new JsonStringValue("addDeposite", addDeposite.ToString())); // addDeposite
           Json_root.Add(new JsonStringValue("resultDeposite", resultDeposite.ToString())); // resultDeposite
           Json_root.Add(new JsonStringValue("reason", reason)); // reason
           return true;
        }

    }
}
