/*
 * Carries the reply to a theme-change request: a sequence key, an error code, a user key and theme
 * info, moved between fields, a binary stream and JSON. Save writes these in declaration order,
 * with the nested objects written by their own Save, followed by an optional-field count of zero.
 * Load reads the same order, then skips any tagged optional fields by type, since this reply
 * defines none. GetLength must track Save byte for byte, and the WithoutOptional pair omits the
 * count byte.
 */
using System.IO;
using System.Net.Json;
using System.Text;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class ChangeTheme_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorCode;
        // 유저 정보
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        /// <summary>
        /// Created by its initializer so the nested Save, Load, GetLength and SaveJSON calls never
        /// see null. The type is named in full because no using covers its namespace.
        /// </summary>
        public Telsavex.Quatano.Odin.HostManager.ThemeInfo themeInfo = new Telsavex.Quatano.Odin.HostManager.ThemeInfo();
        /// <summary>
        /// Static, so every instance reports the same id and name.
        /// </summary>
        public static uint msgid_ = 1354696834;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ChangeTheme_Res";
        // Method
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        // constructor
        public ChangeTheme_Res()
        {
            Init();
        }
        public void Init()
        {
            seqKey = (uint)0;
            // errorCode starts at 408 rather than 0. The nested objects are not touched because
            // their initializers have just run.
            errorCode = (uint)408;
        }

        // Clear
        public void Clear()
        {
            seqKey = (uint)0;
            // Clear sets errorCode to 0, not 408, and also resets userKey and themeInfo, so a
            // cleared reply differs from a new one.
            errorCode = 0;
            userKey.Clear();
            themeInfo.Clear();
        }

        // NewInstance
        public IDarMsg NewInstance()
        {
            // A new instance with Init defaults, not a copy of this one.
            ChangeTheme_Res ChangeTheme_Res_instance = new ChangeTheme_Res();
            return ChangeTheme_Res_instance;
        }

        // GetLength
        public int GetLength()
        {
            // Adds 4 + 4 for seqKey and errorCode, both nested sizes and 1 for the count. For
            // example, a 12-byte userKey and a 30-byte themeInfo give 51.
            int length = 0;
            length += 4; // seqKey
            length += 4; // errorCode
//  유저 정보
            length += userKey.GetLength();
            length += themeInfo.GetLength();
            length += 1; // optional
            return length;
        }

        // Encoder
        public bool Save(BinaryWriter stream)
        {
            // StreamHelper writes are not checked; only a nested Save returning false stops the
            // method early.
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;
            if ( ! themeInfo.Save(stream) )
				return false;

            // No optional fields are defined, so the count is always 0.
            byte optionalCount = (byte)0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }

        /// <summary>
        /// Leaves out the count byte, writing one byte less than GetLength reports. It pairs only
        /// with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;
            if ( ! themeInfo.Save(stream) )
				return false;

            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Reads in Save's order. On the first failure it returns false, and fields already
            // loaded keep their new values.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            if ( ! themeInfo.Load(stream, bRequareByteOrder) )
				return false;

            byte optionalCount;
            if ( ! StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) )
				return false;
            // Headers are 16-bit: shifting right by 3 gives the tag and masking with 7 gives the
            // type. All tags fall to default and are skipped by 1, 2, 4 or 8 bytes, or by a
            // length-prefixed run.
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
                            // The type 4 length is a 4-byte int read with the same
                            // bRequareByteOrder, and then that many bytes are skipped.
                            int string_len = 0;
                            if(!StreamHelper.Load(stream,out string_len,bRequareByteOrder))
                                return false;
                            StreamHelper.Skip(stream,string_len);
                        }
                        break;
                }
            }


            // The stream is now past any optional fields.
            return true;
        }
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Expects no count byte, so it fits only SaveWithoutOptional output.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            if ( ! themeInfo.Load(stream, bRequareByteOrder) )
				return false;

            return true;
        }

        // Json
        public override string ToString()
        {
            // If a nested SaveJSON fails, the literal "{}" is returned instead of a partial
            // object.
            JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Fields are added in binary order, with the nested objects as named sub-objects.
            // Returns false at the first nested failure.
            Json_root.Add(new JsonNumericValue("seqKey",seqKey));
            Json_root.Add(new JsonNumericValue("errorCode",errorCode));
//  유저 정보
				JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(json_userKey))
					return false ;
				Json_root.Add(json_userKey);
				JsonObjectCollection json_themeInfo = new JsonObjectCollection("themeInfo");
				if (!themeInfo.SaveJSON(json_themeInfo))
					return false ;
				Json_root.Add(json_themeInfo);

            return true;
        }

    }
}
