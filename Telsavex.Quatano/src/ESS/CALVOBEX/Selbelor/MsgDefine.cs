/*
 * Four message classes serialize a sequence key, an optional error code and nested records or
 * lists to and from a binary stream and to JSON. Save writes the fields in a fixed order and ends
 * with one zero byte that counts the optional trailing fields, and GetLength predicts that byte
 * total. Load reads the same order, then reads that count and skips each optional field by its
 * type tag. The WithoutOptional variants leave out the trailing count byte on both sides, so
 * writer and reader must use the same pair. ToString goes through SaveJSON, and for responses Init
 * and Clear set different error codes.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.Selbelor
{ // NS_START
    // ESS::CALVOBEX::Selbelor::SetUserActiveAvatar_Req
    public class SetUserActiveAvatar_Req : IDarMsg
    {
        /// <summary>
        /// Identifier returned by GetMessageId. It is static, so every instance reports the same
        /// value, and assigning it changes the id for all of them.
        /// </summary>
        public static uint msgid_ = 910517708;
        /// <summary>
        /// Returned by GetMessageName. The text repeats the namespace path with :: separators
        /// followed by the class name.
        /// </summary>
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::SetUserActiveAvatar_Req";
        /// <summary>
        /// Written first by both Save variants and read first by both Load variants. Init and Clear
        /// both reset it to 0.
        /// </summary>
        public uint seqKey;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Nested records are created by field initializers, so Save, Load and SaveJSON can call
        /// into them without null checks. Clear resets them in place rather than replacing them.
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
        public Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo avatarInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo();

        /// <summary>
        /// The constructor runs Init, which resets only seqKey; the nested records are already
        /// fresh from their initializers.
        /// </summary>
        public SetUserActiveAvatar_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
        }

        /// <summary>
        /// Unlike Init, Clear also resets both nested records, so it returns a reused instance to a
        /// blank state before another Load.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            avatarInfo.Clear();
        }

        /// <summary>
        /// Returns a new default instance of the same concrete type, for callers that hold only an
        /// IDarMsg.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SetUserActiveAvatar_Req();
        }

        /// <summary>
        /// Adds 4 bytes for the uint seqKey, then the nested lengths, then 1 for the trailing count
        /// byte. For example, if userKey reports 8 and avatarInfo reports 12, the total is 4+8+12+1
        /// = 25. That equals what Save writes when each nested GetLength matches its own Save, and
        /// SaveWithoutOptional writes one byte fewer.
        /// </summary>
        public int GetLength()
        {
            int length = 0;

            length += 4;
            length += userKey.GetLength();
            length += avatarInfo.GetLength();

            ++length; // optionalTerminator 의 길이 추가

            return length;
        }

        /// <summary>
        /// Field order here must match Load. If a nested Save fails, the method returns false at
        /// once, and the bytes already written stay in the stream.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
            {
                return false;
            }
            if (false == avatarInfo.Save(stream))
            {
                return false;
            }

            // Load reads this zero back as the optional-field count, so the skip loop there runs
            // zero times.
            byte optionalTerminator = 0;
            StreamHelper.Save(stream, optionalTerminator);
            return true;
        }

        /// <summary>
        /// Same layout as Save but without the trailing count byte. Only LoadWithoutOptional reads
        /// this form correctly, and GetLength overstates its size by one.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
            {
                return false;
            }
            if (false == avatarInfo.Save(stream))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads in Save's order and passes bRequareByteOrder unchanged to every StreamHelper call
        /// and nested Load, so all fields use the same setting. On the first failed read it returns
        /// false, and fields read before that keep their new values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (false == avatarInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            // A single byte, so between 0 and 255 optional entries can follow the fixed fields.
            byte optionalLength = 0;
            if (false == StreamHelper.Load(stream, out optionalLength, bRequareByteOrder))
            {
                return false;
            }

            // Each optional entry is a ushort tag followed by a payload. Payloads are skipped
            // rather than stored, so this message keeps none of them.
            for (uint i = 0; i < optionalLength; i++)
            {
                ushort optional = 0;
                if (false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
                {
                    return false;
                }

                // Only the low three bits pick the payload size, and the upper bits are ignored
                // here. For example, tag 0x0012 masks to 2, so 4 bytes are skipped.
                ushort optionalBasic = (ushort)(optional & 0x0007);

                // Tags 0 to 3 advance past fixed widths of 1, 2, 4 and 8 bytes. Masked values 5 to
                // 7 match no branch, so only the 2-byte tag itself is consumed.
                if (0 == optionalBasic) //case eDarDataType.INT8:
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == optionalBasic) //case eDarDataType.INT16:
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == optionalBasic) //case eDarDataType.INT32:
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == optionalBasic) //case eDarDataType.INT64:
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == optionalBasic) //case eDarDataType.STRING:
                {
                    // A string payload is an int length followed by that many bytes. For a length
                    // of 6, four bytes are read for the prefix and six more are skipped.
                    int len = 0;
                    if (false == StreamHelper.Load(stream, out len, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            } // optional for start

            return true;
        }

        /// <summary>
        /// Pairs with SaveWithoutOptional. If the stream was written by Save, the trailing count
        /// byte is left unread for whatever reads next.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (false == avatarInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a fresh root collection on every call. If any nested SaveJSON fails, it returns
        /// {} instead of partial JSON.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (false == SaveJSON(json_root))
            {
                return @"{}";
            }

            return json_root.ToString();
        }

        /// <summary>
        /// Fills the caller's collection in place. A nested failure returns false after seqKey has
        /// already been added, so Json_root can be left partly filled.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue(@"seqKey", seqKey));
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection(@"userKey");
                if (false == userKey.SaveJSON(Json_userKey))
                {
                    return false;
                }

                // Each nested collection is attached only after its own SaveJSON succeeds.
                Json_root.Add(Json_userKey);
            }

            {
                JsonObjectCollection Json_avatarInfo = new JsonObjectCollection(@"avatarInfo");
                if (false == avatarInfo.SaveJSON(Json_avatarInfo))
                {
                    return false;
                }

                Json_root.Add(Json_avatarInfo);
            }
            return true;
        }

    };

    // ESS::CALVOBEX::Selbelor::SetUserActiveAvatar_Res
    public class SetUserActiveAvatar_Res : IDarMsg
    {
        /// <summary>
        /// Response id, distinct from the request's id.
        /// </summary>
        public static uint msgid_ = 3048134356;
        public static string msgname_ = "ESS::CALVOBEX::Selbelor::SetUserActiveAvatar_Res";
        public uint seqKey;
        /// <summary>
        /// Written and read right after seqKey and before the nested records in every Save and Load
        /// variant.
        /// </summary>
        public uint errorCode;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public Telsavex.Quatano.CALVOBEX.Selbelor.UserKey userKey = new Telsavex.Quatano.CALVOBEX.Selbelor.UserKey();
        public Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo avatarInfo = new Telsavex.Quatano.CALVOBEX.Selbelor.AvatarInfo();

        public SetUserActiveAvatar_Res()
        {
            Init();
        }

        /// <summary>
        /// A newly constructed response reports errorCode 408 until a caller assigns one. Clear
        /// sets it to 0, so a cleared instance and a new one serialize different error codes.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }

        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            avatarInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new SetUserActiveAvatar_Res();
        }

        /// <summary>
        /// Adds 4 for seqKey, 4 for errorCode, the nested lengths and 1 for the count byte. With
        /// nested lengths of 8 and 12 that gives 29.
        /// </summary>
        public int GetLength()
        {
            int length = 0;

            length += 4;
            length += 4;
            length += userKey.GetLength();
            length += avatarInfo.GetLength();

            ++length; // optionalTerminator 의 길이 추가

            return length;
        }

        /// <summary>
        /// Writes errorCode between seqKey and userKey. Changing this order means changing both
        /// Load variants and GetLength to match.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream))
            {
                return false;
            }
            if (false == avatarInfo.Save(stream))
            {
                return false;
            }

            byte optionalTerminator = 0;
            StreamHelper.Save(stream, optionalTerminator);
            return true;
        }

        /// <summary>
        /// Without the trailing count byte, pairing only with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (false == userKey.Save(stream))
            {
                return false;
            }
            if (false == avatarInfo.Save(stream))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same read order as Save, and it returns false on the first failed field.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }
            if (false == userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (false == avatarInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            // Count of optional entries to skip after the fixed fields. Save always writes zero
            // here.
            byte optionalLength = 0;
            if (false == StreamHelper.Load(stream, out optionalLength, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < optionalLength; i++)
            {
                ushort optional = 0;
                if (false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
                {
                    return false;
                }

                // Low three bits select the skip width, as in the request's Load.
                ushort optionalBasic = (ushort)(optional & 0x0007);

                if (0 == optionalBasic) //case eDarDataType.INT8:
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == optionalBasic) //case eDarDataType.INT16:
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == optionalBasic) //case eDarDataType.INT32:
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == optionalBasic) //case eDarDataType.INT64:
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == optionalBasic) //case eDarDataType.STRING:
                {
                    // Reads the int length prefix before skipping the string's bytes.
                    int len = 0;
                    if (false == StreamHelper.Load(stream, out len, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            } // optional for start

            return true;
        }

        /// <summary>
        /// Stops after avatarInfo and never looks for the count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }
            if (false == userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            if (false == avatarInfo.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns {} if SaveJSON fails partway.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (false == SaveJSON(json_root))
            {
                return @"{}";
            }

            return json_root.ToString();
        }

        /// <summary>
        /// Adds errorCode as a number next to seqKey, then nested objects named after their fields.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue(@"seqKey", seqKey));
            Json_root.Add(new JsonNumericValue(@"errorCode", errorCode));
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection(@"userKey");
                if (false == userKey.SaveJSON(Json_userKey))
                {
                    return false;
                }

                Json_root.Add(Json_userKey);
            }

            {
                JsonObjectCollection Json_avatarInfo = new JsonObjectCollection(@"avatarInfo");
                if (false == avatarInfo.SaveJSON(Json_avatarInfo))
                {
                    return false;
                }

                Json_root.Add(Json_avatarInfo);
            }
            return true;
        }

    };

    // NS_END
}

namespace Telsavex.Quatano.ESS.CALVOBEX.ILoveGostop
{ // NS_START
    // ESS::CALVOBEX::ILoveGostop::GetGameUserAssetInfoList_Req
    public class GetGameUserAssetInfoList_Req : IDarMsg
    {
        /// <summary>
        /// Identifier for this request, separate from the avatar messages' ids.
        /// </summary>
        public static uint msgid_ = 2166433043;
        public static string msgname_ = "ESS::CALVOBEX::ILoveGostop::GetGameUserAssetInfoList_Req";
        public uint seqKey;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// This UserKey comes from a different namespace than the one used by the avatar messages.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        /// <summary>
        /// Each element is written as a 4-byte int after an int count.
        /// </summary>
        public System.Collections.Generic.List<int> assetKeys = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Each element is written through StreamHelper's string Save after an int count.
        /// </summary>
        public System.Collections.Generic.List<string> itemIds = new System.Collections.Generic.List<string>();

        public GetGameUserAssetInfoList_Req()
        {
            Init();
        }

        /// <summary>
        /// Clears both lists as well as seqKey. When called from the constructor the lists are
        /// already empty, so only seqKey changes there.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            assetKeys.Clear();
            itemIds.Clear();
        }

        /// <summary>
        /// Resets userKey too, which Init leaves alone.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            userKey.Clear();
            assetKeys.Clear();
            itemIds.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetGameUserAssetInfoList_Req();
        }

        /// <summary>
        /// Adds seqKey (4), userKey's length, the assetKeys block (4-byte count plus 4 per key) and
        /// the itemIds block (4-byte count plus, per string, a 4-byte prefix and its encoded
        /// bytes), then 1. With 3 keys and one id encoding to 5 bytes: 4 + U + 16 + 13 + 1 = 34 +
        /// U.
        /// </summary>
        public int GetLength()
        {
            int length = 0;

            length += 4;
            length += userKey.GetLength();
            {
                length += 4;
                length += (assetKeys.Count) * 4;
            }
            {
                length += 4;
                for (int index = 0; index < itemIds.Count; ++index)
                {
                    length += 4;
                    // Counts bytes under StreamHelper.defaultEncoder_, not characters, so the two
                    // differ whenever that encoder uses more than one byte per character.
                    length += StreamHelper.defaultEncoder_.GetByteCount(itemIds[index]);
                }
            }

            ++length; // optionalTerminator 의 길이 추가

            return length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
            {
                return false;
            }
            // assetKeys
            {
                // The count goes out as an int before the elements. Load reads it back as an int
                // and uses it as the loop bound.
                StreamHelper.Save(stream, assetKeys.Count);
                for (int index = 0; index < assetKeys.Count; ++index)
                {
                    StreamHelper.Save(stream, assetKeys[index]);
                }
            }
            // itemIds
            {
                StreamHelper.Save(stream, itemIds.Count);
                for (int index = 0; index < itemIds.Count; ++index)
                {
                    // Strings are written one by one in list order, and Load appends them back in
                    // that same order.
                    StreamHelper.Save(stream, itemIds[index]);
                }
            }

            byte optionalTerminator = 0;
            StreamHelper.Save(stream, optionalTerminator);
            return true;
        }

        /// <summary>
        /// Same list layout as Save, with the trailing count byte left out.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            if (false == userKey.Save(stream))
            {
                return false;
            }
            // assetKeys
            {
                StreamHelper.Save(stream, assetKeys.Count);
                for (int index = 0; index < assetKeys.Count; ++index)
                {
                    StreamHelper.Save(stream, assetKeys[index]);
                }
            }
            // itemIds
            {
                StreamHelper.Save(stream, itemIds.Count);
                for (int index = 0; index < itemIds.Count; ++index)
                {
                    StreamHelper.Save(stream, itemIds[index]);
                }
            }

            return true;
        }

        /// <summary>
        /// Lists are appended to, not replaced, so call Clear before loading into a reused instance
        /// or earlier elements stay ahead of the new ones.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            // assetKeys
            {
                // A zero or negative count skips the loop and adds nothing to the list.
                int assetKeysCount = 0;
                if (false == StreamHelper.Load(stream, out assetKeysCount, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < assetKeysCount; ++index)
                {
                    int assetKeys_item = 0;
                    if (false == StreamHelper.Load(stream, out assetKeys_item, bRequareByteOrder))
                    {
                        return false;
                    }
                    assetKeys.Add(assetKeys_item);
                }
            }
            // itemIds
            {
                int itemIdsCount = 0;
                if (false == StreamHelper.Load(stream, out itemIdsCount, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < itemIdsCount; ++index)
                {
                    // Each string is added only after its read succeeds. A failure leaves the
                    // strings read before it in the list.
                    string itemIds_item = "";
                    if (false == StreamHelper.Load(stream, out itemIds_item, bRequareByteOrder))
                    {
                        return false;
                    }
                    itemIds.Add(itemIds_item);
                }
            }

            // Optional-entry count read after both lists. Save always writes zero here.
            byte optionalLength = 0;
            if (false == StreamHelper.Load(stream, out optionalLength, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < optionalLength; i++)
            {
                ushort optional = 0;
                if (false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
                {
                    return false;
                }

                // Masks to the low three bits, so tag 0x000B selects 3 and skips 8 bytes.
                ushort optionalBasic = (ushort)(optional & 0x0007);

                if (0 == optionalBasic) //case eDarDataType.INT8:
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == optionalBasic) //case eDarDataType.INT16:
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == optionalBasic) //case eDarDataType.INT32:
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == optionalBasic) //case eDarDataType.INT64:
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == optionalBasic) //case eDarDataType.STRING:
                {
                    // Length prefix for a string payload that is skipped without being decoded.
                    int len = 0;
                    if (false == StreamHelper.Load(stream, out len, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            } // optional for start

            return true;
        }

        /// <summary>
        /// Reads the same lists as Load but expects no trailing count byte after them.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            // assetKeys
            {
                int assetKeysCount = 0;
                if (false == StreamHelper.Load(stream, out assetKeysCount, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < assetKeysCount; ++index)
                {
                    int assetKeys_item = 0;
                    if (false == StreamHelper.Load(stream, out assetKeys_item, bRequareByteOrder))
                    {
                        return false;
                    }
                    assetKeys.Add(assetKeys_item);
                }
            }
            // itemIds
            {
                int itemIdsCount = 0;
                if (false == StreamHelper.Load(stream, out itemIdsCount, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < itemIdsCount; ++index)
                {
                    string itemIds_item = "";
                    if (false == StreamHelper.Load(stream, out itemIds_item, bRequareByteOrder))
                    {
                        return false;
                    }
                    itemIds.Add(itemIds_item);
                }
            }

            return true;
        }

        /// <summary>
        /// Falls back to {} when SaveJSON returns false.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (false == SaveJSON(json_root))
            {
                return @"{}";
            }

            return json_root.ToString();
        }

        /// <summary>
        /// Lists become named JSON arrays, and each array is attached even when empty.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue(@"seqKey", seqKey));
            {
                JsonObjectCollection Json_userKey = new JsonObjectCollection(@"userKey");
                if (false == userKey.SaveJSON(Json_userKey))
                {
                    return false;
                }

                Json_root.Add(Json_userKey);
            }
            // assetKeys
            {
                JsonArrayCollection subArray = new JsonArrayCollection(@"assetKeys");
                for (int index = 0; index < assetKeys.Count; ++index)
                {
                    // Keys are added as unnamed numeric values inside the array.
                    subArray.Add(new JsonNumericValue(assetKeys[index]));
                }
                Json_root.Add(subArray);
            }
            // itemIds
            {
                JsonArrayCollection subArray = new JsonArrayCollection(@"itemIds");
                for (int index = 0; index < itemIds.Count; ++index)
                {
                    // Each string element carries the name itemIds, the same name as its enclosing
                    // array.
                    subArray.Add(new JsonStringValue(@"itemIds", itemIds[index]));
                }
                Json_root.Add(subArray);
            }
            return true;
        }

    };

    // ESS::CALVOBEX::ILoveGostop::GetGameUserAssetInfoList_Res
    public class GetGameUserAssetInfoList_Res : IDarMsg
    {
        /// <summary>
        /// Response identifier paired with the request above.
        /// </summary>
        public static uint msgid_ = 2368679288;
        public static string msgname_ = "ESS::CALVOBEX::ILoveGostop::GetGameUserAssetInfoList_Res";
        public uint seqKey;
        public uint errorCode;
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Each record serializes itself through its own GetLength, Save, Load and SaveJSON.
        /// </summary>
        public System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo> gameUserAssetInfos = new System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo>();
        public System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.ItemInfoListResult> itemInfoListResults = new System.Collections.Generic.List<Telsavex.Quatano.Odin.UserManager.ItemInfoListResult>();

        public GetGameUserAssetInfoList_Res()
        {
            Init();
        }

        /// <summary>
        /// Leaves the lists alone, since the constructor's initializers already made them empty.
        /// errorCode starts at 408 here, while Clear sets 0.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;
        }

        /// <summary>
        /// Empties both lists and sets errorCode to 0, the state to reach before loading into a
        /// reused instance.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            gameUserAssetInfos.Clear();
            itemInfoListResults.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetGameUserAssetInfoList_Res();
        }

        /// <summary>
        /// Adds 4 each for seqKey and errorCode, then, for each list, a 4-byte count plus each
        /// element's GetLength, then 1. Two asset infos of 10 and 14 bytes with no results give 8 +
        /// 4 + 24 + 4 + 0 + 1 = 41.
        /// </summary>
        public int GetLength()
        {
            int length = 0;

            length += 4;
            length += 4;
            length += 4;
            for (int index = 0; index < gameUserAssetInfos.Count; ++index)
            {
                length += gameUserAssetInfos[index].GetLength();
            }

            length += 4;
            for (int index = 0; index < itemInfoListResults.Count; ++index)
            {
                length += itemInfoListResults[index].GetLength();
            }

            ++length; // optionalTerminator 의 길이 추가

            return length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            {
                // The count is read once and written before the elements. If an element's Save
                // fails, the stream holds that count followed by fewer elements.
                int count = gameUserAssetInfos.Count;
                StreamHelper.Save(stream, count);
                for (int index = 0; index < count; ++index)
                {
                    if (false == gameUserAssetInfos[index].Save(stream))
                    {
                        return false;
                    }
                }
            }
            {
                // Second list, written after the first in the same count-then-elements form.
                int count = itemInfoListResults.Count;
                StreamHelper.Save(stream, count);
                for (int index = 0; index < count; ++index)
                {
                    if (false == itemInfoListResults[index].Save(stream))
                    {
                        return false;
                    }
                }
            }

            byte optionalTerminator = 0;
            StreamHelper.Save(stream, optionalTerminator);
            return true;
        }

        /// <summary>
        /// Same as Save minus the trailing zero byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            {
                int count = gameUserAssetInfos.Count;
                StreamHelper.Save(stream, count);
                for (int index = 0; index < count; ++index)
                {
                    if (false == gameUserAssetInfos[index].Save(stream))
                    {
                        return false;
                    }
                }
            }
            {
                int count = itemInfoListResults.Count;
                StreamHelper.Save(stream, count);
                for (int index = 0; index < count; ++index)
                {
                    if (false == itemInfoListResults[index].Save(stream))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reads seqKey and errorCode, then each list as an int count followed by that many
        /// records.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }
            {
                int count = 0;
                if (false == StreamHelper.Load(stream, out count, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < count; ++index)
                {
                    // A new record is made on each pass and added only after its Load succeeds.
                    var item = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
                    if (false == item.Load(stream, bRequareByteOrder))
                    {
                        return false;
                    }
                    gameUserAssetInfos.Add(item);
                }
            }
            {
                int count = 0;
                if (false == StreamHelper.Load(stream, out count, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < count; ++index)
                {
                    // Result records are read only after the whole asset list has been read.
                    var item = new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();
                    if (false == item.Load(stream, bRequareByteOrder))
                    {
                        return false;
                    }
                    itemInfoListResults.Add(item);
                }
            }

            // Trailing optional count, read after both lists.
            byte optionalLength = 0;
            if (false == StreamHelper.Load(stream, out optionalLength, bRequareByteOrder))
            {
                return false;
            }

            for (uint i = 0; i < optionalLength; i++)
            {
                ushort optional = 0;
                if (false == StreamHelper.Load(stream, out optional, bRequareByteOrder))
                {
                    return false;
                }

                // Keeps the low three bits to pick a skip width of 1, 2, 4 or 8 bytes, or a
                // length-prefixed skip for 4.
                ushort optionalBasic = (ushort)(optional & 0x0007);

                if (0 == optionalBasic) //case eDarDataType.INT8:
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == optionalBasic) //case eDarDataType.INT16:
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == optionalBasic) //case eDarDataType.INT32:
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == optionalBasic) //case eDarDataType.INT64:
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == optionalBasic) //case eDarDataType.STRING:
                {
                    int len = 0;
                    if (false == StreamHelper.Load(stream, out len, bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);
                }
            } // optional for start

            return true;
        }

        /// <summary>
        /// Appends to the existing lists like Load, but stops before the trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }
            if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }
            {
                int count = 0;
                if (false == StreamHelper.Load(stream, out count, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < count; ++index)
                {
                    var item = new Telsavex.Quatano.Odin.UserManager.GameUserAssetInfo();
                    if (false == item.Load(stream, bRequareByteOrder))
                    {
                        return false;
                    }
                    gameUserAssetInfos.Add(item);
                }
            }
            {
                int count = 0;
                if (false == StreamHelper.Load(stream, out count, bRequareByteOrder))
                {
                    return false;
                }
                for (int index = 0; index < count; ++index)
                {
                    var item = new Telsavex.Quatano.Odin.UserManager.ItemInfoListResult();
                    if (false == item.Load(stream, bRequareByteOrder))
                    {
                        return false;
                    }
                    itemInfoListResults.Add(item);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns {} rather than partial JSON when any record fails.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (false == SaveJSON(json_root))
            {
                return @"{}";
            }

            return json_root.ToString();
        }

        /// <summary>
        /// Each record becomes an unnamed object inside a named array. If any record fails, the
        /// method returns false before that array is attached to the root.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue(@"seqKey", seqKey));
            Json_root.Add(new JsonNumericValue(@"errorCode", errorCode));
            {
                JsonArrayCollection subArray = new JsonArrayCollection(@"gameUserAssetInfos");
                for (int index = 0; index < gameUserAssetInfos.Count; ++index)
                {
                    var subObject = new JsonObjectCollection();
                    if (false == gameUserAssetInfos[index].SaveJSON(subObject))
                    {
                        return false;
                    }
                    subArray.Add(subObject);
                }
                // Attached only after every asset record has converted.
                Json_root.Add(subArray);
            }
            {
                JsonArrayCollection subArray = new JsonArrayCollection(@"itemInfoListResults");
                for (int index = 0; index < itemInfoListResults.Count; ++index)
                {
                    var subObject = new JsonObjectCollection();
                    if (false == itemInfoListResults[index].SaveJSON(subObject))
                    {
                        return false;
                    }
                    subArray.Add(subObject);
                }
                // Added last, after the asset array.
                Json_root.Add(subArray);
            }
            return true;
        }

    };

    // NS_END
}
