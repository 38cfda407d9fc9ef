/*
 * Carries a mission-success notice: the list of PatiMissionInfo entries that succeeded plus two
 * money amounts. Save writes the list count, each entry, both longs and a zero option byte, in
 * that order. Load reads the same fields back and then skips whatever optional entries follow the
 * count byte. The WithoutOptional pair use the layout without the option byte. GetLength reports
 * the size Save produces, and SaveJSON feeds ToString.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
    public class PatiMissionSuccess_Noti : IDarMsg
    {
        /// <summary>
        /// Static, so every instance returns this identifier from GetMessageId.
        /// </summary>
        static public uint msgid_ = 3601087077;
		static public String msgname_ = "PatiBase::Channel::PatiMissionSuccess_Noti";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public String GetMessageName()
		{
			return msgname_;
		}

		public List<PatiMissionInfo> lstSuccessMission = new List<PatiMissionInfo>();
		public long LevelUpMoney = new long();
		public long FreeChargeMoney = new long();

        public PatiMissionSuccess_Noti()
        {
            Init();
        }

        /// <summary>
        /// Zeroes the money fields but keeps any missions already in lstSuccessMission; Clear
        /// empties the list as well.
        /// </summary>
        public void Init()
        {
			LevelUpMoney = 0;
			FreeChargeMoney = 0;
        }

        public void Clear()
        {
			lstSuccessMission.Clear();
			LevelUpMoney = 0;
			FreeChargeMoney = 0;
        }

        public IDarMsg NewInstance()
        {
            return new PatiMissionSuccess_Noti();
        }

        /// <summary>
        /// Example: one mission of 12 bytes gives 4 + 12 + 8 + 8 + 1 = 33. The sum includes the
        /// option byte, so it matches Save and not SaveWithoutOptional.
        /// </summary>
        public int GetLength()
        {
            int nSize = 0;
            nSize += sizeof(int);
            for ( int i = 0; i < lstSuccessMission.Count; i++ ) {
                nSize += lstSuccessMission[i].GetLength();
            }			nSize += sizeof(long);
			nSize += sizeof(long);
			nSize += sizeof(byte);
            return nSize;
        }

        /// <summary>
        /// The money fields follow the whole list, and Load relies on that order. A failed entry
        /// Save returns false before the money values and the option byte are written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            int lstSuccessMissionCount = lstSuccessMission.Count;
            StreamHelper.Save(stream, lstSuccessMissionCount);
            for ( int i = 0; i < lstSuccessMissionCount; ++i ) {
                if (!lstSuccessMission[i].Save(stream))
                    return false;
            }			StreamHelper.Save(stream, LevelUpMoney);
			StreamHelper.Save(stream, FreeChargeMoney);

            byte option = 0;
            StreamHelper.Save(stream, option);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int lstSuccessMissionCount = lstSuccessMission.Count;
            StreamHelper.Save(stream, lstSuccessMissionCount);
            for ( int i = 0; i < lstSuccessMissionCount; ++i ) {
                if (!lstSuccessMission[i].Save(stream))
                    return false;
            }			StreamHelper.Save(stream, LevelUpMoney);
			StreamHelper.Save(stream, FreeChargeMoney);

            return true;
        }

        /// <summary>
        /// Appends entries to the current list instead of replacing it. A failure while reading any
        /// entry returns false before the money fields are read, so they keep their earlier values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			int lstSuccessMissionSize = 0;
            if (!StreamHelper.Load(stream, out lstSuccessMissionSize, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstSuccessMissionSize; i++)
            {
                PatiMissionInfo itemlstSuccessMission = new PatiMissionInfo();
                if (!itemlstSuccessMission.Load(stream, bRequareByteOrder))
                    return false;
                lstSuccessMission.Add(itemlstSuccessMission);
            }			if (!StreamHelper.Load(stream, out LevelUpMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out FreeChargeMoney, bRequareByteOrder))
				return false;

            // Reads the option count, then skips each entry by its tag's low three bits. For
            // example, a tag of 9 gives 9 & 7 = 1. A string entry reads an int length and skips
            // that many bytes. None of the skipped data is kept.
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
        /// Pairs with SaveWithoutOptional; it stops after FreeChargeMoney and expects no option
        /// count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
			int lstSuccessMissionSize = 0;
            if (!StreamHelper.Load(stream, out lstSuccessMissionSize, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstSuccessMissionSize; i++)
            {
                PatiMissionInfo itemlstSuccessMission = new PatiMissionInfo();
                if (!itemlstSuccessMission.Load(stream, bRequareByteOrder))
                    return false;
                lstSuccessMission.Add(itemlstSuccessMission);
            }			if (!StreamHelper.Load(stream, out LevelUpMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out FreeChargeMoney, bRequareByteOrder))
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
        /// The money values are written as JSON strings, not numbers. A failing entry makes this
        /// return false before the array or the money fields are added.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            JsonArrayCollection Json_lstSuccessMissionArray = new JsonArrayCollection("lstSuccessMission");
            for ( int i = 0; i < lstSuccessMission.Count; ++i ) 
            {
                JsonObjectCollection Json_lstSuccessMissionObject = new JsonObjectCollection();
                if (false == lstSuccessMission[i].SaveJSON(Json_lstSuccessMissionObject))
                {
                    return false;
                }
                Json_lstSuccessMissionArray.Add(Json_lstSuccessMissionObject);
            }
            Json_root.Add(Json_lstSuccessMissionArray);
            Json_root.Add(new JsonStringValue("LevelUpMoney", LevelUpMoney.ToString()));
            Json_root.Add(new JsonStringValue("FreeChargeMoney", FreeChargeMoney.ToString()));

            return true;
        }
    }
};
