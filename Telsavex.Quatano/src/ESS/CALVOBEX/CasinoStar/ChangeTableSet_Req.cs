/*
 * Carries a table-change request made of a sequence key, a user key and table info, and moves it
 * between fields, a binary stream and JSON. Save writes seqKey, then userKey and tableInfo through
 * their own Save, then an optional-field count of zero. Load reads the same order, then skips any
 * tagged optional fields, since none are defined here. GetLength must match Save byte for byte.
 * The WithoutOptional pair drops the count byte and can only read what the other writes.
 */
using System.IO;
using System.Net.Json;
using System.Text;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    public class ChangeTableSet_Req : IDarMsg
    {
        public uint seqKey;
        // 유저 정보
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        // 테이블 정보
        public Telsavex.Quatano.CALVOBEX.CasinoStar.ChangeTableInfo tableInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.ChangeTableInfo();
        /// <summary>
        /// Static, so every instance reports the same id and name through GetMessageId and
        /// GetMessageName.
        /// </summary>
        public static uint msgid_ = 1140759808;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::ChangeTableSet_Req";
        // Method
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        // constructor
        public ChangeTableSet_Req()
        {
            Init();
        }
        /// <summary>
        /// Sets only seqKey. userKey and tableInfo come from field initializers, and there is no
        /// error code in a request.
        /// </summary>
        public void Init()
        {
            seqKey = (uint)0;
        }

        // Clear
        public void Clear()
        {
            // Also resets the nested userKey and tableInfo, which Init leaves alone.
            seqKey = (uint)0;
            userKey.Clear();
            tableInfo.Clear();
        }

        // NewInstance
        public IDarMsg NewInstance()
        {
            // Returns a new instance with Init defaults; this instance's data is not copied.
            ChangeTableSet_Req ChangeTableSet_Req_instance = new ChangeTableSet_Req();
            return ChangeTableSet_Req_instance;
        }

        // GetLength
        public int GetLength()
        {
            // Adds 4 bytes for seqKey, the nested sizes and 1 byte for the optional count. For
            // example, a 12-byte userKey and a 20-byte tableInfo give 4 + 12 + 20 + 1 = 37.
            int length = 0;
            length += 4; // seqKey
//  유저 정보
            length += userKey.GetLength();
//  테이블 정보
            length += tableInfo.GetLength();
            length += 1; // optional
            return length;
        }

        // Encoder
        public bool Save(BinaryWriter stream)
        {
            // Only the nested Save calls can make this method return false. The StreamHelper
            // writes have no checked result.
            StreamHelper.Save(stream, seqKey);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;
            //  테이블 정보
            if ( ! tableInfo.Save(stream) )
				return false;

            // The request defines no optional fields, so the count is always 0.
            byte optionalCount = (byte)0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }

        /// <summary>
        /// Writes one byte less than GetLength reports, because the count byte is left out. It must
        /// be read back with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            //  유저 정보
            if ( ! userKey.Save(stream) )
				return false;
            //  테이블 정보
            if ( ! tableInfo.Save(stream) )
				return false;

            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder = false)
        {
            // Each read must follow Save's order. The first failure returns false, and fields read
            // before it keep their new values.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            //  테이블 정보
            if ( ! tableInfo.Load(stream, bRequareByteOrder) )
				return false;

            byte optionalCount;
            if ( ! StreamHelper.Load(stream, out optionalCount, bRequareByteOrder) )
				return false;
            // Each optional field begins with a 16-bit header: shifting right by 3 gives the tag
            // number and masking with 7 gives the type. With no known tags, every field is skipped
            // by its type's size: 1, 2, 4 or 8 bytes, or a length-prefixed run for type 4.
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
                            // For type 4, the length comes from a 4-byte int read with the same
                            // bRequareByteOrder, and then that many bytes are skipped.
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
            // Expects no trailing count byte, so it only fits data written by SaveWithoutOptional.
            if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder) )
				return false;
            //  유저 정보
            if ( ! userKey.Load(stream, bRequareByteOrder) )
				return false;
            //  테이블 정보
            if ( ! tableInfo.Load(stream, bRequareByteOrder) )
				return false;

            return true;
        }

        // Json
        public override string ToString()
        {
            // Falls back to "{}" when a nested SaveJSON fails, so a partial object is never
            // returned.
            JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Nested values become named sub-objects. A failing nested SaveJSON returns false and
            // leaves the earlier entries in Json_root.
            Json_root.Add(new JsonNumericValue("seqKey",seqKey));
//  유저 정보
				JsonObjectCollection json_userKey = new JsonObjectCollection("userKey");
				if (!userKey.SaveJSON(json_userKey))
					return false ;
				Json_root.Add(json_userKey);
//  테이블 정보
				JsonObjectCollection json_tableInfo = new JsonObjectCollection("tableInfo");
				if (!tableInfo.SaveJSON(json_tableInfo))
					return false ;
				Json_root.Add(json_tableInfo);

            return true;
        }

    }
}
