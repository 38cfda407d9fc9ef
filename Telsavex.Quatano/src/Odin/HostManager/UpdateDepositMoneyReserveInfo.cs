/*
 * Carries a deposit amount, a reason text and an integer reserve code for one tuid as a binary
 * message with no defined optional fields, and renders it as JSON. Save writes the fields in
 * declaration order and ends with a zero byte that Load reads as the optional-entry count. Load
 * then skips any tagged entries by wire type, so longer streams still parse. GetLength must change
 * with Save whenever a field is added or reordered. SaveWithoutOptional pairs only with
 * LoadWithoutOptional.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Odin.HostManager
{
    public class UpdateDepositMoneyReserveInfo : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
         public static uint msgid_ = (uint)3983858095;

        public string GetMessageName() { return msgname_; }
         public static string msgname_ = "Odin::HostManager::UpdateDepositMoneyReserveInfo";

        public Int64 tuid;
        public Int64 addDeposite;
        public string reason;
        public int reserveCode;

        public UpdateDepositMoneyReserveInfo()
        {
            Init();
        }

        public void Init()
        {
            tuid = 0;
            addDeposite = 0;
            reason = "";
            reserveCode = 0;

        }
        
        public void Clear()
        {
            tuid = 0;
            addDeposite = 0;
            reason = "";
            reserveCode = 0;

        }

        public IDarMsg NewInstance()
        {
            return new UpdateDepositMoneyReserveInfo();
        }

        /// <summary>
        /// Counts 8 + 8 for the Int64 fields, 4 plus the encoded bytes of reason, 4 for reserveCode
        /// and 1 for the terminator; a reason that encodes to 2 bytes gives 25 + 2 = 27.
        /// </summary>
        public int GetLength()
        {
            int Length = 0;
            Length += 8;
            Length += 8;
            Length += 4;
            Length += StreamHelper.defaultEncoder_.GetByteCount(reason);
            Length += 4;
            // VarHeader
            Length++; // Terminator
            return Length;
        }

        /// <summary>
        /// This order is the wire order: the string sits between the Int64 fields and the int, and
        /// Load must read in the same sequence.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tuid);
            StreamHelper.Save(stream, addDeposite);
            StreamHelper.Save(stream, reason);
            StreamHelper.Save(stream, reserveCode);
            {
                // A zero count for the optional section, read back by Load as its count byte.
                byte Terminator = 0;
                StreamHelper.Save(stream, Terminator);
            }
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, tuid);
            StreamHelper.Save(stream, addDeposite);
            StreamHelper.Save(stream, reason);
            StreamHelper.Save(stream, reserveCode);
            return true;
        }

        /// <summary>
        /// Returns false at the first failed read, with the fields read before it already replaced.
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
                bSuccess = StreamHelper.Load(stream, out reason, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out reserveCode, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            byte optionalCount = 0;
            bSuccess = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (!bSuccess) { return false; }
            // Only the header's wire type is used here, to decide how many bytes to skip; no tag
            // is matched for this message.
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
                    // In a length-delimited entry, an Int32 count comes before the payload and
                    // decides how far to skip.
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
        /// Reads the four fields without the terminator, matching SaveWithoutOptional.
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
                bSuccess = StreamHelper.Load(stream, out reason, bRequareByteOrder);
                if (!bSuccess) { return false; }
            }
            {
                bSuccess = StreamHelper.Load(stream, out reserveCode, bRequareByteOrder);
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
       /// reserveCode is an int and goes in as a JSON number, while the Int64 values become
       /// strings.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("tuid", tuid.ToString())); // tuid
           Json_root.Add(new JsonStringValue("addDeposite", addDeposite.ToString())); // addDeposite
           Json_root.Add(new JsonStringValue("reason", reason)); // reason
           Json_root.Add(new JsonNumericValue("reserveCode", reserveCode)); // reserveCode
           return true;
        }

    }
}
