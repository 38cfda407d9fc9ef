using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    // Begin Message Class CALVOBEX::CasinoStar::SpecialBonusInfo 
    public class SpecialBonusInfo : IDarMsg {
        
        public static uint msgid_ =  1564621924; // CALVOBEX::CasinoStar::SpecialBonusInfo の ID
        public static string msgname_ =  "CALVOBEX::CasinoStar::SpecialBonusInfo"; // CALVOBEX::CasinoStar::SpecialBonusInfo のメッセージ名
        
        public uint  GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public bool isBunningTime;
        
        public int remainBunnigTime;
        
        public int remainTime;
        
        public long specialBonusMoney;
        
        public bool isVIP;
        
        public SpecialBonusInfo() {
            Init();
        }
        
        public void  Init() {
            
            isBunningTime = false;
            remainBunnigTime = 0;
            remainTime = 0;
            specialBonusMoney = 0;
            isVIP = false;
            
        }
        
        public void Clear() {
            
            isBunningTime = false;
            remainBunnigTime = 0;
            remainTime = 0;
            specialBonusMoney = 0;
            isVIP = false;
        }
        
        public IDarMsg NewInstance() {
            return new SpecialBonusInfo();
        }
        
        public int  GetLength() {
            int size = 0;
            
            size += sizeof ( byte );                                   // isBunningTime
            size += sizeof ( int );                                    // remainBunnigTime
            size += sizeof ( int );                                    // remainTime
            size += sizeof ( long );                                   // specialBonusMoney
            
            size += sizeof ( byte );                               // optional_flag
            size += sizeof ( ushort );                // OpNo 2620 に対する Option の Field No
            size += sizeof ( byte );
            
            
            
            return size;
        }
        
        public bool  Save ( BinaryWriter stream ) {
            StreamHelper.Save ( stream,  isBunningTime);
            
            StreamHelper.Save ( stream,  remainBunnigTime);
            
            StreamHelper.Save ( stream,  remainTime);
            
            StreamHelper.Save ( stream,  specialBonusMoney);
            
            byte optionalCount = 1;
            StreamHelper.Save ( stream, optionalCount );
            
            // Optional の fieldNo の保存
            {
                ushort fieldNo = 20960; // isVIP の required & typeFlag
                StreamHelper.Save ( stream, fieldNo );
            }
            
            // isVIP を保存
            {
                StreamHelper.Save ( stream,  isVIP);
            }
            return true;
        }
        
        public bool  SaveWithoutOptional ( BinaryWriter stream ) {
            StreamHelper.Save ( stream, isBunningTime );
            StreamHelper.Save ( stream, remainBunnigTime );
            StreamHelper.Save ( stream, remainTime );
            StreamHelper.Save ( stream, specialBonusMoney );
            return true;
        }
        public bool  Load ( BinaryReader stream, bool bRequareByteOrder ) {
            if (!StreamHelper.Load ( stream, out isBunningTime, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out remainBunnigTime, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out remainTime, bRequareByteOrder )) { return false; }
            
            // variation load _long
            long variation_specialBonusMoney = 0;
            bool result = StreamHelper.Load ( stream, out variation_specialBonusMoney, bRequareByteOrder );
            if ( result == false) { return false; }
            
            specialBonusMoney = ( (long) ( variation_specialBonusMoney ) );
            
            byte optionalPartCount = 0;
            bool resultOptionalPartCount = StreamHelper.Load ( stream, out optionalPartCount, bRequareByteOrder );
            if ( resultOptionalPartCount == false) { return false; }
            
            for ( uint countOptionalPart = 0; countOptionalPart < optionalPartCount; countOptionalPart++ ) {
                ushort    optionalTag                    = 0;
                bool resultLong = StreamHelper.Load ( stream, out optionalTag, bRequareByteOrder );
                if ( resultLong == false) { return false; }
                
                ushort VoptionalFieldNo = ( ushort ) (optionalTag >> 3);
                ushort wireType = ( ushort ) (optionalTag & 0x0007);
                
                switch ( VoptionalFieldNo ) {
                    case 2620 : {
                        resultLong = StreamHelper.Load ( stream,  out isVIP, bRequareByteOrder  );
                        if ( resultLong == false) { return false; }
                    }
                    continue;
                }
                
                if ( 0 == wireType ){ StreamHelper.Skip ( stream, 1 ); 	continue; }
                if ( 1 == wireType ){ StreamHelper.Skip ( stream, 2 );   	continue; }
                if ( 2 == wireType ){ StreamHelper.Skip ( stream, 4 ); 	continue; }
                if ( 3 == wireType ){ StreamHelper.Skip ( stream, 8 ); 	continue; }
                if ( 4 == wireType ){
                    int nextReadLength = 0;
                    resultLong = StreamHelper.Load ( stream, out nextReadLength, bRequareByteOrder );
                    if ( resultLong == false) { return false; }
                    StreamHelper.Skip ( stream, nextReadLength );
                }
            } // End of optional Option
            return true;
        }
        public bool  LoadWithoutOptional ( BinaryReader stream, bool bRequareByteOrder ) {
            if (!StreamHelper.Load ( stream, out isBunningTime, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out remainBunnigTime, bRequareByteOrder )) { return false; }
            if (!StreamHelper.Load ( stream, out remainTime, bRequareByteOrder )) { return false; }
            
            // variation load _long
            long variation_specialBonusMoney = 0;
            bool result = StreamHelper.Load ( stream, out variation_specialBonusMoney, bRequareByteOrder );
            if ( result == false) { return false; }
            
            specialBonusMoney = ( (long) ( variation_specialBonusMoney ) );
            
            return true;
        }
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool result = SaveJSON( Json_root );
            if ( result == false ) { return "{}"; }
            return Json_root.ToString ();
        }
        public bool  SaveJSON ( JsonObjectCollection Json_root ) {
            
            Json_root.Add(new JsonBooleanValue ( "isBunningTime",  isBunningTime ));
            Json_root.Add ( new JsonNumericValue ( "remainBunnigTime", remainBunnigTime ) );
            Json_root.Add ( new JsonNumericValue ( "remainTime", remainTime ) );
            Json_root.Add ( new JsonStringValue ( "specialBonusMoney", specialBonusMoney.ToString() ) );
            
            Json_root.Add(new JsonBooleanValue ( "isVIP",  isVIP ));
            return true;
        }
    };
    // End Message Class CALVOBEX::CasinoStar::SpecialBonusInfo 
} // End of namespace CALVOBEX::CasinoStar
