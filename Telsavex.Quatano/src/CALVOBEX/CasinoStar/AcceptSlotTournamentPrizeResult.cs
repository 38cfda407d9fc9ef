/*
 * Carries one 64-bit prize amount and converts it to and from a binary stream and JSON under the
 * IDarMsg contract. Save writes the amount and then a zero count byte for optional fields. Load
 * reads both, then steps over any tagged optional fields it does not keep. The WithoutOptional
 * pair leaves out that count byte, so a stream must be read by the variant that wrote it.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class AcceptSlotTournamentPrizeResult : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Static and not readonly, so every instance reports the same id, and a change here
        /// affects all of them.
        /// </summary>
        public static uint msgid_ = 3973770341;
        public static string msgname_ = "CALVOBEX::CasinoStar::AcceptSlotTournamentPrizeResult";
        public long prizeMoney;


        public AcceptSlotTournamentPrizeResult() {
            Init();
        }


        public void Init() {
            prizeMoney = 0;
        }


        public void Clear() {
            prizeMoney = 0;
        }


        public IDarMsg NewInstance() {
            return new AcceptSlotTournamentPrizeResult();
        }


        /// <summary>
        /// Counts the bytes Save writes: 8 for the amount plus 1 for the count byte, always 9.
        /// SaveWithoutOptional writes only the 8.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += 8; // int64 prizeMoney
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, prizeMoney);

            // No optional fields are ever written, so the count is zero and a reader's skip loop
            // runs zero times.
            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, prizeMoney);


            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out prizeMoney, bRequareByteOrder ) ) { return false; }

            byte field_size = 0;
            if( false == StreamHelper.Load( stream, out field_size, bRequareByteOrder ) ) { return false; }
            for( uint field = 0; field < field_size; ++field ) {
                ushort optionalTag = 0;
                if( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) ) { return false; }
                // The low three bits of the tag give the payload size. Types 0, 1, 2 and 3 mean 1,
                // 2, 4 and 8 bytes, and type 4 means an int length followed by that many bytes;
                // for 5 to 7 nothing after the tag is skipped. Example: tag 0x0013 masks to type
                // 3, so 8 bytes are skipped.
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


        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out prizeMoney, bRequareByteOrder ) ) { return false; }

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
            // The amount goes out as a decimal string, so the full 64-bit value survives JSON
            // readers that hold numbers as doubles.
            Json_root.Add( new System.Net.Json.JsonStringValue( "prizeMoney", prizeMoney.ToString()) );
            return true;
        }
        }
}
