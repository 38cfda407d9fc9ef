/*
 * Carries a list of GameUserEx records as one message with binary and JSON forms. Save writes a
 * 4-byte count, each GameUserEx in full, and a zero option count. Load reads the count, builds a
 * new GameUserEx for each entry, and skips any tagged options. There is no length for each entry,
 * so entries are read strictly one after another, each taking exactly what GameUserEx.Load
 * consumes. Loaded entries are appended to the list.
 */
using System;
using System.IO;

using Json = System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;




namespace Telsavex.Quatano.Odin.UserManager
{
    #region Telsavex Proper
    #region Class GameUserExList
    public class GameUserExList : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        public static UInt32 msgid_ = 3364232440;
        public static String msgname_ = "Odin::UserManager::GameUserExList";

        /// <summary>
        /// Load creates a new GameUserEx for each entry rather than reusing objects already in the
        /// list.
        /// </summary>
        public System.Collections.Generic.List<GameUserEx> gameUserExs = new System.Collections.Generic.List<GameUserEx>();



        public GameUserExList()
        {
            Init();
        }

        public
        void
        Init()
        {
        }

        /// <summary>
        /// Empties the list, which must happen before Load on a reused instance because Load
        /// appends.
        /// </summary>
        public void Clear()
        {
            gameUserExs.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GameUserExList();
        }

        /// <summary>
        /// Example: two GameUserEx entries of 100 bytes each give 4 + 200 + 1 = 205.
        /// </summary>
        public
        Int32
        GetLength()
        {
            Int32 length = 0;

            length += 4;
            for (Int32 i = 0; i < gameUserExs.Count; i++)
            {
                length += gameUserExs[i].GetLength();
            }
            length += 1;

            return length;
        }

        public
		bool
		Save(System.IO.BinaryWriter stream)
        {
            // The count prefix tells Load how many entries follow.
            int size_gameUserExs = gameUserExs.Count;
            StreamHelper.Save(stream, size_gameUserExs);
            for (int i = 0; i < size_gameUserExs; i++)
            {
                bool res = gameUserExs[i].Save(stream);
                if (!res)
                {
                    return false;
                }
            }
            {
                // No optional fields, so the count is zero, but Load still expects this byte.
                byte oc = 0;
                StreamHelper.Save(stream, oc);
            }

            return true;
        }

        /// <summary>
        /// Leaves out only the trailing option byte; entries are still written with
        /// GameUserEx.Save.
        /// </summary>
        public
        bool SaveWithoutOptional(
          System.IO.BinaryWriter stream
        )
        {
            int size_gameUserExs = gameUserExs.Count;
            StreamHelper.Save(stream, size_gameUserExs);
            for (int i = 0; i < size_gameUserExs; i++)
            {
                bool res = gameUserExs[i].Save(stream);
                if (!res)
                {
                    return false;
                }
            }

            return true;
            
        }
        
        /// <summary>
        /// Returns false at the first failure, and entries loaded before it stay in the list.
        /// </summary>
        public
        bool
        Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int size_gameUserExs = 0;
            bool res = StreamHelper.Load(stream, out size_gameUserExs, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            // A count of zero or less reads no entries; each entry reads its own option byte
            // inside GameUserEx.Load.
            for (int i = 0; i < size_gameUserExs; i++)
            {
                GameUserEx data = new GameUserEx();
                res = data.Load(stream, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }
                gameUserExs.Add(data);
            }
            byte option_count = 0;
            res = StreamHelper.Load(stream, out option_count, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            for (uint option_index = 0; option_index < option_count; option_index++)
            {
                // strは未対応
                UInt16 tagdef = 0;
                res = StreamHelper.Load(stream, out tagdef, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }

                UInt16 tag = (UInt16)(tagdef >> 3);
                UInt16 option_type = (UInt16)(tagdef & 7);
                // Every tag is unknown here, so each entry is skipped according to its low 3-bit
                // width type.
                switch (tag)
                {
                    default:
                        if (0 == option_type) { StreamHelper.Skip(stream, 1); }
                        else if (1 == option_type) { StreamHelper.Skip(stream, 2); }
                        else if (2 == option_type) { StreamHelper.Skip(stream, 4); }
                        else if (3 == option_type) { StreamHelper.Skip(stream, 8); }
                        else if (4 == option_type)
                        {
                            int length = 0;
                            res = StreamHelper.Load(stream, out length, bRequareByteOrder);
                            if (!res)
                            {
                                return false;
                            }
                            StreamHelper.Skip(stream, length);
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads SaveWithoutOptional's layout, and entries still go through GameUserEx.Load.
        /// </summary>
        public
        bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int size_gameUserExs = 0;
            bool res = StreamHelper.Load(stream, out size_gameUserExs, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            for (int i = 0; i < size_gameUserExs; i++)
            {
                GameUserEx data = new GameUserEx();
                res = data.Load(stream, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }
                gameUserExs.Add(data);
            }
			return true;
			
        }

        public override
        String ToString()
        {
            Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
            if (!SaveJSON(Json_root)) { return "{}"; }
            return Json_root.ToString();
        }

        /// <summary>
        /// Each GameUserEx becomes an object in the gameUserExs array, which is added to Json_root
        /// only after all entries succeed.
        /// </summary>
        public
        bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            Json.JsonArrayCollection Json_gameUserExs = new Json.JsonArrayCollection("gameUserExs");
            for (int i = 0; i < gameUserExs.Count; i++)
            {
                Json.JsonObjectCollection Json_array = new Json.JsonObjectCollection();
                bool res = gameUserExs[i].SaveJSON(Json_array);
                if (!res)
                {
                    return false;
                }
                Json_gameUserExs.Add(Json_array);
            }
            Json_root.Add(Json_gameUserExs);

            return true;
        }
    }
    #endregion
    #endregion
}
