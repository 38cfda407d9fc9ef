using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    /// <summary>
    /// Charge result: a charge number plus four cash amounts, all fixed-size with no nested parts.
    /// </summary>
    public class PurchaseResponseInfo: IDarMsg
    {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public PurchaseResponseInfo()
        {
            Init();
        }
        public void Init() {
            GChargeNo = 0;
            AccmCash = 0;
            PGCash = 0;
            ChargeAccmCash = 0;
            ChargePGCash = 0;
        }
        /// <summary>
        /// This matches Init, since there is no nested state to clear.
        /// </summary>
        public void Clear() {
            GChargeNo = 0;
            AccmCash = 0;
            PGCash = 0;
            ChargeAccmCash = 0;
            ChargePGCash = 0;
        }
        public IDarMsg NewInstance() {
            return new PurchaseResponseInfo();
        }
        /// <summary>
        /// The length is fixed at 8 + 4*4 + 1 = 25 bytes, because no field has a variable size.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += 8; /* GChargeNo */
            len += 4; /* AccmCash */
            len += 4; /* PGCash */
            len += 4; /* ChargeAccmCash */
            len += 4; /* ChargePGCash */
            len += 1; /* opt_fin_ */
            return len;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, GChargeNo);
            StreamHelper.Save(stream, AccmCash);
            StreamHelper.Save(stream, PGCash);
            StreamHelper.Save(stream, ChargeAccmCash);
            StreamHelper.Save(stream, ChargePGCash);

            {
                byte opt_fin_ = 0;
                StreamHelper.Save(stream, opt_fin_);
            }

            return true;
        }
        /// <summary>
        /// This leaves off the opt_fin_ byte, so the output is 24 bytes.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, GChargeNo);
            StreamHelper.Save(stream, AccmCash);
            StreamHelper.Save(stream, PGCash);
            StreamHelper.Save(stream, ChargeAccmCash);
            StreamHelper.Save(stream, ChargePGCash);
            return true;
        }
        /// <summary>
        /// Fields are read in Save's order. A failure leaves the earlier fields already
        /// overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            if (!StreamHelper.Load(stream, out GChargeNo, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out AccmCash, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out PGCash, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ChargeAccmCash, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ChargePGCash, bRequareByteOrder)) {
                return false;
            }

            {
                byte opt_fin_ = 0;
                if (!StreamHelper.Load(stream, out opt_fin_, bRequareByteOrder)) {
                    return false;
                }
                // Unknown trailing optional fields are skipped by wire type so newer senders stay
                // readable. A count of zero ends the message right after ChargePGCash.
                for (uint ix_ = 0; ix_ < opt_fin_; ++ix_) {
                    UInt16 optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {
                        return false;
                    }
                    // Only the low three bits of the tag pick the skip width.
                    UInt16 wt_ = (UInt16)(optionalTag & ((1 << 3) - 1));
                    if (StreamHelper.eIDarMsgFieldType.eType_bool == wt_) {
                        StreamHelper.Skip(stream, 1);
                    } else if (StreamHelper.eIDarMsgFieldType.eType_byte == wt_) {
                        StreamHelper.Skip(stream, 2);
                    } else if (StreamHelper.eIDarMsgFieldType.eType_uint == wt_) {
                        StreamHelper.Skip(stream, 4);
                    } else if (StreamHelper.eIDarMsgFieldType.eType_ulong == wt_) {
                        StreamHelper.Skip(stream, 8);
                    } else if (StreamHelper.eIDarMsgFieldType.eType_string == wt_) {
                        int length_ = 0;
                        if (!StreamHelper.Load(stream, out length_, bRequareByteOrder)) {
                            return false;
                        }
                        StreamHelper.Skip(stream, length_);
                    }
                }
            }

            return true;
        }
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            if (!StreamHelper.Load(stream, out GChargeNo, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out AccmCash, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out PGCash, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ChargeAccmCash, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ChargePGCash, bRequareByteOrder)) {
                return false;
            }
            return true;
        }
        public override string ToString() {
            JsonObjectCollection root_obj_ = new JsonObjectCollection();
            if (!SaveJSON(root_obj_)) return "{}";
            return root_obj_.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root) {
            // GChargeNo is a long, so it goes out as a string to keep every digit. The uint cash
            // fields fit in a long and stay numeric.
            Json_root.Add(new JsonStringValue("GChargeNo", GChargeNo.ToString()));
            Json_root.Add(new JsonNumericValue("AccmCash", (long)AccmCash));
            Json_root.Add(new JsonNumericValue("PGCash", (long)PGCash));
            Json_root.Add(new JsonNumericValue("ChargeAccmCash", (long)ChargeAccmCash));
            Json_root.Add(new JsonNumericValue("ChargePGCash", (long)ChargePGCash));
            return true;
        }
        public long GChargeNo;
        public uint AccmCash;
        public uint PGCash;
        public uint ChargeAccmCash;
        public uint ChargePGCash;
        public static uint msgid_ = 4176049510;
        public static string msgname_ = "CALVOBEX::Selbelor::PurchaseResponseInfo";
    }
}
