using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.SelbeLor.Shop
{
    /// <summary>
    /// SelbeLor::Shop::ProductInfo
    /// </summary>
    public class ProductInfo : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId. It is a public static field that is not readonly, so assigning
        /// it changes the id that every instance reports.
        /// </summary>
        public static uint msgid_ = 289956674;
        public static string msgname_ = "SelbeLor::Shop::ProductInfo";
        public short productCategory;
        public long productNo;
        public ushort productUnitCnt;
        public uint productUnitPrice;
        public ushort productType;
        public string StatProperty1;
        public string StatProperty2;
        public string StatProperty3;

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
        public ProductInfo()
        {
            Init();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // The strings start as empty strings, not null.
            this.productCategory = (short)0;
            this.productNo = (long)0;
            this.productUnitCnt = (ushort)0;
            this.productUnitPrice = (uint)0;
            this.productType = (ushort)0;
            this.StatProperty1 = "";
            this.StatProperty2 = "";
            this.StatProperty3 = "";
        }

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            // Uses the same values as Init, so a cleared instance matches a newly constructed one.
            this.productCategory = (short)0;
            this.productNo = (long)0;
            this.productUnitCnt = (ushort)0;
            this.productUnitPrice = (uint)0;
            this.productType = (ushort)0;
            this.StatProperty1 = "";
            this.StatProperty2 = "";
            this.StatProperty3 = "";
        }

        /// <summary>
        /// 新規インスタンスの生成
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new ProductInfo();
        }

        /// <summary>
        /// メッセージ長を取得(ヘッダサイズは含まない)
        /// </summary>
        /// <returns>メッセージサイズ</returns>
        public int GetLength()
        {
            // The numeric fields take 2 + 8 + 2 + 4 + 2 = 18 bytes. Each string adds a 4-byte
            // length plus its encoded bytes, and one byte more is added for the optional count.
            // With all three strings empty the total is 18 + 3 × 4 + 1 = 31.
            int length = 0;
                        
            // int16 productCategory
            length += 2;
                        
            // int64 productNo
            length += 8;
                        
            // uint16 productUnitCnt
            length += 2;
                        
            // uint32 productUnitPrice
            length += 4;
                        
            // uint16 productType
            length += 2;
                        
            // string StatProperty1
            length += 4;
            // This counts encoded bytes, not characters, so a character that encodes to several
            // bytes adds several to the length.
            length += StreamHelper.defaultEncoder_.GetByteCount( StatProperty1 );
                        
            // string StatProperty2
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount( StatProperty2 );
                        
            // string StatProperty3
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount( StatProperty3 );
                        

            // The optional-member count byte written by Save. Output from SaveWithoutOptional is
            // one byte shorter than this length.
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
                        
            // The stream carries no field names, so this order must match Load,
            // LoadWithoutOptional and GetLength exactly.
            StreamHelper.Save(stream, productCategory);
                        
            StreamHelper.Save(stream, productNo);
                        
            StreamHelper.Save(stream, productUnitCnt);
                        
            StreamHelper.Save(stream, productUnitPrice);
                        
            StreamHelper.Save(stream, productType);
                        
            StreamHelper.Save(stream, StatProperty1);
                        
            StreamHelper.Save(stream, StatProperty2);
                        
            StreamHelper.Save(stream, StatProperty3);
                        
            // for future Optional Member.
            {
                byte optMemberCnt = 0;
                // Always zero. Load still expects this byte to be present.
                StreamHelper.Save(stream, optMemberCnt);
                // Optionalは将来のため、転送を行いません。
            }
            // This method always returns true.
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
                        
            StreamHelper.Save(stream, productCategory);
                        
            StreamHelper.Save(stream, productNo);
                        
            StreamHelper.Save(stream, productUnitCnt);
                        
            StreamHelper.Save(stream, productUnitPrice);
                        
            StreamHelper.Save(stream, productType);
                        
            StreamHelper.Save(stream, StatProperty1);
                        
            StreamHelper.Save(stream, StatProperty2);
                        
            StreamHelper.Save(stream, StatProperty3);
                        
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
            // A failure returns at once. Fields read before it keep their new values, and later
            // fields keep their old ones.
            bool bRet = StreamHelper.Load(stream, out productCategory, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productNo, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productUnitCnt, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productUnitPrice, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productType, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out StatProperty1, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out StatProperty2, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out StatProperty3, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            // for future Optional Member.
            {
                byte optMemberCnt = 0;
                bRet = StreamHelper.Load(stream, out optMemberCnt, bRequareByteOrder);
                if(bRet == false)
                {
                    return false;
                }
                // Optional members are read past and discarded. The low three bits of the tag
                // give 1, 2, 4 or 8 bytes for the values 0 to 3, and 4 means an int length
                // followed by that many bytes. For example, tag 0x0004 with a length of 10
                // consumes 4 + 10 bytes after the tag.
                for(uint i = 0; i < optMemberCnt; ++i ) 
                {
                    ushort optionalTag = 0;
                    bRet = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                    if(bRet == false)
                    {
                        return false;
                    }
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
            // Expects input from SaveWithoutOptional, because no optional-count byte is read after
            // StatProperty3.
            bool bRet = StreamHelper.Load(stream, out productCategory, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productNo, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productUnitCnt, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productUnitPrice, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out productType, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out StatProperty1, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out StatProperty2, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
            }
                        
            bRet = StreamHelper.Load(stream, out StatProperty3, bRequareByteOrder);
            if(bRet == false)
            {
                return false;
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
                // SaveJSON here always returns true, so in practice the built object is always
                // returned.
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
                        
            {
                // An int holds every short and ushort value, so these casts keep the number
                // unchanged.
                JsonNumericValue productCategory_value = new JsonNumericValue("productCategory", (int)productCategory);
                Json_root.Add(productCategory_value);
            }
                        
            {
                // productNo is written as a string, so 64-bit values above 2^53 keep every digit.
                // A JSON number read as a double would lose some of them.
                JsonStringValue productNo_value = new JsonStringValue("productNo", productNo.ToString());
                Json_root.Add(productNo_value);
            }
                        
            {
                JsonNumericValue productUnitCnt_value = new JsonNumericValue("productUnitCnt", (int)productUnitCnt);
                Json_root.Add(productUnitCnt_value);
            }
                        
            {
                // Widened to long because a uint above int.MaxValue, such as 4294967295, would
                // become negative as an int.
                JsonNumericValue productUnitPrice_value = new JsonNumericValue("productUnitPrice", (long)productUnitPrice);
                Json_root.Add(productUnitPrice_value);
            }
                        
            {
                JsonNumericValue productType_value = new JsonNumericValue("productType", (int)productType);
                Json_root.Add(productType_value);
            }
                        
            {
                JsonStringValue StatProperty1_value = new JsonStringValue("StatProperty1", StatProperty1);
                Json_root.Add(StatProperty1_value);
            }
                        
            {
                JsonStringValue StatProperty2_value = new JsonStringValue("StatProperty2", StatProperty2);
                Json_root.Add(StatProperty2_value);
            }
                        
            {
                JsonStringValue StatProperty3_value = new JsonStringValue("StatProperty3", StatProperty3);
                Json_root.Add(StatProperty3_value);
            }
                        

            return true;
        }
    } // public class ProductInfo : IDarMsg
} // namespace Telsavex.Quatano.SelbeLor.Shop
