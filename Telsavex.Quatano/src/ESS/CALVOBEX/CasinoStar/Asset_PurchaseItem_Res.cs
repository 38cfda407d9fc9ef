/*
 * Holds the reply to an item purchase and moves it between its fields, a binary stream and JSON.
 * Save writes the fixed fields in declaration order, with userKey and purchaseItemResult written
 * by their own Save, and ends with an optional-field count of zero. Load reads the same order,
 * then walks and skips any optional fields it finds, since this message defines none. GetLength
 * must report exactly the bytes Save writes, so the two change together. The WithoutOptional pair
 * leaves out the trailing count byte and must only be used with each other.
 */
using System.IO;
using System.Net.Json;
using System.Text;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class Asset_PurchaseItem_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public string productId;
        public int assetKey;
        public int purchaseCnt;
        /// <summary>
        /// userKey and purchaseItemResult are created by field initializers, so Clear, Load,
        /// GetLength and SaveJSON call into them without null checks; setting either to null makes
        /// those methods throw.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.ItemInfoListResult purchaseItemResult = new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();
        /// <summary>
        /// Static, so one id and name are shared by every instance and returned by GetMessageId and
        /// GetMessageName.
        /// </summary>
        public static uint msgid_ = 3745902184;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::Asset_PurchaseItem_Res";
        // Method
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        // constructor
        public Asset_PurchaseItem_Res()
        {
            Init();
        }
        /// <summary>
        /// Sets only the scalar fields. The constructor calls it right after the nested objects are
        /// created, so they are left untouched. errorCode starts at 408 rather than 0.
        /// </summary>
        public void Init()
        {
            seqKey = (uint)0;
            errorCode = (uint)408;
            productId =  "";
            assetKey = 0;
            purchaseCnt = 0;
        }

        // Clear
        public void Clear()
        {
            // Unlike Init, Clear sets errorCode to 0 and also resets both nested objects, so a
            // cleared instance differs from a new one in errorCode.
            seqKey = (uint)0;
            errorCode = 0;
            userKey.Clear();
            productId =  "";
            assetKey = 0;
            purchaseCnt = 0;
            purchaseItemResult.Clear();
        }

        // NewInstance
        public IDarMsg NewInstance()
        {
            // Returns a new instance with Init defaults, not a copy of this one's fields.
            Asset_PurchaseItem_Res Asset_PurchaseItem_Res_instance = new Asset_PurchaseItem_Res();
            return Asset_PurchaseItem_Res_instance;
        }

        // GetLength
        public int GetLength()
        {
            // Adds 4 bytes each for seqKey, errorCode, assetKey and purchaseCnt, a 4-byte length
            // prefix plus the encoded bytes of productId, the nested sizes, and 1 byte for the
            // optional count.
            int length = 0;
            length += 4; // seqKey
            length += 4; // errorCode
            length += userKey.GetLength();
            length += 4; // productId
            // Counts encoded bytes, not characters. For example, if defaultEncoder_ yields 3 bytes
            // for productId, the field adds 4 + 3 = 7.
            length += StreamHelper.defaultEncoder_.GetByteCount(productId);
            length += 4; // assetKey
            length += 4; // purchaseCnt
            length += purchaseItemResult.GetLength();
            // Matches the count byte at the end of Save, so SaveWithoutOptional writes one byte
            // less than this total.
            length += 1; // optional
            return length;
        }

        // Encoder
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            // A failing nested Save stops the write and returns false, and the bytes already
            // written stay on the stream.
            if ( ! userKey.Save(stream) )
				return false;
            StreamHelper.Save(stream, productId);
            StreamHelper.Save(stream, assetKey);
            StreamHelper.Save(stream, purchaseCnt);
            if ( ! purchaseItemResult.Save(stream) )
				return false;

            // No optional fields are defined for this message, so the count is always 0 and no
            // tagged fields follow it.
            byte optionalCount = (byte)0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }

        /// <summary>
        /// Same layout as Save but without the trailing count byte. The reader must use
        /// LoadWithoutOptional, because Load would try to read a count that is not there.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if ( ! userKey.Save(stream) )
				return false;
            StreamHelper.Save(stream, productId);
            StreamHelper.Save(stream, assetKey);
            StreamHelper.Save(stream, purchaseCnt);
            if ( ! purchaseItemResult.Save(stream) )
				return false;

            return true;
        }

        /// <summary>
        /// Reads in exactly Save's order and returns false at the first failed read; fields loaded
        /// before the failure keep their new values. bRequareByteOrder is passed unchanged to every
        /// read, nested ones included.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder = false)
        {
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
				return false;
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out productId, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out assetKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out purchaseCnt, bRequareByteOrder) )
				return false;
            if ( ! purchaseItemResult.Load(stream, bRequareByteOrder) )
				return false;

            byte optionalCount;
            if ( ! StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) )
				return false;
            // Each optional field starts with a 16-bit header: the bits above the low three give
            // the tag number and the low three give the value type. No tag is known here, so every
            // field falls to default and is skipped by the size of its type.
            uint item_cnt = 0;
            for (item_cnt = 0; item_cnt < optionalCount; item_cnt ++)
            {
                ushort Field_Header;
                if(!StreamHelper.Load(stream, out Field_Header, bRequareByteOrder))
                    return false;
                ushort tag_no = (ushort)(Field_Header >> 3);
                ushort tag_type = (ushort)(Field_Header & 7);
                switch(tag_no)
                {
                    default:
                        if(0 == tag_type)
                        {
                            StreamHelper.Skip(stream,1);
                        }
                        else if(1 == tag_type)
                        {
                            StreamHelper.Skip(stream,2);
                        }
                        else if(2 == tag_type)
                        {
                            StreamHelper.Skip(stream,4);
                        }
                        else if(3 == tag_type)
                        {
                            StreamHelper.Skip(stream,8);
                        }
                        else if(4 == tag_type)
                        {
                            // A type 4 value is a 4-byte int length followed by that many bytes,
                            // which are skipped without being read.
                            int string_len = 0;
                            if(!StreamHelper.Load(stream,out string_len,bRequareByteOrder))
                                return false;
                            StreamHelper.Skip(stream,string_len);
                        }
                        break;
                }
            }


            // Any optional fields have now been consumed, so the stream sits at the end of this
            // message.
            return true;
        }
        /// <summary>
        /// Mirrors SaveWithoutOptional: it reads no count byte and handles no optional fields.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = false)
        {
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
				return false;
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out productId, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out assetKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out purchaseCnt, bRequareByteOrder) )
				return false;
            if ( ! purchaseItemResult.Load(stream, bRequareByteOrder) )
				return false;

            return true;
        }

        // Json
        public override string ToString()
        {
            // If any nested SaveJSON fails, the partly built object is discarded and the literal
            // "{}" is returned instead.
            JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds the fields in binary order, with userKey and purchaseItemResult as named nested
        /// objects. It returns false at the first nested failure, and the fields added before that
        /// point stay in Json_root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey",seqKey));
            Json_root.Add(new JsonNumericValue("errorCode",errorCode));
				JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(json_userKey))
					return false ;
				Json_root.Add(json_userKey);
            Json_root.Add(new JsonStringValue("productId",productId));
            Json_root.Add(new JsonNumericValue("assetKey",assetKey));
            Json_root.Add(new JsonNumericValue("purchaseCnt",purchaseCnt));
				JsonObjectCollection json_purchaseItemResult = new JsonObjectCollection("purchaseItemResult");
				if (!purchaseItemResult.SaveJSON(json_purchaseItemResult))
					return false ;
				Json_root.Add(json_purchaseItemResult);

            return true;
        }

    }
}
