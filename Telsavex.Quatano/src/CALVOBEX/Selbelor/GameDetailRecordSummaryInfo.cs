/*
 * Holds a summary of results for a table kind and writes it to a fixed-order binary layout, reads
 * it back, and renders it as JSON. The summary covers the table kind number and name, all-in,
 * busted, lose and win counts, largest one-game win, largest asset, best hand, a room-mission
 * value and a variable-length list of GameDetailInfoEx entries. On the wire the list is a 4-byte
 * count followed by each entry in turn; in JSON it is an array. GetLength predicts the size Save
 * writes, Load mirrors Save field by field, and the WithoutOptional pair drops the trailing option
 * byte.
 */
#pragma warning disable 0RRR // 경고번호

using System;
using System.Collections.Generic;
using System.Text; // Encoding
using System.IO; // BinaryReader, BinaryWriter
using System.Net.Json; // JSON
using System.Diagnostics; // debug

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{

public class GameDetailRecordSummaryInfo: IDarMsg
{
    public int mainTableKind;
    public string mainTableKindName;
    public int allinCount;
    public int bustedCount;
    public int loseCount;
    public int winCount;
    public long biggestWonMoneyInOneGame;
    public long biggestAsset;
    public int bestHandsRank;
    public string bestHandsRankName;
    public int winRoomMission;
    /// <summary>
    /// Both Load variants append to this list without clearing it, so loading into a reused
    /// instance keeps the old entries unless Clear runs first. Init does not touch the list.
    /// </summary>
    public List<GameDetailInfoEx> gameDetailInfoEx = new List<GameDetailInfoEx>();
    /// <summary>
    /// These static values are what GetMessageId and GetMessageName return; assigning either one
    /// changes what every instance reports.
    /// </summary>
    public static uint msgid_ = 0x781aa831;
    public static string msgname_ = "CALVOBEX::Selbelor::GameDetailRecordSummaryInfo";
    public uint GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }

    public GameDetailRecordSummaryInfo()
    {
        Init();
    }

    /// <summary>
    /// Resets numbers and strings only; Clear does the same and also empties gameDetailInfoEx.
    /// </summary>
    public void Init()
    {
        mainTableKind = 0;
        mainTableKindName = "";
        allinCount = 0;
        bustedCount = 0;
        loseCount = 0;
        winCount = 0;
        biggestWonMoneyInOneGame = 0;
        biggestAsset = 0;
        bestHandsRank = 0;
        bestHandsRankName = "";
        winRoomMission = 0;
    }

    public void Clear()
    {
        mainTableKind = 0;
        mainTableKindName = "";
        allinCount = 0;
        bustedCount = 0;
        loseCount = 0;
        winCount = 0;
        biggestWonMoneyInOneGame = 0;
        biggestAsset = 0;
        bestHandsRank = 0;
        bestHandsRankName = "";
        winRoomMission = 0;
        gameDetailInfoEx.Clear();
    }

    /// <summary>
    /// Lets code that holds only an IDarMsg get a fresh, empty object of this same type.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new GameDetailRecordSummaryInfo();
    }

    /// <summary>
    /// Each string adds a 4-byte prefix plus its encoded byte count, and the list adds a 4-byte
    /// count plus each entry's own GetLength. With empty strings and an empty list the total is 57
    /// bytes: 4, a 4-byte prefix, four ints (16), 8, 8, 4, a 4-byte prefix, 4, a 4-byte count and 1
    /// option byte. A name that encodes to 3 bytes raises it to 60.
    /// </summary>
    public int GetLength()
    {
        int nLength = 0;
        nLength += 4; // mainTableKind
        nLength += 4; // (int strlen)
        nLength += StreamHelper.defaultEncoder_.GetByteCount(mainTableKindName);
        nLength += 4; // allinCount
        nLength += 4; // bustedCount
        nLength += 4; // loseCount
        nLength += 4; // winCount
        nLength += 8; // biggestWonMoneyInOneGame
        nLength += 8; // biggestAsset
        nLength += 4; // bestHandsRank
        nLength += 4; // (int strlen)
        nLength += StreamHelper.defaultEncoder_.GetByteCount(bestHandsRankName);
        nLength += 4; // winRoomMission
        nLength += 4; // gameDetailInfoEx.GetCount()
        for (int i = 0; i < gameDetailInfoEx.Count; ++i) { nLength += gameDetailInfoEx[i].GetLength(); }
        nLength += 1; // Protocol Version 정보(NONE)
        return nLength;
    }

    // 바이너리 기록
    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, mainTableKind);
        StreamHelper.Save(stream, mainTableKindName);
        StreamHelper.Save(stream, allinCount);
        StreamHelper.Save(stream, bustedCount);
        StreamHelper.Save(stream, loseCount);
        StreamHelper.Save(stream, winCount);
        StreamHelper.Save(stream, biggestWonMoneyInOneGame);
        StreamHelper.Save(stream, biggestAsset);
        StreamHelper.Save(stream, bestHandsRank);
        StreamHelper.Save(stream, bestHandsRankName);
        StreamHelper.Save(stream, winRoomMission);
        // The count is taken once and written before the entries because Load uses it to know how
        // many to read. If an entry's Save fails, writing stops mid-list and the count already
        // written no longer matches the entries that follow.
        int gameDetailInfoExCount = gameDetailInfoEx.Count;
        StreamHelper.Save(stream, gameDetailInfoExCount);
        for (int i = 0; i < gameDetailInfoExCount; ++i)
        {
            bool bRet = gameDetailInfoEx[i].Save(stream);
            if (false == bRet) { return bRet; }
        }
        byte option;
        // A zero count tells the reader that no optional tagged entries follow.
        option = 0;		// Protocol 버전(NONE)
        StreamHelper.Save(stream, option);
        return true;
    }

    /// <summary>
    /// Writes the same layout as Save without the trailing option byte; read it only with
    /// LoadWithoutOptional.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, mainTableKind);
        StreamHelper.Save(stream, mainTableKindName);
        StreamHelper.Save(stream, allinCount);
        StreamHelper.Save(stream, bustedCount);
        StreamHelper.Save(stream, loseCount);
        StreamHelper.Save(stream, winCount);
        StreamHelper.Save(stream, biggestWonMoneyInOneGame);
        StreamHelper.Save(stream, biggestAsset);
        StreamHelper.Save(stream, bestHandsRank);
        StreamHelper.Save(stream, bestHandsRankName);
        StreamHelper.Save(stream, winRoomMission);
        int gameDetailInfoExCount = gameDetailInfoEx.Count;
        StreamHelper.Save(stream, gameDetailInfoExCount);
        for (int i = 0; i < gameDetailInfoExCount; ++i)
        {
            bool bRet = gameDetailInfoEx[i].Save(stream);
            if (false == bRet) { return bRet; }
        }
        return true;
    }

    // 바이너리 읽기
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        // Fields are overwritten in order through out. On a false return, earlier fields hold new
        // values and later ones keep their old ones. bRequareByteOrder is passed on unchanged,
        // including to each entry's Load.
        if (!StreamHelper.Load(stream, out mainTableKind, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out mainTableKindName, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out allinCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bustedCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out loseCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out winCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out biggestWonMoneyInOneGame, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out biggestAsset, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRank, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRankName, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out winRoomMission, bRequareByteOrder)) { return false; }
        int gameDetailInfoExCount;
        // A count of zero or less runs the loop zero times. Each entry is built fresh and added
        // only after its Load succeeds; if one fails, the entries already added stay in the list.
        if (!StreamHelper.Load(stream, out gameDetailInfoExCount, bRequareByteOrder)) { return false; }
        for (int i = 0; i < gameDetailInfoExCount; ++i)
        {
            GameDetailInfoEx refGameDetailInfoEx = new GameDetailInfoEx();
            if (!refGameDetailInfoEx.Load(stream, bRequareByteOrder)) { return false; }
            gameDetailInfoEx.Add(refGameDetailInfoEx);
        }
        byte option = 0;
        if (!StreamHelper.Load(stream, out option, bRequareByteOrder)) { return false; }
        // Optional tagged entries are read past and discarded.
        for (uint i = 0; i < option; ++i)
        {
            ushort optionalTag = 0;
            if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) { return false; }
            // The low three bits of the tag pick the skip size: 1, 2, 4 or 8 bytes, or a 4-byte
            // length followed by that many bytes. For example, tag 0x0023 has low bits 3, so 8
            // bytes are skipped.
            ushort wireType = (ushort)(optionalTag & 0x0007);
            switch(wireType)
            {
            case 0:
                StreamHelper.Skip(stream, 1);
                break;
            case 1:
                StreamHelper.Skip(stream, 2);
                break;
            case 2:
                StreamHelper.Skip(stream, 4);
                break;
            case 3:
                StreamHelper.Skip(stream, 8);
                break;
            case 4:
                int skipLength = 0;
                if (!StreamHelper.Load(stream, out skipLength, bRequareByteOrder)) { return false; }
                StreamHelper.Skip(stream, skipLength);
                break;
            }
        }
        return true;
    }

    /// <summary>
    /// Reads the same fields and list as Load and stops before the option byte, matching
    /// SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out mainTableKind, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out mainTableKindName, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out allinCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bustedCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out loseCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out winCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out biggestWonMoneyInOneGame, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out biggestAsset, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRank, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRankName, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out winRoomMission, bRequareByteOrder)) { return false; }
        int gameDetailInfoExCount;
        if (!StreamHelper.Load(stream, out gameDetailInfoExCount, bRequareByteOrder)) { return false; }
        for (int i = 0; i < gameDetailInfoExCount; ++i)
        {
            GameDetailInfoEx refGameDetailInfoEx = new GameDetailInfoEx();
            if (!refGameDetailInfoEx.Load(stream, bRequareByteOrder)) { return false; }
            gameDetailInfoEx.Add(refGameDetailInfoEx);
        }
        return true;
    }

    /// <summary>
    /// Returns "{}" when SaveJSON fails, which only happens when an entry's SaveJSON does.
    /// </summary>
    public override String ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (false == SaveJSON(Json_root)) { return "{}"; }
        return Json_root.ToString();
    }

    // JSON 쓰기
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("mainTableKind", mainTableKind));
        Json_root.Add(new JsonStringValue("mainTableKindName", mainTableKindName));
        Json_root.Add(new JsonNumericValue("allinCount", allinCount));
        Json_root.Add(new JsonNumericValue("bustedCount", bustedCount));
        Json_root.Add(new JsonNumericValue("loseCount", loseCount));
        Json_root.Add(new JsonNumericValue("winCount", winCount));
        // The two long fields are written as decimal text; the int fields are written as numbers.
        Json_root.Add(new JsonStringValue("biggestWonMoneyInOneGame", biggestWonMoneyInOneGame.ToString()));
        Json_root.Add(new JsonStringValue("biggestAsset", biggestAsset.ToString()));
        Json_root.Add(new JsonNumericValue("bestHandsRank", bestHandsRank));
        Json_root.Add(new JsonStringValue("bestHandsRankName", bestHandsRankName));
        Json_root.Add(new JsonNumericValue("winRoomMission", winRoomMission));
        // Each entry is written into its own unnamed object inside the array. If any entry fails,
        // the method returns false before the array is added, so Json_root holds only the scalar
        // fields.
        JsonArrayCollection gameDetailInfoExList = new JsonArrayCollection("gameDetailInfoEx");
        for (int i = 0; i < gameDetailInfoEx.Count; ++i)
        {
            JsonObjectCollection gameDetailInfoExItem = new JsonObjectCollection();
            bool bRet = gameDetailInfoEx[i].SaveJSON(gameDetailInfoExItem);
            if (false == bRet) { return bRet; }
            gameDetailInfoExList.Add(gameDetailInfoExItem);
        }
        Json_root.Add(gameDetailInfoExList);
        return true;
    }

} // class
} // namespace
#pragma warning restore 0RRR // 경고번호
