/*
 * Carries a theme-change request made of a sequence key, a user key and theme info, and moves it
 * between fields, a binary stream and JSON. Save writes seqKey, then userKey and themeInfo through
 * their own Save, then an optional-field count of zero. Load reads the same order and skips any
 * tagged optional fields, since none are defined. GetLength must match Save, and the
 * WithoutOptional pair omits the count byte and must only be used with each other.
 */
using System.IO;
using System.Net.Json;
using System.Text;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class ChangeTheme_Req : IDarMsg
    {
        public uint seqKey;
        // 유저 정보
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        /// <summary>
        /// ThemeInfo comes from a namespace that no using covers, so it is written by full name.
        /// The initializer guarantees it is never null for the nested calls.
        /// </summary>
        public Telsavex.Quatano.Odin.HostManager.ThemeInfo themeInfo = new Telsavex.Quatano.Odin.HostManager.ThemeInfo();
        /// <summary>
        /// Static id and name, shared by all instances.
        /// </summary>
        public static uint msgid_ = 281412314;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ChangeTheme_Req";
        // Method
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        // constructor
        public ChangeTheme_Req()
        {
            Init();
        }
        public void Init()
        {
            // Only seqKey needs a value here. The nested objects are freshly created by their
            // initializers.
            seqKey = (uint)0;
        }

        // Clear
        public void Clear()
        {
            // Also resets userKey and themeInfo, which Init leaves alone.
            seqKey = (uint)0;
            userKey.Clear();
            themeInfo.Clear();
        }

        // NewInstance
        public IDarMsg NewInstance()
        {
            // Returns a new default instance; no data is copied.
            ChangeTheme_Req ChangeTheme_Req_instance = new ChangeTheme_Req();
            return ChangeTheme_Req_instance;
        }

        // GetLength
        public int GetLength()
        {
            // Adds 4 bytes for seqKey, the nested sizes and 1 byte for the optional count. For
            // example, a 12-byte userKey and a 30-byte themeInfo give 47.
            int length = 0;
            length += 4; // seqKey
//  유저 정보
            length += userKey.GetLength();
            length += themeInfo.GetLength();
            length += 1; // optional
            return length;
        }

        // Encoder
        public bool Save(BinaryWriter stream)
        {
            // Only the nested Save calls can make this return false.
            StreamHelper.Save(stream, seqKey);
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
        /// Writes one byte less than GetLength reports, and must be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;
            if ( ! themeInfo.Save(stream) )
				return false;

            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Follows Save's order exactly. The first failure returns false, and fields already
            // read keep their new values.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            if ( ! themeInfo.Load(stream, bRequareByteOrder) )
				return false;

            byte optionalCount;
            if ( ! StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) )
				return false;
            // Each optional field starts with a 16-bit header split into tag (upper bits) and type
            // (low three bits). With no tags defined, every field is skipped by the size its type
            // gives.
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
                            // Type 4 is a 4-byte int length followed by that many bytes to skip.
                            int string_len = 0;
                            if(!StreamHelper.Load(stream,out string_len,bRequareByteOrder))
                                return false;
                            StreamHelper.Skip(stream,string_len);
                        }
                        break;
                }
            }


            // Any optional fields are now consumed, so the stream is past this message.
            return true;
        }
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Reads no count byte, matching SaveWithoutOptional.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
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
            // Returns "{}" instead of a partial object if a nested SaveJSON fails.
            JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // userKey and themeInfo become named nested objects. A failure returns false with the
            // earlier entries left in Json_root.
            Json_root.Add(new JsonNumericValue("seqKey",seqKey));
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
