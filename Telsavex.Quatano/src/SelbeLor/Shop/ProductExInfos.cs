using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.SelbeLor.Shop
{
    /// <summary>
    /// SelbeLor::Shop::ProductExInfos
    /// </summary>
    public class ProductExInfos : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId for every instance. It is a public static field that is not
        /// readonly, so assigning it changes the id that every instance reports.
        /// </summary>
        public static uint msgid_ = 3576142004;
        public static string msgname_ = "SelbeLor::Shop::ProductExInfos";
        /// <summary>
        /// Starts empty and is not null after construction. Load appends to this list rather than
        /// replacing it.
        /// </summary>
        public List<SelbeLor.Shop.ProductExInfo> productExInfoList = new List<SelbeLor.Shop.ProductExInfo>();

        ///<summary>
        ///MessageIDの取得
        ///</summary>
        public uint GetMessageId()
        {
            return msgid_;
        }

        ///<summary>
        ///メッセージ名の取得
        ///</summary>
        public string GetMessageName()
        { 
            return msgname_;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProductExInfos()
        {
            Init();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            // Load does not empty the list itself, so call Clear before reusing an instance for
            // another Load.
            productExInfoList.Clear();
        }

        /// <summary>
        /// 新規インスタンスの生成
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new ProductExInfos();
        }

        /// <summary>
        /// メッセージ長を取得(ヘッダサイズは含まない)
        /// </summary>
        /// <returns>メッセージサイズ</returns>
        public int GetLength()
        {
            int length = 0;
                        
            //SelbeLor::Shop::ProductExInfo productExInfoList
            { 
                // Four bytes for the int element count that Save writes ahead of the elements.
                length += 4;
                for(int i = 0; i < productExInfoList.Count; ++i)
                {
                    length += productExInfoList[i].GetLength();
                }
            }
                        

            // This byte is the optional-member count that Save writes after the list. An empty
            // list gives 4 + 1 = 5 bytes. SaveWithoutOptional writes one byte less than this.
            length++; // required-expansion-member
            return length;
        }

        /// <summary>
        /// ペイロード出力処理
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <returns>成功の場合 : true
        ///          失敗の場合 : false</returns>
        public bool Save(BinaryWriter stream)
        {
                        
            int productExInfoList_size = productExInfoList.Count;
            // The count goes out as a 4-byte int, matching the 4 in GetLength and the int that
            // Load reads.
            StreamHelper.Save(stream, productExInfoList_size);
            for(int i = 0; i < productExInfoList_size; ++i)
            {
                // A failing element stops the write, with the count and the earlier elements
                // already in the stream.
                if( productExInfoList[i].Save(stream) == false )
                {
                    return false;
                }
            }
                        
            // for future Optional Member.
            {
                byte optMemberCnt = 0;
                // Always zero, since no optional members are sent. The byte is still written
                // because Load reads it.
                StreamHelper.Save(stream, optMemberCnt);
                // Optionalは将来のため、転送を行いません。
            }
            return true;
        } // public bool Save(BinaryWriter stream)

        /// <summary>
        /// ペイロード出力処理(必須項目のみ)
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <returns>成功の場合 : true
        ///          失敗の場合 : false</returns>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
                        
            int productExInfoList_size = productExInfoList.Count;
            StreamHelper.Save(stream, productExInfoList_size);
            for(int i = 0; i < productExInfoList_size; ++i)
            {
                if( productExInfoList[i].Save(stream) == false )
                {
                    return false;
                }
            }
                        
            return true;
        } // public bool SaveWithoutOptional(BinaryWriter stream)

        /// <summary>
        /// ペイロード入力処理
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <param name="bRequareByteOrder">byte order requare flag</param>
        /// <returns>成功の場合 : true
        ///          失敗の場合 : false</returns>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            int productExInfoList_size = 0;
            // A zero or negative count reads no elements.
            bool bRet = StreamHelper.Load(stream, out productExInfoList_size, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            for(int i = 0; i < productExInfoList_size; ++i)
            {
                ProductExInfo value_productExInfoList = new ProductExInfo();
                bRet = value_productExInfoList.Load(stream, bRequareByteOrder);
                if(bRet == false)
                {
                    return false;
                }
                // Appended, so entries already in the list stay in front of the loaded ones.
                productExInfoList.Add(value_productExInfoList);
            }
                        
            // for future Optional Member.
            {
                byte optMemberCnt = 0;
                bRet = StreamHelper.Load(stream, out optMemberCnt, bRequareByteOrder);
                if(bRet == false)
                {
                    return false;
                }
                // Each optional member is skipped and not kept, so a stream carrying extra fields
                // can still be read.
                for(uint i = 0; i < optMemberCnt; ++i ) 
                {
                    ushort optionalTag = 0;
                    bRet = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                    if(bRet == false)
                    {
                        return false;
                    }
                    // The low three bits give the member's size: 0 is 1 byte, 1 is 2, 2 is 4 and 3
                    // is 8. A value of 4 means an int length followed by that many bytes. For
                    // example, tag 0x0013 has low bits 3, so 8 bytes are skipped.
                    ushort wireType = (ushort)(optionalTag & 0x0007);
                    if( 0x0000 == wireType )
                    {
                        StreamHelper.Skip(stream, 1);
                    }
                    else if(0x0001 == wireType )
                    {
                        StreamHelper.Skip(stream, 2);
                    }
                    else if( 0x0002 == wireType )
                    {
                        StreamHelper.Skip(stream, 4);
                    }
                    else if( 0x0003 == wireType )
                    {
                        StreamHelper.Skip(stream, 8);
                    }
                    else if( 0x0004 == wireType )
                    {
                        int optsize = 0;
                        bRet = StreamHelper.Load(stream, out optsize, bRequareByteOrder);
                        if(bRet == false)
                        {
                            return false;
                        }
                        StreamHelper.Skip(stream, optsize);
                    }
                    else
                    {
                        // 非対応byteEnd
                    }
                }
            }
            return true;
        } // public bool Load(BinaryReader stream, bool bRequareByteOrder)

        /// <summary>
        /// ペイロード入力処理(必須項目のみ)
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <param name="bRequareByteOrder">byte order requare flag</param>
        /// <returns>成功の場合 : true
        ///          失敗の場合 : false</returns>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            int productExInfoList_size = 0;
            // No trailing optional-count byte is read here, so the input must come from
            // SaveWithoutOptional. Data written by Save would leave that byte unread.
            bool bRet = StreamHelper.Load(stream, out productExInfoList_size, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            for(int i = 0; i < productExInfoList_size; ++i)
            {
                ProductExInfo value_productExInfoList = new ProductExInfo();
                bRet = value_productExInfoList.Load(stream, bRequareByteOrder);
                if(bRet == false)
                {
                    return false;
                }
                productExInfoList.Add(value_productExInfoList);
            }
                        
            return true;
        } // public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)

        /// <summary>
        /// JSONメッセージ作成
        /// </summary>
        /// <returns>メッセージ</returns>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if ( SaveJSON( Json_root ) == false )
            {
                // On failure the caller gets an empty JSON object instead of partial output.
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// JSONメッセージ作成
        /// </summary>
        /// <param name="Json_root">JSON構成パーツ</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
                        
            JsonArrayCollection productExInfoList_array = new JsonArrayCollection("productExInfoList");
            for(int i = 0; i < productExInfoList.Count; ++i)
            {
                JsonObjectCollection productExInfoList_obj = new JsonObjectCollection();
                bool bRet = productExInfoList[i].SaveJSON(productExInfoList_obj);
                if(bRet == false)
                {
                    // Returning here leaves Json_root untouched, because the array is added only
                    // after every element succeeds.
                    return false;
                }
                productExInfoList_array.Add(productExInfoList_obj);
            }
            Json_root.Add(productExInfoList_array);
                        

            return true;
        }
    } // public class ProductExInfos : IDarMsg
} // namespace Telsavex.Quatano.SelbeLor.Shop
