/*
 * Holds a profile lookup reply and converts it to and from a binary stream and JSON. The reply has
 * a target text, a numeric result, three identity texts and a fixed block of 26 integers. Save
 * writes the body in declared order followed by a zero count byte. Load reads the body in that
 * order, then consumes and discards any counted extra entries. GetLength sizes the Save layout,
 * and the WithoutOptional methods handle only the body. ProfileInfoResultList calls these same
 * methods for each record it holds.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
    // message ProfileInfoResult
    // {
    //     text target;
    //     uint32 result;
    //     text userJID;
    //     text nickname;
    //     text suid;
    //     int32 senderAvatarInfo[26];
    // };
    public class ProfileInfoResult : Telsavex.Quatano.IDarMsg
    {
        /// <summary>
        /// Static identifier and name shared by all instances; assigning either changes the value
        /// that every ProfileInfoResult returns from GetMessageId or GetMessageName.
        /// </summary>
        public static uint msgid_ = 2305381031;
        public static string msgname_ = "Shiva::MS::Info::ProfileInfoResult";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public String target;
        public UInt32 result;
        public String userJID;
        public String nickname;
        public String suid;
        /// <summary>
        /// Save, Load and SaveJSON always loop over exactly 26 entries, so a replacement array
        /// shorter than 26 makes them throw; Init and Clear zero whatever length is present.
        /// </summary>
        public int[] senderAvatarInfo = new int[26];

        public ProfileInfoResult()
        {
            Init();
        }

        /// <summary>
        /// Sets texts to empty, result to zero and every avatar entry to zero; Clear repeats the
        /// same resets, so a cleared instance matches a newly constructed one.
        /// </summary>
        public void Init()
        {
            target = "";
            result = 0;
            userJID = "";
            nickname = "";
            suid = "";
            for (int i = 0; i < senderAvatarInfo.Length; ++i)
            {
                senderAvatarInfo[i] = 0;
            }
        }

        public void Clear()
        {
            target = "";
            result = 0;
            userJID = "";
            nickname = "";
            suid = "";
            for (int i = 0; i < senderAvatarInfo.Length; ++i)
            {
                senderAvatarInfo[i] = 0;
            }
        }

        public Telsavex.Quatano.IDarMsg NewInstance()
        {
            return new ProfileInfoResult();
        }

        /// <summary>
        /// The size is built from four-byte prefixes plus the encoded text bytes, a fixed four
        /// bytes for result, 104 bytes for the array and one count byte; for texts encoding to 2,
        /// 8, 3 and 5 bytes the total is 16 + 18 + 4 + 104 + 1 = 143.
        /// </summary>
        public int GetLength()
        {
            int _SIZE_ = 0;

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(target);           // text target; :

            // Result is a plain four-byte number with no length prefix.
            _SIZE_ += sizeof(uint);           // uint32 result; :

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(userJID);           // text userJID; :

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(nickname);           // text nickname; :

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(suid);           // text suid; :

            _SIZE_ += sizeof(int) * 26;           // int32 senderAvatarInfo[]; :

            // Counts the trailing optional-entry byte, which ProfileInfoResultList also relies on
            // because it sums each record's GetLength while writing records with Save.
            _SIZE_ += sizeof(byte);

            return _SIZE_;
        }

        /// <summary>
        /// Order must stay target, result, userJID, nickname, suid, then the array, matching Load,
        /// LoadWithoutOptional and GetLength; this method always returns true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            #region save message body
            Telsavex.Quatano.StreamHelper.Save(stream, target);

            Telsavex.Quatano.StreamHelper.Save(stream, result);

            Telsavex.Quatano.StreamHelper.Save(stream, userJID);

            Telsavex.Quatano.StreamHelper.Save(stream, nickname);

            Telsavex.Quatano.StreamHelper.Save(stream, suid);

            for (int i = 0; i < 26; ++i)
            {
                Telsavex.Quatano.StreamHelper.Save(stream, senderAvatarInfo[i]);
            }
            #endregion

            #region save optional entries length
            // No optional entries exist for this type, so the count written is zero and a reader
            // skips nothing.
            byte optional_count = 0; //no optional entries
            Telsavex.Quatano.StreamHelper.Save(stream, optional_count);
            #endregion
            return true;
        }

        /// <summary>
        /// Same body as Save with no count byte; read it with LoadWithoutOptional, since Load would
        /// consume the next byte as an entry count.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            Telsavex.Quatano.StreamHelper.Save(stream, target);

            Telsavex.Quatano.StreamHelper.Save(stream, result);

            Telsavex.Quatano.StreamHelper.Save(stream, userJID);

            Telsavex.Quatano.StreamHelper.Save(stream, nickname);

            Telsavex.Quatano.StreamHelper.Save(stream, suid);
            for (int i = 0; i < 26; ++i)
            {
                Telsavex.Quatano.StreamHelper.Save(stream, senderAvatarInfo[i]);
            }
            return true;
        }

        /// <summary>
        /// Fields are replaced in place and the first failed read returns false, leaving the record
        /// partly filled; bRequareByteOrder is forwarded unchanged to each read.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out target, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out result, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out nickname, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out suid, bRequareByteOrder)) return false;
            for (int i = 0; i < 26; ++i)
            {
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out senderAvatarInfo[i], bRequareByteOrder)) return false;
            }

            #region load entries length
            // The count of extra entries follows the body; each entry is skipped so the stream
            // stops exactly after this record, which the list reader needs before loading the next
            // record.
            byte optional_count = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out optional_count, bRequareByteOrder)) return false;
            #endregion

            for (uint i = 0; i < optional_count; ++i)
            {
                ushort type_length = 0;
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out type_length, bRequareByteOrder)) return false;
                // Only the low three bits pick the payload size; a header of 10 gives 10 & 7 = 2,
                // so four bytes are skipped.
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
                    // Type 4 stores its payload length as an int, which is read and then used as
                    // the number of bytes to skip.
                    int skip_bytes = 0;
                    if (!Telsavex.Quatano.StreamHelper.Load(stream, out skip_bytes, bRequareByteOrder)) return false;
                    Telsavex.Quatano.StreamHelper.Skip(stream, skip_bytes);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Mirrors Load without reading a trailing count byte, pairing with SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out target, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out result, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out nickname, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out suid, bRequareByteOrder)) return false;
            for (int i = 0; i < 26; ++i)
            {
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out senderAvatarInfo[i], bRequareByteOrder)) return false;
            }

            return true;
        }

        /// <summary>
        /// SaveJSON on this type always returns true, so the JSON text of all six fields is
        /// returned.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();

            if (SaveJSON(Json_root) == false) return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonStringValue("target", target));

            // The cast to long keeps the whole uint range non-negative, so a result of 4000000000
            // appears as that number rather than wrapping to a negative int.
            Json_root.Add(new System.Net.Json.JsonNumericValue("result", (long)result));

            Json_root.Add(new System.Net.Json.JsonStringValue("userJID", userJID));

            Json_root.Add(new System.Net.Json.JsonStringValue("nickname", nickname));

            Json_root.Add(new System.Net.Json.JsonStringValue("suid", suid));

            // The array is added under its field name, with 26 unnamed numeric elements in index
            // order.
            JsonArrayCollection Json_senderAvatarInfo = new JsonArrayCollection("senderAvatarInfo");
            for (int i = 0; i < 26; ++i)
            {
                Json_senderAvatarInfo.Add(new System.Net.Json.JsonNumericValue(senderAvatarInfo[i]));
            }
            Json_root.Add(Json_senderAvatarInfo);
            return true;
        }
    }
}
