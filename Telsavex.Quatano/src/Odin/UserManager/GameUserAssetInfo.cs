/*
 * Holds one set of money figures for a game user and converts it to and from a binary stream and
 * to JSON. The three Int64 amounts are always written first as required fields. assetKey and
 * limitMaxMoney follow as tagged optional fields, after a one-byte count of optional entries. Save
 * and Load are a matched pair, and so are SaveWithoutOptional and LoadWithoutOptional, which leave
 * out the count byte and the tagged part. Reading one pair's output with the other pair's reader
 * misreads the stream. GetLength has to be updated in step with Save whenever a field is added.
 */
using System;
using System.IO;

using Json = System.Net.Json;




namespace Telsavex.Quatano.Odin.UserManager
{
    #region Telsavex Proper
    #region Class GameUserAssetInfo
    public class GameUserAssetInfo : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }
        public String GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Value returned by GetMessageId; it is public and static, so every GameUserAssetInfo
        /// instance shares it.
        /// </summary>
        public static UInt32 msgid_ = 1694691775;
        public static String msgname_ = "Odin::UserManager::GameUserAssetInfo";

        public Int64 totalMoney;
        public Int64 maxTotalMoney;
        public Int64 mainPotMoney;
        public Int32 assetKey;
        public Int64 limitMaxMoney;



        public GameUserAssetInfo()
        {
            Init();
        }

        /// <summary>
        /// Sets every field to zero and is called by the constructor, so an optional field that a
        /// later Load never meets stays zero on a new instance.
        /// </summary>
        public
        void
        Init()
        {
            totalMoney = 0;
            maxTotalMoney = 0;
            mainPotMoney = 0;
            assetKey = 0;
            limitMaxMoney = 0;
        }

        /// <summary>
        /// Has the same effect as Init, so both must change together when fields are added.
        /// </summary>
        public void Clear()
        {
            totalMoney = 0;
            maxTotalMoney = 0;
            mainPotMoney = 0;
            assetKey = 0;
            limitMaxMoney = 0;
        }

        public IDarMsg NewInstance()
        {
            return new GameUserAssetInfo();
        }

        /// <summary>
        /// Sums to 41 bytes, one term for each write in Save: three 8-byte amounts, the 1-byte
        /// option count, a 2-byte tag, the 4-byte assetKey, another 2-byte tag and the 8-byte
        /// limitMaxMoney. It describes Save's layout, not SaveWithoutOptional's, which by these
        /// terms is 24 bytes.
        /// </summary>
        public
        Int32
        GetLength()
        {
            Int32 length = 0;

            length += 8;
            length += 8;
            length += 8;
            length += 1;
            length += 2;
            length += 4;
            length += 2;
            length += 8;

            return length;
        }

        public
		bool
		Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, totalMoney);
            StreamHelper.Save(stream, maxTotalMoney);
            StreamHelper.Save(stream, mainPotMoney);
            {
                // The option count is exactly the two tagged entries written below, and Load loops
                // this many times.
                byte oc = 2;
                StreamHelper.Save(stream, oc);
            }
            {
                // 64754 >> 3 is 8094, the tag Load matches for assetKey, and 64754 & 7 is 2, the
                // width type that is skipped as 4 bytes.
                UInt16 tagdef1 = 64754;
                StreamHelper.Save(stream, tagdef1);
            }
            StreamHelper.Save(stream, assetKey);
            {
                // 6203 >> 3 is 775, Load's tag for limitMaxMoney, and 6203 & 7 is 3, the width
                // type that is skipped as 8 bytes.
                UInt16 tagdef2 = 6203;
                StreamHelper.Save(stream, tagdef2);
            }
            StreamHelper.Save(stream, limitMaxMoney);

            return true;
        }

        /// <summary>
        /// Writes only the three required amounts with no option count byte, so only
        /// LoadWithoutOptional can read this layout back.
        /// </summary>
        public
        bool SaveWithoutOptional(
          System.IO.BinaryWriter stream
        )
        {
            StreamHelper.Save(stream, totalMoney);
            StreamHelper.Save(stream, maxTotalMoney);
            StreamHelper.Save(stream, mainPotMoney);

            return true;
            
        }
        
        /// <summary>
        /// Reads the required amounts in Save's order, then the option count and that many tagged
        /// entries. It returns false at the first failed read, and fields already read stay
        /// overwritten. bRequareByteOrder is passed unchanged to every StreamHelper.Load call.
        /// </summary>
        public
        bool
        Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool res = StreamHelper.Load(stream, out totalMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}

			res = StreamHelper.Load(stream, out maxTotalMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}

			res = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}

            byte option_count = 0;
            res = StreamHelper.Load(stream, out option_count, bRequareByteOrder);
            if (!res)
            {
                return false;
            }

            // Each entry is decoded from its own tagdef rather than by position, so entries may
            // come in any order. A field whose tag never appears keeps its current value.
            for (uint option_index = 0; option_index < option_count; option_index++)
            {
                // strは未対応
                UInt16 tagdef = 0;
                res = StreamHelper.Load(stream, out tagdef, bRequareByteOrder);
                if (!res)
                {
                    return false;
                }

                // The high 13 bits select the field and the low 3 bits give the value's width
                // type, so an entry with an unknown tag can still be stepped over.
                UInt16 tag = (UInt16)(tagdef >> 3);
                UInt16 option_type = (UInt16)(tagdef & 7);
                switch (tag)
                {
                    case 8094:
                        res = StreamHelper.Load(stream, out assetKey, bRequareByteOrder);
						if (!res)
						{
							return false;
						}
                        break;
                    case 775:
                        res = StreamHelper.Load(stream, out limitMaxMoney, bRequareByteOrder);
						if (!res)
						{
							return false;
						}
                        break;
                    default:
                        // For an unknown tag, types 0 to 3 skip 1, 2, 4 or 8 bytes. Type 4 reads
                        // an int length and skips that many bytes. This keeps the stream aligned
                        // for the next entry.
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
        /// Counterpart of SaveWithoutOptional: it reads the three amounts and stops, expecting no
        /// option count, and leaves assetKey and limitMaxMoney as they were.
        /// </summary>
        public
        bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool res = StreamHelper.Load(stream, out totalMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}

			res = StreamHelper.Load(stream, out maxTotalMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}

			res = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
			if (!res)
			{
				return false;
			}

			return true;
			
        }

        /// <summary>
        /// Returns the text of SaveJSON's output, or {} if SaveJSON reports failure.
        /// </summary>
        public override
        String ToString()
        {
            Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
            if (!SaveJSON(Json_root)) { return "{}"; }
            return Json_root.ToString();
        }

        /// <summary>
        /// The Int64 amounts are added as decimal strings and assetKey as a JSON number. This
        /// method always returns true.
        /// </summary>
        public
        bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new Json.JsonStringValue("totalMoney", totalMoney.ToString()));
            Json_root.Add(new Json.JsonStringValue("maxTotalMoney", maxTotalMoney.ToString()));
            Json_root.Add(new Json.JsonStringValue("mainPotMoney", mainPotMoney.ToString()));
            Json_root.Add(new Json.JsonNumericValue("assetKey", assetKey));
            Json_root.Add(new Json.JsonStringValue("limitMaxMoney", limitMaxMoney.ToString()));

            return true;
        }
    }
    #endregion
    #endregion
}
