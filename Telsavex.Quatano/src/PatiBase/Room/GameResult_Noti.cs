/*
 * Carries a list of _GameResult entries as one message. It encodes the list as a 4-byte element
 * count, then each element's own encoding in list order, then, in the full form, a trailing zero
 * option-count byte. Load reads the count, builds a new _GameResult for each slot through its
 * Load, appends it, and then steps over any optional entries. Element encoding is handled entirely
 * by _GameResult, whose Save and Load are used by both the full and WithoutOptional forms of this
 * message.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Room
{
    public class GameResult_Noti : IDarMsg
    {
        public static uint msgid_ = 3781538408;
        public static string msgname_ = "PatiBase::Room::GameResult_Noti";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Initialized at declaration, so it is never null for the code here. Init leaves it alone
        /// and Clear empties it.
        /// </summary>
        public List<_GameResult> lstPatiGameResult = new List<_GameResult>();
        public GameResult_Noti()
        {
            Init();
        }
        public void Init()
        {
        }
        public void Clear()
        {
            lstPatiGameResult.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new GameResult_Noti();
        }
        /// <summary>
        /// Adds 4 for the count, the sum of each element's GetLength, and 1 for the option-count
        /// byte. An empty list gives 4+1 = 5, and Save then writes a zero count and the zero byte.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 4;
            for (int index0 = 0; index0 < lstPatiGameResult.Count; ++index0)
            {
                nLength += lstPatiGameResult[index0].GetLength();
            }
            nLength += 1;
            return nLength;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            // The count is written before any element, so it must match the elements actually
            // written. If an element's Save fails, the method returns false partway through the
            // list.
            int nLengthlstPatiGameResult = lstPatiGameResult.Count;
            StreamHelper.Save(stream, nLengthlstPatiGameResult);
            for (int index0 = 0; index0 < nLengthlstPatiGameResult; ++index0)
            {
                if (!lstPatiGameResult[index0].Save(stream))
                {
                    return false;
                }
            }
            byte nTempOptionMemberCount = 0;
            StreamHelper.Save(stream, nTempOptionMemberCount);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            int nLengthlstPatiGameResult = lstPatiGameResult.Count;
            StreamHelper.Save(stream, nLengthlstPatiGameResult);
            for (int index0 = 0; index0 < nLengthlstPatiGameResult; ++index0)
            {
                if (!lstPatiGameResult[index0].Save(stream))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Appends to lstPatiGameResult without emptying it first, so an instance reused for
        /// decoding needs Clear beforehand, or old elements stay ahead of the new ones.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int nLengthlstPatiGameResult = 0;
            if (!StreamHelper.Load(stream, out nLengthlstPatiGameResult, bRequareByteOrder))
            {
                return false;
            }
            // A zero or negative count yields no elements. Elements loaded before a failure stay
            // in the list when false is returned.
            for (int index0 = 0; index0 < nLengthlstPatiGameResult; ++index0)
            {
                _GameResult newelem = new _GameResult();
                if (!newelem.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                lstPatiGameResult.Add(newelem);
            }
            byte nOptionMemberCount = 0;
            if (!StreamHelper.Load(stream, out nOptionMemberCount, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < nOptionMemberCount; ++i)
            {
                ushort nTempFlagAndLen = 0;
                if (!StreamHelper.Load(stream, out nTempFlagAndLen, bRequareByteOrder))
                {
                    return false;
                }
                // The low 3 bits 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes. A value of 4 reads a
                // 4-byte length and skips that many bytes, and 5 to 7 skip nothing.
                ushort mask = (ushort)(nTempFlagAndLen & 0x7);
                if (0 == mask)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == mask)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == mask)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == mask)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == mask)
                {
                    int skiplen = 0;
                    if (!StreamHelper.Load(stream, out skiplen, bRequareByteOrder))
                    {
                        return false;
                    };
                    StreamHelper.Skip(stream, skiplen);
                }
            }
            return true;
        }
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            int nLengthlstPatiGameResult = 0;
            if (!StreamHelper.Load(stream, out nLengthlstPatiGameResult, bRequareByteOrder))
            {
                return false;
            }
            for (int index0 = 0; index0 < nLengthlstPatiGameResult; ++index0)
            {
                _GameResult newelem = new _GameResult();
                if (!newelem.Load(stream, bRequareByteOrder))
                {
                    return false;
                }
                lstPatiGameResult.Add(newelem);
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
        /// Writes the list as a JSON array named lstPatiGameResult, holding one unnamed object per
        /// element in list order. A failing element makes the whole call return false, and the
        /// partly built array is never attached to Json_root, because it is only added after the
        /// loop.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            JsonArrayCollection arr_lstPatiGameResult = new JsonArrayCollection("lstPatiGameResult");
            for (int index0 = 0; index0 < lstPatiGameResult.Count; ++index0)
            {
                JsonObjectCollection lstPatiGameResult_clazz = new JsonObjectCollection();
                if (false == lstPatiGameResult[index0].SaveJSON(lstPatiGameResult_clazz))
                {
                    return false;
                }
                arr_lstPatiGameResult.Add(lstPatiGameResult_clazz);
            }
            Json_root.Add(arr_lstPatiGameResult);
            return true;
        }
    }
}
