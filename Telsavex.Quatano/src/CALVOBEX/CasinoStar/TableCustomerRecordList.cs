/*
 * Wraps a list of TableCustomerRecord messages as one message with the same binary and JSON
 * conventions. The binary form is a 32-bit element count, then each record in list order through
 * its own Save, then a one-byte optional-part count that Load reads and skips past. Load appends
 * decoded records to recordList rather than replacing it, so clear the list first when reusing an
 * instance. GetLength and SaveJSON walk the list in the same order.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    // Begin Message Class CALVOBEX::CasinoStar::TableCustomerRecordList 
    public class TableCustomerRecordList : IDarMsg {
        
        public static uint msgid_ =  2537693806; // CALVOBEX::CasinoStar::TableCustomerRecordList の ID
        public static string msgname_ =  "CALVOBEX::CasinoStar::TableCustomerRecordList"; // CALVOBEX::CasinoStar::TableCustomerRecordList のメッセージ名
        
        public uint  GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Order is kept on the wire and in JSON, and each element carries its own trailing
        /// optional count because records are always written with their full Save.
        /// </summary>
        public List<TableCustomerRecord> recordList = new List<TableCustomerRecord> ();
        
        public TableCustomerRecordList() {
            Init();
        }
        
        /// <summary>
        /// Has nothing to reset: the list starts empty from its initializer, and Clear empties it
        /// later.
        /// </summary>
        public void  Init() {
        }
        
        public void Clear() {
            
            recordList.Clear();
        }
        
        public IDarMsg NewInstance() {
            return new TableCustomerRecordList();
        }
        
        /// <summary>
        /// Example: two records whose GetLength is 60 each give 4 for the count, plus 120, plus 1
        /// for the optional byte, which is 125. An empty list gives 5.
        /// </summary>
        public int  GetLength() {
            int size = 0;
            
            
            size += sizeof ( int );                        // recordList の要素数
            
            int countVar_record;
            for ( countVar_record = 0 ; countVar_record < recordList.Count; countVar_record++) {
                size += recordList [ countVar_record ].GetLength();
            }
            
            size += sizeof ( byte );                               // optional_flag for 終端要素
            
            return size;
        }
        
        /// <summary>
        /// The count is taken once and written first so that Load knows how many records follow. If
        /// a record's Save fails, this returns false after the count and the earlier records are
        /// already written.
        /// </summary>
        public bool  Save ( BinaryWriter stream ) {
            int recordList_counter = recordList.Count;
            StreamHelper.Save ( stream, recordList_counter );
            
            for ( int  countVar_record = 0 ; countVar_record < recordList_counter ; countVar_record ++ ) {
                bool result = recordList [ countVar_record ].Save ( stream );
                if ( result == false ) { return false; }
            }
            
            
            byte optionalCount = 0;
            StreamHelper.Save ( stream, optionalCount );
            return true;
        }
        
        /// <summary>
        /// Drops only this list's trailing count byte. Each record is still written with its full
        /// Save, including its own optional count, which is why LoadWithoutOptional reads records
        /// with their full Load.
        /// </summary>
        public bool  SaveWithoutOptional ( BinaryWriter stream ) {
            int recordList_counter = recordList.Count;
            StreamHelper.Save ( stream, recordList_counter );
            
            for ( int  countVar_record = 0 ; countVar_record < recordList_counter ; countVar_record ++ ) {
                bool result = recordList [ countVar_record ].Save ( stream );
                if ( result == false ) { return false; }
            }
            
            return true;
        }
        /// <summary>
        /// Expects a stream produced by Save. A zero or negative count reads no records. A record
        /// is added only after its Load succeeds, but records decoded before a failure stay in the
        /// list.
        /// </summary>
        public bool  Load ( BinaryReader stream, bool bRequareByteOrder ) {
            
            // Load recordList ( TableCustomerRecord )
            {
                int arraySize=0;
                bool result = StreamHelper.Load ( stream, out arraySize, bRequareByteOrder );
                if (result == false) { return false; }
                
                for ( int i = 0; i < arraySize; ++i) {
                    
                    TableCustomerRecord  tmp_recordList            = new TableCustomerRecord();
                    result = tmp_recordList.Load( stream, bRequareByteOrder );
                    if ( result == false ) { return false; }
                    recordList.Add ( tmp_recordList );
                }
            }
            
            
            // Same skipping scheme as in TableCustomerRecord.Load: one 16-bit tag per part, whose
            // low three bits choose a skip of 1, 2, 4 or 8 bytes, or an int length prefix for wire
            // type 4. Nothing is kept.
            byte optionalPartCount = 0;
            bool resultOptionalPartCount = StreamHelper.Load ( stream, out optionalPartCount, bRequareByteOrder );
            if ( resultOptionalPartCount == false) { return false; }
            
            for ( uint countOptionalPart = 0; countOptionalPart < optionalPartCount; countOptionalPart++ ) {
                
                ushort    optionalTag                    = 0;
                bool resultUShort = StreamHelper.Load ( stream, out optionalTag, bRequareByteOrder );
                if ( resultUShort == false) { return false; }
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
        /// Pairs with SaveWithoutOptional; like Load, it appends to recordList and stops at the
        /// first failed record.
        /// </summary>
        public bool  LoadWithoutOptional ( BinaryReader stream, bool bRequareByteOrder ) {
            
            // Load recordList ( TableCustomerRecord )
            {
                int arraySize=0;
                bool result = StreamHelper.Load ( stream, out arraySize, bRequareByteOrder );
                if (result == false) { return false; }
                
                for ( int i = 0; i < arraySize; ++i) {
                    
                    TableCustomerRecord  tmp_recordList                        = new TableCustomerRecord();
                    result = tmp_recordList.Load( stream, bRequareByteOrder );
                    if ( result == false ) { return false; }
                    recordList.Add ( tmp_recordList );
                }
            }
            
            return true;
        }
        /// <summary>
        /// Falls back to "{}" when SaveJSON fails.
        /// </summary>
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool result = SaveJSON( Json_root );
            if ( result == false ) { return "{}"; }
            return Json_root.ToString ();
        }
        /// <summary>
        /// Builds a JSON array named recordList that holds one unnamed object per record. If any
        /// record fails, it returns false before the array is added, so Json_root gets no
        /// recordList at all.
        /// </summary>
        public bool  SaveJSON ( JsonObjectCollection Json_root ) {
            
            JsonArrayCollection Json_recordList = new JsonArrayCollection("recordList");
            int recordList_counter;
            for (recordList_counter = 0; recordList_counter < recordList.Count; recordList_counter++) {
                JsonObjectCollection _tmp_recordList = new JsonObjectCollection();
                bool result = recordList[recordList_counter].SaveJSON( _tmp_recordList );
                if ( result == false ) { return false; }
                Json_recordList.Add(_tmp_recordList);
            }
            Json_root.Add( Json_recordList );
            
           return true;
        }
    };
    // End Message Class CALVOBEX::CasinoStar::TableCustomerRecordList 
} // End of namespace CALVOBEX::CasinoStar
