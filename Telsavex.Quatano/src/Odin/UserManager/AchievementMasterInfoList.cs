/*
 * Wraps a list of AchievementMasterInfo records as a single message. The binary form is a 4-byte
 * count, then each record's own binary form, then an optional-entry count that Save always sets to
 * zero. Load reads the count, creates, loads and appends that many new records in order, then
 * skips any optional entries. GetLength adds the records' own lengths to the count and flag bytes.
 * The WithoutOptional pair drops only this list's trailing flag byte and still uses each record's
 * full Save and Load, and SaveJSON renders the records as a JSON array of objects.
 */
using System;        
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class AchievementMasterInfoList : IDarMsg
    {    
        public static uint msgid_ = 1624527735;
        public static string msgname_ = "Odin::UserManager::AchievementMasterInfoList";
        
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
        /// Starts empty through its initializer; Load appends to it, and within this class only
        /// Clear empties it.
        /// </summary>
        public List<AchievementMasterInfo> achievementMasterList = new List<AchievementMasterInfo>();	//!< 実績masterリスト

        public AchievementMasterInfoList()
        {
            // Init has nothing to reset: the list is already empty from its initializer when the
            // constructor calls it, and Init does not empty it on later calls.
            Init();
        }
        
        //!< 初期化
        public void Init()
        {
        }

        //!< クリア
        public void Clear()
        {
            this.achievementMasterList.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            // Returns an instance with an empty list, ready for Load.
            return (new AchievementMasterInfoList());
        }
        
        //!< データサイズ取得
        public int GetLength()
        {
            // For two records whose strings are empty, each 57 bytes by
            // AchievementMasterInfo.GetLength, the total is 4 + 114 + 1 = 119.
            int	nLength = 0;
            //!< Array achievementMasterList
            nLength += sizeof(Int32);				//!< 配列の長さを格納する領域の大きさ
            for(int i=0;i<this.achievementMasterList.Count;i++)
            {
                //!< achievementMasterList
                nLength += achievementMasterList[i].GetLength();
            }
            nLength += sizeof(byte);	//!< オプショナルデータのためのデータ領域
            return nLength;
        }
        
        //!< ctype encode 
        new public bool Save(System.IO.BinaryWriter stream)
        {
            //!< Array achievementMasterList
            
            int AchievementMasterInfoListCount = this.achievementMasterList.Count;
            // The count is read from the list once, and that same value drives the loop, so what
            // goes in the prefix and the number of records written agree.
            StreamHelper.Save(stream, AchievementMasterInfoListCount);
            for(int i=0;i<AchievementMasterInfoListCount;i++)
            {
                bool boolretachievementMasterList = this.achievementMasterList[i].Save(stream);	//!< achievementMasterList
                // AchievementMasterInfo.Save has no failing path, so this early exit is not taken.
                if( !boolretachievementMasterList)	return false;
            }

            // The list's own optional-entry count is always zero; each record has already written
            // its own zero count inside the loop.
            byte optionalDataFrag = (byte)0;
            StreamHelper.Save(stream, optionalDataFrag);
            return true;
        }

        //!< ctype encode (without optional)
        new public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            //!< Array achievementMasterList
            
            int AchievementMasterInfoListCount = this.achievementMasterList.Count;
            StreamHelper.Save(stream, AchievementMasterInfoListCount);
            for(int i=0;i<AchievementMasterInfoListCount;i++)
            {
                // Records still go through their full Save, each with its own flag byte; only the
                // list's trailing flag byte is left out.
                bool boolretachievementMasterList = this.achievementMasterList[i].Save(stream);	//!< achievementMasterList
                if( !boolretachievementMasterList)	return false;
            }
            return true;
        }
        
        //!< ctype decode
        new public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            
            //!< Array achievementMasterList
            {
                int achievementMasterListLength = 0;
                bool boolRetUNDEF = StreamHelper.Load(stream, out achievementMasterListLength, bRequareByteOrder);	//!< 配列の長さを格納する領域の大きさ
                if( !boolRetUNDEF)	return false;

                // A count of zero or below adds nothing. Each record is created fresh and loaded,
                // and on a failure the partly read record is dropped while records added earlier
                // stay in the list.
                for(int i=0;i<achievementMasterListLength;i++)
                {
                    AchievementMasterInfo achievementMasterListElement = new AchievementMasterInfo();
                    boolRetUNDEF = achievementMasterListElement.Load(stream, bRequareByteOrder);	//!< achievementMasterList
                    if( !boolRetUNDEF)	return false;
                    // Appends after any existing entries, so loading into a cleared instance gives
                    // exactly the records in the stream.
                    this.achievementMasterList.Add(achievementMasterListElement);
                }

            }
            
            /*オプションデータのためのデータ領域*/
            byte optionalDataFrag = (byte)0;
            bool boolRet = StreamHelper.Load(stream, out optionalDataFrag, bRequareByteOrder);
            if( !boolRet)	return false;
            // Optional entries are skipped, not stored: each 16-bit header's low three bits pick
            // 1, 2, 4 or 8 bytes, or a 4-byte size followed by that many bytes.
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
                // For example, 0x0002 masks to 2 and skips 4 bytes; spec values 5 to 7 match no
                // branch and skip nothing.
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
            
            //!< Array achievementMasterList
            {
                int achievementMasterListLength = 0;
                bool boolRetUNDEF = StreamHelper.Load(stream, out achievementMasterListLength, bRequareByteOrder);	//!< 配列の長さを格納する領域の大きさ
                if( !boolRetUNDEF)	return false;

                for(int i=0;i<achievementMasterListLength;i++)
                {
                    AchievementMasterInfo achievementMasterListElement = new AchievementMasterInfo();
                    // Each record is read with its full Load, matching SaveWithoutOptional's full
                    // Save per record, so the records' own flag bytes are consumed here.
                    boolRetUNDEF = achievementMasterListElement.Load(stream, bRequareByteOrder);	//!< achievementMasterList
                    if( !boolRetUNDEF)	return false;
                    this.achievementMasterList.Add(achievementMasterListElement);
                }

            }
            
            return true;

        }

        //!< Json文字列を返却する
        override public string ToString()
        {
            JsonObjectCollection JsonMsg = new JsonObjectCollection();
            // With the records' SaveJSON having no failing path, the "{}" fallback is not reached.
            bool ret = SaveJSON(JsonMsg);
            if( !ret ) return "{}";
            return JsonMsg.ToString();
        }

        //!< JsonObjectCollectionへのsave処理<
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            //!< Array achievementMasterList
            JsonArrayCollection achievementMasterList_Array = new JsonArrayCollection("achievementMasterList");
            for(int i=0;i<this.achievementMasterList.Count;i++)
            {
                JsonObjectCollection objachievementMasterList = new JsonObjectCollection();
                // Each record becomes an unnamed JSON object inside the achievementMasterList
                // array, in list order.
                bool boolret = achievementMasterList[i].SaveJSON(objachievementMasterList);	//!< achievementMasterList
                if( !boolret ) return false;
                achievementMasterList_Array.Add(objachievementMasterList);
            }
            Json_root.Add(achievementMasterList_Array);
            return true;
        }

    }
}
