/*
 * Holds a purchase summary keyed by the string kaCI: total and current amounts, total and current
 * counts, and three timestamps. Save and Load move these fields through a binary stream in one
 * fixed order ending with an optional-count byte. GetLength predicts Save's output size, and the
 * WithoutOptional pair omits the trailing byte. ToString renders the fields as JSON through
 * SaveJSON.
 */
using System.IO;
using System.Runtime;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class UserkaCIMonthlyPurchasesInfo : IDarMsg {
        /// <summary>
        /// Starts as "" after Init or Clear and is the only variable-length field, so it alone
        /// makes GetLength depend on content.
        /// </summary>
        public string kaCI;
        public long totalAmount;
        public long currentAmount;
        public int totalCnt;
        public int currentCnt;
        public long currentAmountUpdateDate;
        public long updateDate;
        public long createDate;
        /// <summary>
        /// Returns the static id shared by every instance.
        /// </summary>
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public static uint msgid_ = 221840761;
        public static string msgname_ = "CALVOBEX::CasinoStar::UserkaCIMonthlyPurchasesInfo";
        public UserkaCIMonthlyPurchasesInfo()
        {
            Init();
        }
        public void Init()
        {
            kaCI = "";
            totalAmount = 0;
            currentAmount = 0;
            totalCnt = 0;
            currentCnt = 0;
            currentAmountUpdateDate = 0;
            updateDate = 0;
            createDate = 0;
        }
        /// <summary>
        /// Resets exactly what Init sets, giving the same state as a newly constructed object.
        /// </summary>
        public void Clear()
        {
            kaCI = "";
            totalAmount = 0;
            currentAmount = 0;
            totalCnt = 0;
            currentCnt = 0;
            currentAmountUpdateDate = 0;
            updateDate = 0;
            createDate = 0;
        }
        /// <summary>
        /// Gives code that holds only an IDarMsg a fresh default object of this type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UserkaCIMonthlyPurchasesInfo();
        }
        /// <summary>
        /// Counts 4 plus the byte count defaultEncoder_ gives for kaCI, then 8 per long, 4 per int,
        /// and 1 for the optional-count byte. With an empty kaCI the total is 4+8+8+4+4+8+8+8+1 =
        /// 53.
        /// </summary>
        public int GetLength()
        {
            int Length_ = 0;
            Length_ += 4;  // kaCI
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(kaCI);
            Length_ += 8;  // totalAmount
            Length_ += 8;  // currentAmount
            Length_ += 4;  // totalCnt
            Length_ += 4;  // currentCnt
            Length_ += 8;  // currentAmountUpdateDate
            Length_ += 8;  // updateDate
            Length_ += 8;  // createDate
            Length_ += 1;	// optionalCount
            return Length_;
        }
        /// <summary>
        /// Field order here must match Load exactly, because nothing in the stream marks which
        /// field is which.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, kaCI);
            StreamHelper.Save(stream, totalAmount);
            StreamHelper.Save(stream, currentAmount);
            StreamHelper.Save(stream, totalCnt);
            StreamHelper.Save(stream, currentCnt);
            StreamHelper.Save(stream, currentAmountUpdateDate);
            StreamHelper.Save(stream, updateDate);
            StreamHelper.Save(stream, createDate);

            // No optional fields are written, yet Load always reads this byte, so it must stay.
            byte optionalCount = 0x00;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// Writes one byte less than GetLength reports, and must be read back with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, kaCI);
            StreamHelper.Save(stream, totalAmount);
            StreamHelper.Save(stream, currentAmount);
            StreamHelper.Save(stream, totalCnt);
            StreamHelper.Save(stream, currentCnt);
            StreamHelper.Save(stream, currentAmountUpdateDate);
            StreamHelper.Save(stream, updateDate);
            StreamHelper.Save(stream, createDate);

            return true;
        }

        /// <summary>
        /// A failed read returns false immediately, leaving the fields before it updated and the
        /// rest unchanged.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out kaCI, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out totalAmount, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out currentAmount, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out totalCnt, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out currentCnt, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out currentAmountUpdateDate, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out updateDate, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out createDate, bRequareByteOrder)) {return false;}
            byte optionalEnd_ = 0;
            if (false == StreamHelper.Load(stream, out optionalEnd_, bRequareByteOrder)) {return false;}

            // Skips unknown optional fields: the tag's low three bits select 1, 2, 4 or 8 bytes
            // for types 0 to 3. Type 4 reads an int length and skips that many bytes, and types 5
            // to 7 skip nothing after the tag.
            for (uint i = 0; i < optionalEnd_; i++)
            {
                ushort optionalTag = 0;
                if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {return false;}
                ushort wireType = (ushort)(optionalTag & 7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int skipLength = 0;
                    if (false == StreamHelper.Load(stream, out skipLength, bRequareByteOrder)) {return false;}
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Stops after createDate and reads no optional-count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out kaCI, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out totalAmount, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out currentAmount, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out totalCnt, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out currentCnt, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out currentAmountUpdateDate, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out updateDate, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out createDate, bRequareByteOrder)) {return false;}

            return true;
        }
        /// <summary>
        /// SaveJSON here always returns true, so the text is always the full object.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("kaCI", kaCI));
            // The long amounts and dates are written as decimal strings; the two int counts are
            // written as numbers.
            Json_root.Add(new JsonStringValue("totalAmount", totalAmount.ToString()));
            Json_root.Add(new JsonStringValue("currentAmount", currentAmount.ToString()));
            Json_root.Add(new JsonNumericValue("totalCnt", totalCnt));
            Json_root.Add(new JsonNumericValue("currentCnt", currentCnt));
            Json_root.Add(new JsonStringValue("currentAmountUpdateDate", currentAmountUpdateDate.ToString()));
            Json_root.Add(new JsonStringValue("updateDate", updateDate.ToString()));
            Json_root.Add(new JsonStringValue("createDate", createDate.ToString()));

            return true;
        }
    }
}
