/*
 * Groups five nested messages about one game user: key, basic game info, asset info, extended info
 * and slot game info. Save writes them back to back in that fixed order and then a zero option
 * count. Load must read them in the same order, because at this level the fields carry no tags or
 * lengths. The WithoutOptional pair drops only this message's own option byte; nested messages
 * still use their full Save and Load, so the GameUserAssetInfo inside keeps its tagged fields.
 * SaveJSON produces one named sub-object for each nested message.
 */
using System;
using System.IO;

using Json = System.Net.Json;

using Telsavex.Quatano.Odin.UserManager;




namespace Telsavex.Quatano.Odin.UserManager
{
    #region Telsavex Proper
    #region Class GameUserEx
    public class GameUserEx : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        public static UInt32 msgid_ = 3696333348;
        public static String msgname_ = "Odin::UserManager::GameUserEx";

        /// <summary>
        /// The nested messages are created at construction and reused, so Clear and Load change
        /// their contents, not the references.
        /// </summary>
        public UserKey userKey = new UserKey();
        public BasicGameInfo basicGameInfo = new BasicGameInfo();
        public GameUserAssetInfo gameUserAssetInfo = new GameUserAssetInfo();
        public GameUserInfoExs gameUserInfoExs = new GameUserInfoExs();
        public SlotGameInfo slotGameInfo = new SlotGameInfo();



        public GameUserEx()
        {
            Init();
        }

        /// <summary>
        /// Does nothing, because all state lives in the nested objects set up by the field
        /// initializers.
        /// </summary>
        public
        void
        Init()
        {
        }

        /// <summary>
        /// Calls Clear on each nested message; for gameUserAssetInfo this zeroes all five of its
        /// numbers.
        /// </summary>
        public void Clear()
        {
            userKey.Clear();
            basicGameInfo.Clear();
            gameUserAssetInfo.Clear();
            gameUserInfoExs.Clear();
            slotGameInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GameUserEx();
        }

        /// <summary>
        /// Example: gameUserAssetInfo adds 41 bytes, so the total is userKey + basicGameInfo + 41 +
        /// gameUserInfoExs + slotGameInfo + 1 for the option count.
        /// </summary>
        public
        Int32
        GetLength()
        {
            Int32 length = 0;

            length += userKey.GetLength();
            length += basicGameInfo.GetLength();
            length += gameUserAssetInfo.GetLength();
            length += gameUserInfoExs.GetLength();
            length += slotGameInfo.GetLength();
            length += 1;

            return length;
        }

        public
		bool
		Save(System.IO.BinaryWriter stream)
        {
            // The order here sets the binary layout; Load, LoadWithoutOptional, GetLength and
            // SaveWithoutOptional all list the nested messages in this same order.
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
            res = gameUserAssetInfo.Save(stream);
            if (!res)
            {
                return false;
            }
            res = gameUserInfoExs.Save(stream);
            if (!res)
            {
                return false;
            }
            res = slotGameInfo.Save(stream);
            if (!res)
            {
                return false;
            }
            {
                // No optional fields, so the count is zero; it is written after all nested
                // messages and read back by Load.
                byte oc = 0;
                StreamHelper.Save(stream, oc);
            }

            return true;
        }

        /// <summary>
        /// Does the same nested writes as Save without the final option byte.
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
            res = gameUserAssetInfo.Save(stream);
            if (!res)
            {
                return false;
            }
            res = gameUserInfoExs.Save(stream);
            if (!res)
            {
                return false;
            }
            res = slotGameInfo.Save(stream);
            if (!res)
            {
                return false;
            }

            return true;
            
        }
        
        /// <summary>
        /// Any failed nested Load returns false, and nested messages read before it stay
        /// overwritten from the stream.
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

            res = gameUserAssetInfo.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            res = gameUserInfoExs.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            res = slotGameInfo.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }
            // This option section belongs to this message itself and is separate from the sections
            // inside the nested messages.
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

                // No tags are known here, so every entry goes to default and is skipped by its
                // width.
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
        /// Pairs with SaveWithoutOptional: it reads the five nested messages and no trailing byte.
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

            res = gameUserAssetInfo.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            res = gameUserInfoExs.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            res = slotGameInfo.Load(stream, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

			return true;
			
        }

        /// <summary>
        /// Returns {} if any nested SaveJSON fails.
        /// </summary>
        public override
        String ToString()
        {
            Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
            if (!SaveJSON(Json_root)) { return "{}"; }
            return Json_root.ToString();
        }

        /// <summary>
        /// Each nested message fills a new named JsonObjectCollection, which is attached only after
        /// its SaveJSON succeeds. On a failure, sub-objects added earlier stay in Json_root.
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

            Json.JsonObjectCollection Json_gameUserAssetInfo = new Json.JsonObjectCollection("gameUserAssetInfo");
            {
                bool res = gameUserAssetInfo.SaveJSON(Json_gameUserAssetInfo);
                if (!res)
                {
                    return false;
                }
            }
            Json_root.Add(Json_gameUserAssetInfo);

            Json.JsonObjectCollection Json_gameUserInfoExs = new Json.JsonObjectCollection("gameUserInfoExs");
            {
                bool res = gameUserInfoExs.SaveJSON(Json_gameUserInfoExs);
                if (!res)
                {
                    return false;
                }
            }
            Json_root.Add(Json_gameUserInfoExs);

            Json.JsonObjectCollection Json_slotGameInfo = new Json.JsonObjectCollection("slotGameInfo");
            {
                bool res = slotGameInfo.SaveJSON(Json_slotGameInfo);
                if (!res)
                {
                    return false;
                }
            }
            Json_root.Add(Json_slotGameInfo);

            return true;
        }
    }
    #endregion
    #endregion
}
