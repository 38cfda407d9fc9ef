/*
 * Converts a user's achievement change result to and from a flat binary record and JSON text. Save
 * writes uid, code and changeCnt, then the before and current AchievementUserInfo records, then
 * the completion strings behind a count, and ends with a one-byte optional-entry count that it
 * always sets to zero. Load reads the same order back and skips any optional entries it finds.
 * GetLength sizes Save's output from that same layout, so the three must change together. The
 * WithoutOptional pair leaves out only this message's own trailing flag byte, and SaveJSON and
 * ToString render the same fields as JSON.
 */
using System;        
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class AchievementChangeUserResult : IDarMsg
    {    
        /// <summary>
        /// Public and static, so the ID is shared by every instance, and GetMessageId returns
        /// whatever this field holds at the time of the call; reassigning it changes the ID
        /// reported by all instances at once.
        /// </summary>
        public static uint msgid_ = 432791374;
        /// <summary>
        /// GetMessageName reads this shared static in the same way, so every instance reports the
        /// same name.
        /// </summary>
        public static string msgname_ = "Odin::UserManager::AchievementChangeUserResult";
        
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
        /// Goes first on the wire as 8 bytes by GetLength's count. SaveJSON writes it as a decimal
        /// string rather than a number, which keeps all 64 bits exact for JSON readers that hold
        /// numbers as doubles.
        /// </summary>
        public long uid;
        public int code;	//!< 結果エラーコード
        /// <summary>
        /// Both nested records are created with the object and are never replaced by this class, so
        /// Clear and Load work on the same instances; a null assigned here would make GetLength,
        /// Save, Load and SaveJSON throw.
        /// </summary>
        public AchievementUserInfo beforeInfo = new AchievementUserInfo();	//!< 変更前実績情報
        public AchievementUserInfo currentInfo = new AchievementUserInfo();	//!< 変更後実績情報
        /// <summary>
        /// Declared after the two records but written and read before them, right after code; the
        /// wire order comes from Save and Load, not from the order of the declarations.
        /// </summary>
        public int changeCnt;	//!< 新規獲得実績数
        /// <summary>
        /// On the wire, each string carries its own length prefix, and a count of entries comes
        /// first.
        /// </summary>
        public List<string> completeInfoList = new List<string>();	//!< 実績完了情報

        public AchievementChangeUserResult()
        {
            Init();
        }
        
        //!< 初期化
        public void Init()
        {
            // Init resets the scalar fields and empties the list but leaves beforeInfo and
            // currentInfo untouched; Clear is the one that also resets the nested records.
            this.uid = 0;
            this.code = 0;
            this.changeCnt = 0;
            completeInfoList.Clear();
        }

        //!< クリア
        public void Clear()
        {
            this.uid = 0;
            this.code = 0;
            this.beforeInfo.Clear();
            this.currentInfo.Clear();
            this.changeCnt = 0;
            this.completeInfoList.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            // The constructor has already run Init, so callers holding only an IDarMsg get a fresh
            // object of this same type to Load into.
            return (new AchievementChangeUserResult());
        }
        
        //!< データサイズ取得
        public int GetLength()
        {
            // Sums 8 for uid, 4 each for code and changeCnt, the nested records' own lengths, a
            // 4-byte count, a 4-byte prefix plus encoded bytes for each string, and 1 flag byte.
            // With an empty list and nested lengths A and B the result is 21 + A + B; one string
            // that encodes to 3 bytes adds 7 more.
            int	nLength = 0;
            nLength += sizeof(Int64);		//!< uid
            nLength += sizeof(Int32);		//!< code
            nLength += sizeof(Int32);		//!< changeCnt
            nLength += beforeInfo.GetLength();	//!< beforeInfo
            nLength += currentInfo.GetLength();	//!< currentInfo
            //!< Array completeInfoList
            nLength += sizeof(Int32);				//!< 配列の長さを格納する領域の大きさ
            for(int i=0;i<this.completeInfoList.Count;i++)
            {
                //!< completeInfoList
                nLength += sizeof(Int32);				//!< 配列の長さを格納する領域の大きさ
                nLength += StreamHelper.defaultEncoder_.GetByteCount(this.completeInfoList[i]);	//!< completeInfoList
           }
           // Counts the flag byte that Save writes, so the total matches Save; SaveWithoutOptional
           // writes one byte fewer at this level.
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
            
            //!< changeCnt
            StreamHelper.Save(stream, changeCnt);
            
            {
                // A nested failure stops the write at once and returns false, and the bytes
                // already written stay in the stream.
                bool boolRet = beforeInfo.Save(stream);	//!< beforeInfo
                if( !boolRet)	return false;
            }
            
            {
                bool boolRet = currentInfo.Save(stream);	//!< currentInfo
                if( !boolRet)	return false;
            }
            
            //!< Array completeInfoList
            StreamHelper.Save(stream, this.completeInfoList.Count);
            for(int i=0;i<this.completeInfoList.Count;i++)
            {
                StreamHelper.Save(stream, this.completeInfoList[i]);	//!< completeInfoList
            }
            // The optional-entry count is always written as zero, so Load run on this class's own
            // output performs no skip iterations.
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
            
            //!< changeCnt
            StreamHelper.Save(stream, changeCnt);
            
            {
                // Nested records still go through their full Save, so only this message's own
                // trailing flag byte is left out; LoadWithoutOptional reads them back with the
                // full Load to match.
                bool boolRet = beforeInfo.Save(stream);	//!< beforeInfo
                if( !boolRet)	return false;
            }
            
            {
                bool boolRet = currentInfo.Save(stream);	//!< currentInfo
                if( !boolRet)	return false;
            }
            
            //!< Array completeInfoList
            StreamHelper.Save(stream, this.completeInfoList.Count);
            for(int i=0;i<this.completeInfoList.Count;i++)
            {
                StreamHelper.Save(stream, this.completeInfoList[i]);	//!< completeInfoList
            }
            return true;
        }
        
        //!< ctype decode
        new public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            
            //!< uid
            bool boolRet = StreamHelper.Load(stream, out this.uid, bRequareByteOrder);
            // Each failed read returns false at once; fields read earlier keep their new values
            // and later fields keep their old ones.
            if( !boolRet)	return false;
            
            //!< code
            boolRet = StreamHelper.Load(stream, out this.code, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< changeCnt
            boolRet = StreamHelper.Load(stream, out this.changeCnt, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< beforeInfo
            boolRet = beforeInfo.Load(stream, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< currentInfo
            boolRet = currentInfo.Load(stream, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< Array completeInfoList
            {
                int completeInfoLength = 0;
                boolRet = StreamHelper.Load(stream, out completeInfoLength, bRequareByteOrder);	//!< 配列の長さを格納する領域の大きさ
                if( !boolRet)	return false;

                // A count of zero or below reads no strings.
                for(int i=0;i<completeInfoLength;i++)
                {
                    string completeInfoElement = "";
                    boolRet = StreamHelper.Load(stream, out completeInfoElement, bRequareByteOrder);	//!< completeInfoList
                    if( !boolRet)	return false;
                    // Appends to whatever the list already holds, so an instance reused without
                    // Clear keeps its earlier entries ahead of the loaded ones.
                    this.completeInfoList.Add(completeInfoElement);
                }

            }
            
            /*オプションデータのためのデータ領域*/
            byte optionalDataFrag = (byte)0;
            boolRet = StreamHelper.Load(stream, out optionalDataFrag, bRequareByteOrder);
            if( !boolRet)	return false;
            // Runs once per optional entry. Each entry starts with a 16-bit header whose low three
            // bits give the width of the data that follows, and that data is skipped, not stored.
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
                // For example, a header of 0x0012 masks to 2 and skips 4 bytes, a spec of 3 skips
                // 8, and a spec of 4 reads a 4-byte size and then skips that many bytes.
                ushort optionalSpec = (ushort)( optional_ & (ushort)0x07 );
                // Spec values 5 to 7 match no branch and skip nothing, so the next header is read
                // straight after this one.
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
            
            //!< changeCnt
            boolRet = StreamHelper.Load(stream, out this.changeCnt, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< beforeInfo
            boolRet = beforeInfo.Load(stream, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< currentInfo
            boolRet = currentInfo.Load(stream, bRequareByteOrder);
            if( !boolRet)	return false;
            
            //!< Array completeInfoList
            {
                int completeInfoLength = 0;
                boolRet = StreamHelper.Load(stream, out completeInfoLength, bRequareByteOrder);	//!< 配列の長さを格納する領域の大きさ
                if( !boolRet)	return false;

                for(int i=0;i<completeInfoLength;i++)
                {
                    string completeInfoElement = "";
                    boolRet = StreamHelper.Load(stream, out completeInfoElement, bRequareByteOrder);	//!< completeInfoList
                    if( !boolRet)	return false;
                    this.completeInfoList.Add(completeInfoElement);
                }

            }
            
            // Stops after the list without reading a flag byte, which pairs with
            // SaveWithoutOptional; given Save's output instead, the flag byte and any optional
            // entries stay unread in the stream.
            return true;

        }

        //!< Json文字列を返却する
        override public string ToString()
        {
            JsonObjectCollection JsonMsg = new JsonObjectCollection();
            // A fresh JSON object is filled; if a nested SaveJSON reports failure, whatever was
            // already added is discarded and "{}" is returned.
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

            //!< changeCnt
            Json_root.Add(new JsonNumericValue("changeCnt", this.changeCnt));

            //!< beforeInfo
            JsonObjectCollection beforeInfoRoot = new JsonObjectCollection("beforeInfo");
            bool boolRet = beforeInfo.SaveJSON(beforeInfoRoot);
            // On this early return, the caller's collection already holds uid, code and changeCnt,
            // because they were added first.
            if( !boolRet) return false;
            Json_root.Add(beforeInfoRoot);

            //!< currentInfo
            JsonObjectCollection currentInfoRoot = new JsonObjectCollection("currentInfo");
            boolRet = currentInfo.SaveJSON(currentInfoRoot);
            if( !boolRet) return false;
            Json_root.Add(currentInfoRoot);

            //!< Array completeInfoList
            JsonArrayCollection completeInfoList_Array = new JsonArrayCollection("completeInfoList");
            for(int i=0;i<this.completeInfoList.Count;i++)
            {
                completeInfoList_Array.Add(new JsonStringValue("completeInfoList",this.completeInfoList[i]));	//!< completeInfoList
            }
            // Strings keep their list order, and an empty list still adds an empty
            // completeInfoList array.
            Json_root.Add(completeInfoList_Array);
            return true;
        }

    }
}
