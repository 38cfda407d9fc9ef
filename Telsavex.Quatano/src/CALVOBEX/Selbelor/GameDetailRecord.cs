/*
 * Holds one player's accumulated play statistics and writes them to a fixed-order binary layout,
 * reads them back, and renders them as JSON. The statistics are money totals, game counts,
 * streaks, best hand, visit counts, busted and penalty counts and a player type string, plus
 * nested poker and gostop records. Save and Load walk the fields in the same order and hand off to
 * the two nested records between consecutiveVisitCount and bustedCount. GetLength predicts how
 * many bytes Save will write. The WithoutOptional pair uses the same layout without the trailing
 * option byte, so the writer and reader must use matching variants; ToString renders the
 * collection that SaveJSON builds.
 */
#pragma warning disable 0RRR // 경고번호

using System;
using System.Text; // Encoding
using System.IO; // BinaryReader, BinaryWriter
using System.Net.Json; // JSON
using System.Diagnostics; // debug

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
public class GameDetailRecord: IDarMsg
{
    /// <summary>
    /// gameMoney, maxGameMoney and biggestWonMoney are 64-bit: each takes 8 bytes on the wire and
    /// is written to JSON as decimal text rather than as a number.
    /// </summary>
    public long gameMoney;
    public long maxGameMoney;
    public int gameCount;
    public int winCount;
    public int loseCount;
    public int allinCount;
    public int maxWinStreak;
    public int maxLoseStreak;
    public long biggestWonMoney;
    public int bestHandsRank;
    public string bestHandsRankName;
    public int totalVisitCount;
    public int consecutiveVisitCount;
    /// <summary>
    /// Both nested records are created with the object and never reassigned here. Clear resets them
    /// in place, while Init leaves them as they are. Save, Load, GetLength and SaveJSON all reach
    /// them at the same point in the field order.
    /// </summary>
    public PokerRecordEx pokerRecord = new PokerRecordEx();
    public GostopRecordEx gostopRecord = new GostopRecordEx();
    public int bustedCount;
    public int penaltyCount;
    public string playerType;
    /// <summary>
    /// These static values are what GetMessageId and GetMessageName return. They are public and not
    /// readonly, so assigning either one changes what every instance reports.
    /// </summary>
    public static uint msgid_ = 0x9cc597da;
    public static string msgname_ = "CALVOBEX::Selbelor::GameDetailRecord";
    public uint GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }

    /// <summary>
    /// Only scalars and strings need setting here; the nested records already come from their field
    /// initializers.
    /// </summary>
    public GameDetailRecord()
    {
        Init();
    }

    /// <summary>
    /// Sets numbers to zero and strings to empty but leaves pokerRecord and gostopRecord untouched;
    /// Clear does the same and also clears both nested records.
    /// </summary>
    public void Init()
    {
        gameMoney = 0;
        maxGameMoney = 0;
        gameCount = 0;
        winCount = 0;
        loseCount = 0;
        allinCount = 0;
        maxWinStreak = 0;
        maxLoseStreak = 0;
        biggestWonMoney = 0;
        bestHandsRank = 0;
        bestHandsRankName = "";
        totalVisitCount = 0;
        consecutiveVisitCount = 0;
        bustedCount = 0;
        penaltyCount = 0;
        playerType = "";
    }

    public void Clear()
    {
        gameMoney = 0;
        maxGameMoney = 0;
        gameCount = 0;
        winCount = 0;
        loseCount = 0;
        allinCount = 0;
        maxWinStreak = 0;
        maxLoseStreak = 0;
        biggestWonMoney = 0;
        bestHandsRank = 0;
        bestHandsRankName = "";
        totalVisitCount = 0;
        consecutiveVisitCount = 0;
        pokerRecord.Clear();
        gostopRecord.Clear();
        bustedCount = 0;
        penaltyCount = 0;
        playerType = "";
    }

    /// <summary>
    /// Lets code that holds only an IDarMsg get a fresh, empty object of this same type.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new GameDetailRecord();
    }

    /// <summary>
    /// Each string costs a 4-byte length prefix plus its byte count under
    /// StreamHelper.defaultEncoder_. The last byte counts the option byte that Save writes, so
    /// SaveWithoutOptional output is one byte shorter than this. With both strings empty the fixed
    /// part is 77 bytes: 8+8, six ints (24), 8, 4, a 4-byte prefix, 4+4, 4+4, a 4-byte prefix and
    /// 1. The two nested records add whatever their own GetLength reports.
    /// </summary>
    public int GetLength()
    {
        int nLength = 0;
        nLength += 8; // gameMoney
        nLength += 8; // maxGameMoney
        nLength += 4; // gameCount
        nLength += 4; // winCount
        nLength += 4; // loseCount
        nLength += 4; // allinCount
        nLength += 4; // maxWinStreak
        nLength += 4; // maxLoseStreak
        nLength += 8; // biggestWonMoney
        nLength += 4; // bestHandsRank
        nLength += 4; // (int strlen)
        nLength += StreamHelper.defaultEncoder_.GetByteCount(bestHandsRankName);
        nLength += 4; // totalVisitCount
        nLength += 4; // consecutiveVisitCount
        nLength += pokerRecord.GetLength();
        nLength += gostopRecord.GetLength();
        nLength += 4; // bustedCount
        nLength += 4; // penaltyCount
        nLength += 4; // (int strlen)
        nLength += StreamHelper.defaultEncoder_.GetByteCount(playerType);
        nLength += 1; // Protocol Version 정보(NONE)
        return nLength;
    }

    // 바이너리 기록
    public bool Save(BinaryWriter stream)
    {
        // Fields are written in the exact order Load reads them, so reordering one side breaks the
        // other. Results of the scalar writes aren't checked: false comes only from a nested
        // record's Save, and by then the stream already holds part of the message.
        StreamHelper.Save(stream, gameMoney);
        StreamHelper.Save(stream, maxGameMoney);
        StreamHelper.Save(stream, gameCount);
        StreamHelper.Save(stream, winCount);
        StreamHelper.Save(stream, loseCount);
        StreamHelper.Save(stream, allinCount);
        StreamHelper.Save(stream, maxWinStreak);
        StreamHelper.Save(stream, maxLoseStreak);
        StreamHelper.Save(stream, biggestWonMoney);
        StreamHelper.Save(stream, bestHandsRank);
        StreamHelper.Save(stream, bestHandsRankName);
        StreamHelper.Save(stream, totalVisitCount);
        StreamHelper.Save(stream, consecutiveVisitCount);
        byte option;
        bool bRet;
        bRet = pokerRecord.Save(stream);
        if (false == bRet) { return bRet; }
        bRet = gostopRecord.Save(stream);
        if (false == bRet) { return bRet; }
        StreamHelper.Save(stream, bustedCount);
        StreamHelper.Save(stream, penaltyCount);
        StreamHelper.Save(stream, playerType);
        // A zero count tells the reader that no optional tagged entries follow, so Load's skip
        // loop runs zero times.
        option = 0;		// Protocol 버전(NONE)
        StreamHelper.Save(stream, option);
        return true;
    }

    /// <summary>
    /// Writes the same bytes as Save but omits the trailing option byte. Pair it with
    /// LoadWithoutOptional, because Load would take whatever byte comes next as the option count.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, gameMoney);
        StreamHelper.Save(stream, maxGameMoney);
        StreamHelper.Save(stream, gameCount);
        StreamHelper.Save(stream, winCount);
        StreamHelper.Save(stream, loseCount);
        StreamHelper.Save(stream, allinCount);
        StreamHelper.Save(stream, maxWinStreak);
        StreamHelper.Save(stream, maxLoseStreak);
        StreamHelper.Save(stream, biggestWonMoney);
        StreamHelper.Save(stream, bestHandsRank);
        StreamHelper.Save(stream, bestHandsRankName);
        StreamHelper.Save(stream, totalVisitCount);
        StreamHelper.Save(stream, consecutiveVisitCount);
        bool bRet;
        bRet = pokerRecord.Save(stream);
        if (false == bRet) { return bRet; }
        bRet = gostopRecord.Save(stream);
        if (false == bRet) { return bRet; }
        StreamHelper.Save(stream, bustedCount);
        StreamHelper.Save(stream, penaltyCount);
        StreamHelper.Save(stream, playerType);
        return true;
    }

    // 바이너리 읽기
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        // Each read writes straight into its field through out. On a false return, the fields read
        // before the failure already hold new values and the later fields keep their previous
        // ones. bRequareByteOrder is passed on unchanged to every read, including the nested
        // records' Load.
        if (!StreamHelper.Load(stream, out gameMoney, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out maxGameMoney, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out gameCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out winCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out loseCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out allinCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out maxWinStreak, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out maxLoseStreak, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out biggestWonMoney, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRank, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRankName, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out totalVisitCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out consecutiveVisitCount, bRequareByteOrder)) { return false; }
        if (!pokerRecord.Load(stream, bRequareByteOrder)) { return false; }
        if (!gostopRecord.Load(stream, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bustedCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out penaltyCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out playerType, bRequareByteOrder)) { return false; }
        byte option = 0;
        // A count of optional tagged entries follows the fixed fields. Each entry is read past and
        // discarded rather than stored, so a nonzero count doesn't make Load fail.
        if (!StreamHelper.Load(stream, out option, bRequareByteOrder)) { return false; }
        for (uint i = 0; i < option; ++i)
        {
            ushort optionalTag = 0;
            if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) { return false; }
            // The low three bits of the tag set how much to skip: 0 skips 1 byte, 1 skips 2, 2
            // skips 4, 3 skips 8, and 4 reads a 4-byte length and skips that many bytes. For
            // example, tag 0x001A has low bits 2, so 4 bytes are skipped.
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
                // In the length-prefixed case only the length read can make Load return false;
                // what Skip does with the value isn't inspected here.
                if (!StreamHelper.Load(stream, out skipLength, bRequareByteOrder)) { return false; }
                StreamHelper.Skip(stream, skipLength);
                break;
            }
        }
        return true;
    }

    /// <summary>
    /// Reads the same fields in the same order as Load and stops before the option byte, matching
    /// what SaveWithoutOptional writes.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if (!StreamHelper.Load(stream, out gameMoney, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out maxGameMoney, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out gameCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out winCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out loseCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out allinCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out maxWinStreak, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out maxLoseStreak, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out biggestWonMoney, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRank, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bestHandsRankName, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out totalVisitCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out consecutiveVisitCount, bRequareByteOrder)) { return false; }
        if (!pokerRecord.Load(stream, bRequareByteOrder)) { return false; }
        if (!gostopRecord.Load(stream, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out bustedCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out penaltyCount, bRequareByteOrder)) { return false; }
        if (!StreamHelper.Load(stream, out playerType, bRequareByteOrder)) { return false; }
        return true;
    }

    /// <summary>
    /// Returns "{}" when SaveJSON reports failure, which only happens when a nested record's
    /// SaveJSON does; otherwise it returns the serialized collection.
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
        // Long fields go out as JsonStringValue decimal text, so 1234567890123 becomes
        // "1234567890123". Int fields become JsonNumericValue.
        Json_root.Add(new JsonStringValue("gameMoney", gameMoney.ToString()));
        Json_root.Add(new JsonStringValue("maxGameMoney", maxGameMoney.ToString()));
        Json_root.Add(new JsonNumericValue("gameCount", gameCount));
        Json_root.Add(new JsonNumericValue("winCount", winCount));
        Json_root.Add(new JsonNumericValue("loseCount", loseCount));
        Json_root.Add(new JsonNumericValue("allinCount", allinCount));
        Json_root.Add(new JsonNumericValue("maxWinStreak", maxWinStreak));
        Json_root.Add(new JsonNumericValue("maxLoseStreak", maxLoseStreak));
        Json_root.Add(new JsonStringValue("biggestWonMoney", biggestWonMoney.ToString()));
        Json_root.Add(new JsonNumericValue("bestHandsRank", bestHandsRank));
        Json_root.Add(new JsonStringValue("bestHandsRankName", bestHandsRankName));
        Json_root.Add(new JsonNumericValue("totalVisitCount", totalVisitCount));
        Json_root.Add(new JsonNumericValue("consecutiveVisitCount", consecutiveVisitCount));
        // The nested records serialize into named sub-objects "pokerRecord" and "gostopRecord". If
        // either fails, the method returns false and Json_root keeps the fields added before it.
        JsonObjectCollection pokerRecordSubItem = new JsonObjectCollection("pokerRecord");
        bool bRet = pokerRecord.SaveJSON(pokerRecordSubItem);
        if (false == bRet) { return bRet; }
        Json_root.Add(pokerRecordSubItem);
        JsonObjectCollection gostopRecordSubItem = new JsonObjectCollection("gostopRecord");
        bRet = gostopRecord.SaveJSON(gostopRecordSubItem);
        if (false == bRet) { return bRet; }
        Json_root.Add(gostopRecordSubItem);
        Json_root.Add(new JsonNumericValue("bustedCount", bustedCount));
        Json_root.Add(new JsonNumericValue("penaltyCount", penaltyCount));
        Json_root.Add(new JsonStringValue("playerType", playerType));
        return true;
    }

} // class
} // namespace
#pragma warning restore 0RRR // 경고번호
