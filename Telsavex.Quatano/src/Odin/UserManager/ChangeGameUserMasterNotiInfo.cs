/*
 * Wraps a single GameUserMaster as a message. Save hands the stream to the nested object's Save
 * and then writes a zero optional-field-count byte. Load lets the nested object read its part,
 * then reads that count and skips any tagged optional fields. The WithoutOptional pair drops the
 * trailing byte, and SaveJSON nests the object under "gameUserMaster".
 */
using System.Net.Json;
using System;

namespace Telsavex.Quatano.Odin.UserManager
{
    public class ChangeGameUserMasterNotiInfo : IDarMsg
    {
        public static uint msgid_ = 573934433; 
        public static string msgname_= "Odin::UserManager::ChangeGameUserMasterNotiInfo";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Created together with the instance and never replaced by these methods; Clear and Load
        /// work on this same object in place.
        /// </summary>
        public GameUserMaster gameUserMaster = new GameUserMaster();
        


        public ChangeGameUserMasterNotiInfo()
        {
            Init();
        }
        /// <summary>
        /// Has no fields of its own to set, so a new instance depends on the field initializer for
        /// its nested object.
        /// </summary>
        public void Init()
        {
        }
        public void Clear()
        {
            
            gameUserMaster.Clear();
    
        }
        public IDarMsg NewInstance()
        {
            return new ChangeGameUserMasterNotiInfo();
        }

        public int GetLength()
        {
            int size = 0;
            // The nested object's own length, plus 1 for the optional-field count.
            size += gameUserMaster.GetLength();
            size += 1;
            return size;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {            
            {
                bool ret = gameUserMaster.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }

            // Zero, because this wrapper adds no optional fields after the nested object.
            byte optionalFieldCount = 0 ;

            StreamHelper.Save(stream, optionalFieldCount);

            return true;
        }

        /// <summary>
        /// The nested object still uses its full Save; only this wrapper's trailing byte is left
        /// out.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {            
            {
                bool ret = gameUserMaster.Save(stream) ;
                if (false == ret)
                {
                    return false ;
                }
            }
            return true;
        }

        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            {
                // A false from the nested Load ends the method before the count byte is read.
                bool gameUserMaster_ret = gameUserMaster.Load(stream, bRequareByteOrder) ;
                if (false == gameUserMaster_ret)
                {
                    return false;
                }
            }

            byte optionalFieldCount = 0 ;
            bool ret = StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder);
            if (false == ret)
            {
                return false;
            }
            // The low three bits of each tag decide how much to skip: 1, 2, 4 or 8 bytes for types
            // 0 to 3, or a 32-bit length and then that many bytes for type 4.
            for (uint i = 0; i < optionalFieldCount; ++i )
            {
                UInt16 fieldTag = 0;
                ret = StreamHelper.Load(stream, out fieldTag, bRequareByteOrder);
                if(false == ret)
                {
                    return false;
                }
                UInt16 type = (UInt16)(fieldTag & 7);
                if (0 == type)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == type)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == type)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);

                }
                else if(4 == type)
                {
                    Int32 len = 0;
                    ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
                    if (false == ret)
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream, len);

                }

            }
            return true;
        }

        /// <summary>
        /// Reads only the nested object and expects no trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            {
                bool gameUserMaster_ret = gameUserMaster.Load(stream, bRequareByteOrder) ;
                if (false == gameUserMaster_ret)
                {
                    return false;
                }
            }

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection() ;
            if(false == SaveJSON(Json_root))
            {
                return "{}" ;
            }
            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            {
                // The nested object's fields go into a fresh named collection, which is added to
                // Json_root only if filling it succeeds.
                JsonObjectCollection col= new JsonObjectCollection("gameUserMaster");
                bool ret = gameUserMaster.SaveJSON(col) ;
                if (false == ret)
                {
                    return false ;
                }
                Json_root.Add(col);
            }
            return true ;
        }

    }
}
