using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    /// <summary>
    /// Buy request: the purchase header followed by a counted list of item lines.
    /// </summary>
    public class PurchaseRequest: IDarMsg
    {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public PurchaseRequest()
        {
            Init();
        }
        public void Init() {
        }
        public void Clear() {
            purchaseInfo.Clear();
            purchaseProductInfos.Clear();
        }
        public IDarMsg NewInstance() {
            return new PurchaseRequest();
        }
        public int GetLength() {
            int len = 0;
            len += purchaseInfo.GetLength();
            // The item count is written as a 4-byte int before the items, so an empty list still
            // costs 4 bytes.
            len += 4; /* pr_purchaseProductInfos.Count */
            for (int i = 0; i < purchaseProductInfos.Count; ++i) {
            len += purchaseProductInfos[i].GetLength();
            }
            len += 1; /* opt_fin_ */
            return len;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            {
                if (!purchaseInfo.Save(stream)) {
                    return false;
                }
            }

            {
                // The count is taken once before the loop and written before any item. A failing
                // item returns false after some bytes are already written, leaving the stream
                // partially written.
                int pr_purchaseProductInfos = purchaseProductInfos.Count;
                StreamHelper.Save(stream, pr_purchaseProductInfos);
                for (int i = 0; i < pr_purchaseProductInfos; ++i) {
                    if (!purchaseProductInfos[i].Save(stream)) {
                        return false;
                    }
                }
            }

            {
                byte opt_fin_ = 0;
                StreamHelper.Save(stream, opt_fin_);
            }

            return true;
        }
        /// <summary>
        /// Only the outer opt_fin_ byte is omitted here. The header and items still carry their
        /// own.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            if (!purchaseInfo.Save(stream)) {
                return false;
            }
            int pr_purchaseProductInfos = purchaseProductInfos.Count;
            StreamHelper.Save(stream, pr_purchaseProductInfos);
            for (int i = 0; i < pr_purchaseProductInfos; ++i) {
                if (!purchaseProductInfos[i].Save(stream)) {
                    return false;
                }
            }
            return true;
        }
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            if (!purchaseInfo.Load(stream, bRequareByteOrder)) {
                return false;
            }
            {
                // The count comes from the wire and is trusted as is. A zero or negative value
                // adds no items.
                int pr_purchaseProductInfos = 0;
                if (!StreamHelper.Load(stream, out pr_purchaseProductInfos, bRequareByteOrder)) {
                    return false;
                }
                // Each item is read with the full Load, so it expects its own opt_fin_ byte. This
                // matches Save writing items with the full Save, even from SaveWithoutOptional.
                for (int i = 0; i < pr_purchaseProductInfos; ++i) {
                    PurchaseProductInfo obj = new PurchaseProductInfo();
                    if (!obj.Load(stream, bRequareByteOrder)) {
                        return false;
                    }
                    // Loaded items are appended to the existing list, so Load into a reused
                    // instance without Clear keeps the old items.
                    purchaseProductInfos.Add(obj);
                }
            }

            {
                byte opt_fin_ = 0;
                if (!StreamHelper.Load(stream, out opt_fin_, bRequareByteOrder)) {
                    return false;
                }
                for (uint ix_ = 0; ix_ < opt_fin_; ++ix_) {
                    UInt16 optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {
                        return false;
                    }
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
            if (!purchaseInfo.Load(stream, bRequareByteOrder)) {
                return false;
            }
            {
                int pr_purchaseProductInfos = 0;
                if (!StreamHelper.Load(stream, out pr_purchaseProductInfos, bRequareByteOrder)) {
                    return false;
                }
                for (int i = 0; i < pr_purchaseProductInfos; ++i) {
                    PurchaseProductInfo obj = new PurchaseProductInfo();
                    if (!obj.Load(stream, bRequareByteOrder)) {
                        return false;
                    }
                    purchaseProductInfos.Add(obj);
                }
            }
            return true;
        }
        public override string ToString() {
            JsonObjectCollection root_obj_ = new JsonObjectCollection();
            if (!SaveJSON(root_obj_)) return "{}";
            return root_obj_.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root) {
            JsonObjectCollection JsonChild;
            JsonChild = new JsonObjectCollection("purchaseInfo");
            if (!purchaseInfo.SaveJSON(JsonChild)) {
                return false;
            }
            Json_root.Add(JsonChild);
            {
                // Items become a JSON array of unnamed objects in list order.
                JsonArrayCollection a = new JsonArrayCollection("purchaseProductInfos");
                for (int i=0; i<purchaseProductInfos.Count; ++i) {
                    JsonObjectCollection j = new JsonObjectCollection();
                    if (!purchaseProductInfos[i].SaveJSON(j)) {
                        return false;
                    }
                    a.Add(j);
                }
                Json_root.Add(a);
            }
            return true;
        }
        public PurchaseInfo purchaseInfo = new PurchaseInfo();
        public List<PurchaseProductInfo> purchaseProductInfos = new List<PurchaseProductInfo>();
        public static uint msgid_ = 1869673817;
        public static string msgname_ = "CALVOBEX::Selbelor::PurchaseRequest";
    }
}
