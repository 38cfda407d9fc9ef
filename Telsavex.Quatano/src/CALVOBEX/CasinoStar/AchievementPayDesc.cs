/*
 * Carries two 32-bit values, code and medalKind, and serializes them in that order to a binary
 * stream and as JSON numbers. Load reads both, then a count byte, and skips any tagged optional
 * fields that follow; Save always writes that count as zero. Save and SaveJSON always return true,
 * and Load fails only when a stream read fails.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class AchievementPayDesc : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 2269050536;
        public static string msgname_ = "CALVOBEX::CasinoStar::AchievementPayDesc";
        /// <summary>
        /// Written before medalKind; swapping the two fields would misread every stream saved in
        /// the current order.
        /// </summary>
        public int code;
        public int medalKind;


        public AchievementPayDesc() {
            Init();
        }


        public void Init() {
            code = 0;
            medalKind = 0;
        }


        /// <summary>
        /// Clear and Init set the same two zeros, so either one returns the object to the state
        /// NewInstance gives.
        /// </summary>
        public void Clear() {
            code = 0;
            medalKind = 0;
        }


        public IDarMsg NewInstance() {
            return new AchievementPayDesc();
        }


        /// <summary>
        /// Fixed size: 4 + 4 + 1 = 9 bytes for Save, and 8 for SaveWithoutOptional.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += 4; // int code
            len += 4; // int medalKind
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, code);
            StreamHelper.Save(stream, medalKind);

            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, code);
            StreamHelper.Save(stream, medalKind);


            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out code, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out medalKind, bRequareByteOrder ) ) { return false; }

            byte field_size = 0;
            if( false == StreamHelper.Load( stream, out field_size, bRequareByteOrder ) ) { return false; }
            // field_size is a byte, so at most 255 optional entries are skipped, and each one
            // begins with a 2-byte tag.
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
        /// Expects no count byte. Reading a Save stream this way leaves that byte unread for
        /// whatever reads the stream next.
        /// </summary>
        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out code, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out medalKind, bRequareByteOrder ) ) { return false; }

            return true;
        }


        public override string ToString() {
            System.Net.Json.JsonObjectCollection jsonObj = new System.Net.Json.JsonObjectCollection();
            if( false == SaveJSON( jsonObj ) ) {
                return "{}";
            }
            return jsonObj.ToString();
        }


        public bool SaveJSON( System.Net.Json.JsonObjectCollection Json_root ) {
            // The ints go out as JSON numbers, while the 64-bit fields of sibling messages are
            // written as strings.
            Json_root.Add( new System.Net.Json.JsonNumericValue( "code", code ) );
            Json_root.Add( new System.Net.Json.JsonNumericValue( "medalKind", medalKind ) );
            return true;
        }
        }
}
