/*
 * Binary and JSON serialization for five room messages, each implementing IDarMsg with a static id
 * and name, reset methods, a byte-size estimate and paired save and load methods. Save writes the
 * required fields through StreamHelper in declaration order. It then writes a one-byte count of
 * optional entries, and for each entry a UInt16 header (field id shifted left by 3, with a 3-bit
 * size type in the low bits) followed by the value. Load reads the same sequence and either fills
 * a known optional field or skips the entry using its size type. The WithoutOptional variants stop
 * after the required fields, so they must be used as a pair. ToString renders the fields as JSON
 * through SaveJSON.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
    /// <summary>
    /// Answer to a game start, with eight required fields and one optional field, nNagariCount,
    /// sent under field id 574. It is the only class here whose Save emits an optional entry.
    /// </summary>
    public class StartGame_Ans : IDarMsg
    {
        /// <summary>
        /// Public static and not readonly, so GetMessageId and GetMessageName return whatever these
        /// fields hold at the time of the call, shared by every instance.
        /// </summary>
        public static UInt32 msgid_ = 3913794249;
        public static string msgname_ = "Gostop::Room::StartGame_Ans";
        
        
        ////////  Generation Rule : Primitive  /////////
        
        //////////////////////////////////////////////////
        public int eResult;
        //////////////////////////////////////////////////
        public string strPlayerId;
        //////////////////////////////////////////////////
        public int nTotalCardNum;
        //////////////////////////////////////////////////
        public int nBonusCardNum;
        //////////////////////////////////////////////////
        public int nPlayerHandCardNum;
        //////////////////////////////////////////////////
        public int nBoardCardNum;
        //////////////////////////////////////////////////
        public int bSunGame;
        //////////////////////////////////////////////////
        public string SunPlayerId;
        //////////////////////////////////////////////////
        public int nNagariCount;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
                
        /// <summary>
        /// The constructor runs Init, so a new instance already has empty strings and zero counters
        /// before any Load or GetLength call.
        /// </summary>
        public StartGame_Ans() { Init(); }
        public void Init() {
        eResult = 0;
        strPlayerId = "";
        nTotalCardNum = 0;
        nBonusCardNum = 0;
        nPlayerHandCardNum = 0;
        nBoardCardNum = 0;
        bSunGame = 0;
        SunPlayerId = "";
        nNagariCount = 0;
        }

        /// <summary>
        /// Clear sets exactly the same defaults as Init. Calling it before reusing an instance for
        /// Load means a failed Load leaves defaults in the fields it never reached, not values from
        /// an earlier message.
        /// </summary>
        public void Clear() {
        eResult = 0;
        strPlayerId = "";
        nTotalCardNum = 0;
        nBonusCardNum = 0;
        nPlayerHandCardNum = 0;
        nBoardCardNum = 0;
        bSunGame = 0;
        SunPlayerId = "";
        nNagariCount = 0;
        }
        /// <summary>
        /// Returns a default-initialised instance of this type, so code that holds only an IDarMsg
        /// can create a blank message of the same kind.
        /// </summary>
        public IDarMsg NewInstance() { return new StartGame_Ans(); }

        /// <summary>
        /// Adds up the bytes that Save emits, in the same field order. With both strings empty the
        /// sum is 4 + (0+4) + 4*5 + (0+4) + 1 + 2 + 4 = 39. Each string adds its encoded byte count
        /// from StreamHelper.defaultEncoder_ plus 4 more bytes.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            ////////////////////////////////////
        /*eResult*/
        nLength += 4;
            ////////////////////////////////////
        /*strPlayerId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        // The extra 4 bytes are counted for every string field in this file, on top of the encoded
        // byte count, so an empty string still contributes 4.
        nLength += 4;
            ////////////////////////////////////
        /*nTotalCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*nBonusCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*nPlayerHandCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*nBoardCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*bSunGame*/
        nLength += 4;
            ////////////////////////////////////
        /*SunPlayerId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(SunPlayerId);
        nLength += 4;
        // The optional tail adds 1 byte for the entry count, 2 for the UInt16 header and 4 for
        // nNagariCount. Output from SaveWithoutOptional is therefore 7 bytes shorter than this
        // result.
        nLength += 1;
        nLength += 2;
        nLength += 4;
            ////////////////////////////////////

            // Optional
            // Priority-6
                        return nLength;
        }

        /// <summary>
        /// Writes the required fields, the entry count and one optional entry. If a field is added,
        /// reordered or retyped here, Load, GetLength and the WithoutOptional pair must change in
        /// step, because readers depend on position only.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            StreamHelper.Save(stream, eResult);
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*nTotalCardNum*/
            StreamHelper.Save(stream, nTotalCardNum);
            /*nBonusCardNum*/
            StreamHelper.Save(stream, nBonusCardNum);
            /*nPlayerHandCardNum*/
            StreamHelper.Save(stream, nPlayerHandCardNum);
            /*nBoardCardNum*/
            StreamHelper.Save(stream, nBoardCardNum);
            /*bSunGame*/
            StreamHelper.Save(stream, bSunGame);
            /*SunPlayerId*/
            StreamHelper.Save(stream, SunPlayerId);

            // Additional Field
            byte T = 1;
            // The count is 1 because exactly one header-and-value pair follows. Load loops this
            // many times, so a count that does not match the pairs written shifts every later
            // read.
            StreamHelper.Save(stream, T);

            // OptionalHeader
            UInt16 optionHeader;
            /*nNagariCount*/
            optionHeader = (574 << 3) | 2;
            // (574 << 3) | 2 gives 4592 + 2 = 4594. Load recovers 4594 >> 3 = 574 as the id and
            // 4594 & 7 = 2 as the type. Ids must stay below 8192 to fit in the 13 bits left above
            // the type.
            StreamHelper.Save(stream, optionHeader);
            // The value follows its header directly. It is a 4-byte int, which matches type 2, the
            // type that Load's skip path treats as sizeof(UInt32). A reader that does not know id
            // 574 can therefore step over it correctly.
            StreamHelper.Save(stream, nNagariCount);
                        return true;
        }

        /// <summary>
        /// Writes only the eight required fields, with no count byte and no nNagariCount. Its
        /// output can be read by LoadWithoutOptional but not by Load, which expects the count byte
        /// after SunPlayerId.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            StreamHelper.Save(stream, eResult);
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*nTotalCardNum*/
            StreamHelper.Save(stream, nTotalCardNum);
            /*nBonusCardNum*/
            StreamHelper.Save(stream, nBonusCardNum);
            /*nPlayerHandCardNum*/
            StreamHelper.Save(stream, nPlayerHandCardNum);
            /*nBoardCardNum*/
            StreamHelper.Save(stream, nBoardCardNum);
            /*bSunGame*/
            StreamHelper.Save(stream, bSunGame);
            /*SunPlayerId*/
            StreamHelper.Save(stream, SunPlayerId);
            return true;
        }

        /// <summary>
        /// Reads the required fields in Save's order and returns false as soon as any read fails,
        /// leaving the later fields at their previous values. bRequareByteOrder is passed unchanged
        /// to every StreamHelper.Load call.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            if (false == StreamHelper.Load(stream, out eResult, bRequareByteOrder))
                return false;
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*nTotalCardNum*/
            if (false == StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder))
                return false;
            /*nBonusCardNum*/
            if (false == StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder))
                return false;
            /*nPlayerHandCardNum*/
            if (false == StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder))
                return false;
            /*nBoardCardNum*/
            if (false == StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder))
                return false;
            /*bSunGame*/
            if (false == StreamHelper.Load(stream, out bSunGame, bRequareByteOrder))
                return false;
            /*SunPlayerId*/
            if (false == StreamHelper.Load(stream, out SunPlayerId, bRequareByteOrder))
                return false;

            // Additional Field
            byte addField = 0;
            // A count of 0 skips the optional loop entirely. Because the count is a byte, at most
            // 255 entries can follow.
            if (false == StreamHelper.Load(stream, out addField, bRequareByteOrder))
                return false;


            // OptionalHeader
            for(uint i = 0; i < addField; ++i)
            {
                UInt16 header;
                // Each optional entry starts with this header. If the header cannot be read, the
                // whole Load fails, even if earlier entries were applied.
                if (false == StreamHelper.Load(stream, out header, bRequareByteOrder))
                    return false;
                
                // The id is the top 13 bits and the type is the low 3 bits, the reverse of the
                // packing in Save. For example, header 4594 splits into id 574 and type 2.
                UInt16 id = (UInt16)(header >> 3);
                UInt16 type = (UInt16)(header & 0x0007);
                switch (id)
                {
                    // Id 574 is the only optional field this class recognises. Its value is read
                    // straight into nNagariCount without checking the type bits.
                    case ( 574 ): //nNagariCount//
                        if (false == StreamHelper.Load(stream, out nNagariCount, bRequareByteOrder))
                            return false;
                    break;
                    // For unknown ids, the type decides how many bytes to skip: 0 skips 1, 1 skips
                    // 2, 2 skips 4 and 3 skips 8. This lets a stream that carries extra optional
                    // fields still load.
                    default:
                        if (0 == type)
                            StreamHelper.Skip(stream, sizeof(byte));
                        else if (1 == type)
                            StreamHelper.Skip(stream, sizeof(UInt16));
                        else if (2 == type)
                            StreamHelper.Skip(stream, sizeof(UInt32));
                        else if (3 == type)
                            StreamHelper.Skip(stream, sizeof(UInt64));
                        else if (4 == type)
                        {
                            Int32 length;
                            // Type 4 entries carry their own Int32 length, which is read first,
                            // and then that many bytes are skipped. A failed length read fails the
                            // whole Load.
                            if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                                return false;

                            StreamHelper.Skip(stream, length);
                        }
                        break;
                }
            }
            
                        return true;
        }

        /// <summary>
        /// Counterpart of SaveWithoutOptional, reading just the eight required fields. If given
        /// Save output, it stops before the count byte and leaves the optional tail unread in the
        /// stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            if (false == StreamHelper.Load(stream, out eResult, bRequareByteOrder))
                return false;
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*nTotalCardNum*/
            if (false == StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder))
                return false;
            /*nBonusCardNum*/
            if (false == StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder))
                return false;
            /*nPlayerHandCardNum*/
            if (false == StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder))
                return false;
            /*nBoardCardNum*/
            if (false == StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder))
                return false;
            /*bSunGame*/
            if (false == StreamHelper.Load(stream, out bSunGame, bRequareByteOrder))
                return false;
            /*SunPlayerId*/
            if (false == StreamHelper.Load(stream, out SunPlayerId, bRequareByteOrder))
                return false;
            return true;
        }

        /// <summary>
        /// Builds a fresh JSON object from SaveJSON and returns its text. The "{}" fallback is only
        /// reached if SaveJSON returns false, which no path of this class's SaveJSON does.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jRoot = new JsonObjectCollection();
            if (false == SaveJSON(jRoot))
                return "{}";

            return jRoot.ToString();
        }

        /// <summary>
        /// Adds one JSON member per field, named exactly as the field. nNagariCount is always
        /// included, so after a Load that found no entry with id 574 it shows its default or its
        /// earlier value.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue(@"eResult", eResult));
            Json_root.Add(new JsonStringValue(@"strPlayerId", strPlayerId));
            Json_root.Add(new JsonNumericValue(@"nTotalCardNum", nTotalCardNum));
            Json_root.Add(new JsonNumericValue(@"nBonusCardNum", nBonusCardNum));
            Json_root.Add(new JsonNumericValue(@"nPlayerHandCardNum", nPlayerHandCardNum));
            Json_root.Add(new JsonNumericValue(@"nBoardCardNum", nBoardCardNum));
            Json_root.Add(new JsonNumericValue(@"bSunGame", bSunGame));
            Json_root.Add(new JsonStringValue(@"SunPlayerId", SunPlayerId));
            Json_root.Add(new JsonNumericValue(@"nNagariCount", nNagariCount));
            return true;
        }
    }
    
    /// <summary>
    /// Request to start a game, carrying two strings. Its Save writes an entry count of zero and no
    /// optional fields.
    /// </summary>
    public class StartGame_Req : IDarMsg
    {
        public static UInt32 msgid_ = 2621375270;
        public static string msgname_ = "Gostop::Room::StartGame_Req";
        
        
        ////////  Generation Rule : Primitive  /////////
        
        //////////////////////////////////////////////////
        public string strPlayerId;
        //////////////////////////////////////////////////
        public string strGameId;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
                
        /// <summary>
        /// Init and Clear both reset the two strings to empty, so a fresh or cleared request
        /// serializes as two empty strings.
        /// </summary>
        public StartGame_Req() { Init(); }
        public void Init() {
        strPlayerId = "";
        strGameId = "";
        }

        public void Clear() {
        strPlayerId = "";
        strGameId = "";
        }
        public IDarMsg NewInstance() { return new StartGame_Req(); }

        /// <summary>
        /// Adds each string's encoded byte count plus 4, then 1 for the entry count byte. Two empty
        /// strings give (0+4) + (0+4) + 1 = 9.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            ////////////////////////////////////
        /*strPlayerId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        nLength += 4;
            ////////////////////////////////////
        /*strGameId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
        nLength += 4;
        nLength += 1;
            ////////////////////////////////////

            // Optional
            // Priority-6
                        return nLength;
        }

        /// <summary>
        /// Writes both strings and then a zero entry count, which is the 1 byte counted in
        /// GetLength.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*strGameId*/
            StreamHelper.Save(stream, strGameId);

            // Additional Field
            byte T = 0;
            // With a count of 0, Load on the other side reads no headers, so nothing may follow
            // this byte as part of the message.
            StreamHelper.Save(stream, T);

            // OptionalHeader
                        return true;
        }

        /// <summary>
        /// Same two strings without the trailing count byte, so the result is 1 byte shorter than
        /// GetLength and must be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*strGameId*/
            StreamHelper.Save(stream, strGameId);
            return true;
        }

        /// <summary>
        /// After the two strings, reads the entry count and walks that many optional entries. This
        /// class knows no optional ids, so every entry is skipped by its size type.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*strGameId*/
            if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
                return false;

            // Additional Field
            byte addField = 0;
            if (false == StreamHelper.Load(stream, out addField, bRequareByteOrder))
                return false;


            // OptionalHeader
            for(uint i = 0; i < addField; ++i)
            {
                UInt16 header;
                if (false == StreamHelper.Load(stream, out header, bRequareByteOrder))
                    return false;
                
                UInt16 id = (UInt16)(header >> 3);
                UInt16 type = (UInt16)(header & 0x0007);
                // The switch has only a default branch. Any header, whatever its id, takes the
                // skip path, and the stream position still advances past the value.
                switch (id)
                {
                    default:
                        if (0 == type)
                            StreamHelper.Skip(stream, sizeof(byte));
                        else if (1 == type)
                            StreamHelper.Skip(stream, sizeof(UInt16));
                        else if (2 == type)
                            StreamHelper.Skip(stream, sizeof(UInt32));
                        else if (3 == type)
                            StreamHelper.Skip(stream, sizeof(UInt64));
                        else if (4 == type)
                        {
                            Int32 length;
                            // For a type 4 entry, the Int32 read here is the number of bytes
                            // passed to Skip on the next step.
                            if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                                return false;

                            StreamHelper.Skip(stream, length);
                        }
                        break;
                }
            }
            
                        return true;
        }

        /// <summary>
        /// Reads only the two strings. On Save output, it leaves the count byte unread.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*strGameId*/
            if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
                return false;
            return true;
        }

        /// <summary>
        /// Renders the JSON built by SaveJSON; the "{}" branch is not taken because SaveJSON
        /// returns true unconditionally.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jRoot = new JsonObjectCollection();
            if (false == SaveJSON(jRoot))
                return "{}";

            return jRoot.ToString();
        }

        /// <summary>
        /// Emits strPlayerId and strGameId as JSON strings under their field names.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonStringValue(@"strPlayerId", strPlayerId));
            Json_root.Add(new JsonStringValue(@"strGameId", strGameId));
            return true;
        }
    }
    
    /// <summary>
    /// Answer to a practice game start. It carries six required scalar or string fields plus a
    /// required list of player id strings, and it writes no optional entries.
    /// </summary>
    public class StartPracticeGame_Ans : IDarMsg
    {
        public static UInt32 msgid_ = 2975541269;
        public static string msgname_ = "Gostop::Room::StartPracticeGame_Ans";
        
        
        ////////  Generation Rule : Primitive  /////////
        
        //////////////////////////////////////////////////
        public int eResult;
        //////////////////////////////////////////////////
        public string strPlayerId;
        //////////////////////////////////////////////////
        public int nTotalCardNum;
        //////////////////////////////////////////////////
        public int nBonusCardNum;
        //////////////////////////////////////////////////
        public int nPlayerHandCardNum;
        //////////////////////////////////////////////////
        public int nBoardCardNum;
        
        ////////  Generation Rule : Array of Primitive  ////////
        //////////////////////////////////////////////////
        public List<string> lstPracticePlayerID = new List<string>();

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
                
        public StartPracticeGame_Ans() { Init(); }
        /// <summary>
        /// Empties the existing list rather than replacing it. The field initializer has already
        /// created the list before the constructor body calls Init.
        /// </summary>
        public void Init() {
        eResult = 0;
        strPlayerId = "";
        nTotalCardNum = 0;
        nBonusCardNum = 0;
        nPlayerHandCardNum = 0;
        nBoardCardNum = 0;
        lstPracticePlayerID.Clear();
        }

        public void Clear() {
        eResult = 0;
        strPlayerId = "";
        nTotalCardNum = 0;
        nBonusCardNum = 0;
        nPlayerHandCardNum = 0;
        nBoardCardNum = 0;
        lstPracticePlayerID.Clear();
        }
        public IDarMsg NewInstance() { return new StartPracticeGame_Ans(); }

        /// <summary>
        /// Counts 4 bytes for the list count and, for each id, its encoded bytes plus 4. Empty
        /// strings and an empty list give 4 + 4 + 16 + 4 + 1 = 29. Adding two ids that encode to 2
        /// and 1 bytes adds (2+4) + (1+4) = 11, for 40.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            ////////////////////////////////////
        /*eResult*/
        nLength += 4;
            ////////////////////////////////////
        /*strPlayerId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        nLength += 4;
            ////////////////////////////////////
        /*nTotalCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*nBonusCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*nPlayerHandCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*nBoardCardNum*/
        nLength += 4;
            ////////////////////////////////////
        /*lstPracticePlayerID*/
        nLength += 4;
        // The loop uses a uint index against the int Count, so an empty list adds only the 4-byte
        // count already counted above.
        for (uint i = 0; i < lstPracticePlayerID.Count; ++i)
        {
        nLength += StreamHelper.defaultEncoder_.GetByteCount(lstPracticePlayerID[(int)i]);
        nLength += 4;
        }
            ////////////////////////////////////
        nLength += 1;
            ////////////////////////////////////

            // Optional
            // Priority-6
                        return nLength;
        }

        public bool Save(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            StreamHelper.Save(stream, eResult);
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*nTotalCardNum*/
            StreamHelper.Save(stream, nTotalCardNum);
            /*nBonusCardNum*/
            StreamHelper.Save(stream, nBonusCardNum);
            /*nPlayerHandCardNum*/
            StreamHelper.Save(stream, nPlayerHandCardNum);
            /*nBoardCardNum*/
            StreamHelper.Save(stream, nBoardCardNum);
        // The element count is written as an int before the elements, and Load reads it back as
        // Int32 to know how many strings follow.
        StreamHelper.Save(stream, lstPracticePlayerID.Count);
        for(UInt32 i = 0; i < lstPracticePlayerID.Count; ++i)
        {
            // Elements are written in list order, and Load appends them in the same order, so
            // order survives a round trip.
            StreamHelper.Save(stream, lstPracticePlayerID[(int)i]);
        }

            // Additional Field
            byte T = 0;
            // Zero optional entries. Load still reads this byte after the list, so it must not be
            // left out from Save.
            StreamHelper.Save(stream, T);

            // OptionalHeader
                        return true;
        }

        /// <summary>
        /// Unlike StartGame_Ans, the list here is a required field, so it is also written by
        /// SaveWithoutOptional. Only the final count byte is left off.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            StreamHelper.Save(stream, eResult);
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*nTotalCardNum*/
            StreamHelper.Save(stream, nTotalCardNum);
            /*nBonusCardNum*/
            StreamHelper.Save(stream, nBonusCardNum);
            /*nPlayerHandCardNum*/
            StreamHelper.Save(stream, nPlayerHandCardNum);
            /*nBoardCardNum*/
            StreamHelper.Save(stream, nBoardCardNum);
            /*lstPracticePlayerID*/
        StreamHelper.Save(stream, lstPracticePlayerID.Count);
        for(UInt32 i = 0; i < lstPracticePlayerID.Count; ++i)
        {
            StreamHelper.Save(stream, lstPracticePlayerID[(int)i]);
        }
            return true;
        }

        /// <summary>
        /// Reads the required fields, then the list, then the entry count. Ids are appended to
        /// lstPracticePlayerID without clearing it first, so loading into a reused instance adds to
        /// any ids already present unless Clear was called.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            if (false == StreamHelper.Load(stream, out eResult, bRequareByteOrder))
                return false;
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*nTotalCardNum*/
            if (false == StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder))
                return false;
            /*nBonusCardNum*/
            if (false == StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder))
                return false;
            /*nPlayerHandCardNum*/
            if (false == StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder))
                return false;
            /*nBoardCardNum*/
            if (false == StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder))
                return false;
        Int32 lstPracticePlayerIDSize ;
        // Reading the list size can fail separately from the element reads. A failure returns
        // false with the scalar fields already filled.
        if (false == StreamHelper.Load(stream, out lstPracticePlayerIDSize, bRequareByteOrder))
                return false;
            // Comparing the UInt32 index with the Int32 size promotes both to long. A negative
            // size therefore makes 0 < size false, and the loop reads no elements.
            for(UInt32 lstPracticePlayerIDi = 0;lstPracticePlayerIDi < lstPracticePlayerIDSize; ++lstPracticePlayerIDi)
        {
        string strPracticePlayerID;
        if (false == StreamHelper.Load( stream, out strPracticePlayerID, bRequareByteOrder))
                return false;
        // If an element read fails partway, the elements read so far stay in the list while Load
        // returns false.
        lstPracticePlayerID.Add(strPracticePlayerID);
        }

            // Additional Field
            byte addField = 0;
            // This count byte follows the last list element. A size that does not match the
            // elements actually sent would make this read pick up the wrong byte.
            if (false == StreamHelper.Load(stream, out addField, bRequareByteOrder))
                return false;


            // OptionalHeader
            for(uint i = 0; i < addField; ++i)
            {
                UInt16 header;
                if (false == StreamHelper.Load(stream, out header, bRequareByteOrder))
                    return false;
                
                UInt16 id = (UInt16)(header >> 3);
                UInt16 type = (UInt16)(header & 0x0007);
                // No optional ids are defined for this message, so each counted entry is skipped
                // by its type bits.
                switch (id)
                {
                    default:
                        if (0 == type)
                            StreamHelper.Skip(stream, sizeof(byte));
                        else if (1 == type)
                            StreamHelper.Skip(stream, sizeof(UInt16));
                        else if (2 == type)
                            StreamHelper.Skip(stream, sizeof(UInt32));
                        else if (3 == type)
                            StreamHelper.Skip(stream, sizeof(UInt64));
                        else if (4 == type)
                        {
                            Int32 length;
                            if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                                return false;

                            StreamHelper.Skip(stream, length);
                        }
                        break;
                }
            }
            
                        return true;
        }

        /// <summary>
        /// Reads the same required fields and list as Load, and appends to the list in the same
        /// way, but stops before the count byte.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*eResult*/
            if (false == StreamHelper.Load(stream, out eResult, bRequareByteOrder))
                return false;
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*nTotalCardNum*/
            if (false == StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder))
                return false;
            /*nBonusCardNum*/
            if (false == StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder))
                return false;
            /*nPlayerHandCardNum*/
            if (false == StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder))
                return false;
            /*nBoardCardNum*/
            if (false == StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder))
                return false;
        // The size is again an Int32, so the negative-size case behaves as in Load and reads no
        // elements.
        Int32 lstPracticePlayerIDSize ;
        if (false == StreamHelper.Load(stream, out lstPracticePlayerIDSize, bRequareByteOrder))
                return false;
            for(UInt32 lstPracticePlayerIDi = 0;lstPracticePlayerIDi < lstPracticePlayerIDSize; ++lstPracticePlayerIDi)
        {
        string strPracticePlayerID;
        if (false == StreamHelper.Load( stream, out strPracticePlayerID, bRequareByteOrder))
                return false;
        lstPracticePlayerID.Add(strPracticePlayerID);
        }
            return true;
        }

        /// <summary>
        /// Returns the SaveJSON output as text. The list appears as a JSON array.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jRoot = new JsonObjectCollection();
            if (false == SaveJSON(jRoot))
                return "{}";

            return jRoot.ToString();
        }

        /// <summary>
        /// Scalars and strings become named members, and the list becomes an array named
        /// lstPracticePlayerID. Each array element is a string value that also carries that name.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonNumericValue(@"eResult", eResult));
            Json_root.Add(new JsonStringValue(@"strPlayerId", strPlayerId));
            Json_root.Add(new JsonNumericValue(@"nTotalCardNum", nTotalCardNum));
            Json_root.Add(new JsonNumericValue(@"nBonusCardNum", nBonusCardNum));
            Json_root.Add(new JsonNumericValue(@"nPlayerHandCardNum", nPlayerHandCardNum));
            Json_root.Add(new JsonNumericValue(@"nBoardCardNum", nBoardCardNum));
            // A new array is built on each call, so repeated ToString calls do not accumulate
            // elements.
            JsonArrayCollection jlstPracticePlayerID = new JsonArrayCollection(@"lstPracticePlayerID");
            for(UInt32 i = 0; i < lstPracticePlayerID.Count; ++i)
            {
            jlstPracticePlayerID.Add(new JsonStringValue(@"lstPracticePlayerID", lstPracticePlayerID[(int)i]));
            }
            Json_root.Add(jlstPracticePlayerID);
            return true;
        }
    }
    
    /// <summary>
    /// Practice-game start request. Its fields, defaults and wire layout match StartGame_Req
    /// exactly, and only the static id and name differ. The message id is the only thing that tells
    /// the two apart on the wire.
    /// </summary>
    public class StartPracticeGame_Req : IDarMsg
    {
        public static UInt32 msgid_ = 1936777169;
        public static string msgname_ = "Gostop::Room::StartPracticeGame_Req";
        
        
        ////////  Generation Rule : Primitive  /////////
        
        //////////////////////////////////////////////////
        public string strPlayerId;
        //////////////////////////////////////////////////
        public string strGameId;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
                
        public StartPracticeGame_Req() { Init(); }
        /// <summary>
        /// Resets both strings to empty, as Clear does.
        /// </summary>
        public void Init() {
        strPlayerId = "";
        strGameId = "";
        }

        public void Clear() {
        strPlayerId = "";
        strGameId = "";
        }
        public IDarMsg NewInstance() { return new StartPracticeGame_Req(); }

        /// <summary>
        /// Two strings, each with encoded bytes plus 4, then the count byte. Empty strings give 9
        /// bytes.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            ////////////////////////////////////
        /*strPlayerId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
        nLength += 4;
            ////////////////////////////////////
        /*strGameId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
        nLength += 4;
        nLength += 1;
            ////////////////////////////////////

            // Optional
            // Priority-6
                        return nLength;
        }

        /// <summary>
        /// Writes the two strings and a zero entry count.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*strGameId*/
            StreamHelper.Save(stream, strGameId);

            // Additional Field
            byte T = 0;
            StreamHelper.Save(stream, T);

            // OptionalHeader
                        return true;
        }

        /// <summary>
        /// Omits the count byte, so the output must be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            StreamHelper.Save(stream, strPlayerId);
            /*strGameId*/
            StreamHelper.Save(stream, strGameId);
            return true;
        }

        /// <summary>
        /// Reads both strings and then steps over every optional entry, since no optional ids are
        /// recognised here.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*strGameId*/
            if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
                return false;

            // Additional Field
            byte addField = 0;
            if (false == StreamHelper.Load(stream, out addField, bRequareByteOrder))
                return false;


            // OptionalHeader
            for(uint i = 0; i < addField; ++i)
            {
                UInt16 header;
                if (false == StreamHelper.Load(stream, out header, bRequareByteOrder))
                    return false;
                
                UInt16 id = (UInt16)(header >> 3);
                UInt16 type = (UInt16)(header & 0x0007);
                // Every header goes to the default branch, and the low three bits alone choose how
                // far to skip.
                switch (id)
                {
                    default:
                        if (0 == type)
                            StreamHelper.Skip(stream, sizeof(byte));
                        else if (1 == type)
                            StreamHelper.Skip(stream, sizeof(UInt16));
                        else if (2 == type)
                            StreamHelper.Skip(stream, sizeof(UInt32));
                        else if (3 == type)
                            StreamHelper.Skip(stream, sizeof(UInt64));
                        else if (4 == type)
                        {
                            Int32 length;
                            if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                                return false;

                            StreamHelper.Skip(stream, length);
                        }
                        break;
                }
            }
            
                        return true;
        }

        /// <summary>
        /// Required-only read, paired with SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*strPlayerId*/
            if (false == StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
                return false;
            /*strGameId*/
            if (false == StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
                return false;
            return true;
        }

        public override string ToString()
        {
            JsonObjectCollection jRoot = new JsonObjectCollection();
            if (false == SaveJSON(jRoot))
                return "{}";

            return jRoot.ToString();
        }

        /// <summary>
        /// JSON carries the two strings under their field names.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonStringValue(@"strPlayerId", strPlayerId));
            Json_root.Add(new JsonStringValue(@"strGameId", strGameId));
            return true;
        }
    }
    
    /// <summary>
    /// Notification naming a single player id. It has the smallest layout in this file: one string
    /// and a zero entry count.
    /// </summary>
    public class SunChosen_Noti : IDarMsg
    {
        public static UInt32 msgid_ = 407690650;
        public static string msgname_ = "Gostop::Room::SunChosen_Noti";
        
        
        ////////  Generation Rule : Primitive  /////////
        
        //////////////////////////////////////////////////
        public string PlayerId;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
                
        /// <summary>
        /// The constructor leaves PlayerId empty through Init, so GetLength and Save work before
        /// any value is set.
        /// </summary>
        public SunChosen_Noti() { Init(); }
        public void Init() {
        PlayerId = "";
        }

        public void Clear() {
        PlayerId = "";
        }
        public IDarMsg NewInstance() { return new SunChosen_Noti(); }

        /// <summary>
        /// One string of encoded bytes plus 4, then the count byte. An empty PlayerId gives 5, and
        /// an id that encodes to 6 bytes gives 11.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            ////////////////////////////////////
        /*PlayerId*/
        nLength += StreamHelper.defaultEncoder_.GetByteCount(PlayerId);
        nLength += 4;
        nLength += 1;
            ////////////////////////////////////

            // Optional
            // Priority-6
                        return nLength;
        }

        /// <summary>
        /// Writes PlayerId, then a zero count so that readers using Load find no optional entries.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*PlayerId*/
            StreamHelper.Save(stream, PlayerId);

            // Additional Field
            byte T = 0;
            StreamHelper.Save(stream, T);

            // OptionalHeader
                        return true;
        }

        /// <summary>
        /// Writes PlayerId alone, 1 byte shorter than GetLength.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            ////////////// Required ////////////// 
            /*PlayerId*/
            StreamHelper.Save(stream, PlayerId);
            return true;
        }

        /// <summary>
        /// Reads PlayerId and the count byte, then skips any optional entries by type. If the
        /// PlayerId read fails, the count byte is never read.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*PlayerId*/
            if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
                return false;

            // Additional Field
            byte addField = 0;
            if (false == StreamHelper.Load(stream, out addField, bRequareByteOrder))
                return false;


            // OptionalHeader
            for(uint i = 0; i < addField; ++i)
            {
                UInt16 header;
                if (false == StreamHelper.Load(stream, out header, bRequareByteOrder))
                    return false;
                
                // Same header split as elsewhere: the id is discarded here, and the type alone
                // sets the skip size.
                UInt16 id = (UInt16)(header >> 3);
                UInt16 type = (UInt16)(header & 0x0007);
                switch (id)
                {
                    default:
                        if (0 == type)
                            StreamHelper.Skip(stream, sizeof(byte));
                        else if (1 == type)
                            StreamHelper.Skip(stream, sizeof(UInt16));
                        else if (2 == type)
                            StreamHelper.Skip(stream, sizeof(UInt32));
                        else if (3 == type)
                            StreamHelper.Skip(stream, sizeof(UInt64));
                        else if (4 == type)
                        {
                            Int32 length;
                            // Type 4 entries give an Int32 length that is then skipped as a block.
                            if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                                return false;

                            StreamHelper.Skip(stream, length);
                        }
                        break;
                }
            }
            
                        return true;
        }

        /// <summary>
        /// Reads only PlayerId and leaves any following count byte in the stream.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            ////////////// Required ////////////// 
            /*PlayerId*/
            if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder))
                return false;
            return true;
        }

        /// <summary>
        /// Renders SaveJSON's single member as JSON text.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection jRoot = new JsonObjectCollection();
            if (false == SaveJSON(jRoot))
                return "{}";

            return jRoot.ToString();
        }

        /// <summary>
        /// Adds PlayerId as the only member, using the same name as the field.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {

            Json_root.Add(new JsonStringValue(@"PlayerId", PlayerId));
            return true;
        }
    }
    
} // end namespace
