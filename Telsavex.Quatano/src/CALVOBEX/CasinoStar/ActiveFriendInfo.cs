/*
 * Holds two 32-bit counters, activeFriendCnt and isAppUserCnt, and moves them between a binary
 * stream, JSON and a zeroed default. The binary form is the two ints in declared order plus a
 * count byte. Save sets that byte to zero, and Load uses it to skip unknown tagged fields. No
 * check ties the two counts together, so any int values, negatives included, round-trip unchanged.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class ActiveFriendInfo : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 3495569612;
        public static string msgname_ = "CALVOBEX::CasinoStar::ActiveFriendInfo";
        public int activeFriendCnt;
        public int isAppUserCnt;


        public ActiveFriendInfo() {
            Init();
        }


        /// <summary>
        /// Called from the constructor, so NewInstance returns an object with both counts at zero.
        /// </summary>
        public void Init() {
            activeFriendCnt = 0;
            isAppUserCnt = 0;
        }


        public void Clear() {
            activeFriendCnt = 0;
            isAppUserCnt = 0;
        }


        public IDarMsg NewInstance() {
            return new ActiveFriendInfo();
        }


        /// <summary>
        /// Always 9 bytes: two 4-byte ints and the count byte.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += 4; // int activeFriendCnt
            len += 4; // int isAppUserCnt
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, activeFriendCnt);
            StreamHelper.Save(stream, isAppUserCnt);

            // Writing the count even when it is zero keeps the stream readable by Load, which
            // always reads this byte.
            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, activeFriendCnt);
            StreamHelper.Save(stream, isAppUserCnt);


            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out activeFriendCnt, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out isAppUserCnt, bRequareByteOrder ) ) { return false; }

            byte field_size = 0;
            if( false == StreamHelper.Load( stream, out field_size, bRequareByteOrder ) ) { return false; }
            // Skipped entries are thrown away and only the two counters survive a Load, so saving
            // again drops any optional fields that came in.
            for( uint field = 0; field < field_size; ++field ) {
                ushort optionalTag = 0;
                if( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) ) { return false; }
                ushort type = (ushort)(optionalTag & 0x0007);
                if( type == 0 ) {
                    StreamHelper.Skip( stream, 1 );
                }
                else if( type == 1 ) {
                    StreamHelper.Skip( stream, 2 );
                }
                else if( type == 2 ) {
                    StreamHelper.Skip( stream, 4 );
                }
                else if( type == 3 ) {
                    StreamHelper.Skip( stream, 8 );
                }
                else if( type == 4 ) {  
                    int field_len = 0;
                    if( false == StreamHelper.Load( stream, out field_len, bRequareByteOrder ) ) { return false; }
                    StreamHelper.Skip( stream, field_len );
                }
            }
            return true;
        }


        /// <summary>
        /// Must be paired with SaveWithoutOptional; the two always exchange exactly 8 bytes.
        /// </summary>
        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out activeFriendCnt, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out isAppUserCnt, bRequareByteOrder ) ) { return false; }

            return true;
        }


        public override string ToString() {
            System.Net.Json.JsonObjectCollection jsonObj = new System.Net.Json.JsonObjectCollection();
            // SaveJSON here always returns true, so this always yields the JSON text.
            if( false == SaveJSON( jsonObj ) ) {
                return "{}";
            }
            return jsonObj.ToString();
        }


        public bool SaveJSON( System.Net.Json.JsonObjectCollection Json_root ) {
            Json_root.Add( new System.Net.Json.JsonNumericValue( "activeFriendCnt", activeFriendCnt ) );
            Json_root.Add( new System.Net.Json.JsonNumericValue( "isAppUserCnt", isAppUserCnt ) );
            return true;
        }
        }
}
