/*
 * Pairs a nested UserKey with code, medalKind and a 64-bit reward. The key is written and read
 * first, through its own Save and Load, followed by code, medalKind and reward, then the
 * optional-field count byte. JSON nests the key as an object and writes reward as a string, while
 * code and medalKind are numbers.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class AchievementRewardInfo : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 2326641629;
        public static string msgname_ = "CALVOBEX::CasinoStar::AchievementRewardInfo";
        /// <summary>
        /// Built by the field initializer, so Init does not touch it; only Clear resets it.
        /// </summary>
        public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
        public int code;
        public int medalKind;
        public long reward;


        public AchievementRewardInfo() {
            Init();
        }


        public void Init() {
            code = 0;
            medalKind = 0;
            reward = 0;
        }


        public void Clear() {
            userKey.Clear();
            code = 0;
            medalKind = 0;
            reward = 0;
        }


        public IDarMsg NewInstance() {
            return new AchievementRewardInfo();
        }


        /// <summary>
        /// Variable size: userKey's count plus 4 + 4 + 8 + 1. A key reporting 12 bytes gives 29.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += userKey.GetLength();
            len += 4; // int code
            len += 4; // int medalKind
            len += 8; // int64 reward
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            // A key that fails to save stops the call here, before any of the scalar fields are
            // written.
            if( false == userKey.Save( stream ) ) {return false;}
            StreamHelper.Save(stream, code);
            StreamHelper.Save(stream, medalKind);
            StreamHelper.Save(stream, reward);

            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            if( false == userKey.Save( stream ) ) {return false;}
            StreamHelper.Save(stream, code);
            StreamHelper.Save(stream, medalKind);
            StreamHelper.Save(stream, reward);


            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            // The order must match Save: key, code, medalKind, reward, then the count byte.
            if( false == userKey.Load( stream, bRequareByteOrder ) ) {return false;}
            if( false == StreamHelper.Load( stream, out code, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out medalKind, bRequareByteOrder ) ) { return false; }
            // If this read fails, the key, code and medalKind already hold the new values while
            // reward keeps its old one; nothing is rolled back.
            if( false == StreamHelper.Load( stream, out reward, bRequareByteOrder ) ) { return false; }

            byte field_size = 0;
            if( false == StreamHelper.Load( stream, out field_size, bRequareByteOrder ) ) { return false; }
            for( uint field = 0; field < field_size; ++field ) {
                ushort optionalTag = 0;
                if( false == StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) ) { return false; }
                // Masking with 0x0007 keeps the type in the low three bits; the upper bits of the
                // tag are read but not used here.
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
        /// Reads the same four fields as Load but no count byte, so it only fits data written by
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == userKey.Load( stream, bRequareByteOrder ) ) {return false;}
            if( false == StreamHelper.Load( stream, out code, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out medalKind, bRequareByteOrder ) ) { return false; }
            if( false == StreamHelper.Load( stream, out reward, bRequareByteOrder ) ) { return false; }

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
            // The key is rendered into its own collection first and attached to the root only once
            // it succeeds. A failure therefore leaves Json_root without a userKey entry.
            System.Net.Json.JsonObjectCollection json_userKey = new System.Net.Json.JsonObjectCollection( "userKey" );
            if( false == userKey.SaveJSON( json_userKey ) ) {
                return false;
            }
            Json_root.Add( json_userKey );

            Json_root.Add( new System.Net.Json.JsonNumericValue( "code", code ) );
            Json_root.Add( new System.Net.Json.JsonNumericValue( "medalKind", medalKind ) );
            // reward is written through ToString as a decimal string; for example, 1500000 becomes
            // the text 1500000.
            Json_root.Add( new System.Net.Json.JsonStringValue( "reward", reward.ToString()) );
            return true;
        }
        }
}
