/*
 * Carries only a list of PatiMissionInfo entries whose progress changed. Save writes the entry
 * count, then each entry through its own Save, then a zero option byte. Load reads the same layout
 * and skips any optional entries the sender appended. The WithoutOptional methods leave out that
 * trailing byte. GetLength gives the size Save writes, and ToString renders the list as JSON
 * through SaveJSON.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
    public class PatiMissionProgress_Noti : IDarMsg
    {
        /// <summary>
        /// Static identifier, the same for every instance, returned by GetMessageId.
        /// </summary>
        static public uint msgid_ = 311292491;
		static public String msgname_ = "PatiBase::Channel::PatiMissionProgress_Noti";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public String GetMessageName()
		{
			return msgname_;
		}

		public List<PatiMissionInfo> lstProgressedMission = new List<PatiMissionInfo>();

        public PatiMissionProgress_Noti()
        {
            Init();
        }

        /// <summary>
        /// Has nothing to set, because the only field is the list and its initializer already
        /// creates it; Clear is the method that empties it.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
			lstProgressedMission.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new PatiMissionProgress_Noti();
        }

        /// <summary>
        /// Example: two missions of 10 bytes each give 4 + 20 + 1 = 25; an empty list gives 4 + 1 =
        /// 5.
        /// </summary>
        public int GetLength()
        {
            int nSize = 0;
            nSize += sizeof(int);
            for ( int i = 0; i < lstProgressedMission.Count; i++ ) {
                nSize += lstProgressedMission[i].GetLength();
            }
			nSize += sizeof(byte);
            return nSize;
        }

        /// <summary>
        /// If any entry's Save returns false, the write stops partway and the option byte is never
        /// written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            int lstProgressedMissionCount = lstProgressedMission.Count;
            StreamHelper.Save(stream, lstProgressedMissionCount);
            for ( int i = 0; i < lstProgressedMissionCount; ++i ) {
                if (!lstProgressedMission[i].Save(stream))
                    return false;
            }
			
			byte option = 0;
			StreamHelper.Save(stream, option);

            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            int lstProgressedMissionCount = lstProgressedMission.Count;
            StreamHelper.Save(stream, lstProgressedMissionCount);
            for ( int i = 0; i < lstProgressedMissionCount; ++i ) {
                if (!lstProgressedMission[i].Save(stream))
                    return false;
            }
			

            return true;
        }

        /// <summary>
        /// Entries are appended to the existing list, so a reused instance needs Clear first. A
        /// negative count read from the stream runs the loop zero times and yields no entries.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			int lstProgressedMissionSize = 0;
            if (!StreamHelper.Load(stream, out lstProgressedMissionSize, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstProgressedMissionSize; i++)
            {
                PatiMissionInfo itemlstProgressedMission = new PatiMissionInfo();
                if (!itemlstProgressedMission.Load(stream, bRequareByteOrder))
                    return false;
                lstProgressedMission.Add(itemlstProgressedMission);
            }

            // Each optional entry's ushort tag is masked with 7 to choose a skip size; a string
            // entry reads an int length and then skips that many bytes. Nothing is kept, and a tag
            // matching none of the cases skips nothing.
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
        /// Mirrors SaveWithoutOptional: there is no option count, so on a stream written by Save
        /// the final byte stays unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
			int lstProgressedMissionSize = 0;
            if (!StreamHelper.Load(stream, out lstProgressedMissionSize, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstProgressedMissionSize; i++)
            {
                PatiMissionInfo itemlstProgressedMission = new PatiMissionInfo();
                if (!itemlstProgressedMission.Load(stream, bRequareByteOrder))
                    return false;
                lstProgressedMission.Add(itemlstProgressedMission);
            }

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
        /// Returns false without adding the array to Json_root when an entry's SaveJSON fails;
        /// ToString then yields "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            JsonArrayCollection Json_lstProgressedMissionArray = new JsonArrayCollection("lstProgressedMission");
            for ( int i = 0; i < lstProgressedMission.Count; ++i ) 
            {
                JsonObjectCollection Json_lstProgressedMissionObject = new JsonObjectCollection();
                if (false == lstProgressedMission[i].SaveJSON(Json_lstProgressedMissionObject))
                {
                    return false;
                }
                Json_lstProgressedMissionArray.Add(Json_lstProgressedMissionObject);
            }
            Json_root.Add(Json_lstProgressedMissionArray);

            return true;
        }
    }
};
