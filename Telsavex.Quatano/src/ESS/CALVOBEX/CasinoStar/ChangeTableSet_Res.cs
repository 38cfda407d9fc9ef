/*
 * Carries the reply to a table-change request: a sequence key, an error code, a user key and an
 * isReserved flag. The flag is the only field sent as a tagged optional field. Save writes the
 * fixed fields, then a count of 1 and the flag with its header. Load reads the fixed fields, then
 * walks the optional fields, filling isReserved when it meets tag 205 and skipping unknown tags by
 * type. GetLength must match Save, and the WithoutOptional pair leaves the flag out entirely.
 */
using System.IO;
using System.Net.Json;
using System.Text;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class ChangeTableSet_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        // 유저 정보
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        /// <summary>
        /// Sent only as a tagged optional field, so LoadWithoutOptional never sets it and Load sets
        /// it only when tag 205 is present.
        /// </summary>
        public bool isReserved;
        /// <summary>
        /// Static id and name, shared by all instances.
        /// </summary>
        public static uint msgid_ = 2953161240;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ChangeTableSet_Res";
        // Method
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        // constructor
        public ChangeTableSet_Res()
        {
            Init();
        }
        public void Init()
        {
            // errorCode starts at 408 rather than 0. userKey is not touched here because the field
            // initializer has just created it.
            seqKey = (uint)0;
            errorCode = (uint)408;
            isReserved = false;
        }

        // Clear
        public void Clear()
        {
            seqKey = (uint)0;
            // Unlike Init, Clear sets errorCode to 0 and also resets userKey.
            errorCode = 0;
            userKey.Clear();
            isReserved = false;
        }

        // NewInstance
        public IDarMsg NewInstance()
        {
            // A fresh instance with Init defaults, not a copy.
            ChangeTableSet_Res ChangeTableSet_Res_instance = new ChangeTableSet_Res();
            return ChangeTableSet_Res_instance;
        }

        // GetLength
        public int GetLength()
        {
            // Adds 4 + 4 for seqKey and errorCode, the userKey size, 1 for the count, 2 for the
            // tag header and 1 for the flag. For example, a 12-byte userKey gives 24.
            int length = 0;
            length += 4; // seqKey
            length += 4; // errorCode
//  유저 정보
            length += userKey.GetLength();
            length += 1; // optional
            length += 2; // tag
            length += 1; // isReserved
            return length;
        }

        // Encoder
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;

            // The count of 1 tells Load that exactly one tagged field follows.
            byte optionalCount = (byte)1;
            StreamHelper.Save(stream, optionalCount);
            // 1640 >> 3 = 205 and 1640 & 7 = 0, so Load sees tag 205 with type 0, the one-byte
            // type. Changing this constant without changing the case in Load would make Load skip
            // the flag instead of reading it.
            ushort tag_isReserved = (ushort)1640;
            StreamHelper.Save(stream, tag_isReserved);
            StreamHelper.Save(stream, isReserved);


            return true;
        }

        /// <summary>
        /// Omits the count, the header and the flag, so it writes 4 bytes less than GetLength
        /// reports.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;

            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Fixed fields must be read in Save's order. Any failed read returns false and keeps
            // the values loaded so far.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;

            byte optionalCount;
            if ( ! StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) )
				return false;
            // Reads each 16-bit header and splits it into a tag number (upper bits) and a type
            // (low three bits).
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
                    case 205:
                        // Tag 205 reads the flag whatever the type bits say. When the tag is
                        // absent, isReserved keeps its previous value.
                        if ( ! StreamHelper.Load(stream, out isReserved, bRequareByteOrder) )
                            return false;
                        break;

                    default:
                        // Unknown tags are skipped by their type's size, so newer fields do not
                        // break decoding.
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
                            // A type 4 value is a 4-byte int length followed by that many skipped
                            // bytes.
                            int string_len = 0;
                            if(!StreamHelper.Load(stream,out string_len,bRequareByteOrder))
                                return false;
                            StreamHelper.Skip(stream,string_len);
                        }
                        break;
                }
            }


            return true;
        }
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Reads only the fixed fields, leaving isReserved unchanged.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;

            return true;
        }

        // Json
        public override string ToString()
        {
            // Returns "{}" when userKey cannot be written to JSON.
            JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // isReserved is always added to the JSON, even though it is optional on the wire.
            Json_root.Add(new JsonNumericValue("seqKey",seqKey));
            Json_root.Add(new JsonNumericValue("errorCode",errorCode));
//  유저 정보
				JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(json_userKey))
					return false ;
				Json_root.Add(json_userKey);
                Json_root.Add(new JsonBooleanValue("isReserved", isReserved));

            return true;
        }

    }
}
