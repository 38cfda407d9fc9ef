/*
 * Bundles a user key, basic game info and a list of GameUserAssetInfo records into one message
 * with binary and JSON forms. The binary layout is the two nested messages, a 4-byte element
 * count, each element in its own full Save form, and then a one-byte option count for this
 * message, which Save always writes as zero. Load reads in the same order and skips any tagged
 * options it finds, because it matches no tag. Loading appends to the existing list, so an
 * instance that is reused needs Clear first.
 */
using System;
using System.IO;

using Json = System.Net.Json;





namespace Telsavex.Quatano.Odin.UserManager
{
    #region Telsavex Proper
    #region Class GameUserAssets
    public class GameUserAssets : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        public static UInt32 msgid_ = 1120624950;
        public static String msgname_ = "Odin::UserManager::GameUserAssets";

        public UserKey userKey = new UserKey();
        public BasicGameInfo basicGameInfo = new BasicGameInfo();
        /// <summary>
        /// Each element goes through GameUserAssetInfo's full Save and Load, tagged fields
        /// included, even when called from the WithoutOptional methods below.
        /// </summary>
        public System.Collections.Generic.List<GameUserAssetInfo> gameUserAssetInfos = new System.Collections.Generic.List<GameUserAssetInfo>();



        public GameUserAssets()
        {
            Init();
        }

        /// <summary>
        /// Does nothing, because the field initializers already create the nested objects and the
        /// empty list.
        /// </summary>
        public
        void
        Init()
        {
        }

        /// <summary>
        /// Clears the nested messages in place and empties the list; the object references stay the
        /// same.
        /// </summary>
        public void Clear()
        {
            userKey.Clear();
            basicGameInfo.Clear();
            gameUserAssetInfos.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GameUserAssets();
        }

        /// <summary>
        /// Example: with two asset entries of 41 bytes each, the total is userKey + basicGameInfo +
        /// 4 for the count + 82 + 1 for the option count.
        /// </summary>
        public
        Int32
        GetLength()
        {
            Int32 length = 0;

            length += userKey.GetLength();
            length += basicGameInfo.GetLength();
            length += 4;
            for (Int32 i = 0; i < gameUserAssetInfos.Count; i++)
            {
                length += gameUserAssetInfos[i].GetLength();
            }
            length += 1;

            return length;
        }

        public
		bool
		Save(System.IO.BinaryWriter stream)
        {
            bool res = userKey.Save(stream);
            if (!res)
            {
                return false;
            }
            res = basicGameInfo.Save(stream);
            if (!res)
            {
                return false;
            }
            // The element count is written as an int ahead of the elements so that Load knows how
            // many to read.
            int size_gameUserAssetInfos = gameUserAssetInfos.Count;
            StreamHelper.Save(stream, size_gameUserAssetInfos);
            for (int i = 0; i < size_gameUserAssetInfos; i++)
            {
                res = gameUserAssetInfos[i].Save(stream);
                if (!res)
                {
                    return false;
                }
            }
            {
                // No optional fields are defined, so the count is 0, but Load still expects this
                // byte.
                byte oc = 0;
                StreamHelper.Save(stream, oc);
            }

            return true;
        }

        /// <summary>
        /// Same as Save without the trailing option-count byte, so it must be paired with
        /// LoadWithoutOptional.
        /// </summary>
        public
        bool SaveWithoutOptional(
          System.IO.BinaryWriter stream
        )
        {
            bool res = userKey.Save(stream);
            if (!res)
            {
                return false;
            }
            res = basicGameInfo.Save(stream);
            if (!res)
            {
                return false;
            }
            int size_gameUserAssetInfos = gameUserAssetInfos.Count;
            StreamHelper.Save(stream, size_gameUserAssetInfos);
            for (int i = 0; i < size_gameUserAssetInfos; i++)
            {
                res = gameUserAssetInfos[i].Save(stream);
                if (!res)
                {
                    return false;
                }
            }

            return true;
            
        }
        
        /// <summary>
        /// Reads in Save's order and returns false at the first failed nested or StreamHelper read.
        /// </summary>
        public
        bool
        Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool res = userKey.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            res = basicGameInfo.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            int size_gameUserAssetInfos = 0;
            res = StreamHelper.Load(stream, out size_gameUserAssetInfos, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            // A zero or negative count reads no elements. Each element is added only after it
            // loads fully, but elements loaded before a failure stay in the list.
            for (int i = 0; i < size_gameUserAssetInfos; i++)
            {
                GameUserAssetInfo data = new GameUserAssetInfo();
                res = data.Load(stream, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }
                gameUserAssetInfos.Add(data);
            }
            byte option_count = 0;
            res = StreamHelper.Load(stream, out option_count, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            // No tag is recognised here, so every entry is skipped by its width type and the
            // nested fields and list are left as they are.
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
        /// Reads the layout SaveWithoutOptional writes, but each element still goes through
        /// GameUserAssetInfo.Load with its own option section.
        /// </summary>
        public
        bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool res = userKey.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            res = basicGameInfo.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            int size_gameUserAssetInfos = 0;
            res = StreamHelper.Load(stream, out size_gameUserAssetInfos, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            for (int i = 0; i < size_gameUserAssetInfos; i++)
            {
                GameUserAssetInfo data = new GameUserAssetInfo();
                res = data.Load(stream, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }
                gameUserAssetInfos.Add(data);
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
        /// Adds userKey and basicGameInfo as named sub-objects and the list as a named array of
        /// objects. A nested failure returns false at once, and parts added before it stay in
        /// Json_root; ToString then discards them and returns {}.
        /// </summary>
        public
        bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            Json.JsonObjectCollection Json_userKey = new Json.JsonObjectCollection("userKey");
            {
                bool res = userKey.SaveJSON(Json_userKey);
                if (!res)
                {
                    return false;
                }
            }
            Json_root.Add(Json_userKey);

            Json.JsonObjectCollection Json_basicGameInfo = new Json.JsonObjectCollection("basicGameInfo");
            {
                bool res = basicGameInfo.SaveJSON(Json_basicGameInfo);
                if (!res)
                {
                    return false;
                }
            }
            Json_root.Add(Json_basicGameInfo);

            Json.JsonArrayCollection Json_gameUserAssetInfos = new Json.JsonArrayCollection("gameUserAssetInfos");
            for (int i = 0; i < gameUserAssetInfos.Count; i++)
            {
                Json.JsonObjectCollection Json_array = new Json.JsonObjectCollection();
                bool res = gameUserAssetInfos[i].SaveJSON(Json_array);
                if (!res)
                {
                    return false;
                }
                Json_gameUserAssetInfos.Add(Json_array);
            }
            Json_root.Add(Json_gameUserAssetInfos);

            return true;
        }
    }
    #endregion
    #endregion
}
