/*
 * Pairs a 64-bit message uid with a nested UserInboxMessageInfo and serializes both, uid first;
 * the nested object writes and reads its own bytes in place. Save, Load, GetLength and SaveJSON
 * each call the same-named method on info, and any false from it ends the call at once. Clear
 * resets both parts. Init resets only the uid, because info is built by its field initializer
 * before the constructor runs.
 */
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class AcceptUserInboxMessageResult : IDarMsg {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 115382234;
        public static string msgname_ = "CALVOBEX::CasinoStar::AcceptUserInboxMessageResult";
        public long messageUid;
        /// <summary>
        /// Created with the object and never replaced by any method here; Load and Clear reuse it,
        /// so a caller holding this reference sees each reload.
        /// </summary>
        public UserInboxMessageInfo info = new UserInboxMessageInfo();


        public AcceptUserInboxMessageResult() {
            Init();
        }


        public void Init() {
            messageUid = 0;
        }


        /// <summary>
        /// Unlike Init, this also resets the nested info, so a reused instance keeps none of its
        /// earlier content.
        /// </summary>
        public void Clear() {
            messageUid = 0;
            info.Clear();
        }


        public IDarMsg NewInstance() {
            return new AcceptUserInboxMessageResult();
        }


        /// <summary>
        /// The total depends on the nested info: 8 for the uid, plus info's own count, plus 1 for
        /// the count byte. If info reports 20, the result is 29.
        /// </summary>
        public int GetLength() {
            int len = 0;
            len += 8; // int64 messageUid
            len += info.GetLength();
            len += 1; // field_size
            return len;
        }


        public bool Save(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, messageUid);
            // A nested failure returns before the count byte is written, which leaves a partial
            // record on the stream.
            if( false == info.Save( stream ) ) {return false;}

            byte field_size = 0;
            StreamHelper.Save(stream, field_size);

            return true;
        }


        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            StreamHelper.Save(stream, messageUid);
            if( false == info.Save( stream ) ) {return false;}

            return true;
        }


        public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out messageUid, bRequareByteOrder ) ) { return false; }
            // info reads its own bytes before the count byte, matching the order in which Save
            // wrote them.
            if( false == info.Load( stream, bRequareByteOrder ) ) {return false;}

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
                    // Type 4 entries carry their own int length, so a field of any size can be
                    // passed over. For example, a length of 12 skips 12 bytes after the 4-byte
                    // length.
                    StreamHelper.Skip( stream, field_len );
                }
            }
            return true;
        }


        public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder ) {
            if( false == StreamHelper.Load( stream, out messageUid, bRequareByteOrder ) ) { return false; }
            if( false == info.Load( stream, bRequareByteOrder ) ) {return false;}

            return true;
        }


        public override string ToString() {
            System.Net.Json.JsonObjectCollection jsonObj = new System.Net.Json.JsonObjectCollection();
            // Returns {} when the nested info fails to write its JSON.
            if( false == SaveJSON( jsonObj ) ) {
                return "{}";
            }
            return jsonObj.ToString();
        }


        public bool SaveJSON( System.Net.Json.JsonObjectCollection Json_root ) {
            Json_root.Add( new System.Net.Json.JsonStringValue( "messageUid", messageUid.ToString()) );

            // The nested object goes under an info key as its own JSON object and is added to the
            // root only after it succeeds.
            System.Net.Json.JsonObjectCollection json_info = new System.Net.Json.JsonObjectCollection( "info" );
            if( false == info.SaveJSON( json_info ) ) {
                return false;
            }
            Json_root.Add( json_info );

            return true;
        }
        }
}
