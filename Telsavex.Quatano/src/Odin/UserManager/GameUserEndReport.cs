/*
 * Carries a list of UserGameResult entries as a message with binary and JSON forms. The binary
 * layout is a 4-byte count, each entry's own Save output, and a one-byte option count that Save
 * always sets to zero. Load reads the count and the entries, then passes over any tagged options
 * without storing them. The WithoutOptional pair leaves out the option byte on both sides. Entries
 * are appended on load, so Clear must run first when an instance is reused.
 */
using System;
using System.IO;

using Json = System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;




namespace Telsavex.Quatano.Odin.UserManager
{
    #region Telsavex Proper
    #region Class GameUserEndReport
    public class GameUserEndReport : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        public static UInt32 msgid_ = 344991006;
        public static String msgname_ = "Odin::UserManager::GameUserEndReport";

        /// <summary>
        /// Each entry's binary layout and length come from UserGameResult itself; this class only
        /// wraps them with a count.
        /// </summary>
        public System.Collections.Generic.List<UserGameResult> userGameResultList = new System.Collections.Generic.List<UserGameResult>();



        public GameUserEndReport()
        {
            Init();
        }

        /// <summary>
        /// Has nothing to reset, because the list is created by its initializer.
        /// </summary>
        public
        void
        Init()
        {
        }

        public void Clear()
        {
            userGameResultList.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GameUserEndReport();
        }

        /// <summary>
        /// Example: three entries of 20 bytes each give 4 + 60 + 1 = 65.
        /// </summary>
        public
        Int32
        GetLength()
        {
            Int32 length = 0;

            length += 4;
            for (Int32 i = 0; i < userGameResultList.Count; i++)
            {
                length += userGameResultList[i].GetLength();
            }
            length += 1;

            return length;
        }

        public
		bool
		Save(System.IO.BinaryWriter stream)
        {
            // The count is read once and used for both the prefix and the loop, so the two always
            // agree.
            int size_userGameResultList = userGameResultList.Count;
            StreamHelper.Save(stream, size_userGameResultList);
            for (int i = 0; i < size_userGameResultList; i++)
            {
                bool res = userGameResultList[i].Save(stream);
                if (!res)
                {
                    return false;
                }
            }
            {
                // Trailing option count, which is zero because no optional fields exist; Load
                // requires this byte.
                byte oc = 0;
                StreamHelper.Save(stream, oc);
            }

            return true;
        }

        /// <summary>
        /// Writes the count and the entries only, with no option byte.
        /// </summary>
        public
        bool SaveWithoutOptional(
          System.IO.BinaryWriter stream
        )
        {
            int size_userGameResultList = userGameResultList.Count;
            StreamHelper.Save(stream, size_userGameResultList);
            for (int i = 0; i < size_userGameResultList; i++)
            {
                bool res = userGameResultList[i].Save(stream);
                if (!res)
                {
                    return false;
                }
            }

            return true;
            
        }
        
        /// <summary>
        /// Returns false at the first failed read, and entries loaded before that point stay in the
        /// list.
        /// </summary>
        public
        bool
        Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int size_userGameResultList = 0;
            bool res = StreamHelper.Load(stream, out size_userGameResultList, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            // A count of zero or below adds nothing.
            for (int i = 0; i < size_userGameResultList; i++)
            {
                UserGameResult data = new UserGameResult();
                res = data.Load(stream, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }
                userGameResultList.Add(data);
            }
            byte option_count = 0;
            res = StreamHelper.Load(stream, out option_count, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            // Every tag falls through to default and is skipped by its width type, which keeps the
            // reader aligned for whatever follows this message.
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
        /// Reads SaveWithoutOptional's layout; if given Save's output, the option byte is left
        /// unread in the stream.
        /// </summary>
        public
        bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int size_userGameResultList = 0;
            bool res = StreamHelper.Load(stream, out size_userGameResultList, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            for (int i = 0; i < size_userGameResultList; i++)
            {
                UserGameResult data = new UserGameResult();
                res = data.Load(stream, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }
                userGameResultList.Add(data);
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
        /// Each entry becomes an unnamed object in the userGameResultList array, and the array is
        /// added only after every entry succeeds.
        /// </summary>
        public
        bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            Json.JsonArrayCollection Json_userGameResultList = new Json.JsonArrayCollection("userGameResultList");
            for (int i = 0; i < userGameResultList.Count; i++)
            {
                Json.JsonObjectCollection Json_array = new Json.JsonObjectCollection();
                bool res = userGameResultList[i].SaveJSON(Json_array);
                if (!res)
                {
                    return false;
                }
                Json_userGameResultList.Add(Json_array);
            }
            Json_root.Add(Json_userGameResultList);

            return true;
        }
    }
    #endregion
    #endregion
}
