/*
 * Holds an answer made of a result code, a player id and a list of _PatiPlayerInfo entries, and
 * converts it between objects, a binary stream and JSON text. The list travels as an int count
 * followed by each entry's own Save output. Load rebuilds it by creating one entry per count and
 * calling that entry's Load, so the entry format lives in _PatiPlayerInfo. Save ends with a zero
 * optional-entry count and Load skips whatever optional entries it meets, while the
 * WithoutOptional pair drops that tail. GetLength and SaveJSON also hand each entry to its own
 * GetLength and SaveJSON.
 */
using System.Collections.Generic;
namespace Telsavex.Quatano.PatiBase.Lobby
{
    // CLASS //
    public class GetPatiPlayerInfoList_Ans : IDarMsg
    {
        // MEMBER //
        public int eResult;
        public string strPlayerId;

        /// <summary>
        /// This one list instance lives as long as the answer: Clear empties it, Init does not
        /// touch it, and both loaders only add to it.
        /// </summary>
        public List<_PatiPlayerInfo> lstPlayerInfo = new List<_PatiPlayerInfo>();

        /// <summary>
        /// Static and writable; GetMessageId returns it for every instance.
        /// </summary>
        public static uint msgid_ = 3418877570u;
        public static string msgname_ = "PatiBase::Lobby::GetPatiPlayerInfoList_Ans";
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
        public GetPatiPlayerInfoList_Ans()
        {
            Init();
        }
        //------------------------------------------------------------------------------
        public void Init()
        {
            // Leaves lstPlayerInfo as it is; when the constructor calls this, the field
            // initializer has already made the list empty.
            eResult = 0;
            strPlayerId = "";
        }
        //------------------------------------------------------------------------------
        public void Clear()
        {
            eResult = 0;
            strPlayerId = "";
            // Unlike Init, this empties the list, which is needed before loading into a reused
            // answer.
            lstPlayerInfo.Clear();
        }
        //------------------------------------------------------------------------------
        public IDarMsg NewInstance()
        {
            // Returns a new empty answer; the entries and fields of this one are not copied.
            return new GetPatiPlayerInfoList_Ans();
        }
        //------------------------------------------------------------------------------
        public int GetLength()
        {
            // Sums 4 bytes for eResult, 4 plus the encoded text for strPlayerId, 4 for the entry
            // count, each entry's GetLength and 1 for the optional count. With an empty
            // strPlayerId and three entries of 20 bytes each, the total is 4 + 4+0 + 4 + 60 + 1 =
            // 73.
            int length = 0;

            length += 4;	// tag eResult;
            length += 4;	// tag strPlayerId;
            length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); // string의 길이는 가변이다

            length += 4;	// tag lstPlayerInfo;
            for (int i = 0; i < lstPlayerInfo.Count; i++)
                length += lstPlayerInfo[i].GetLength();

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
            int arraysize = lstPlayerInfo.Count;
            // The count is written first, so when an entry's Save returns false the stream holds a
            // count that promises more entries than were written.
            StreamHelper.Save(stream, arraysize);
            for (int i = 0; i < arraysize; i++)
            {
                bool bret = lstPlayerInfo[i].Save(stream);
                if (bret == false)
                    return false;
            }

            // optional field
            byte opticontfield_ = 0;
            // Always zero, since this answer declares no optional fields.
            StreamHelper.Save(stream, opticontfield_);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);

            // array
            int arraysize = lstPlayerInfo.Count;
            // Same count-then-entries layout as Save but without the count byte at the end; pair
            // it with LoadWithoutOptional.
            StreamHelper.Save(stream, arraysize);
            for (int i = 0; i < arraysize; i++)
            {
                bool bret = lstPlayerInfo[i].Save(stream);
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
            // Fields are out arguments, so after a false return the ones read so far are
            // overwritten and the list may already hold some new entries.
            ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;

            // array
            int arraysize = 0;
            // A count of zero or less reads no entries; otherwise entries are read one by one
            // until the count is reached or one fails.
            ret = StreamHelper.Load(stream, out arraysize, bRequareByteOrder);
            if (ret == false)
                return false;

            for (int i = 0; i < arraysize; i++)
            {
                // A fresh entry is created for each iteration, loaded with the same byte-order
                // flag and added only after its Load succeeds. New entries go after any existing
                // ones, so Clear must come first when the object is reused.
                _PatiPlayerInfo value = new _PatiPlayerInfo();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false)
                    return false;
                lstPlayerInfo.Add(value);
            }

            //optional field
            byte opticontfield_;
            ret = StreamHelper.Load(stream, out opticontfield_, bRequareByteOrder);
            if (ret == false)
                return false;

            // Every optional entry is skipped, since none is defined here. The tag's low 3 bits
            // pick the size: 0 to 3 mean 1, 2, 4 or 8 bytes, 4 means an int length followed by
            // that many bytes, and 5 to 7 mean nothing after the tag. For example tag 0x0104 gives
            // 0x104 & 7 = 4, so an int is read, and a length of 6 then skips 6 more bytes.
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
            // Reads the same fixed fields and list as Load, appending to lstPlayerInfo, and stops
            // right after the last entry without looking for a count byte.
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
                _PatiPlayerInfo value = new _PatiPlayerInfo();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false)
                    return false;
                lstPlayerInfo.Add(value);
            }

            return true;
        }
        //------------------------------------------------------------------------------
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            // A failing entry makes SaveJSON return false, and the output then collapses to "{}"
            // rather than a partial object.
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

            // The array joins Json_root only after all entries convert, so a failure leaves
            // eResult and strPlayerId in Json_root without an lstPlayerInfo key.
            System.Net.Json.JsonArrayCollection tmparray_lstPlayerInfo = new System.Net.Json.JsonArrayCollection("lstPlayerInfo");
            for (int i = 0; i < lstPlayerInfo.Count; i++)
            {
                // Each entry writes into its own new object, which becomes one element of the
                // array.
                System.Net.Json.JsonObjectCollection tmpjson_lstPlayerInfo = new System.Net.Json.JsonObjectCollection();
                bool bret = lstPlayerInfo[i].SaveJSON(tmpjson_lstPlayerInfo);
                if (bret == false)
                    return false;
                tmparray_lstPlayerInfo.Add(tmpjson_lstPlayerInfo);
            }
            Json_root.Add(tmparray_lstPlayerInfo);
            return true;
        }
    };
}
