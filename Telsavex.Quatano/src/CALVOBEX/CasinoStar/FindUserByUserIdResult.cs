/*
 * Wraps one nested GameUser object and passes binary and JSON conversion through to it. Save
 * writes the nested object with its own Save and then a zero optional-entry count byte. Load reads
 * the nested object with its own Load and then skips any optional entries the count announces.
 * Both WithoutOptional variants still use the nested object's full Save and Load and drop only
 * this level's count byte.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class FindUserByUserIdResult : IDarMsg
    {
        // CALVOBEX::CasinoStar::FindUserByUserIdResult
        public Telsavex.Quatano.Odin.UserManager.GameUser gameUser = new Telsavex.Quatano.Odin.UserManager.GameUser();
        
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public FindUserByUserIdResult()
        {
            Init();
        }

        /// <summary>
        /// Does nothing because the nested gameUser is already built by its field initializer.
        /// </summary>
        public void Init()
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
        }

        public void Clear()
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            gameUser.Clear();
        }

        public IDarMsg  NewInstance()
        {
            return new FindUserByUserIdResult();
        }

        public Int32 GetLength()
        {
            Int32 len = 0;
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            len += gameUser.GetLength();

            // The nested object's length plus one byte for this level's optional-entry count.
            len += 1;
            return len;
        }
        
        /// <summary>
        /// Returns false if the nested Save fails; the count byte is then not written, but whatever
        /// the nested call already wrote stays in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            if(!gameUser.Save(stream)) return false;

            byte iCnt = 0;
            StreamHelper.Save(stream, iCnt);
            
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            if(!gameUser.Save(stream)) return false;

            return true;
        }
        
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            if( !gameUser.Load(stream, bRequareByteOrder)) return false;
            
            
            byte iCnt; uint i;
            if(!StreamHelper.Load(stream, out iCnt, bRequareByteOrder)) return false;
            for(i=0; i < iCnt; ++i) {
                UInt16 code; UInt16 type;
                if(!StreamHelper.Load(stream, out code, bRequareByteOrder)) return false;
                // Each entry's low three code bits choose how many bytes to skip: 1, 2, 4 or 8 for
                // types 0 to 3, while type 4 reads an Int32 length and skips that many bytes.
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

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            if( !gameUser.Load(stream, bRequareByteOrder)) return false;
            
            
            return true;
        }
        
        public override String ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            // Returns "{}" when the nested SaveJSON reports failure, instead of a partly filled
            // object.
            if(!SaveJSON(Json_root)) return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // CALVOBEX::CasinoStar::FindUserByUserIdResult
            {
                // The nested object's fields go into a child collection named gameUser, which is
                // added to the root only after it fills successfully.
                JsonObjectCollection Json_gameUser = new JsonObjectCollection("gameUser");
                if(!gameUser.SaveJSON(Json_gameUser)) return false;
                Json_root.Add(Json_gameUser);
            }

            return true;
        }

        public static UInt32 msgid_       = 2532229326;
        public static string msgname_     = "CALVOBEX::CasinoStar::FindUserByUserIdResult";
    }
}
