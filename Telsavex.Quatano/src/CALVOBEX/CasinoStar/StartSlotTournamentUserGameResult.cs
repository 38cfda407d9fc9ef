using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    // Begin Message Class CALVOBEX::CasinoStar::StartSlotTournamentUserGameResult 
    public class StartSlotTournamentUserGameResult : IDarMsg {
        
        public static uint msgid_ =  3742976890; // CALVOBEX::CasinoStar::StartSlotTournamentUserGameResult の ID
        public static string msgname_ =  "CALVOBEX::CasinoStar::StartSlotTournamentUserGameResult"; // CALVOBEX::CasinoStar::StartSlotTournamentUserGameResult のメッセージ名
        
        public uint  GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public int result;
        
        public StartSlotTournamentUserGameResult() {
            Init();
        }
        
        public void  Init() {
            
            result = 0;
            
        }
        
        public void Clear() {
            
            result = 0;
        }
        
        public IDarMsg NewInstance() {
            return new StartSlotTournamentUserGameResult();
        }
        
        public int  GetLength() {
            int size = 0;
            
            size += sizeof ( int );                                    // result
            
            size += sizeof ( byte );                               // optional_flag for 終端要素
            
            return size;
        }
        
        public bool  Save ( BinaryWriter stream ) {
            StreamHelper.Save ( stream,  result);
            
            byte optionalCount = 0;
            StreamHelper.Save ( stream, optionalCount );
            return true;
        }
        
        public bool  SaveWithoutOptional ( BinaryWriter stream ) {
            StreamHelper.Save ( stream, result );
            return true;
        }
        public bool  Load ( BinaryReader stream, bool bRequareByteOrder ) {
            if (!StreamHelper.Load ( stream, out result, bRequareByteOrder )) { return false; }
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
            if (!StreamHelper.Load ( stream, out result, bRequareByteOrder )) { return false; }
            
            return true;
        }
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool result = SaveJSON( Json_root );
            if ( result == false ) { return "{}"; }
            return Json_root.ToString ();
        }
        public bool  SaveJSON ( JsonObjectCollection Json_root ) {
            
            Json_root.Add ( new JsonNumericValue ( "result", result ) );
            
            return true;
        }
    };
    // End Message Class CALVOBEX::CasinoStar::StartSlotTournamentUserGameResult 
} // End of namespace CALVOBEX::CasinoStar
