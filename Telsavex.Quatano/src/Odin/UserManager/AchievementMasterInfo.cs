/*
 * Holds one achievement master definition and converts it to and from a flat binary record and
 * JSON text. Save writes the fields in declaration order, strings with a length prefix, and ends
 * with an optional-entry count that it always sets to zero. Load reads the fields back in the same
 * order and skips any optional entries. GetLength computes the size of Save's output from that
 * layout, so the three must change together. Nothing is nested, so SaveWithoutOptional differs
 * from Save only by the final flag byte, and SaveJSON has no failing path.
 */
using System;        
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class AchievementMasterInfo : IDarMsg
    {    
        /// <summary>
        /// Public and static, so every instance reports this same ID through GetMessageId, and
        /// reassigning it changes the ID for all of them.
        /// </summary>
        public static uint msgid_ = 2729835173;
        /// <summary>
        /// GetMessageName returns this shared static, so the name is the same for every instance.
        /// </summary>
        public static string msgname_ = "Odin::UserManager::AchievementMasterInfo";
        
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
        /// Goes first on the wire as a 4-byte int, ahead of gameId.
        /// </summary>
        public int code;	//!< エラーコード
        /// <summary>
        /// Written as a length prefix followed by its encoded bytes; Init and Clear set it to an
        /// empty string, so a freshly built instance never holds null here.
        /// </summary>
        public string gameId;	//!< 游戯ID
        public int type;	//!< 実績種別
        public int category;	//!< 実績分類
        /// <summary>
        /// Encoded like gameId, with its own length prefix, and also reset to an empty string
        /// rather than null.
        /// </summary>
        public string name;	//!< 実績名
        /// <summary>
        /// Each medal goes out as an int approve count followed by a 64-bit reward, in bronze,
        /// silver, gold order.
        /// </summary>
        public int bronzeApproveCount;	//!< 銅メダル条件
        /// <summary>
        /// In JSON, the 64-bit rewards become decimal strings while the int counts stay numbers,
        /// which keeps the full reward value exact for readers that hold JSON numbers as doubles.
        /// </summary>
        public long bronzeReward;	//!< 銅メダル報酬
        public int silverApproveCount;	//!< 銀メダル条件
        public long silverReward;	//!< 銀メダル報酬
        public int goldApproveCount;	//!< 金メダル条件
        public long goldReward;	//!< 金メダル報酬

        public AchievementMasterInfo()
        {
            Init();
        }
        
        //!< 初期化
        public void Init()
        {
            // Init and Clear assign the same values, so either one gives the state of a freshly
            // built instance.
            this.code = 0;
            this.gameId = "";
            this.type = 0;
            this.category = 0;
            this.name = "";
            this.bronzeApproveCount = 0;
            this.bronzeReward = 0;
            this.silverApproveCount = 0;
            this.silverReward = 0;
            this.goldApproveCount = 0;
            this.goldReward = 0;
        }

        //!< クリア
        public void Clear()
        {
            this.code = 0;
            this.gameId = "";
            this.type = 0;
            this.category = 0;
            this.name = "";
            this.bronzeApproveCount = 0;
            this.bronzeReward = 0;
            this.silverApproveCount = 0;
            this.silverReward = 0;
            this.goldApproveCount = 0;
            this.goldReward = 0;
        }
        
        public IDarMsg NewInstance()
        {
            // The constructor has already run Init, so the returned object starts with empty
            // strings and zeros, ready for Load.
            return (new AchievementMasterInfo());
        }
        
        //!< データサイズ取得
        public int GetLength()
        {
            // The fixed parts come to 57 bytes: 12 for code, type and category, 8 for the two
            // string prefixes, 36 for the three count and reward pairs, and 1 flag byte. The
            // encoded string bytes are added to that. With both strings empty the result is 57;
            // with gameId at 5 bytes and name at 10 it is 72.
            int	nLength = 0;
            nLength += sizeof(Int32);		//!< code
            // This is the 4-byte length prefix that Save puts ahead of gameId's encoded bytes.
            nLength += sizeof(Int32);
            nLength += StreamHelper.defaultEncoder_.GetByteCount(this.gameId);	//!< gameId
            nLength += sizeof(Int32);		//!< type
            nLength += sizeof(Int32);		//!< category
            // This is the 4-byte length prefix for name, counted the same way as gameId's.
            nLength += sizeof(Int32);
            nLength += StreamHelper.defaultEncoder_.GetByteCount(this.name);	//!< name
            nLength += sizeof(Int32);		//!< bronzeApproveCount
            nLength += sizeof(Int64);		//!< bronzeReward
            nLength += sizeof(Int32);		//!< silverApproveCount
            nLength += sizeof(Int64);		//!< silverReward
            nLength += sizeof(Int32);		//!< goldApproveCount
            nLength += sizeof(Int64);		//!< goldReward
            // Counting the flag byte makes the total match Save; SaveWithoutOptional output is one
            // byte shorter.
            nLength += sizeof(byte);	//!< オプショナルデータのためのデータ領域
            return nLength;
        }
        
        //!< ctype encode 
        new public bool Save(System.IO.BinaryWriter stream)
        {
            //!< code
            StreamHelper.Save(stream, code);
            
            //!< gameId
            StreamHelper.Save(stream, gameId);
            
            //!< type
            StreamHelper.Save(stream, type);
            
            //!< category
            StreamHelper.Save(stream, category);
            
            //!< name
            StreamHelper.Save(stream, name);
            
            //!< bronzeApproveCount
            StreamHelper.Save(stream, bronzeApproveCount);
            
            //!< bronzeReward
            StreamHelper.Save(stream, bronzeReward);
            
            //!< silverApproveCount
            StreamHelper.Save(stream, silverApproveCount);
            
            //!< silverReward
            StreamHelper.Save(stream, silverReward);
            
            //!< goldApproveCount
            StreamHelper.Save(stream, goldApproveCount);
            
            //!< goldReward
            StreamHelper.Save(stream, goldReward);
            // The optional-entry count is always zero, so this class never writes optional
            // entries, and Load run on its output skips none.
            byte optionalDataFrag = (byte)0;
            StreamHelper.Save(stream, optionalDataFrag);
            // No step in Save reports failure, so it returns true whenever it returns; exceptions
            // raised by the writer are not caught here.
            return true;
        }

        //!< ctype encode (without optional)
        new public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            //!< code
            StreamHelper.Save(stream, code);
            
            //!< gameId
            StreamHelper.Save(stream, gameId);
            
            //!< type
            StreamHelper.Save(stream, type);
            
            //!< category
            StreamHelper.Save(stream, category);
            
            //!< name
            StreamHelper.Save(stream, name);
            
            //!< bronzeApproveCount
            StreamHelper.Save(stream, bronzeApproveCount);
            
            //!< bronzeReward
            StreamHelper.Save(stream, bronzeReward);
            
            //!< silverApproveCount
            StreamHelper.Save(stream, silverApproveCount);
            
            //!< silverReward
            StreamHelper.Save(stream, silverReward);
            
            //!< goldApproveCount
            StreamHelper.Save(stream, goldApproveCount);
            
            //!< goldReward
            StreamHelper.Save(stream, goldReward);
            // Writes the same fields as Save but omits the trailing flag byte, one byte fewer than
            // GetLength counts.
            return true;
        }
        
        //!< ctype decode
        new public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            
            //!< code
            bool boolRet = StreamHelper.Load(stream, out this.code, bRequareByteOrder);
            // Each failed read returns false at once; fields read before the failure keep their
            // new values and the rest keep their old ones.
            if( !boolRet)	return false;
            
            //!< gameId
            boolRet = StreamHelper.Load(stream, out this.gameId, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< type
            boolRet = StreamHelper.Load(stream, out this.type, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< category
            boolRet = StreamHelper.Load(stream, out this.category, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< name
            boolRet = StreamHelper.Load(stream, out this.name, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< bronzeApproveCount
            boolRet = StreamHelper.Load(stream, out this.bronzeApproveCount, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< bronzeReward
            boolRet = StreamHelper.Load(stream, out this.bronzeReward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< silverApproveCount
            boolRet = StreamHelper.Load(stream, out this.silverApproveCount, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< silverReward
            boolRet = StreamHelper.Load(stream, out this.silverReward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< goldApproveCount
            boolRet = StreamHelper.Load(stream, out this.goldApproveCount, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< goldReward
            boolRet = StreamHelper.Load(stream, out this.goldReward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            /*オプションデータのためのデータ領域*/
            byte optionalDataFrag = (byte)0;
            boolRet = StreamHelper.Load(stream, out optionalDataFrag, bRequareByteOrder);
            if( !boolRet)	return false;
            // Runs once per optional entry. Each entry is a 16-bit header whose low three bits
            // decide how many data bytes follow, and those bytes are skipped, not stored in any
            // field.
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
                // For example, a header of 0x000B masks to 3 and skips 8 bytes, while 0x0004 masks
                // to 4, reads a 4-byte size and then skips that many bytes.
                ushort optionalSpec = (ushort)( optional_ & (ushort)0x07 );
                // Spec values 5 to 7 match no branch, so nothing is skipped and the next header is
                // read straight after this one.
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
            
            //!< code
            bool boolRet = StreamHelper.Load(stream, out this.code, bRequareByteOrder);
            // Reads the same fields as Load but no flag byte, so its input must come from
            // SaveWithoutOptional; fed Save's output, it leaves the flag byte and any optional
            // entries in the stream.
            if( !boolRet)	return false;
            
            //!< gameId
            boolRet = StreamHelper.Load(stream, out this.gameId, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< type
            boolRet = StreamHelper.Load(stream, out this.type, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< category
            boolRet = StreamHelper.Load(stream, out this.category, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< name
            boolRet = StreamHelper.Load(stream, out this.name, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< bronzeApproveCount
            boolRet = StreamHelper.Load(stream, out this.bronzeApproveCount, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< bronzeReward
            boolRet = StreamHelper.Load(stream, out this.bronzeReward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< silverApproveCount
            boolRet = StreamHelper.Load(stream, out this.silverApproveCount, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< silverReward
            boolRet = StreamHelper.Load(stream, out this.silverReward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< goldApproveCount
            boolRet = StreamHelper.Load(stream, out this.goldApproveCount, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< goldReward
            boolRet = StreamHelper.Load(stream, out this.goldReward, bRequareByteOrder);
            if( !boolRet)	return false;
            
            return true;

        }

        //!< Json文字列を返却する
        override public string ToString()
        {
            JsonObjectCollection JsonMsg = new JsonObjectCollection();
            // SaveJSON in this class always returns true, so the "{}" fallback is never taken
            // here.
            bool ret = SaveJSON(JsonMsg);
            if( !ret ) return "{}";
            return JsonMsg.ToString();
        }

        //!< JsonObjectCollectionへのsave処理<
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            //!< code
            Json_root.Add(new JsonNumericValue("code", this.code));

            //!< gameId
            Json_root.Add(new JsonStringValue("gameId", this.gameId));

            //!< type
            Json_root.Add(new JsonNumericValue("type", this.type));

            //!< category
            Json_root.Add(new JsonNumericValue("category", this.category));

            //!< name
            Json_root.Add(new JsonStringValue("name", this.name));

            //!< bronzeApproveCount
            Json_root.Add(new JsonNumericValue("bronzeApproveCount", this.bronzeApproveCount));

            //!< bronzeReward
            Json_root.Add(new JsonStringValue("bronzeReward", this.bronzeReward.ToString()));

            //!< silverApproveCount
            Json_root.Add(new JsonNumericValue("silverApproveCount", this.silverApproveCount));

            //!< silverReward
            Json_root.Add(new JsonStringValue("silverReward", this.silverReward.ToString()));

            //!< goldApproveCount
            Json_root.Add(new JsonNumericValue("goldApproveCount", this.goldApproveCount));

            //!< goldReward
            Json_root.Add(new JsonStringValue("goldReward", this.goldReward.ToString()));
            // Keys are added in wire order, with rewards as strings and ints as numbers; no step
            // can fail, so the result is always true.
            return true;
        }

    }
}
