/*
 * Holds an answer made of a result code, a player id and a list of channel entries, and moves it
 * between objects, a binary stream and JSON text. The list is written as an int count followed by
 * each _PatiChannelInfo's own Save output. It is read back by constructing one entry per count and
 * calling that entry's Load, so the element format belongs to _PatiChannelInfo. Save adds a
 * trailing optional-entry count that is always zero and Load skips any optional entries it finds,
 * while the WithoutOptional pair omits that tail. GetLength and SaveJSON likewise hand each
 * element to its own GetLength and SaveJSON.
 */
using System.Collections.Generic;
namespace Telsavex.Quatano.PatiBase.Lobby
{
    // CLASS //
    public class GetPatiChannelList_Ans : IDarMsg
    {
        // MEMBER //
        public int eResult;
        public string strPlayerId;

        /// <summary>
        /// Created once with the object and never replaced; Init leaves it alone, Clear empties it,
        /// and both loaders only append to it.
        /// </summary>
        public List<_PatiChannelInfo> lstChannelInfo = new List<_PatiChannelInfo>();

        /// <summary>
        /// Static and writable, so it is shared by every instance and is the value GetMessageId
        /// reports.
        /// </summary>
        public static uint msgid_ = 276043106u;
        public static string msgname_ = "PatiBase::Lobby::GetPatiChannelList_Ans";
        //------------------------------------------------------------------------------
        public uint GetMessageId()
        {
            return msgid_;
        }
        //------------------------------------------------------------------------------
        public string GetMessageName()
        {
            return msgname_;
        }
        //------------------------------------------------------------------------------
        public GetPatiChannelList_Ans()
        {
            Init();
        }
        //------------------------------------------------------------------------------
        public void Init()
        {
            // The list is not touched here: when the constructor runs this, the field initializer
            // has already created an empty list.
            eResult = 0;
            strPlayerId = "";
        }
        //------------------------------------------------------------------------------
        public void Clear()
        {
            eResult = 0;
            strPlayerId = "";
            // Unlike Init, this also empties the list, so a reused answer does not keep entries
            // from a previous Load.
            lstChannelInfo.Clear();
        }
        //------------------------------------------------------------------------------
        public IDarMsg NewInstance()
        {
            // Returns a new empty answer with an empty list; no entries or field values are copied
            // from this one.
            return new GetPatiChannelList_Ans();
        }
        //------------------------------------------------------------------------------
        public int GetLength()
        {
            // Counts 4 bytes for eResult, 4 bytes plus the encoded text for strPlayerId, 4 bytes
            // for the list count, each element's own GetLength, and 1 byte for the optional count.
            // With strPlayerId encoding to 3 bytes and two entries of 10 and 12 bytes, the total
            // is 4 + 4+3 + 4 + 22 + 1 = 38.
            int length = 0;

            length += 4;	// tag eResult;
            length += 4;	// tag strPlayerId;
            length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); // string의 길이는 가변이다

            length += 4;	// tag lstChannelInfo;
            for (int i = 0; i < lstChannelInfo.Count; i++)
                length += lstChannelInfo[i].GetLength();

