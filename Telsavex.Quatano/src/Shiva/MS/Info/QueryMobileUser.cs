/*
 * Holds one mobile-user query entry, made of a user text, a flag and a numeric code, and converts
 * it between fields, a binary stream and JSON. Save writes the three fields and then a zero count
 * byte. Load reads the fields in that order and then steps past any counted extra entries without
 * keeping them. GetLength sizes the Save layout, and QueryMobileUserList relies on these methods
 * for each of its elements.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
    // message QueryMobileUser
    // {
    //     text userJID;
    //     bool isMobileUser;
    //     uint32 errorCode;
    // };
    public class QueryMobileUser : Telsavex.Quatano.IDarMsg
    {
        /// <summary>
        /// Shared static identifier and name; assigning either changes what every QueryMobileUser
        /// reports through GetMessageId and GetMessageName.
        /// </summary>
        public static uint msgid_ = 1907576195;
        public static string msgname_ = "Shiva::MS::Info::QueryMobileUser";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public String userJID;
        public bool isMobileUser;
        public UInt32 errorCode;

        public QueryMobileUser()
        {
            Init();
        }

        /// <summary>
        /// Sets the text to empty, the flag to false and the code to zero; the constructor calls it
        /// and Clear repeats the same resets.
        /// </summary>
        public void Init()
        {
            userJID = "";
            isMobileUser = false;
            errorCode = 0;
        }

        public void Clear()
        {
            userJID = "";
            isMobileUser = false;
            errorCode = 0;
        }

        public Telsavex.Quatano.IDarMsg NewInstance()
        {
            return new QueryMobileUser();
        }

        /// <summary>
        /// Four bytes of prefix plus the encoded text, one byte for the flag, four for the code and
        /// one count byte; a userJID encoding to 12 bytes gives 4 + 12 + 1 + 4 + 1 = 22.
        /// </summary>
        public int GetLength()
        {
            int _SIZE_ = 0;

            _SIZE_ += sizeof(uint);
            _SIZE_ += Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(userJID);           // text userJID; :

            // In C# sizeof(bool) is 1, so the flag is counted as a single byte.
            _SIZE_ += sizeof(bool);           // bool isMobileUser; :

            _SIZE_ += sizeof(uint);           // uint32 errorCode; :

            _SIZE_ += sizeof(byte);

            return _SIZE_;
        }

        /// <summary>
        /// Writes the text, the flag and the code in that order, matching Load, LoadWithoutOptional
        /// and GetLength; the method always returns true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            #region save message body
            Telsavex.Quatano.StreamHelper.Save(stream, userJID);

            Telsavex.Quatano.StreamHelper.Save(stream, isMobileUser);

            Telsavex.Quatano.StreamHelper.Save(stream, errorCode);
            #endregion

            #region save optional entries length
            byte optional_count = 0; //no optional entries
            Telsavex.Quatano.StreamHelper.Save(stream, optional_count);
            #endregion
            return true;
        }

        /// <summary>
        /// Writes the same three fields without the count byte, so the result must be read with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            Telsavex.Quatano.StreamHelper.Save(stream, userJID);

            Telsavex.Quatano.StreamHelper.Save(stream, isMobileUser);

            Telsavex.Quatano.StreamHelper.Save(stream, errorCode);
            return true;
        }

        /// <summary>
        /// Each field is overwritten as it is read, and the first failure returns false with
        /// earlier fields already changed; bRequareByteOrder is passed through unchanged.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out isMobileUser, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

            #region load entries length
            byte optional_count = 0;
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out optional_count, bRequareByteOrder)) return false;
            #endregion

            for (uint i = 0; i < optional_count; ++i)
            {
                ushort type_length = 0;
                if (!Telsavex.Quatano.StreamHelper.Load(stream, out type_length, bRequareByteOrder)) return false;
                // A header of 12 gives 12 & 7 = 4, which reads an int length and then skips that
                // many bytes; other types skip 1, 2, 4 or 8 bytes.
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
        /// Same field reads as Load with no trailing count byte, pairing with SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!Telsavex.Quatano.StreamHelper.Load(stream, out userJID, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out isMobileUser, bRequareByteOrder)) return false;

            if (!Telsavex.Quatano.StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

            return true;
        }

        /// <summary>
        /// SaveJSON on this type always returns true, so the JSON of all three fields is returned.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();

            if (SaveJSON(Json_root) == false) return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonStringValue("userJID", userJID));

            Json_root.Add(new System.Net.Json.JsonBooleanValue("isMobileUser", isMobileUser));

            // Widening to long keeps large uint codes such as 4000000000 positive in the JSON
            // output.
            Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", (long)errorCode));
            return true;
        }
    }
}
