/*
 * Holds a user's medal reward result as four numeric fields and converts it to and from a
 * fixed-size binary record and JSON text. Save writes the fields in declaration order and ends
 * with an optional-entry count that it always sets to zero; Load reads them back in the same order
 * and skips any optional entries. GetLength counts the same layout. SaveWithoutOptional and
 * LoadWithoutOptional drop only the trailing flag byte, so the writer and the reader must use the
 * same pair of methods.
 */
using System;        
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class AchievementRewardInfo : IDarMsg
    {    
        /// <summary>
        /// Public and static, so every instance reports this ID through GetMessageId, and
        /// reassigning it changes the ID for all of them.
        /// </summary>
        public static uint msgid_ = 1382148872;
        public static string msgname_ = "Odin::UserManager::AchievementRewardInfo";
        
        //!< Message ID取得
        public uint GetMessageId()
        {
            return msgid_;
        }
        //!< Message名取得
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Goes first on the wire as 8 bytes; SaveJSON writes it as a decimal string so that all 64
        /// bits stay exact for JSON readers that hold numbers as doubles.
        /// </summary>
        public long uid;	//!< ユーザID
        public int code;	//!< エラーコード
        public int medalKind;	//!< メダル種別
        /// <summary>
        /// This is the last field on the wire, written as 8 bytes and rendered in JSON as a decimal
        /// string like uid.
        /// </summary>
        public long reward;	//!< 報酬

        public AchievementRewardInfo()
        {
            Init();
        }
        
        //!< 初期化
        public void Init()
        {
            // Init and Clear set the same values, so either one gives the state of a newly built
            // instance.
            this.uid = 0;
            this.code = 0;
            this.medalKind = 0;
            this.reward = 0;
        }

        //!< クリア
        public void Clear()
        {
            this.uid = 0;
            this.code = 0;
            this.medalKind = 0;
            this.reward = 0;
        }
        
        public IDarMsg NewInstance()
        {
            // The constructor has already run Init, so the returned object holds all zeros.
            return (new AchievementRewardInfo());
        }
        
        //!< データサイズ取得
        public int GetLength()
        {
            // There are no strings or lists, so the result is always 25: 8 for uid + 4 for code +
            // 4 for medalKind + 8 for reward + 1 flag byte.
            int	nLength = 0;
            nLength += sizeof(Int64);		//!< uid
            nLength += sizeof(Int32);		//!< code
            nLength += sizeof(Int32);		//!< medalKind
            nLength += sizeof(Int64);		//!< reward
            nLength += sizeof(byte);	//!< オプショナルデータのためのデータ領域
            return nLength;
        }
        
        //!< ctype encode 
        new public bool Save(System.IO.BinaryWriter stream)
        {
            //!< uid
            StreamHelper.Save(stream, uid);
            
            //!< code
            StreamHelper.Save(stream, code);
            
            //!< medalKind
            StreamHelper.Save(stream, medalKind);
            
            //!< reward
            StreamHelper.Save(stream, reward);
            // The optional-entry count is always written as zero, so Load run on this output skips
            // no entries.
            byte optionalDataFrag = (byte)0;
            StreamHelper.Save(stream, optionalDataFrag);
            return true;
        }

        //!< ctype encode (without optional)
        new public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            //!< uid
            StreamHelper.Save(stream, uid);
            
            //!< code
            StreamHelper.Save(stream, code);
            
            //!< medalKind
            StreamHelper.Save(stream, medalKind);
            
            //!< reward
            StreamHelper.Save(stream, reward);
            // Ends without the flag byte, 24 bytes by GetLength's count, so it must be read with
            // LoadWithoutOptional.
            return true;
        }
        
        //!< ctype decode
        new public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            
            //!< uid
            bool boolRet = StreamHelper.Load(stream, out this.uid, bRequareByteOrder);
            // Each failed read returns false at once; fields read earlier keep their new values
            // and later ones keep their old values.
            if( !boolRet)	return false;
            
            //!< code
            boolRet = StreamHelper.Load(stream, out this.code, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< medalKind
            boolRet = StreamHelper.Load(stream, out this.medalKind, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< reward
            boolRet = StreamHelper.Load(stream, out this.reward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            /*オプションデータのためのデータ領域*/
            byte optionalDataFrag = (byte)0;
            boolRet = StreamHelper.Load(stream, out optionalDataFrag, bRequareByteOrder);
            if( !boolRet)	return false;
            // Runs once per optional entry; each entry's data is skipped, not stored, with its
            // width taken from the low three bits of its 16-bit header.
            for(uint k=0;k<optionalDataFrag;k++)
            {
                /**
                 * つぎのオプションデータの種別/データ名/存在するデータは何か
                 * ushort    - optional識別子(1)
                 * ushort    - 利用している型の種類(1または2または4または8またはsizeは4byte,data部)
                 */
                ushort optional_ = 0;
                boolRet = StreamHelper.Load(stream, out optional_, bRequareByteOrder);
                if( !boolRet ) return false;
                // For example, a header of 0x0001 masks to 1 and skips 2 bytes; a spec of 4 reads
                // a 4-byte size and skips that many bytes, and 5 to 7 skip nothing.
                ushort optionalSpec = (ushort)( optional_ & (ushort)0x07 );
                if ( 0 == optionalSpec ) {		 /* char      */
                    StreamHelper.Skip(stream, 1);
                } else if ( 1 == optionalSpec ) {/* short     */
                    StreamHelper.Skip(stream, 2);
                } else if ( 2 == optionalSpec ) {/* int       */
                    StreamHelper.Skip(stream, 4);
                } else if ( 3 == optionalSpec ) {/* long long */
                    StreamHelper.Skip(stream, 8);
                } else if ( 4 == optionalSpec ) {/* length     */
                    int optionalSize=0;
                    boolRet = StreamHelper.Load(stream, out optionalSize, bRequareByteOrder);
                    if( !boolRet) return false;
                    StreamHelper.Skip(stream, optionalSize);
                }
            }
            return true;

        }

        //!< ctype decode
        new public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            
            //!< uid
            bool boolRet = StreamHelper.Load(stream, out this.uid, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< code
            boolRet = StreamHelper.Load(stream, out this.code, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< medalKind
            boolRet = StreamHelper.Load(stream, out this.medalKind, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< reward
            boolRet = StreamHelper.Load(stream, out this.reward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            // Stops after reward without reading a flag byte, which pairs with
            // SaveWithoutOptional; given Save's output, the flag byte stays unread in the stream.
            return true;

        }

        //!< Json文字列を返却する
        override public string ToString()
        {
            JsonObjectCollection JsonMsg = new JsonObjectCollection();
            // SaveJSON in this class always returns true, so the "{}" fallback is never taken.
            bool ret = SaveJSON(JsonMsg);
            if( !ret ) return "{}";
            return JsonMsg.ToString();
        }

        //!< JsonObjectCollectionへのsave処理<
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            //!< uid
            Json_root.Add(new JsonStringValue("uid", this.uid.ToString()));

            //!< code
            Json_root.Add(new JsonNumericValue("code", this.code));

            //!< medalKind
            Json_root.Add(new JsonNumericValue("medalKind", this.medalKind));

            //!< reward
            Json_root.Add(new JsonStringValue("reward", this.reward.ToString()));
            // uid and reward go out as decimal strings and code and medalKind as numbers, in wire
            // order; no step can fail.
            return true;
        }

    }
}
