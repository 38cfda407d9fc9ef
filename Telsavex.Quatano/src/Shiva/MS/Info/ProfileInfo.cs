/*
 * Holds one user profile record, made of four text fields and a fixed block of 26 integers, and
 * converts it between object fields, a binary stream and a JSON object. Save writes the fields in
 * declared order, then a zero count byte. Load reads them back in that same order, then reads a
 * count byte and steps over that many tagged extra entries without storing them. GetLength adds up
 * the size of that Save layout, so its terms must follow the same field order. The WithoutOptional
 * pair handles only the field body, and ToString renders the fields through SaveJSON.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
    // message ProfileInfo
    // {
    //     text nickname;
    //     text suid;
    //     int32 avatarInfo[26];
    //     text gender;
    //     text userJID;
    // };
    public class ProfileInfo : Telsavex.Quatano.IDarMsg
    {
        /// <summary>
        /// Identifier and name returned by GetMessageId and GetMessageName; as static fields they
        /// are shared, so assigning either changes what every ProfileInfo instance reports.
        /// </summary>
        public static uint msgid_ = 1653772213;
        public static string msgname_ = "Shiva::MS::Info::ProfileInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public String nickname;
        public String suid;
        /// <summary>
        /// Save, Load and SaveJSON always handle exactly 26 entries whatever this array's Length
        /// is, so a replacement array must hold at least 26 values or they throw an index error;
        /// Init and Clear zero whatever length it has.
        /// </summary>
        public int[] avatarInfo = new int[26];
        public String gender;
        public String userJID;

        public ProfileInfo()
        {
            Init();
        }

        /// <summary>
        /// Resets every text to empty and every avatar entry to zero; the constructor calls it, and
        /// Clear does the same resets, so a reused instance matches a fresh one.
        /// </summary>
        public void Init()
        {
            nickname = "";
            suid = "";
            for (int i = 0; i < avatarInfo.Length; ++i)
            {
                avatarInfo[i] = 0;
            }
            gender = "";
            userJID = "";
        }

        public void Clear()
        {
            nickname = "";
            suid = "";
            for (int i = 0; i < avatarInfo.Length; ++i)
            {
                avatarInfo[i] = 0;
            }
            gender = "";
            userJID = "";
        }

        public Telsavex.Quatano.IDarMsg NewInstance()
        {
            return new ProfileInfo();
        }

        /// <summary>
        /// Each text counts four bytes plus its encoded byte count from the shared encoder, and the
        /// array counts 26 times four bytes; for texts encoding to 3, 5, 1 and 10 bytes the total
        /// is 16 + 19 + 104 + 1 = 140.
        /// </summary>
        public int GetLength()
        {
            int _SIZE_ = 0;

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(nickname);           // text nickname; :

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(suid);           // text suid; :

            _SIZE_ += sizeof(int) * 26;           // int32 avatarInfo[]; :

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(gender);           // text gender; :

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(userJID);           // text userJID; :

            // This byte is the optional-entry count that only Save writes, so SaveWithoutOptional
            // produces one byte less than this total.
            _SIZE_ += sizeof(byte);

            return _SIZE_;
        }

        /// <summary>
        /// Fields go out in the exact order Load reads them; moving a line here without the same
        /// move in Load, LoadWithoutOptional and GetLength shifts every later field. Returns true
        /// in every case.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            #region save message body
            Telsavex.Quatano.StreamHelper.Save(stream, nickname);

            Telsavex.Quatano.StreamHelper.Save(stream, suid);

            for (int i = 0; i < 26; ++i)
            {
                Telsavex.Quatano.StreamHelper.Save(stream, avatarInfo[i]);
            }

            Telsavex.Quatano.StreamHelper.Save(stream, gender);

            Telsavex.Quatano.StreamHelper.Save(stream, userJID);
            #endregion

            #region save optional entries length
            // No optional entries are written, so a reader sees a count of zero and its skip loop
            // does not run.
            byte optional_count = 0; //no optional entries
            Telsavex.Quatano.StreamHelper.Save(stream, optional_count);
            #endregion
            return true;
        }

        /// <summary>
        /// Writes the same body as Save but no count byte, so it must be read with
        /// LoadWithoutOptional, because Load would take the next byte in the stream as an optional
        /// count.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            Telsavex.Quatano.StreamHelper.Save(stream, nickname);

            Telsavex.Quatano.StreamHelper.Save(stream, suid);
            for (int i = 0; i < 26; ++i)
            {
                Telsavex.Quatano.StreamHelper.Save(stream, avatarInfo[i]);
            }

            Telsavex.Quatano.StreamHelper.Save(stream, gender);

            Telsavex.Quatano.StreamHelper.Save(stream, userJID);
            return true;
        }

        /// <summary>
        /// Overwrites fields in place and returns false at the first failed read, leaving earlier
        /// fields already replaced and later ones unchanged; bRequareByteOrder goes unchanged to
        /// every StreamHelper read.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out nickname, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out suid, bRequareByteOrder)) return false;
            for (int i = 0; i < 26; ++i)
            {
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder)) return false;
            }

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out gender, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;

            #region load entries length
            // After the body comes a count of extra entries; each is read only far enough to step
            // past it, so the stream ends up positioned after the whole message.
            byte optional_count = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out optional_count, bRequareByteOrder)) return false;
            #endregion

            for (uint i = 0; i < optional_count; ++i)
            {
                ushort type_length = 0;
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out type_length, bRequareByteOrder)) return false;
                // The low three bits of the header select the payload size and the upper bits are
                // ignored; a header of 19 gives 19 & 7 = 3, so eight bytes are skipped.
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
                    // Type 4 carries its own length as an int read through StreamHelper, and that
                    // many bytes are then skipped.
                    int skip_bytes = 0;
                    if (!Telsavex.Quatano.StreamHelper.Load(stream, out skip_bytes, bRequareByteOrder)) return false;
                    Telsavex.Quatano.StreamHelper.Skip(stream, skip_bytes);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the same body as Load and expects no trailing count byte, matching
        /// SaveWithoutOptional; a failed read also leaves the fields partly overwritten.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out nickname, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out suid, bRequareByteOrder)) return false;
            for (int i = 0; i < 26; ++i)
            {
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder)) return false;
            }

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out gender, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;

            return true;
        }

        /// <summary>
        /// SaveJSON here always returns true, so the result is always the serialized collection of
        /// the five named fields.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();

            if (SaveJSON(Json_root) == false) return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonStringValue("nickname", nickname));

            Json_root.Add(new System.Net.Json.JsonStringValue("suid", suid));

            // The avatar block becomes one named JSON array whose 26 elements are unnamed numbers
            // in index order.
            JsonArrayCollection Json_avatarInfo = new JsonArrayCollection("avatarInfo");
            for (int i = 0; i < 26; ++i)
            {
                Json_avatarInfo.Add(new System.Net.Json.JsonNumericValue(avatarInfo[i]));
            }
            Json_root.Add(Json_avatarInfo);

            Json_root.Add(new System.Net.Json.JsonStringValue("gender", gender));

            Json_root.Add(new System.Net.Json.JsonStringValue("userJID", userJID));
            return true;
        }
    }
}
