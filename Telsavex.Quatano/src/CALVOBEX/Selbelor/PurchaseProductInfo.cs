using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    /// <summary>
    /// One purchased item line: its numeric attributes, three free-text stat strings and a nested
    /// reward.
    /// </summary>
    public class PurchaseProductInfo: IDarMsg
    {
        public PurchaseProductInfo()
        {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            ItemCategory = 0;
            ItemID = 0;
            ItemUnitCnt = 0;
            ItemUnitPrice = 0;
            ItemType = 0;
            StatProperty1 = "";
            StatProperty2 = "";
            StatProperty3 = "";
        }
        /// <summary>
        /// Unlike Init, this also clears reward. Init runs before reward holds anything worth
        /// resetting.
        /// </summary>
        public void Clear() {
            ItemCategory = 0;
            ItemID = 0;
            ItemUnitCnt = 0;
            ItemUnitPrice = 0;
            ItemType = 0;
            StatProperty1 = "";
            StatProperty2 = "";
            StatProperty3 = "";
            reward.Clear();
        }
        public IDarMsg NewInstance() {
            return new PurchaseProductInfo();
        }
        /// <summary>
        /// The fixed part is 2+8+2+4+2 = 18 bytes, plus 12 for the three string prefixes and 1 for
        /// opt_fin_. With empty strings the total is 31 plus the reward length.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += 2; /* ItemCategory */
            len += 8; /* ItemID */
            len += 2; /* ItemUnitCnt */
            len += 4; /* ItemUnitPrice */
            len += 2; /* ItemType */
            // Each string costs a 4-byte length prefix plus its encoded byte count, not its
            // character count. For example, "abc" under a single-byte encoding adds 4 + 3 = 7.
            len += 4; /* StatProperty1 length */
            len += StreamHelper.defaultEncoder_.GetByteCount(StatProperty1); /* StatProperty1 */
            len += 4; /* StatProperty2 length */
            len += StreamHelper.defaultEncoder_.GetByteCount(StatProperty2); /* StatProperty2 */
            len += 4; /* StatProperty3 length */
            len += StreamHelper.defaultEncoder_.GetByteCount(StatProperty3); /* StatProperty3 */
            len += reward.GetLength();
            len += 1; /* opt_fin_ */
            return len;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, ItemCategory);
            StreamHelper.Save(stream, ItemID);
            StreamHelper.Save(stream, ItemUnitCnt);
            StreamHelper.Save(stream, ItemUnitPrice);
            StreamHelper.Save(stream, ItemType);
            StreamHelper.Save(stream, StatProperty1);
            StreamHelper.Save(stream, StatProperty2);
            StreamHelper.Save(stream, StatProperty3);

            {
                if (!reward.Save(stream)) {
                    return false;
                }
            }

            {
                // Save always writes a zero optional count, since this type defines no optional
                // fields of its own.
                byte opt_fin_ = 0;
                StreamHelper.Save(stream, opt_fin_);
            }

            return true;
        }
        /// <summary>
        /// This omits the opt_fin_ byte, so its output must be read with LoadWithoutOptional. Load
        /// would read the next byte as an optional count.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, ItemCategory);
            StreamHelper.Save(stream, ItemID);
            StreamHelper.Save(stream, ItemUnitCnt);
            StreamHelper.Save(stream, ItemUnitPrice);
            StreamHelper.Save(stream, ItemType);
            StreamHelper.Save(stream, StatProperty1);
            StreamHelper.Save(stream, StatProperty2);
            StreamHelper.Save(stream, StatProperty3);
            if (!reward.Save(stream)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fields are read in the order Save writes them. On a false return, the fields read before
        /// the failure keep their new values and the rest keep their old ones.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            if (!StreamHelper.Load(stream, out ItemCategory, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemID, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemUnitCnt, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemUnitPrice, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemType, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out StatProperty1, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out StatProperty2, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out StatProperty3, bRequareByteOrder)) {
                return false;
            }

            {
                if (!reward.Load(stream, bRequareByteOrder)) {
                    return false;
                }
            }

            {
                byte opt_fin_ = 0;
                if (!StreamHelper.Load(stream, out opt_fin_, bRequareByteOrder)) {
                    return false;
                }
                // opt_fin_ counts trailing optional fields this version does not know. Each is
                // skipped so a newer sender's extra fields do not break decoding; a count of zero
                // skips nothing.
                for (uint ix_ = 0; ix_ < opt_fin_; ++ix_) {
                    UInt16 optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {
                        return false;
                    }
                    // Only the low three bits of the tag select the wire type; the upper bits are
                    // ignored here, so an unknown optional field is skipped by size alone without
                    // knowing its id.
                    UInt16 wt_ = (UInt16)(optionalTag & ((1 << 3) - 1));
                    // A tag whose wire type matches none of these branches is consumed without
                    // skipping any payload, so the next read starts right after the tag.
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
            if (!StreamHelper.Load(stream, out ItemCategory, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemID, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemUnitCnt, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemUnitPrice, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out ItemType, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out StatProperty1, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out StatProperty2, bRequareByteOrder)) {
                return false;
            }
            if (!StreamHelper.Load(stream, out StatProperty3, bRequareByteOrder)) {
                return false;
            }
            if (!reward.Load(stream, bRequareByteOrder)) {
                return false;
            }
            return true;
        }
        public override string ToString() {
            JsonObjectCollection root_obj_ = new JsonObjectCollection();
            // If a nested SaveJSON fails, the whole text becomes "{}" and not a partial object.
            if (!SaveJSON(root_obj_)) return "{}";
            return root_obj_.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root) {
            Json_root.Add(new JsonNumericValue("ItemCategory", (int)ItemCategory));
            // ItemID is a long and is written as a string, so large ids reach JSON readers without
            // losing digits to floating-point numbers.
            Json_root.Add(new JsonStringValue("ItemID", ItemID.ToString()));
            Json_root.Add(new JsonNumericValue("ItemUnitCnt", (int)ItemUnitCnt));
            Json_root.Add(new JsonNumericValue("ItemUnitPrice", (long)ItemUnitPrice));
            Json_root.Add(new JsonNumericValue("ItemType", (int)ItemType));
            Json_root.Add(new JsonStringValue("StatProperty1", StatProperty1));
            Json_root.Add(new JsonStringValue("StatProperty2", StatProperty2));
            Json_root.Add(new JsonStringValue("StatProperty3", StatProperty3));

            {
                var JsonChild = new JsonObjectCollection("reward");
                if (!reward.SaveJSON(JsonChild)) {
                    return false;
                }
                Json_root.Add(JsonChild);
            }

            return true;
        }
        public PurchaseReward reward = new PurchaseReward();
        public ushort ItemCategory;
        public long ItemID;
        public ushort ItemUnitCnt;
        public uint ItemUnitPrice;
        public ushort ItemType;
        public string StatProperty1;
        public string StatProperty2;
        public string StatProperty3;
        /// <summary>
        /// msgid_ and msgname_ are public static and can be assigned, so every instance reports
        /// whatever value was stored last.
        /// </summary>
        public static uint msgid_ = 3034782179;
        public static string msgname_ = "CALVOBEX::Selbelor::PurchaseProductInfo";
    }
}
