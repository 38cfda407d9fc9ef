/*
 * Holds one user's mission progress and a list of MissionInfo entries, and moves it between
 * fields, a binary stream and a JSON object. Save writes the scalar fields, an int entry count,
 * each entry's own Save output, lastUpdateDate and a zero optional-count byte, and Load reads them
 * back in that same order. GetLength adds up the same sizes. Each writer must be paired with its
 * own reader, because the WithoutOptional pair leaves out that trailing byte.
 */
using System.IO;
using System.Runtime;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class UserMissionInfo : IDarMsg {
        public long uid;
        public int curMissionLevel;
        public bool bCompleteAll;
        public int missionStartUserLevel;
        /// <summary>
        /// Set up once with the object. Init leaves it untouched and only Clear empties it, so Load
        /// appends to whatever the list already holds.
        /// </summary>
        public List<MissionInfo> missionList = new List<MissionInfo>();
        public long lastUpdateDate;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// These are static and shared by every instance, and GetMessageId and GetMessageName only
        /// return them.
        /// </summary>
        public static uint msgid_ = 1391816392;
        public static string msgname_ = "CALVOBEX::CasinoStar::UserMissionInfo";
        public UserMissionInfo()
        {
            Init();
        }
        public void Init()
        {
            uid = 0;
            curMissionLevel = 0;
            bCompleteAll = false;
            missionStartUserLevel = 0;
            lastUpdateDate = 0;
        }
        public void Clear()
        {
            uid = 0;
            curMissionLevel = 0;
            bCompleteAll = false;
            missionStartUserLevel = 0;
            missionList.Clear();
            lastUpdateDate = 0;
        }
        /// <summary>
        /// Returns a fresh default instance, so code holding only an IDarMsg can create another
        /// object of the same type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UserMissionInfo();
        }
        /// <summary>
        /// Counts the bytes Save writes: 8 per long, 4 per int, 1 for the bool, 4 for the count,
        /// each entry's own GetLength, and 1 optional-count byte. With two 20-byte entries the
        /// total is 8+4+1+4+4+40+8+1 = 70, and with an empty list it is 30. SaveWithoutOptional
        /// writes one byte less.
        /// </summary>
        public int GetLength()
        {
            int Length_ = 0;
            Length_ += 8;  // uid
            Length_ += 4;  // curMissionLevel
            Length_ += 1;  // bCompleteAll
            Length_ += 4;  // missionStartUserLevel
            Length_ += 4;	// missionList maxCount...
            for (int i = 0 ; i < missionList.Count; i++) 
            {
                Length_ += missionList[i].GetLength();
            }
            Length_ += 8;  // lastUpdateDate
            Length_ += 1;	// optionalCount
            return Length_;
        }
        /// <summary>
        /// Returns false as soon as an entry's Save fails, and the stream is left partly written.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            StreamHelper.Save(stream, curMissionLevel);
            StreamHelper.Save(stream, bCompleteAll);
            StreamHelper.Save(stream, missionStartUserLevel);
            int missionListMaxCount_ = missionList.Count;
            StreamHelper.Save(stream, missionListMaxCount_);
            for (int i = 0; i < missionListMaxCount_; i++)
            {
                if (false == missionList[i].Save(stream))
                {
                    return false;
                }
            }
            StreamHelper.Save(stream, lastUpdateDate);

            // No optional fields are written here, but the byte is still needed because Load
            // always reads it.
            byte optionalCount = 0x00;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// The entries are still written with their full Save, so only this object's trailing byte
        /// is dropped.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, uid);
            StreamHelper.Save(stream, curMissionLevel);
            StreamHelper.Save(stream, bCompleteAll);
            StreamHelper.Save(stream, missionStartUserLevel);
            int missionListMaxCount_ = missionList.Count;
            StreamHelper.Save(stream, missionListMaxCount_);
            for (int i = 0; i < missionListMaxCount_; i++)
            {
                if (false == missionList[i].Save(stream))
                {
                    return false;
                }
            }
            StreamHelper.Save(stream, lastUpdateDate);

            return true;
        }

        /// <summary>
        /// Any failed read returns false at once; fields read before it keep their new values.
        /// bRequareByteOrder is passed unchanged to every read, including each entry's Load.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out uid, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out curMissionLevel, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out bCompleteAll, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out missionStartUserLevel, bRequareByteOrder)) {return false;}
            int missionListMaxCount_ = 0;
            if (false == StreamHelper.Load(stream, out missionListMaxCount_, bRequareByteOrder)) {return false;}
            // A zero or negative count loads no entries. Each entry is appended only after its own
            // Load succeeds.
            for (int i_ = 0; i_ < missionListMaxCount_; i_++)
            {
                MissionInfo missionList_ = new MissionInfo();
                if (false == missionList_.Load(stream, bRequareByteOrder)) {return false;}
                missionList.Add(missionList_);
            }
            if (false == StreamHelper.Load(stream, out lastUpdateDate, bRequareByteOrder)) {return false;}
            byte optionalEnd_ = 0;
            if (false == StreamHelper.Load(stream, out optionalEnd_, bRequareByteOrder)) {return false;}

            // Steps over optional fields this type does not keep. The low three bits of each
            // ushort tag choose the size: tag 0x0013 gives 3, so 8 bytes are skipped. Type 4 reads
            // an int length and skips that many bytes, and types 5 to 7 skip nothing after the
            // tag.
            for (uint i = 0; i < optionalEnd_; i++)
            {
                ushort optionalTag = 0;
                if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {return false;}
                ushort wireType = (ushort)(optionalTag & 7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int skipLength = 0;
                    if (false == StreamHelper.Load(stream, out skipLength, bRequareByteOrder)) {return false;}
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Stops after lastUpdateDate, so a stream written by Save would still have its count byte
        /// unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out uid, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out curMissionLevel, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out bCompleteAll, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out missionStartUserLevel, bRequareByteOrder)) {return false;}
            int missionListMaxCount_ = 0;
            if (false == StreamHelper.Load(stream, out missionListMaxCount_, bRequareByteOrder)) {return false;}
            for (int i_ = 0; i_ < missionListMaxCount_; i_++)
            {
                MissionInfo missionList_ = new MissionInfo();
                if (false == missionList_.Load(stream, bRequareByteOrder)) {return false;}
                missionList.Add(missionList_);
            }
            if (false == StreamHelper.Load(stream, out lastUpdateDate, bRequareByteOrder)) {return false;}

            return true;
        }
        /// <summary>
        /// Returns "{}" only when a list entry's SaveJSON fails.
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
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // 64-bit fields go into JSON as decimal strings; 32-bit fields go in as numbers.
            Json_root.Add(new JsonStringValue("uid", uid.ToString()));
            Json_root.Add(new JsonNumericValue("curMissionLevel", curMissionLevel));
            Json_root.Add(new JsonBooleanValue("bCompleteAll", bCompleteAll));
            Json_root.Add(new JsonNumericValue("missionStartUserLevel", missionStartUserLevel));
            JsonArrayCollection missionList_JsonArrayCollection_ = new JsonArrayCollection("missionList");
            for (int i = 0; i < missionList.Count; i++)
            {
                JsonObjectCollection missionList_JsonObjectCollection_ = new JsonObjectCollection();
                // On failure the method returns before the array and lastUpdateDate are added, so
                // Json_root is left holding only the first four values.
                if (false == missionList[i].SaveJSON(missionList_JsonObjectCollection_))
                {
                    return false;
                }
                missionList_JsonArrayCollection_.Add(missionList_JsonObjectCollection_);
            }
            Json_root.Add(missionList_JsonArrayCollection_);
            Json_root.Add(new JsonStringValue("lastUpdateDate", lastUpdateDate.ToString()));

            return true;
        }
    }
}
