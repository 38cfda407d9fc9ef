/*
 * Carries a string key, a boolean flag and a 64-bit bonus amount, serialized in that order to a
 * binary stream and to JSON. The string is the only variable-size part, so GetLength must encode
 * it with StreamHelper's default encoder to learn its size. Save ends with a zero count byte, and
 * Load skips any tagged optional fields it finds after the three values.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class AdditionalBonusInfo : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 728046430;
        public static string msgname_ = "CALVOBEX::CasinoStar::AdditionalBonusInfo";
        public string key;
        public bool isBonusecipient;
        public long bonusMoney;


        public AdditionalBonusInfo() {
            Init();
        }


        public void Init() {
            // Starts as an empty string, which GetLength counts as just the 4-byte length.
            key = "";
            isBonusecipient = false;
            bonusMoney = 0;
        }


        public void Clear() {
            key = "";
            isBonusecipient = false;
            bonusMoney = 0;
        }


        public IDarMsg NewInstance() {
            return new AdditionalBonusInfo();
        }


        public int GetLength() {
            int len = 0;
            // The string counts as a 4-byte length plus its encoded bytes. A key that encodes to 5
            // bytes gives 4 + 5 + 1 + 8 + 1 = 19 in total.
            len += 4 + StreamHelper.defaultEncoder_.GetByteCount(key); // string key
            len += 1; // bool isBonusecipient
            len += 8; // int64 bonusMoney
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            // Key, flag, amount is the wire order; Load and LoadWithoutOptional read in the same
            // sequence.
            StreamHelper.Save(stream, key);
            StreamHelper.Save(stream, isBonusecipient);
            StreamHelper.Save(stream, bonusMoney);

            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, key);
            StreamHelper.Save(stream, isBonusecipient);
            StreamHelper.Save(stream, bonusMoney);


            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            // A failed string read returns before the flag or the amount is touched.
            if( false == StreamHelper.Load( stream, out key, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out isBonusecipient, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out bonusMoney, bRequareByteOrder ) ) { return false; }

            byte field_size = 0;
            if( false == StreamHelper.Load( stream, out field_size, bRequareByteOrder ) ) { return false; }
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
                    // For type 4 the number of bytes to skip comes from the stream itself rather
                    // than from the tag.
                    int field_len = 0;
                    if( false == StreamHelper.Load( stream, out field_len, bRequareByteOrder ) ) { return false; }
                    StreamHelper.Skip( stream, field_len );
                }
            }
            return true;
        }


        /// <summary>
        /// Reads the three values and stops; there is no count byte to read or skip.
        /// </summary>
        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out key, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out isBonusecipient, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out bonusMoney, bRequareByteOrder ) ) { return false; }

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
            Json_root.Add( new System.Net.Json.JsonStringValue( "key", key) );
            // The flag becomes a JSON boolean. bonusMoney below becomes a string, so all 64 bits
            // survive readers that parse numbers as doubles.
            Json_root.Add( new System.Net.Json.JsonBooleanValue( "isBonusecipient", isBonusecipient) );
            Json_root.Add( new System.Net.Json.JsonStringValue( "bonusMoney", bonusMoney.ToString()) );
            return true;
        }
        }
}
