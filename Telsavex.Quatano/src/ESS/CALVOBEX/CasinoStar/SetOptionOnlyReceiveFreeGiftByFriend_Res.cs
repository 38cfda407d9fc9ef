/*
 * Holds a response with a sequence key, an error code and a string value, and converts it to
 * bytes, back from bytes, and to JSON. Save writes seqKey, errorCode and value in that order, then
 * a zero byte that Load reads back as the count of optional entries, so those two methods form a
 * pair. SaveWithoutOptional and LoadWithoutOptional form a second pair that drops that byte.
 * GetLength sizes the Save form. Init gives a new instance errorCode 408, while Clear sets it to
 * 0.
 */
using Telsavex.Quatano.Odin.UserManager;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar{
    public class SetOptionOnlyReceiveFreeGiftByFriend_Res : IDarMsg
    {
        public static uint msgid_ = 1053735552;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetOptionOnlyReceiveFreeGiftByFriend_Res";
        
        ///<summary>
        /// シーケンスキー
        ///</summary>
        public uint seqKey;
        ///<summary>
        /// エラーコード
        ///</summary>
        public uint errorCode;
        ///<summary>
        /// 設定値
        ///</summary>
        public string value;
        
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public SetOptionOnlyReceiveFreeGiftByFriend_Res()
        {
            Init();
        }
        
        /// <summary>
        /// Run by the constructor. Unlike Clear, it sets errorCode to 408, so a response saved
        /// without assigning errorCode writes 408.
        /// </summary>
        public void Init(){
            //// シーケンスキー
            seqKey = 0;
            //// エラーコード
            errorCode = 408;
            //// 設定値
            value = "";
        }
        
        public void Clear(){
            //// シーケンスキー
            seqKey = 0;
            //// エラーコード
            errorCode = 0;
            //// 設定値
            value = "";
        }
        
        public IDarMsg NewInstance()
        {
            return new SetOptionOnlyReceiveFreeGiftByFriend_Res();
        }
        
        public int GetLength()
        {
            int length = 0;
            
            //--Set_uint
            length += 4;
            //--Set_uint
            length += 4;
            // Four more bytes are counted alongside value's encoded bytes on the next line. For
            // example, if the encoder counts 3 bytes for value, the total is 4 + 4 + 4 + 3 + 1 =
            // 16.
            length += 4;
            //--Set_string
            length += StreamHelper.defaultEncoder_.GetByteCount(value);
            // Counts the option-count byte that Save writes last, so this length matches Save.
            // SaveWithoutOptional writes the same fields without that byte.
            length += 1;
            //// オプション用終端用の長さ
            return length;
        }
        
        //データ挿入処理
        public bool Save(BinaryWriter stream)
        {
            
            //--Set_uint
            StreamHelper.Save(stream, seqKey);
            //--Set_uint
            StreamHelper.Save(stream, errorCode);
            //--Set_string
            StreamHelper.Save(stream, value);
            //// オプション終端付きの場合不要
            byte optTmp = 0;
            // A count of 0 tells Load that no optional entries follow, so reading ends right after
            // this byte.
            StreamHelper.Save(stream, optTmp);
            
            return true;
        }
        
        //オプション終端付き規定、オプション付き規定未使用部分不し挿入
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            
            //--Set_uint
            StreamHelper.Save(stream, seqKey);
            //--Set_uint
            StreamHelper.Save(stream, errorCode);
            //--Set_string
            StreamHelper.Save(stream, value);

            
            // No count byte follows the fields, so this output is read with LoadWithoutOptional.
            // Load would read one more byte as a count.
            return true;
        }
        
        //メッセージ取り出し処理
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            
            //--Set_uint
            if(!StreamHelper.Load(stream,out seqKey, bRequareByteOrder)){
                return false;
            }
            //--Set_uint
            if(!StreamHelper.Load(stream,out errorCode, bRequareByteOrder)){
                return false;
            }
            //--Set_string
            if(!StreamHelper.Load(stream,out value, bRequareByteOrder)){
                return false;
            }
            
            // HeaderTag に続く、optionDataLength を読み込み
            byte optionDataLength = 0;
            // Any failed read above returns false at once, and the fields read before it stay
            // overwritten. After the fields, one byte gives how many optional entries follow, from
            // 0 to 255.
            if(!StreamHelper.Load(stream, out optionDataLength, bRequareByteOrder))
            {
                return false;
            }

            // optionDataLength分ループ
            for(uint i = 0; i < optionDataLength; ++i)
            {
                // optionTag を読み込み
                ushort optionTag = 0;
                // Optional entries are not kept. Each one is only stepped over, so the stream ends
                // up past the whole message.
                if(!StreamHelper.Load(stream, out optionTag, bRequareByteOrder))
                {
                    return false;
                }

                // optionTag から下位3bit の dataType を抽出
                ushort optionDataType = (ushort)(optionTag & (ushort)0x0007);
                // The low three bits of the tag choose how much to skip: 0 is 1 byte, 1 is 2, 2 is
                // 4 and 3 is 8. For example, tag 0x0013 masks to 3, so 8 bytes are skipped.
                if(0 == optionDataType){
                    // 1バイトのデータをスキップ	Set_byte,Set_boolean
                    StreamHelper.Skip(stream, StreamHelper.byte_size_);

                }else if(1 == optionDataType){
                    // 2バイトのデータをスキップ	DefineNumber.Set_char,Set_short,Set_ushort
                    StreamHelper.Skip(stream, StreamHelper.ushort_size_);

                }else if(2 == optionDataType){
                    // 4バイトのデータをスキップ	Set_int,Set_uint,Set_float
                    StreamHelper.Skip(stream, StreamHelper.uint_size_);

                }else if(3 == optionDataType){
                    // 8バイトのデータをスキップ	Set_long,Set_ulong,Set_double
                    StreamHelper.Skip(stream, StreamHelper.ulong_size_);

                }else if(4 == optionDataType){
                    // データサイズ(int)読み込み	Set_string
                    int optionDataSize = 0;
                    // Type 4 carries a size prefix. Tag 0x000C masks to 4, then an int such as 5
                    // is read and 5 bytes are skipped.
                    if(!StreamHelper.Load(stream, out optionDataSize, bRequareByteOrder))
                    {
                        return false;
                    }

                    // データサイズ分のデータをスキップ
                    StreamHelper.Skip(stream, optionDataSize);

                }
                // 不明なデータoptionDataType
            }
            
            return true;
        }
        
        //オプション終端付き規定、オプション付き規定未使用部分不し読み込み
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            
            //--Set_uint
            if(!StreamHelper.Load(stream,out seqKey, bRequareByteOrder)){
                return false;
            }
            //--Set_uint
            if(!StreamHelper.Load(stream,out errorCode, bRequareByteOrder)){
                return false;
            }
            //--Set_string
            if(!StreamHelper.Load(stream,out value, bRequareByteOrder)){
                return false;
            }

            
            return true;
        }

        public override string
        ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            
            // SaveJSON here adds three flat entries and returns true, so this type never falls
            // back to "{}".
            if(!SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();        
        }
        
        public bool
        SaveJSON(JsonObjectCollection Json_root){
            // Entries use the field names, with numbers for seqKey and errorCode and a string for
            // value.
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            
            Json_root.Add(new JsonStringValue("value", value));
            return true;
        }
    }

}