            // optional field
            length += 1; // optional size byte
            return length;
        }
        //------------------------------------------------------------------------------
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);

            // array
            int arraysize = lstChannelInfo.Count;
            // The count goes out before the elements, so if an element's Save returns false the
            // stream already holds a count larger than the number of elements written, and the
            // output is left incomplete.
            StreamHelper.Save(stream, arraysize);
            for (int i = 0; i < arraysize; i++)
            {
                bool bret = lstChannelInfo[i].Save(stream);
                if (bret == false)
                    return false;
            }

            // optional field
            byte opticontfield_ = 0;
            // Always zero, since this answer defines no optional fields.
            StreamHelper.Save(stream, opticontfield_);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);

            // array
            int arraysize = lstChannelInfo.Count;
            // Same list encoding as Save; only the optional count byte is left out, so this output
            // must be read with LoadWithoutOptional.
            StreamHelper.Save(stream, arraysize);
            for (int i = 0; i < arraysize; i++)
            {
                bool bret = lstChannelInfo[i].Save(stream);
                if (bret == false)
                    return false;
            }
            return true;
        }
        //------------------------------------------------------------------------------
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // Each out field is overwritten as it is read, so after a false return the fields read
            // so far hold new values.
            ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;

            // array
            int arraysize = 0;
            // A zero or negative count reads no elements; a positive count reads that many
            // entries, stopping with false at the first one whose Load fails.
            ret = StreamHelper.Load(stream, out arraysize, bRequareByteOrder);
            if (ret == false)
                return false;

            for (int i = 0; i < arraysize; i++)
            {
                // Each element is a fresh _PatiChannelInfo loaded with the same byte-order flag
                // and added only after its Load succeeds. Entries are appended to whatever the
                // list already holds, so call Clear before loading into a reused answer.
                _PatiChannelInfo value = new _PatiChannelInfo();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false)
                    return false;
                lstChannelInfo.Add(value);
            }

            //optional field
            byte opticontfield_;
            ret = StreamHelper.Load(stream, out opticontfield_, bRequareByteOrder);
            if (ret == false)
                return false;

            // This class has no optional fields, so every entry is skipped; the low 3 bits of each
            // 2-byte tag pick the skip size: 1, 2, 4 or 8 bytes for 0 to 3, an int-prefixed length
            // for 4, and nothing beyond the tag for 5 to 7. For example tag 0x000B gives 0xB & 7 =
            // 3, so 8 bytes are skipped.
            for (uint i = 0; i < opticontfield_; i++)
            {
                ushort opti_tag_type = 0;
                ret = StreamHelper.Load(stream, out opti_tag_type, bRequareByteOrder);
                if (ret == false)
                    return false;

                ushort opti_type = (ushort)(opti_tag_type & 0x07);
                if (0 == opti_type)
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }

                if (1 == opti_type)
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == opti_type)
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }

                if (3 == opti_type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }

                if (4 == opti_type)
                {
                    int length = 0;
                    ret = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (ret == false)
                        return false;
                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }
        //------------------------------------------------------------------------------
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // Mirrors Load without the optional tail, appends to the list the same way, and leaves
            // the stream right after the last element.
            ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;

            // array
            int arraysize = 0;
            ret = StreamHelper.Load(stream, out arraysize, bRequareByteOrder);
            if (ret == false)
                return false;

            for (int i = 0; i < arraysize; i++)
            {
                _PatiChannelInfo value = new _PatiChannelInfo();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false)
                    return false;
                lstChannelInfo.Add(value);
            }

            return true;
        }
        //------------------------------------------------------------------------------
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            // Returns "{}" when any element's SaveJSON fails; the partly filled json_root is then
            // discarded.
            bool bret = SaveJSON(json_root);
            if (bret == false)
                return "{}";
            return json_root.ToString();
        }
        //------------------------------------------------------------------------------
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonNumericValue("eResult", eResult));
            Json_root.Add(new System.Net.Json.JsonStringValue("strPlayerId", strPlayerId));

            // The array is added to Json_root only after every element has converted, so on
            // failure Json_root keeps eResult and strPlayerId but has no lstChannelInfo key.
            System.Net.Json.JsonArrayCollection tmparray_lstChannelInfo = new System.Net.Json.JsonArrayCollection("lstChannelInfo");
            for (int i = 0; i < lstChannelInfo.Count; i++)
            {
                // Each element gets its own object, so its fields stay nested under one array
                // entry instead of mixing with the answer's own fields.
                System.Net.Json.JsonObjectCollection tmpjson_lstChannelInfo = new System.Net.Json.JsonObjectCollection();
                bool bret = lstChannelInfo[i].SaveJSON(tmpjson_lstChannelInfo);
                if (bret == false)
                    return false;
                tmparray_lstChannelInfo.Add(tmpjson_lstChannelInfo);
            }
            Json_root.Add(tmparray_lstChannelInfo);
            return true;
        }
    };
}
