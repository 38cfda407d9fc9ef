/*
 * Carries a seqKey, an errorCode and a nested AchievementMasterInfoList as one message with binary
 * and JSON forms. Save writes the two unsigned fields, lets the list write itself, then adds a
 * zero count byte. Load reads in the same order, hands the middle of the stream to the list's own
 * Load, and then skips any tagged extras. GetLength adds the list's GetLength to nine fixed bytes.
 * SaveJSON nests the list as a JSON object named infoList.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager 
{
    public class GetAchievementMasterList_Res : IDarMsg 
    {
        public static uint msgid_ = 306788604;
        public static string msgname_ = @"ESS::UserManager::GetAchievementMasterList_Res";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public uint seqKey;
        public uint errorCode;
        /// <summary>
        /// Created with the object and reused; Clear empties it through its own Clear, while Init
        /// leaves its contents as they are.
        /// </summary>
        public AchievementMasterInfoList infoList = new  AchievementMasterInfoList (); 


        #region User define variables



        #endregion
        #region User define functions



        #endregion

        public GetAchievementMasterList_Res()
        {
            Init();
        }
        /// <summary>
        /// errorCode starts at 0x00000198 rather than 0, while Clear sets it to 0, so a cleared
        /// object and a new one differ.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 0x00000198;
            
        }
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            infoList.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new GetAchievementMasterList_Res();
        }
	    /// <summary>
	    /// With a list that reports 20 bytes, the size is 4 + 4 + 20 + 1 = 29.
	    /// </summary>
	    public int GetLength()
        {
            int iLen = 0;

            iLen += sizeof(uint); // seqKey
            iLen += sizeof(uint); // errorCode
            iLen += infoList.GetLength(); // AchievementMasterInfoList

            iLen += sizeof(byte); // optional count

            return iLen;
        }
        public bool Save(BinaryWriter stream)
        {
            // The order is seqKey, errorCode, then infoList, and both load methods read in that
            // order.
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            // A failed list write returns false before the count byte, which leaves a partly
            // written stream.
            if (!infoList.Save(stream)) 
                return false;




            {
                // Always zero, so nothing follows the list.
                byte optionalCount = 0;

                StreamHelper.Save(stream, optionalCount);
            }

            return true;
        }

        /// <summary>
        /// Writes the same fields as Save minus the count byte, so it produces one byte fewer than
        /// GetLength; read the result back with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, seqKey);
            StreamHelper.Save(stream, errorCode);
            if (!infoList.Save(stream)) 
                return false;



            return true;
        }
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            // The list reads its own part of the stream in place; a false here returns before the
            // count byte is read.
            if (!infoList.Load(stream, bRequareByteOrder))
                return false;


            {
                byte optionalCount = 0;

                if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
                    return false;

                // Runs once per extra, at most 255 times because the count is a byte.
                for (uint i = 0; i < optionalCount; ++i)
                {
                    ushort optionalTag = 0;
                    if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                        return false;

                    // A tag of 0x000A masks to 2, so four bytes are skipped.
                    ushort wireType = (ushort)(optionalTag & 0x0007/*0000000111*/);

                    if (0 == wireType)
                        StreamHelper.Skip(stream, 1);
                    else if (1 == wireType)
                        StreamHelper.Skip(stream, 2);
                    else if (2 == wireType)
                        StreamHelper.Skip(stream, 4);
                    else if (3 == wireType)
                        StreamHelper.Skip(stream, 8);
                    else if (4 == wireType)
                    {
                        // A wire-type-4 extra gives its length in four bytes, and then that many
                        // bytes are skipped.
                        int len = 0;
                        if (!StreamHelper.Load(stream, out len, bRequareByteOrder))
                            return false;
                        StreamHelper.Skip(stream, len);
                    }
                    else
                    {
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reads seqKey, errorCode and the list with no count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
                return false;
            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
                return false;
            if (!infoList.Load(stream, bRequareByteOrder))
                return false;




            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();
            if (!SaveJSON(root))
                return "{}";

            return root.ToString();
        }
        /// <summary>
        /// A failed list SaveJSON returns false after seqKey and errorCode have already been added,
        /// and ToString then returns "{}".
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("seqKey", seqKey));
            Json_root.Add(new JsonNumericValue("errorCode", errorCode));
            JsonObjectCollection sub_infoList = new JsonObjectCollection("infoList");
            if (!infoList.SaveJSON(sub_infoList))
                return false;
            Json_root.Add(sub_infoList);

            return true;
        }

    }
}
