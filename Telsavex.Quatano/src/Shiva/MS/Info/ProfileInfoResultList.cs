/*
 * Carries a variable-length list of ProfileInfoResult records and converts it to and from a binary
 * stream and JSON by calling each record's own methods. The stream form is an element count, then
 * each record's full Save output including its own count byte, then the list's own zero count
 * byte. Load builds one record per counted entry and appends it to the current list, so a reused
 * instance needs Clear first. GetLength adds the four-byte count, every element's GetLength and
 * the trailing byte.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Shiva.MS.Info
{
    // message ProfileInfoResultList
    // {
    //     vector<Shiva::MS::Info::ProfileInfoResult> profiles;
    // };
    public class ProfileInfoResultList : Telsavex.Quatano.IDarMsg
    {
        public static uint msgid_ = 3509668732;
        public static string msgname_ = "Shiva::MS::Info::ProfileInfoResultList";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Created once by this initializer; Init leaves it untouched, and only Clear empties it.
        /// </summary>
        public List<Telsavex.Quatano.Shiva.MS.Info.ProfileInfoResult> profiles = new List<Telsavex.Quatano.Shiva.MS.Info.ProfileInfoResult>();

        public ProfileInfoResultList()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            profiles.Clear();
        }

        public Telsavex.Quatano.IDarMsg NewInstance()
        {
            return new ProfileInfoResultList();
        }

        /// <summary>
        /// Four bytes for the count, each record's own size and one trailing byte; two records of
        /// 143 and 150 bytes give 4 + 293 + 1 = 298.
        /// </summary>
        public int GetLength()
        {
            int _SIZE_ = 0;
            _SIZE_ += sizeof(uint);
            for (int i = 0; i < profiles.Count; ++i)
            {
                _SIZE_ += profiles[i].GetLength();
            }

            _SIZE_ += sizeof(byte);

            return _SIZE_;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            #region save message body
            // The count is written as an Int32 from profiles.Count, which GetLength sizes as four
            // bytes with sizeof(uint).
            Int32 count0 = profiles.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, count0);
            for (int i = 0; i < count0; ++i)
            {
                // Each record is written with its full Save, including its own count byte; a false
                // result stops writing here with the stream partly written.
                if (!profiles[i].Save(stream)) return false;
            }
            #endregion

            #region save optional entries length
            byte optional_count = 0; //no optional entries
            Telsavex.Quatano.StreamHelper.Save(stream, optional_count);
            #endregion
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            Int32 count0 = profiles.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, count0);
            for (int i = 0; i < count0; ++i)
            {
                if (!profiles[i].Save(stream)) return false;
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 count0 = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out count0, bRequareByteOrder)) return false;
            // A count of zero or below runs no iteration; each record is fully loaded before being
            // added, so a failing record is not appended, though records already added stay in the
            // list.
            for (int i = 0; i < count0; ++i)
            {
                Telsavex.Quatano.Shiva.MS.Info.ProfileInfoResult temp = new Telsavex.Quatano.Shiva.MS.Info.ProfileInfoResult();
                if (!temp.Load(stream, bRequareByteOrder)) return false;
                profiles.Add(temp);
            }

            #region load entries length
            byte optional_count = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out optional_count, bRequareByteOrder)) return false;
            #endregion

            for (uint i = 0; i < optional_count; ++i)
            {
                ushort type_length = 0;
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out type_length, bRequareByteOrder)) return false;
                // The low three bits choose how many bytes to skip; a header of 11 gives 11 & 7 =
                // 3, so eight bytes are skipped.
                ushort entry_type = (ushort)(type_length & 7);
                if (0 == entry_type)
                {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 1);
                    continue;
                }
                if (1 == entry_type)
                {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 2);
                    continue;
                }
                if (2 == entry_type)
                {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 4);
                    continue;
                }
                if (3 == entry_type)
                {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 8);
                    continue;
                }
                if (4 == entry_type)
                {
                    int skip_bytes = 0;
                    if (!Telsavex.Quatano.StreamHelper.Load(stream, out skip_bytes, bRequareByteOrder)) return false;
                    Telsavex.Quatano.StreamHelper.Skip(stream, skip_bytes);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the count and the records without the list's trailing byte, but each record is
        /// still read with its full Load, so each one must carry its own count byte, as
        /// SaveWithoutOptional writes them.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 count0 = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out count0, bRequareByteOrder)) return false;
            for (int i = 0; i < count0; ++i)
            {
                Telsavex.Quatano.Shiva.MS.Info.ProfileInfoResult temp = new Telsavex.Quatano.Shiva.MS.Info.ProfileInfoResult();
                if (!temp.Load(stream, bRequareByteOrder)) return false;
                profiles.Add(temp);
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();

            if (SaveJSON(Json_root) == false) return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Each record is written into its own JSON object; a false result from any record returns
        /// false before the array is added to Json_root.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            JsonArrayCollection Json_profiles = new JsonArrayCollection("profiles");
            for (int i = 0; i < profiles.Count; ++i)
            {
                System.Net.Json.JsonObjectCollection temp = new System.Net.Json.JsonObjectCollection();
                if (profiles[i].SaveJSON(temp) == false) return false;

                Json_profiles.Add(temp);
            }
            Json_root.Add(Json_profiles);
            return true;
        }
    }
}
