using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
    /// <summary>
    /// Purchase reply: the charge result header followed by the counted item list, laid out exactly
    /// like PurchaseRequest.
    /// </summary>
    public class PurchaseResponse: IDarMsg
    {
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public PurchaseResponse()
        {
            Init();
        }
        public void Init() {
        }
        public void Clear() {
            purchaseResponseInfo.Clear();
            purchaseProductInfos.Clear();
        }
        public IDarMsg NewInstance() {
            return new PurchaseResponse();
        }
        public int GetLength() {
            int len = 0;
            len += purchaseResponseInfo.GetLength();
            // The 4-byte count prefix is included even when the list is empty.
            len += 4; /* pr_purchaseProductInfos.Count */
            for (int i = 0; i < purchaseProductInfos.Count; ++i) {
            len += purchaseProductInfos[i].GetLength();
            }
            len += 1; /* opt_fin_ */
            return len;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            {
                if (!purchaseResponseInfo.Save(stream)) {
                    return false;
                }
            }

            {
                // The count is written before the items. A failing item leaves the stream holding
                // the header, the count and some items.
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
        /// This output lacks the final opt_fin_ byte and must be paired with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            if (!purchaseResponseInfo.Save(stream)) {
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
            if (!purchaseResponseInfo.Load(stream, bRequareByteOrder)) {
                return false;
            }
            {
                // The count read here is not bounds-checked. A zero or negative value yields an
                // empty list, and a large one loops until an item fails to load.
                int pr_purchaseProductInfos = 0;
                if (!StreamHelper.Load(stream, out pr_purchaseProductInfos, bRequareByteOrder)) {
                    return false;
                }
                for (int i = 0; i < pr_purchaseProductInfos; ++i) {
                    PurchaseProductInfo obj = new PurchaseProductInfo();
                    if (!obj.Load(stream, bRequareByteOrder)) {
                        return false;
                    }
                    // This appends to existing contents, so call Clear before reusing an instance.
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
            if (!purchaseResponseInfo.Load(stream, bRequareByteOrder)) {
                return false;
            }
            {
                int pr_purchaseProductInfos = 0;
                if (!StreamHelper.Load(stream, out pr_purchaseProductInfos, bRequareByteOrder)) {
                    return false;
                }
                for (int i = 0; i < pr_purchaseProductInfos; ++i) {
                    // Items use the full Load, with their own trailing optional count, even in
                    // this variant. Only the outer opt_fin_ is left off.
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
            JsonChild = new JsonObjectCollection("purchaseResponseInfo");
            if (!purchaseResponseInfo.SaveJSON(JsonChild)) {
                return false;
            }
            Json_root.Add(JsonChild);
            {
                // The list is emitted as a JSON array, even when it has no items.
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
        public PurchaseResponseInfo purchaseResponseInfo = new PurchaseResponseInfo();
        public List<PurchaseProductInfo> purchaseProductInfos = new List<PurchaseProductInfo>();
        public static uint msgid_ = 1462471522;
        public static string msgname_ = "CALVOBEX::Selbelor::PurchaseResponse";
    }
}
