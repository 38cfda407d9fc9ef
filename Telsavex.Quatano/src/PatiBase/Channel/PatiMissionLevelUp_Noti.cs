/*
 * Carries a player's level-up notice: the player id, a list of newly given PatiMissionInfo
 * entries, the new level and two money amounts. Save writes the fields in a fixed order and ends
 * with a one-byte option count of zero. Load reads the same order back, then skips any optional
 * entries the sender appended after that count. The WithoutOptional pair use the same layout
 * without the trailing byte, and GetLength gives the size Save produces. Each mission is sized,
 * written and read by PatiMissionInfo itself, so its GetLength, Save and Load must agree with one
 * another.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
    public class PatiMissionLevelUp_Noti : IDarMsg
    {
        /// <summary>
        /// Static, so every instance reports this same identifier through GetMessageId, and
        /// msgname_ through GetMessageName.
        /// </summary>
        static public uint msgid_ = 84537368;
		static public String msgname_ = "PatiBase::Channel::PatiMissionLevelUp_Noti";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public String GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Starts as null but the constructor's Init call sets it to an empty string, so GetLength
		/// and Save get a non-null value on a fresh instance.
		/// </summary>
		public String strPlayerId = null;
		public List<PatiMissionInfo> lstNewMission = new List<PatiMissionInfo>();
		public int NowLevel = new int();
		public long LevelUpMoney = new long();
		public long FreeChargeMoney = new long();

        public PatiMissionLevelUp_Noti()
        {
            Init();
        }

        /// <summary>
        /// Resets only the scalar fields and leaves lstNewMission as it is; Clear is the method
        /// that also empties the list.
        /// </summary>
        public void Init()
        {
            strPlayerId = "";
			NowLevel = 0;
			LevelUpMoney = 0;
			FreeChargeMoney = 0;
        }

        public void Clear()
        {
            strPlayerId = "";
			lstNewMission.Clear();
			NowLevel = 0;
			LevelUpMoney = 0;
			FreeChargeMoney = 0;
        }

        public IDarMsg NewInstance()
        {
            return new PatiMissionLevelUp_Noti();
        }

        /// <summary>
        /// Counts the bytes Save writes: a 4-byte prefix plus the encoded id, a 4-byte list count,
        /// each mission's own length, the int level, two longs and the option byte. Example: an id
        /// that encodes to 3 bytes and no missions give 7 + 4 + 4 + 8 + 8 + 1 = 32.
        /// SaveWithoutOptional writes one byte fewer than this.
        /// </summary>
        public int GetLength()
        {
            int nSize = 0;
            nSize += sizeof(uint) + StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nSize += sizeof(int);
            for ( int i = 0; i < lstNewMission.Count; i++ ) {
                nSize += lstNewMission[i].GetLength();
            }
			nSize += sizeof(int);
			nSize += sizeof(long);
			nSize += sizeof(long);
			nSize += sizeof(byte);
            return nSize;
        }

        /// <summary>
        /// The field order here must match Load. If a mission's Save fails, this returns false with
        /// part of the message already in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, strPlayerId);
            int lstNewMissionCount = lstNewMission.Count;
            StreamHelper.Save(stream, lstNewMissionCount);
            for ( int i = 0; i < lstNewMissionCount; ++i ) {
                if (!lstNewMission[i].Save(stream))
                    return false;
            }
			StreamHelper.Save(stream, NowLevel);
			StreamHelper.Save(stream, LevelUpMoney);
			StreamHelper.Save(stream, FreeChargeMoney);

            // Zero optional entries follow; Load reads this count as its last field.
            byte option = 0;
            StreamHelper.Save(stream, option);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, strPlayerId);
            int lstNewMissionCount = lstNewMission.Count;
            StreamHelper.Save(stream, lstNewMissionCount);
            for ( int i = 0; i < lstNewMissionCount; ++i ) {
                if (!lstNewMission[i].Save(stream))
                    return false;
            }
			StreamHelper.Save(stream, NowLevel);
			StreamHelper.Save(stream, LevelUpMoney);
			StreamHelper.Save(stream, FreeChargeMoney);

            return true;
        }

        /// <summary>
        /// Loaded missions are appended to lstNewMission without clearing it, so a reused instance
        /// needs Clear first. On the first read that fails this returns false, and fields read
        /// before it keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            int lstNewMissionSize = 0;
            if (!StreamHelper.Load(stream, out lstNewMissionSize, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstNewMissionSize; i++)
            {
                PatiMissionInfo itemlstNewMission = new PatiMissionInfo();
                if (!itemlstNewMission.Load(stream, bRequareByteOrder))
                    return false;
                lstNewMission.Add(itemlstNewMission);
            }
			if (!StreamHelper.Load(stream, out NowLevel, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out LevelUpMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out FreeChargeMoney, bRequareByteOrder))
				return false;

            // Each optional entry starts with a ushort tag whose low three bits pick how far to
            // skip; a tag of 13, for example, gives 13 & 7 = 5. A string entry has an int length
            // that is read and then skipped. A tag matching none of the checked types skips
            // nothing, and no entry is stored.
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
        /// Reads the layout SaveWithoutOptional writes. No option count is read, so on a stream
        /// written by Save the trailing zero byte is left unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            int lstNewMissionSize = 0;
            if (!StreamHelper.Load(stream, out lstNewMissionSize, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstNewMissionSize; i++)
            {
                PatiMissionInfo itemlstNewMission = new PatiMissionInfo();
                if (!itemlstNewMission.Load(stream, bRequareByteOrder))
                    return false;
                lstNewMission.Add(itemlstNewMission);
            }
			if (!StreamHelper.Load(stream, out NowLevel, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out LevelUpMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out FreeChargeMoney, bRequareByteOrder))
				return false;

            return true;
        }

        /// <summary>
        /// Falls back to "{}" when SaveJSON reports a failure.
        /// </summary>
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
        /// Adds the fields to the caller's collection. The money values go in as strings, while
        /// NowLevel is a JSON number. If any mission's SaveJSON fails, this returns false before
        /// the mission array is added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
             Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
            JsonArrayCollection Json_lstNewMissionArray = new JsonArrayCollection("lstNewMission");
            for ( int i = 0; i < lstNewMission.Count; ++i ) 
            {
                JsonObjectCollection Json_lstNewMissionObject = new JsonObjectCollection();
                if (false == lstNewMission[i].SaveJSON(Json_lstNewMissionObject))
                {
                    return false;
                }

                Json_lstNewMissionArray.Add(Json_lstNewMissionObject);
            }
            Json_root.Add(Json_lstNewMissionArray);
            Json_root.Add(new JsonNumericValue("NowLevel", NowLevel));
            Json_root.Add(new JsonStringValue("LevelUpMoney", LevelUpMoney.ToString()));
            Json_root.Add(new JsonStringValue("FreeChargeMoney", FreeChargeMoney.ToString()));

            return true;
        }
    }
};
