/*
 * Represents one customer record as a fixed-order binary message and as JSON: a user id, three
 * 32-bit counters, three 64-bit amounts and a last-update time. Save writes the fields in
 * declaration order followed by a zero optional-part count. Load reads them back in that same
 * order, then walks and discards any tagged optional parts it finds. The WithoutOptional pair
 * leaves out that trailing count, so both ends must use the same pair: mixing them shifts the
 * stream by one byte. GetLength predicts the size Save writes, and ToString renders the SaveJSON
 * output.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.Odin.HostManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    // Begin Message Class CALVOBEX::CasinoStar::TableCustomerRecord 
    public class TableCustomerRecord : IDarMsg {
        
        public static uint msgid_ =  1578640960; // CALVOBEX::CasinoStar::TableCustomerRecord の ID
        public static string msgname_ =  "CALVOBEX::CasinoStar::TableCustomerRecord"; // CALVOBEX::CasinoStar::TableCustomerRecord のメッセージ名
        
        /// <summary>
        /// Returns the static id shared by every instance, so it identifies the message type rather
        /// than one record.
        /// </summary>
        public uint  GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public int hands;
        
        public int winCnt;
        
        public int loseCnt;
        
        public long amountWon;
        
        public long rakeBack;
        
        public long eventAmount;
        
        /// <summary>
        /// Nested message that comes first in both the binary and the JSON form; its own GetLength,
        /// Save and Load decide how many bytes it takes.
        /// </summary>
        public UserId userId = new UserId ();
        
        public Time lastUpdateTime = new Time ();
        
        /// <summary>
        /// userId and lastUpdateTime are already fresh objects from their initializers, so only the
        /// numeric fields are set here.
        /// </summary>
        public TableCustomerRecord() {
            Init();
        }
        
        /// <summary>
        /// Resets only the six numeric fields and leaves userId and lastUpdateTime as they are, so
        /// use Clear to blank a reused instance completely.
        /// </summary>
        public void  Init() {
            
            hands = 0;
            winCnt = 0;
            loseCnt = 0;
            amountWon = 0;
            rakeBack = 0;
            eventAmount = 0;
            
        }
        
        public void Clear() {
            userId.Clear();
            
            hands = 0;
            winCnt = 0;
            loseCnt = 0;
            amountWon = 0;
            rakeBack = 0;
            eventAmount = 0;
            lastUpdateTime.Clear();
        }
        
        /// <summary>
        /// Lets code that holds only an IDarMsg create an empty object of the same type to Load
        /// into.
        /// </summary>
        public IDarMsg NewInstance() {
            return new TableCustomerRecord();
        }
        
        /// <summary>
        /// Sums the sizes in write order: 4 bytes for each of the three ints, 8 for each of the
        /// three longs, the nested sizes, and 1 byte for the optional count. The total is
        /// userId.GetLength() + lastUpdateTime.GetLength() + 37, which matches Save;
        /// SaveWithoutOptional writes one byte less.
        /// </summary>
        public int  GetLength() {
            int size = 0;
            
            size += userId.GetLength();
            size += sizeof ( int );                                    // hands
            size += sizeof ( int );                                    // winCnt
            size += sizeof ( int );                                    // loseCnt
            size += sizeof ( long );                                   // amountWon
            size += sizeof ( long );                                   // rakeBack
            size += sizeof ( long );                                   // eventAmount
            size += lastUpdateTime.GetLength();
            
            size += sizeof ( byte );                               // optional_flag for 終端要素
            
            return size;
        }
        
        /// <summary>
        /// Only the nested userId and lastUpdateTime writes report failure, and the numeric writes
        /// are not checked. A nested failure returns false at once and leaves a partly written
        /// stream.
        /// </summary>
        public bool  Save ( BinaryWriter stream ) {
            bool result = userId.Save( stream );
            if ( result == false ) { return false; }
            
            StreamHelper.Save ( stream,  hands);
            
            StreamHelper.Save ( stream,  winCnt);
            
            StreamHelper.Save ( stream,  loseCnt);
            
            StreamHelper.Save ( stream,  amountWon);
            
            StreamHelper.Save ( stream,  rakeBack);
            
            StreamHelper.Save ( stream,  eventAmount);
            
            result = lastUpdateTime.Save( stream );
            if ( result == false ) { return false; }
            
            // A count of zero makes the reader's optional-part loop run no times.
            byte optionalCount = 0;
            StreamHelper.Save ( stream, optionalCount );
            return true;
        }
        
        /// <summary>
        /// Same layout as Save without the trailing count byte; read it back with
        /// LoadWithoutOptional, not Load.
        /// </summary>
        public bool  SaveWithoutOptional ( BinaryWriter stream ) {
            bool result = userId.Save( stream );
            if ( result == false ) { return false; }
            
            StreamHelper.Save( stream, hands );
            StreamHelper.Save( stream, winCnt );
            StreamHelper.Save( stream, loseCnt );
            StreamHelper.Save( stream, amountWon );
            StreamHelper.Save( stream, rakeBack );
            StreamHelper.Save( stream, eventAmount );
            result = lastUpdateTime.Save( stream );
            if ( result == false ) { return false; }
            
            return true;
        }
        /// <summary>
        /// Reads fields in the order Save wrote them and returns false at the first failed read, so
        /// the object may be left partly updated. bRequareByteOrder is passed unchanged to every
        /// nested and StreamHelper read.
        /// </summary>
        public bool  Load ( BinaryReader stream, bool bRequareByteOrder ) {
            bool result = userId.Load ( stream, bRequareByteOrder );
            if ( result == false) { return false; }
            
            // The ints are read straight into their fields. Each long below is staged in a local
            // and assigned only after its read succeeds, so a failed long read keeps the field's
            // previous value.
            if (!StreamHelper.Load ( stream, out hands, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out winCnt, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out loseCnt, bRequareByteOrder )) { return false; }
            
            // variation load _long
            long variation_amountWon = 0;
            result = StreamHelper.Load ( stream, out variation_amountWon, bRequareByteOrder );
            if ( result == false) { return false; }
            
            amountWon = ( (long) ( variation_amountWon ) );
            
            // variation load _long
            long variation_rakeBack = 0;
            result = StreamHelper.Load ( stream, out variation_rakeBack, bRequareByteOrder );
            if ( result == false) { return false; }
            
            rakeBack = ( (long) ( variation_rakeBack ) );
            
            // variation load _long
            long variation_eventAmount = 0;
            result = StreamHelper.Load ( stream, out variation_eventAmount, bRequareByteOrder );
            if ( result == false) { return false; }
            
            eventAmount = ( (long) ( variation_eventAmount ) );
            {
                result = lastUpdateTime.Load ( stream, bRequareByteOrder );
                if ( result == false) { return false; }
                
                
            }
            
            // After the fixed fields comes a one-byte count of optional parts. Each part starts
            // with a 16-bit tag whose low three bits choose how many bytes follow, and the parts
            // are skipped, not stored.
            byte optionalPartCount = 0;
            bool resultOptionalPartCount = StreamHelper.Load ( stream, out optionalPartCount, bRequareByteOrder );
            if ( resultOptionalPartCount == false) { return false; }
            
            for ( uint countOptionalPart = 0; countOptionalPart < optionalPartCount; countOptionalPart++ ) {
                ushort    optionalTag                    = 0;
                bool resultUShort = StreamHelper.Load ( stream, out optionalTag, bRequareByteOrder );
                if ( resultUShort == false) { return false; }
                // Example: tag 0x0013 masks to 3, so 8 bytes are skipped. Tag 0x000C masks to 4,
                // so an int length is read and that many bytes are skipped.
                ushort wireType = ( ushort ) (optionalTag & 0x0007);
                
                if ( 0 == wireType ){ StreamHelper.Skip ( stream, 1 ); 	continue; }
                if ( 1 == wireType ){ StreamHelper.Skip ( stream, 2 );   	continue; }
                if ( 2 == wireType ){ StreamHelper.Skip ( stream, 4 ); 	continue; }
                if ( 3 == wireType ){ StreamHelper.Skip ( stream, 8 ); 	continue; }
                if ( 4 == wireType ){
                    int nextReadLength = 0;
                    bool resultInt = StreamHelper.Load ( stream, out nextReadLength, bRequareByteOrder );
                    if ( resultInt == false) { return false; }
                    StreamHelper.Skip ( stream, nextReadLength );
                }
            } // End of optional Option
            return true;
        }
        /// <summary>
        /// Counterpart of SaveWithoutOptional: reads the same fixed fields as Load but expects no
        /// optional count after lastUpdateTime.
        /// </summary>
        public bool  LoadWithoutOptional ( BinaryReader stream, bool bRequareByteOrder ) {
            bool result = userId.Load ( stream, bRequareByteOrder );
            if ( result == false) { return false; }
            
            if (!StreamHelper.Load ( stream, out hands, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out winCnt, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out loseCnt, bRequareByteOrder )) { return false; }
            
            // variation load _long
            long variation_amountWon = 0;
            result = StreamHelper.Load ( stream, out variation_amountWon, bRequareByteOrder );
            if ( result == false) { return false; }
            
            amountWon = ( (long) ( variation_amountWon ) );
            
            // variation load _long
            long variation_rakeBack = 0;
            result = StreamHelper.Load ( stream, out variation_rakeBack, bRequareByteOrder );
            if ( result == false) { return false; }
            
            rakeBack = ( (long) ( variation_rakeBack ) );
            
            // variation load _long
            long variation_eventAmount = 0;
            result = StreamHelper.Load ( stream, out variation_eventAmount, bRequareByteOrder );
            if ( result == false) { return false; }
            
            eventAmount = ( (long) ( variation_eventAmount ) );
            {
                result = lastUpdateTime.Load ( stream, bRequareByteOrder );
                if ( result == false) { return false; }
                
                
            }
            
            return true;
        }
        /// <summary>
        /// Falls back to "{}" when a nested SaveJSON fails, so callers always get a JSON object
        /// string.
        /// </summary>
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool result = SaveJSON( Json_root );
            if ( result == false ) { return "{}"; }
            return Json_root.ToString ();
        }
        /// <summary>
        /// Adds the fields under their own names in write order. The ints go in as JSON numbers,
        /// while the three longs go in as decimal strings, so a value such as 9007199254740993
        /// keeps every digit. On a nested failure it returns false, and Json_root holds only the
        /// fields added before it.
        /// </summary>
        public bool  SaveJSON ( JsonObjectCollection Json_root ) {
            
            JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
            bool result = userId.SaveJSON( Json_userId );
            if ( result == false ) { return false; }
            Json_root.Add( Json_userId );
            
            Json_root.Add ( new JsonNumericValue ( "hands", hands ) );
            Json_root.Add ( new JsonNumericValue ( "winCnt", winCnt ) );
            Json_root.Add ( new JsonNumericValue ( "loseCnt", loseCnt ) );
            Json_root.Add ( new JsonStringValue ( "amountWon", amountWon.ToString() ) );
            Json_root.Add ( new JsonStringValue ( "rakeBack", rakeBack.ToString() ) );
            Json_root.Add ( new JsonStringValue ( "eventAmount", eventAmount.ToString() ) );
            JsonObjectCollection Json_lastUpdateTime = new JsonObjectCollection("lastUpdateTime");
            result = lastUpdateTime.SaveJSON( Json_lastUpdateTime );
            if ( result == false ) { return false; }
            Json_root.Add( Json_lastUpdateTime );
            return true;
        }
    };
    // End Message Class CALVOBEX::CasinoStar::TableCustomerRecord 
} // End of namespace CALVOBEX::CasinoStar
