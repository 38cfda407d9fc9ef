/*
 * Carries a variable-length list of QueryMobileUser entries and converts it to and from a binary
 * stream and JSON by calling each entry's own methods. On the stream it is an Int32 count, each
 * entry's full Save output including its own count byte, then the list's zero count byte. Load
 * appends newly built entries to the current list rather than replacing it, so Clear must run
 * first when an instance is reused. GetLength adds the count, each entry's GetLength and the
 * trailing byte.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Shiva.MS.Info
{
    // message QueryMobileUserList
    // {
    //     vector<Shiva::MS::Info::QueryMobileUser> users;
    // };
    public class QueryMobileUserList : Telsavex.Quatano.IDarMsg
    {
        public static uint msgid_ = 757831784;
        public static string msgname_ = "Shiva::MS::Info::QueryMobileUserList";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Created by this initializer; Init does nothing to it, and Clear is the only member here
        /// that empties it.
        /// </summary>
        public List<Telsavex.Quatano.Shiva.MS.Info.QueryMobileUser> users = new List<Telsavex.Quatano.Shiva.MS.Info.QueryMobileUser>();

        public QueryMobileUserList()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            users.Clear();
        }

        public Telsavex.Quatano.IDarMsg NewInstance()
        {
            return new QueryMobileUserList();
        }

        /// <summary>
        /// Four bytes for the count, each entry's own size and one trailing byte; entries of 22 and
        /// 30 bytes give 4 + 52 + 1 = 57.
        /// </summary>
        public int GetLength()
        {
            int _SIZE_ = 0;
            _SIZE_ += sizeof(uint);
            for (int i = 0; i < users.Count; ++i)
            {
                _SIZE_ += users[i].GetLength();
            }

            _SIZE_ += sizeof(byte);

            return _SIZE_;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            #region save message body
            // Count is written as an Int32 taken from users.Count, matching the four bytes
            // GetLength counts for it.
            Int32 count0 = users.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, count0);
            for (int i = 0; i < count0; ++i)
            {
                // Entries are written with their full Save, trailing count byte included, so their
                // Load can read them back; a false result stops here.
                if (!users[i].Save(stream)) return false;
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
            Int32 count0 = users.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, count0);
            for (int i = 0; i < count0; ++i)
            {
                if (!users[i].Save(stream)) return false;
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 count0 = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out count0, bRequareByteOrder)) return false;
            // Zero or negative counts skip the loop; an entry that fails to load is not added, but
            // entries added before it remain in the list.
            for (int i = 0; i < count0; ++i)
            {
                Telsavex.Quatano.Shiva.MS.Info.QueryMobileUser temp = new Telsavex.Quatano.Shiva.MS.Info.QueryMobileUser();
                if (!temp.Load(stream, bRequareByteOrder)) return false;
                users.Add(temp);
            }

            #region load entries length
            byte optional_count = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out optional_count, bRequareByteOrder)) return false;
            #endregion

            for (uint i = 0; i < optional_count; ++i)
            {
                ushort type_length = 0;
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out type_length, bRequareByteOrder)) return false;
                // The low three bits decide the skip; a header of 9 gives 9 & 7 = 1, so two bytes
                // are skipped.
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
        /// Reads the count and entries without the list's trailing byte, while each entry still
        /// goes through its full Load and so must end with its own count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            Int32 count0 = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out count0, bRequareByteOrder)) return false;
            for (int i = 0; i < count0; ++i)
            {
                Telsavex.Quatano.Shiva.MS.Info.QueryMobileUser temp = new Telsavex.Quatano.Shiva.MS.Info.QueryMobileUser();
                if (!temp.Load(stream, bRequareByteOrder)) return false;
                users.Add(temp);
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
        /// Each entry fills its own JSON object, and a false result from any entry returns false
        /// before the users array is attached to Json_root.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            JsonArrayCollection Json_users = new JsonArrayCollection("users");
            for (int i = 0; i < users.Count; ++i)
            {
                System.Net.Json.JsonObjectCollection temp = new System.Net.Json.JsonObjectCollection();
                if (users[i].SaveJSON(temp) == false) return false;

                Json_users.Add(temp);
            }
            Json_root.Add(Json_users);
            return true;
        }
    }
}
