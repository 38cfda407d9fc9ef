/*
 * Serializes a tournament notice made of the current round's winner, the final winner, two prize
 * amounts and a list of per-round results, in binary and as JSON. Save writes the fields in a
 * fixed order: two strings, two longs, an int count followed by each _RoundResult, then one
 * optional-count byte. Load reads the same order and then skips any optional fields it finds.
 * GetLength counts the same layout. The WithoutOptional pair leaves out the trailing byte on both
 * sides, so writer and reader must use matching variants.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
    public class PreEndGame_Noti : IDarMsg
    {
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public string strCurRoundWinner;
        public string strFinalWinner;
        /// <summary>
        /// Only Clear empties this list; Init does not. Load appends to it, so calling Load twice
        /// on one instance without Clear accumulates entries from both reads.
        /// </summary>
        public List<_RoundResult> lstRoundResult = new List<_RoundResult>();
        public long llWinPrize;
        public long llNextWinPrize;

        public PreEndGame_Noti()
        {
            Init();
        }

        /// <summary>
        /// Resets only the scalar fields. The constructor can rely on this because the list is
        /// freshly created and empty at that point.
        /// </summary>
        public void Init()
        {
            strCurRoundWinner = "";
            strFinalWinner = "";
            llWinPrize = 0;
            llNextWinPrize = 0;
        }

        public void Clear()
        {
            strCurRoundWinner = "";
            strFinalWinner = "";
            llWinPrize = 0;
            llNextWinPrize = 0;
            lstRoundResult.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new PreEndGame_Noti();
        }

        /// <summary>
        /// Assumes a 4-byte prefix before each string and before the list count. For example, "A"
        /// and "B" in a single-byte encoding with no rounds give 4+1+4+1+8+8+4+1 = 31 bytes.
        /// </summary>
        public int GetLength()
        {
            int length = 0;
            length += 4;
            // Counts encoded bytes rather than characters, so multibyte characters add more than
            // one each.
            length += StreamHelper.defaultEncoder_.GetByteCount(strCurRoundWinner);
            length += 4;
            length += StreamHelper.defaultEncoder_.GetByteCount(strFinalWinner);
            length += 8;
            length += 8;
            length += 4;
            for (int _i0 = 0; _i0 < lstRoundResult.Count; _i0++)
            {
                length += lstRoundResult[_i0].GetLength();
            }
            // This is the optional-count byte written by Save. SaveWithoutOptional writes one byte
            // fewer than this total.
            length += 1;
            return length;
        }

        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, strCurRoundWinner);
            StreamHelper.Save(stream, strFinalWinner);
            StreamHelper.Save(stream, llWinPrize);
            StreamHelper.Save(stream, llNextWinPrize);
            int lstRoundResult_size = lstRoundResult.Count;
            StreamHelper.Save(stream, lstRoundResult_size);
            for (int _i0 = 0; _i0 < lstRoundResult_size; _i0++)
            {
                // A failing element returns false at once, leaving the stream partly written.
                bool __Save__ = lstRoundResult[_i0].Save(stream);
                if (false == __Save__)
                    return false;
            }
            // Save writes no optional fields, so this count is always zero.
            byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);
            return true;
        }

        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, strCurRoundWinner);
            StreamHelper.Save(stream, strFinalWinner);
            StreamHelper.Save(stream, llWinPrize);
            StreamHelper.Save(stream, llNextWinPrize);
            int lstRoundResult_size = lstRoundResult.Count;
            StreamHelper.Save(stream, lstRoundResult_size);
            for (int _i0 = 0; _i0 < lstRoundResult_size; _i0++)
            {
                bool __Save__ = lstRoundResult[_i0].Save(stream);
                if (false == __Save__)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Passes bRequareByteOrder through to every StreamHelper call and nested Load. On failure
        /// it returns immediately: fields already read keep their new values, and the list keeps
        /// any entries added so far.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool __Load__ = StreamHelper.Load(stream, out strCurRoundWinner, bRequareByteOrder);
            if (false == __Load__) return false;
            __Load__ = StreamHelper.Load(stream, out strFinalWinner, bRequareByteOrder);
            if (false == __Load__) return false;
            __Load__ = StreamHelper.Load(stream, out llWinPrize, bRequareByteOrder);
            if (false == __Load__) return false;
            __Load__ = StreamHelper.Load(stream, out llNextWinPrize, bRequareByteOrder);
            if (false == __Load__) return false;
            int lstRoundResult_size = 0;
            __Load__ = StreamHelper.Load(stream, out lstRoundResult_size, bRequareByteOrder);
            if (false == __Load__) return false;
            // If the count read is zero or negative, the loop does not run and no entries are
            // added.
            for (int _i0 = 0; _i0 < lstRoundResult_size; _i0++)
            {
                _RoundResult input = new _RoundResult();
                __Load__ = input.Load(stream, bRequareByteOrder);
                if (false == __Load__) return false;
                lstRoundResult.Add(input);
            }
            byte optionalCount = 0;
            __Load__ = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
            if (false == __Load__) return false;
            // Reading and discarding each optional field lets this reader accept messages whose
            // writer appended optional fields.
            for (uint i = 0; i < optionalCount; i++)
            {
                ushort optionalTag = 0;
                __Load__ = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (false == __Load__) return false;
                // The low three bits of the tag choose the payload size. 0 skips 1 byte, 1 skips
                // 2, 2 skips 4 and 3 skips 8. 4 reads an int length and skips that many bytes. For
                // example, tag 0x13 & 7 = 3, so 8 bytes are skipped.
                ushort wireType = (ushort)(optionalTag & 0x7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }
                if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }
                if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }
                if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }
                if (4 == wireType)
                {
                    int skipLength = 0;
                    __Load__ = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                    if (false == __Load__) return false;
                    StreamHelper.Skip(stream, skipLength);
                    continue;
                }
            }
            return true;
        }

        /// <summary>
        /// Read counterpart of SaveWithoutOptional. It stops after the list and consumes no
        /// optional-count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            bool __Load__ = StreamHelper.Load(stream, out strCurRoundWinner, bRequareByteOrder);
            if (false == __Load__) return false;
            __Load__ = StreamHelper.Load(stream, out strFinalWinner, bRequareByteOrder);
            if (false == __Load__) return false;
            __Load__ = StreamHelper.Load(stream, out llWinPrize, bRequareByteOrder);
            if (false == __Load__) return false;
            __Load__ = StreamHelper.Load(stream, out llNextWinPrize, bRequareByteOrder);
            if (false == __Load__) return false;
            int lstRoundResult_size = 0;
            __Load__ = StreamHelper.Load(stream, out lstRoundResult_size, bRequareByteOrder);
            if (false == __Load__) return false;
            for (int _i0 = 0; _i0 < lstRoundResult_size; _i0++)
            {
                _RoundResult input = new _RoundResult();
                __Load__ = input.Load(stream, bRequareByteOrder);
                if (false == __Load__) return false;
                lstRoundResult.Add(input);
            }
            return true;
        }

        /// <summary>
        /// Returns "{}" when any nested SaveJSON fails, instead of partial JSON.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("strCurRoundWinner", strCurRoundWinner));
            Json_root.Add(new JsonStringValue("strFinalWinner", strFinalWinner));
            // The longs are written as JSON strings through ToString, not as numeric values.
            Json_root.Add(new JsonStringValue("llWinPrize", llWinPrize.ToString()));
            Json_root.Add(new JsonStringValue("llNextWinPrize", llNextWinPrize.ToString()));
            JsonArrayCollection lstRoundResult_arraydata = new JsonArrayCollection("lstRoundResult");
            for (int _i0 = 0; _i0 < lstRoundResult.Count; _i0++)
            {
                JsonObjectCollection lstRoundResult_objdata = new JsonObjectCollection();
                // Returning here skips adding the array, so Json_root is left holding the four
                // scalar entries and no lstRoundResult.
                if (false == lstRoundResult[_i0].SaveJSON(lstRoundResult_objdata))
                    return false;
                lstRoundResult_arraydata.Add(lstRoundResult_objdata);
            }
            Json_root.Add(lstRoundResult_arraydata);
            return true;
        }
        /// <summary>
        /// GetMessageId and GetMessageName return these shared statics, so assigning either one
        /// changes the value for every instance.
        /// </summary>
        public static uint msgid_ = 3519162104;
        public static string msgname_ = "PatiDualGostop::Tournament::PreEndGame_Noti";
    }
}
