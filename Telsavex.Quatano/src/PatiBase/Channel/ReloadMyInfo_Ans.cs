/*
 * Carries an answer with a result code, the player id and a money amount. Save and Load use the
 * order eResult, strPlayerId, Money. Save then adds a zero option count, and Load skips any
 * optional entries after that count. The WithoutOptional pair omit the count byte entirely.
 * GetLength matches Save's output, and ToString renders the three fields as JSON.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
    public class ReloadMyInfo_Ans : IDarMsg
    {
        /// <summary>
        /// Static identifier returned by GetMessageId, shared by every instance.
        /// </summary>
        static public uint msgid_ = 1699649856;
		static public String msgname_ = "PatiBase::Channel::ReloadMyInfo_Ans";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public String GetMessageName()
		{
			return msgname_;
		}

		public int eResult = new int();
		public String strPlayerId = null;
		public long Money = new long();

        public ReloadMyInfo_Ans()
        {
            Init();
        }

        /// <summary>
        /// Init and Clear set the same values, so either one returns the instance to its
        /// constructed state.
        /// </summary>
        public void Init()
        {
            eResult = 0;
            strPlayerId = "";
			Money = 0;
        }

        public void Clear()
        {
            eResult = 0;
            strPlayerId = "";
			Money = 0;
        }

        public IDarMsg NewInstance()
        {
            return new ReloadMyInfo_Ans();
        }

        /// <summary>
        /// Example: an id that encodes to 5 bytes gives 4 + (4 + 5) + 8 + 1 = 22.
        /// </summary>
        public int GetLength()
        {
            int nSize = 0;
            nSize += sizeof(int);
            nSize += sizeof(uint) + StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nSize += sizeof(long);
            nSize += sizeof(byte);
            return nSize;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, Money);

            byte option = 0;
            StreamHelper.Save(stream, option);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, Money);

            return true;
        }

        /// <summary>
        /// Each read that fails returns false at once; fields read before it keep the values they
        /// got.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
			if (!StreamHelper.Load(stream, out Money, bRequareByteOrder))
				return false;

            // Skips optional entries by the low three bits of each ushort tag; a string entry has
            // an int length read and then skipped. This message keeps none of those entries.
            byte optionSize = 0;
            if(!StreamHelper.Load(stream, out optionSize, bRequareByteOrder))
                return false;
            for (uint j = 0; j < optionSize; ++j)
            {
                ushort type;
                if(!StreamHelper.Load(stream, out type, bRequareByteOrder))
                    return false;
                ushort realType = (ushort)(type & 7);

                if (StreamHelper.eIDarMsgFieldType.eType_bool == realType)
                    StreamHelper.Skip(stream, sizeof(bool));
                if (StreamHelper.eIDarMsgFieldType.eType_byte == realType)
                    StreamHelper.Skip(stream, sizeof(ushort));
                if (StreamHelper.eIDarMsgFieldType.eType_uint == realType)
                    StreamHelper.Skip(stream, sizeof(uint));
                if (StreamHelper.eIDarMsgFieldType.eType_ulong == realType)
                    StreamHelper.Skip(stream, sizeof(ulong));
                if (StreamHelper.eIDarMsgFieldType.eType_string == realType)
                {
                    int stringLength = 0;
                    if (!StreamHelper.Load(stream, out stringLength, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, stringLength);
                }
            }
            
            return true;
        }

        /// <summary>
        /// Reads the SaveWithoutOptional layout, which has no trailing option count.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
			if (!StreamHelper.Load(stream, out Money, bRequareByteOrder))
				return false;

            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();

            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }

        /// <summary>
        /// eResult goes in as a JSON number and Money as a string. This always returns true, so
        /// ToString never falls back to "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", eResult));
             Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new JsonStringValue("Money", Money.ToString()));

            return true;
        }
    }
};
