using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    // Begin Message Class CALVOBEX::CasinoStar::SlotTournamentUserGameHistList 
    public class SlotTournamentUserGameHistList : IDarMsg {
        
        public static uint msgid_ =  2542078095; // CALVOBEX::CasinoStar::SlotTournamentUserGameHistList の ID
        public static string msgname_ =  "CALVOBEX::CasinoStar::SlotTournamentUserGameHistList"; // CALVOBEX::CasinoStar::SlotTournamentUserGameHistList のメッセージ名
        
        public uint  GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public List<SlotTournamentUserGameHist> infoList = new List<SlotTournamentUserGameHist> ();
        
        public SlotTournamentUserGameHistList() {
            Init();
        }
        
        public void  Init() {
        }
        
        public void Clear() {
            
            infoList.Clear();
        }
        
        public IDarMsg NewInstance() {
            return new SlotTournamentUserGameHistList();
        }
        
        public int  GetLength() {
            int size = 0;
            
            
            size += sizeof ( int );                        // infoList の要素数
            
            int countVar_slotTournamentInfo;
            for ( countVar_slotTournamentInfo = 0 ; countVar_slotTournamentInfo < infoList.Count; countVar_slotTournamentInfo++) {
                size += infoList [ countVar_slotTournamentInfo ].GetLength();
            }
            
            size += sizeof ( byte );                               // optional_flag for 終端要素
            
            return size;
        }
        
        public bool  Save ( BinaryWriter stream ) {
            int infoList_counter = infoList.Count;
            StreamHelper.Save ( stream, infoList_counter );
            
            for ( int  countVar_slotTournamentInfo = 0 ; countVar_slotTournamentInfo < infoList_counter ; countVar_slotTournamentInfo ++ ) {
                bool result = infoList [ countVar_slotTournamentInfo ].Save ( stream );
                if ( result == false ) { return false; }
            }
            
            
            byte optionalCount = 0;
            StreamHelper.Save ( stream, optionalCount );
            return true;
        }
        
        public bool  SaveWithoutOptional ( BinaryWriter stream ) {
            int infoList_counter = infoList.Count;
            StreamHelper.Save ( stream, infoList_counter );
            
            for ( int  countVar_slotTournamentInfo = 0 ; countVar_slotTournamentInfo < infoList_counter ; countVar_slotTournamentInfo ++ ) {
                bool result = infoList [ countVar_slotTournamentInfo ].Save ( stream );
                if ( result == false ) { return false; }
            }
            
            return true;
        }
        public bool  Load ( BinaryReader stream, bool bRequareByteOrder ) {
            
            // Load infoList ( SlotTournamentUserGameHist )
            {
                int arraySize=0;
                bool result = StreamHelper.Load ( stream, out arraySize, bRequareByteOrder );
                if (result == false) { return false; }
                
                for ( int i = 0; i < arraySize; ++i) {
                    
                    SlotTournamentUserGameHist  tmp_infoList            = new SlotTournamentUserGameHist();
                    result = tmp_infoList.Load( stream, bRequareByteOrder );
                    if ( result == false ) { return false; }
                    infoList.Add ( tmp_infoList );
                }
            }
            
            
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
        public bool  LoadWithoutOptional ( BinaryReader stream, bool bRequareByteOrder ) {
            
            // Load infoList ( SlotTournamentUserGameHist )
            {
                int arraySize=0;
                bool result = StreamHelper.Load ( stream, out arraySize, bRequareByteOrder );
                if (result == false) { return false; }
                
                for ( int i = 0; i < arraySize; ++i) {
                    
                    SlotTournamentUserGameHist  tmp_infoList                        = new SlotTournamentUserGameHist();
                    result = tmp_infoList.Load( stream, bRequareByteOrder );
                    if ( result == false ) { return false; }
                    infoList.Add ( tmp_infoList );
                }
            }
            
            return true;
        }
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool result = SaveJSON( Json_root );
            if ( result == false ) { return "{}"; }
            return Json_root.ToString ();
        }
        public bool  SaveJSON ( JsonObjectCollection Json_root ) {
            
            JsonArrayCollection Json_infoList = new JsonArrayCollection("infoList");
            int infoList_counter;
            for (infoList_counter = 0; infoList_counter < infoList.Count; infoList_counter++) {
                JsonObjectCollection _tmp_infoList = new JsonObjectCollection();
                bool result = infoList[infoList_counter].SaveJSON( _tmp_infoList );
                if ( result == false ) { return false; }
                Json_infoList.Add(_tmp_infoList);
            }
            Json_root.Add( Json_infoList );
            
           return true;
        }
    };
    // End Message Class CALVOBEX::CasinoStar::SlotTournamentUserGameHistList 
} // End of namespace CALVOBEX::CasinoStar
