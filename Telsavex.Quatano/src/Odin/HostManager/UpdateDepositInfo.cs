/*
 * Carries a deposit update of four required values and one optional boolean as a binary message,
 * and renders it as JSON for text output. Save writes the required fields in a fixed order, then a
 * one-entry optional section holding the boolean under a tagged header. Load reads the same order
 * and accepts any number of tagged entries, filling the boolean only when its tag appears and
 * stepping over other entries by wire type. GetLength must match Save byte for byte.
 * SaveWithoutOptional pairs only with LoadWithoutOptional, since neither touches the optional
 * section.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.HostManager
{
    public class UpdateDepositInfo : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
         public static uint msgid_ = (uint)3645389360;

        public string GetMessageName() { return msgname_; }
         public static string msgname_ = "Odin::HostManager::UpdateDepositInfo";

        public Int64 addMoney;
        public string payCode;
        public Int64 matchId;
        public string payDesc;
        /// <summary>
        /// The only field sent in the optional section; Load does not reset fields first, so this
        /// keeps its current value when a stream has no entry for its tag.
        /// </summary>
        public bool bCasinoGuaranteeMinusMoney;

        public UpdateDepositInfo()
        {
            Init();
        }

        public void Init()
        {
            addMoney = 0;
            payCode = "";
            matchId = 0;
            payDesc = "";
            bCasinoGuaranteeMinusMoney = false;

        }
        
        /// <summary>
        /// Sets the same defaults as Init, so an instance about to be reused by Load does not carry
        /// over an old bCasinoGuaranteeMinusMoney when the optional entry is absent.
        /// </summary>
        public void Clear()
        {
            addMoney = 0;
            payCode = "";
            matchId = 0;
            payDesc = "";
            bCasinoGuaranteeMinusMoney = false;

        }

        public IDarMsg NewInstance()
        {
            return new UpdateDepositInfo();
        }

        /// <summary>
        /// Sums the bytes Save writes: 8 per Int64, and a 4-byte count plus encoded bytes for each
        /// string. It then adds 1 for the optional count, 2 for the header and 1 for the bool. With
        /// both strings empty the result is 8 + 4 + 8 + 4 + 1 + 2 + 1 = 28.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += 8;
            Length += 4;
            Length += StreamHelper.defaultEncoder_.GetByteCount(payCode);
            Length += 8;
            Length += 4;
            Length += StreamHelper.defaultEncoder_.GetByteCount(payDesc);
            Length++; // optionalCount
            Length += 2; // VarHeader
            Length++; // bCasinoGuaranteeMinusMoney
            return Length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, payCode);
            StreamHelper.Save(stream, matchId);
            StreamHelper.Save(stream, payDesc);
            {
                // Must equal the number of header-plus-value entries that follow, because Load
                // loops exactly that many times.
                byte optionalCount = (byte)1;
                StreamHelper.Save(stream, optionalCount);
            }
            {
                // Packs the field tag into the upper 13 bits and wire type 0, a one-byte payload,
                // into the low 3 bits: 5472 << 3 | 0 = 43776, which still fits a ushort. Load
                // recovers the tag with >> 3 and the type with & 0x7.
                ushort VarHeader = (ushort)(5472 << 3 | 0);
                StreamHelper.Save(stream, VarHeader);
                StreamHelper.Save(stream, bCasinoGuaranteeMinusMoney);
            }
            return true;
        }

        /// <summary>
        /// Writes only the required fields and no count byte, so the output is GetLength() - 4
        /// bytes and must be read back with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, addMoney);
            StreamHelper.Save(stream, payCode);
            StreamHelper.Save(stream, matchId);
            StreamHelper.Save(stream, payDesc);
            return true;
        }

        /// <summary>
        /// Reads fields in Save's order and returns false at the first failed read, with fields
        /// read before the failure already overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;

            {
                bSuccess = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out payCode, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out matchId, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out payDesc, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            // After the required fields, a count byte tells how many tagged optional entries
            // follow; zero means none.
            byte optionalCount = 0;
            bSuccess = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!bSuccess) { return false; }
            for (uint index = 0; index < optionalCount; ++index)
            {
                ushort VarHeader;
                bSuccess = StreamHelper.Load(stream, out VarHeader, bRequareByteOrder);
                if (!bSuccess) { return false; }
                ushort VarHeaderType = (ushort)(VarHeader >> 3);
                ushort wireType = (ushort)(VarHeader & 0x7);
                switch (VarHeaderType)
                {
                // Reads the bool in the form Save wrote it, without checking the wire type.
                case 5472: // bCasinoGuaranteeMinusMoney
                    bSuccess = StreamHelper.Load(stream, out bCasinoGuaranteeMinusMoney, bRequareByteOrder);
                    if (!bSuccess) { return false; }
                    break;

                // An unknown tag is stepped over so streams carrying extra entries still load; the
                // wire type alone decides the payload size.
                default:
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
                        // Wire type 4 carries its own Int32 length before the payload, and that
                        // many bytes are skipped.
                        int skipLength = 0;
                        bSuccess = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                        if (!bSuccess) { return false; }
                        StreamHelper.Skip(stream, skipLength);
                    }
                    else
                    {
                        // Invalid Header Type;
                    }
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Counterpart of SaveWithoutOptional: stops after payDesc and reads no count byte, so
        /// bCasinoGuaranteeMinusMoney keeps its current value.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool bSuccess = false;
            {
                bSuccess = StreamHelper.Load(stream, out addMoney, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out payCode, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out matchId, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out payDesc, bRequareByteOrder);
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
       /// The Int64 values go in as decimal strings rather than JSON numbers, while the bool stays
       /// a JSON boolean. This method always returns true.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString())); // addMoney
           Json_root.Add(new JsonStringValue("payCode", payCode)); // payCode
           Json_root.Add(new JsonStringValue("matchId", matchId.ToString())); // matchId
           Json_root.Add(new JsonStringValue("payDesc", payDesc)); // payDesc
           Json_root.Add(new JsonBooleanValue("bCasinoGuaranteeMinusMoney", bCasinoGuaranteeMinusMoney)); // bCasinoGuaranteeMinusMoney
           return true;
        }

    }
}
