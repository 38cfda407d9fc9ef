/*
 * Carries a request holding two strings, a player id and a game id. Save writes them in that order
 * and then a zero option count. Load reads both strings and skips any optional entries that follow
 * the count. The WithoutOptional pair leave the count byte out. GetLength sizes Save's output, and
 * ToString shows both strings as JSON.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
    public class ReloadMyInfo_Req : IDarMsg
    {
        /// <summary>
        /// Static identifier returned by GetMessageId for every instance.
        /// </summary>
        static public uint msgid_ = 2997569744;
		static public String msgname_ = "PatiBase::Channel::ReloadMyInfo_Req";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public String GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Both strings start as null, and the constructor's Init call sets them to empty strings
		/// before any sizing or saving.
		/// </summary>
		public String strPlayerId = null;
		public String strGameId = null;

        public ReloadMyInfo_Req()
        {
            Init();
        }

        public void Init()
        {
            strPlayerId = "";
            strGameId = "";
        }

        public void Clear()
        {
            strPlayerId = "";
            strGameId = "";
        }

        public IDarMsg NewInstance()
        {
            return new ReloadMyInfo_Req();
        }

        /// <summary>
        /// Each string adds a 4-byte prefix plus its encoded bytes. Example: two ids of 4 encoded
        /// bytes each give 8 + 8 + 1 = 17.
        /// </summary>
        public int GetLength()
        {
            int nSize = 0;
            nSize += sizeof(uint) + StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nSize += sizeof(uint) + StreamHelper.defaultEncoder_.GetByteCount(strGameId);
            nSize += sizeof(byte);
            return nSize;
        }

        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);

            byte option = 0;
            StreamHelper.Save(stream, option);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);

            return true;
        }

        /// <summary>
        /// If strGameId fails to read, strPlayerId has already been replaced by the value read from
        /// the stream.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
                return false;

            // Each optional entry is skipped by its tag's low three bits; a string entry's int
            // length is read and then skipped. No entries are kept.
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
        /// Reads the two strings only, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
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
        /// Always returns true, so ToString never returns its "{}" fallback for this message.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
             Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
             Json_root.Add(new JsonStringValue("strGameId", strGameId));

            return true;
        }
    }
};
