/*
 * Wraps a single UserInboxMessageInfo, addInfo, and passes serialization on to it, adding only the
 * optional-field count byte after its bytes. Each method here calls the same-named method on
 * addInfo and returns false as soon as that call does. Init is empty because the nested object is
 * created by its field initializer, and Clear resets it.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class AddInboxMessage_ntf : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 3294386285;
        public static string msgname_ = "CALVOBEX::CasinoStar::AddInboxMessage_ntf";
        /// <summary>
        /// Public and reassignable; the methods here always use whichever object it refers to at
        /// the time of the call.
        /// </summary>
        public UserInboxMessageInfo addInfo = new UserInboxMessageInfo();


        public AddInboxMessage_ntf() {
            Init();
        }


        public void Init() {
        }


        public void Clear() {
            addInfo.Clear();
        }


        public IDarMsg NewInstance() {
            return new AddInboxMessage_ntf();
        }


        /// <summary>
        /// addInfo's length plus 1. If addInfo reports 40, this returns 41 for Save, while
        /// SaveWithoutOptional writes 40 bytes.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += addInfo.GetLength();
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            if( false == addInfo.Save( stream ) ) {return false;}

            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            if( false == addInfo.Save( stream ) ) {return false;}

            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            // The nested record is read first, so the count byte is found only after all of
            // addInfo's bytes.
            if( false == addInfo.Load( stream, bRequareByteOrder ) ) {return false;}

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
                    int field_len = 0;
                    if( false == StreamHelper.Load( stream, out field_len, bRequareByteOrder ) ) { return false; }
                    // The length is read with the same byte-order flag as every other field before
                    // the skip.
                    StreamHelper.Skip( stream, field_len );
                }
            }
            return true;
        }


        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == addInfo.Load( stream, bRequareByteOrder ) ) {return false;}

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
            // Nested under the addInfo key; on failure nothing is added and the caller gets false.
            System.Net.Json.JsonObjectCollection json_addInfo = new System.Net.Json.JsonObjectCollection( "addInfo" );
            if( false == addInfo.SaveJSON( json_addInfo ) ) {
                return false;
            }
            Json_root.Add( json_addInfo );

            return true;
        }
        }
}
