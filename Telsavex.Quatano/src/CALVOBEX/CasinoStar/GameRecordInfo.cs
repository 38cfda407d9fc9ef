/*
 * Bundles two nested objects, gameUserInfos and slotGameInfo, and converts them together to and
 * from a binary stream and JSON by calling each one's own methods in that fixed order. Save writes
 * both, then a zero optional-entry count byte. Load reads both and skips any optional entries the
 * count announces. The WithoutOptional variants drop only this level's count byte and still call
 * the nested objects' full Save and Load.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class GameRecordInfo : IDarMsg
    {
        // CALVOBEX::CasinoStar::GameRecordInfo
        public Telsavex.Quatano.Odin.UserManager.GameUserInfoExs gameUserInfos = new Telsavex.Quatano.Odin.UserManager.GameUserInfoExs();
        public Telsavex.Quatano.Odin.UserManager.SlotGameInfo slotGameInfo = new Telsavex.Quatano.Odin.UserManager.SlotGameInfo();
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public GameRecordInfo()
        {
            Init();
        }

        /// <summary>
        /// Empty because both nested objects are built by their field initializers; Clear resets
        /// them in place.
        /// </summary>
        public void Init()
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
        }

        public void Clear()
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
            gameUserInfos.Clear();
            slotGameInfo.Clear();
        }

        public IDarMsg  NewInstance()
        {
            return new GameRecordInfo();
        }

        public Int32 GetLength()
        {
            Int32 len = 0;
            // CALVOBEX::CasinoStar::GameRecordInfo
            len += gameUserInfos.GetLength();
            len += slotGameInfo.GetLength();

            // The sum of both nested lengths plus one byte for this level's count.
            len += 1;
            return len;
        }
        
        /// <summary>
        /// Returns false at the first nested failure: if gameUserInfos fails, neither slotGameInfo
        /// nor the count byte is written, but bytes already written stay in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
            if(!gameUserInfos.Save(stream)) return false;
            if(!slotGameInfo.Save(stream)) return false;

            byte iCnt = 0;
            StreamHelper.Save(stream, iCnt);
            
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
            if(!gameUserInfos.Save(stream)) return false;
            if(!slotGameInfo.Save(stream)) return false;
            return true;
        }
        
        /// <summary>
        /// The order must match Save: gameUserInfos is read first, and a failure there returns
        /// false before slotGameInfo is touched.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
            if( !gameUserInfos.Load(stream, bRequareByteOrder)) return false;
            if( !slotGameInfo.Load(stream, bRequareByteOrder)) return false;
            
            
            byte iCnt; uint i;
            if(!StreamHelper.Load(stream, out iCnt, bRequareByteOrder)) return false;
            for(i=0; i < iCnt; ++i) {
                UInt16 code; UInt16 type;
                if(!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
                // Each entry's low three code bits choose the skip: 1, 2, 4 or 8 bytes for types 0
                // to 3, or an Int32 length followed by that many bytes for type 4.
                type = (UInt16)(code & 0x7);
                if (0x0 == type) { StreamHelper.Skip(stream, 1); }
                else if(0x1 == type) { StreamHelper.Skip(stream, 2); }
                else if(0x2 == type) { StreamHelper.Skip(stream, 4); }
                else if(0x3 == type) { StreamHelper.Skip(stream, 8); }
                else if(0x4 == type) {
                    Int32 dataSize;
                    if(!StreamHelper.Load(stream, out dataSize, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, dataSize);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads both nested objects but not the count byte, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
            if( !gameUserInfos.Load(stream, bRequareByteOrder)) return false;
            if( !slotGameInfo.Load(stream, bRequareByteOrder)) return false;
            
            
            return true;
        }
        
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // If either nested SaveJSON fails, ToString gives "{}" rather than a partial object.
            if(!SaveJSON(Json_root)) return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // CALVOBEX::CasinoStar::GameRecordInfo
            {
                // Each nested object fills its own named child collection, which joins the root
                // only when it fills successfully; a failure in gameUserInfos skips slotGameInfo
                // entirely.
                JsonObjectCollection Json_gameUserInfos = new JsonObjectCollection("gameUserInfos");
                if(!gameUserInfos.SaveJSON(Json_gameUserInfos)) return false;
                Json_root.Add(Json_gameUserInfos);
            }
            {
                JsonObjectCollection Json_slotGameInfo = new JsonObjectCollection("slotGameInfo");
                if(!slotGameInfo.SaveJSON(Json_slotGameInfo)) return false;
                Json_root.Add(Json_slotGameInfo);
            }

            return true;
        }

        public static UInt32 msgid_       = 3736775312;
        public static string msgname_     = "CALVOBEX::CasinoStar::GameRecordInfo";
    }
}
