/*
 * Holds a channel code, a name, four nested records, a double rate, two 64-bit amounts and an int
 * policy, and converts them to and from a binary stream and to JSON. Save, Load and GetLength
 * visit the fields in the same order, with the four nested records between the name and the rate.
 * For each nested record they delegate to that type's own method. No optional fields are defined:
 * Save ends with a zero count byte, Load skips any tagged entries it finds, and the
 * WithoutOptional pair leaves that byte out. Clear also resets the nested records, which Init does
 * not.
 */
using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.Odin.HostManager;

namespace Telsavex.Quatano.ESS.HostManager
{
public class HoldemChannelInfo : IDarMsg
{
    public int channelCode;
    public string channelName;
    public double shareRate;
    public Int64 jackPotResetMoney;
    public Int64 minBankroll;
    public int createPolicy;
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// The four nested records are created with the object, before Init runs. Init never touches
    /// them, and only Clear resets them through their own Clear.
    /// </summary>
    public StakeInfo Stakes = new StakeInfo();
    public BuyInInfo BuyIn = new BuyInInfo();
    public DepositInfo Deposit = new DepositInfo();
    public RecommendDepositInfo RecommendDeposit = new RecommendDepositInfo();
    static public uint msgid_ = 4267364814;
    static public string msgname_ = "ESS::HostManager::HoldemChannelInfo";
    public HoldemChannelInfo()
    {
        Init();
    }
    public void Init()
    {
        channelCode = 0;
        channelName = "";
        shareRate = 0;
        jackPotResetMoney = 0L;
        minBankroll = 0L;
        createPolicy = 0;

    }
    public void Clear()
    {
        channelCode = 0;
        channelName = "";
        Stakes.Clear();
        BuyIn.Clear();
        Deposit.Clear();
        RecommendDeposit.Clear();
        shareRate = 0;
        jackPotResetMoney = 0L;
        minBankroll = 0L;
        createPolicy = 0;
    }
    /// <summary>
    /// Returns a fresh instance with Init's defaults and new, separate nested records.
    /// </summary>
    public IDarMsg NewInstance()
    {
        return new HoldemChannelInfo();
    }
    /// <summary>
    /// Counts 37 fixed bytes: 4 for channelCode, 4 for the name length, 8 each for shareRate,
    /// jackPotResetMoney and minBankroll, 4 for createPolicy and 1 for the count. To these it adds
    /// the encoded name bytes and the four nested lengths. Example: a name that encodes to 6 bytes
    /// gives 43 plus the nested lengths.
    /// </summary>
    public int GetLength()
    {
        int _dar_length_of_whole_ = 0;
        _dar_length_of_whole_ += 4;//int channelCode
        _dar_length_of_whole_ += 4;//Xml::XString length
        _dar_length_of_whole_ += StreamHelper.defaultEncoder_.GetByteCount(channelName);//Xml::XString
        _dar_length_of_whole_ += Stakes.GetLength();//Telsavex::Quatano::Odin::HostManager::StakeInfo
        _dar_length_of_whole_ += BuyIn.GetLength();//Telsavex::Quatano::Odin::HostManager::BuyInInfo
        _dar_length_of_whole_ += Deposit.GetLength();//Telsavex::Quatano::Odin::HostManager::DepositInfo
        _dar_length_of_whole_ += RecommendDeposit.GetLength();//Telsavex::Quatano::Odin::HostManager::RecommendDepositInfo
        // A double takes 8 bytes, the same as each Int64 that follows.
        _dar_length_of_whole_ += 8;//double shareRate
        _dar_length_of_whole_ += 8;//Int64 jackPotResetMoney
        _dar_length_of_whole_ += 8;//Int64 minBankroll
        _dar_length_of_whole_ += 4;//int createPolicy
        ++_dar_length_of_whole_;//_Byte extra_data_length
        return _dar_length_of_whole_;
    }
    public bool Save(BinaryWriter stream)
    {
             StreamHelper.Save(stream, channelCode);
             StreamHelper.Save(stream, channelName);
             // Nested records are written in this order, and the save stops at the first failure;
             // Load must read them in the same order.
             if (!Stakes.Save(stream)) return false;
             if (!BuyIn.Save(stream)) return false;
             if (!Deposit.Save(stream)) return false;
             if (!RecommendDeposit.Save(stream)) return false;
             StreamHelper.Save(stream, shareRate);
             StreamHelper.Save(stream, jackPotResetMoney);
             StreamHelper.Save(stream, minBankroll);
             StreamHelper.Save(stream, createPolicy);
             // Always zero, because no optional fields exist, so nothing follows this count byte.
             byte optional_cnt = 0;
            StreamHelper.Save(stream, optional_cnt);
        return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream)
    {
             StreamHelper.Save(stream, channelCode);
             StreamHelper.Save(stream, channelName);
             if (!Stakes.Save(stream)) return false;
             if (!BuyIn.Save(stream)) return false;
             if (!Deposit.Save(stream)) return false;
             if (!RecommendDeposit.Save(stream)) return false;
             StreamHelper.Save(stream, shareRate);
             StreamHelper.Save(stream, jackPotResetMoney);
             StreamHelper.Save(stream, minBankroll);
             StreamHelper.Save(stream, createPolicy);
        return true;
    }
    /// <summary>
    /// Mirrors Save's order and returns false at the first failed read; fields and nested records
    /// already read keep their new values.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
            byte cnt;
            if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder)) return false;
            if (!Stakes.Load(stream, bRequareByteOrder)) return false;
            if (!BuyIn.Load(stream, bRequareByteOrder)) return false;
            if (!Deposit.Load(stream, bRequareByteOrder)) return false;
            if (!RecommendDeposit.Load(stream, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out shareRate, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out jackPotResetMoney, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out minBankroll, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out createPolicy, bRequareByteOrder)) return false;
            cnt = 0;
            if (!StreamHelper.Load(stream, out cnt, bRequareByteOrder)) return false;
            // Each tagged entry is skipped according to the type in its low three bits. This way,
            // data from a writer with extra optional fields still leaves the stream positioned
            // after this record. Example: a tag of 17232 has type 0, so one byte is skipped.
            for (uint i = 0; i < cnt; ++i)
            {
                UInt16 tag;
                if (!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;
                UInt16 tag_id = (UInt16)(tag >> 3);
                UInt16 tag_type = (UInt16)(tag & 0x7);
                if ( 0 == tag_type ) // Bool type
                    StreamHelper.Skip(stream, 1); // Skip 1 Byte Data
                else if ( 1 == tag_type ) // Byte type
                    StreamHelper.Skip(stream, 2); // Skip 2 Byte Data
                else if ( 2 == tag_type ) // UInt32 type
                    StreamHelper.Skip(stream, 4); // Skip 4 Byte Data
                else if ( 3 == tag_type ) // UInt64 type
                    StreamHelper.Skip(stream, 8); // Skip 8 Byte Data
                else if ( 4 == tag_type ) // Length Delimited Storage
                {
                    // Type 4 reads a 4-byte length, then skips that many bytes.
                    int length; // Call by Reference int
                    if (!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
                    StreamHelper.Skip(stream, length); // Skip length Byte Data
                }
                  
            }
        return true;
    }
    /// <summary>
    /// Pairs with SaveWithoutOptional and reads no count byte, so feeding it output from Save would
    /// leave that byte unread in the stream.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
            if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder)) return false;
            if (!Stakes.Load(stream, bRequareByteOrder)) return false;
            if (!BuyIn.Load(stream, bRequareByteOrder)) return false;
            if (!Deposit.Load(stream, bRequareByteOrder)) return false;
            if (!RecommendDeposit.Load(stream, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out shareRate, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out jackPotResetMoney, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out minBankroll, bRequareByteOrder)) return false;
            if (!StreamHelper.Load(stream, out createPolicy, bRequareByteOrder)) return false;
        return true;
    }
    /// <summary>
    /// Falls back to "{}" when SaveJSON reports a failure.
    /// </summary>
    public override string ToString()
    {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if (!SaveJSON(json_root)) return "{}";
            return json_root.ToString();
    }
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
            Json_root.Add(new JsonNumericValue("channelCode", channelCode));
            Json_root.Add(new JsonStringValue("channelName", channelName));
            // Each nested record gets its own named object, which is added to the root only after
            // its write succeeds. A failure returns false, with the earlier entries already in the
            // root.
            JsonObjectCollection JSON_Stakes = new JsonObjectCollection("Stakes");
            if (!Stakes.SaveJSON(JSON_Stakes)) return false;
            Json_root.Add(JSON_Stakes);
            JsonObjectCollection JSON_BuyIn = new JsonObjectCollection("BuyIn");
            if (!BuyIn.SaveJSON(JSON_BuyIn)) return false; 
            Json_root.Add(JSON_BuyIn);
            JsonObjectCollection JSON_Deposit = new JsonObjectCollection("Deposit");
            if (!Deposit.SaveJSON(JSON_Deposit)) return false;
            Json_root.Add(JSON_Deposit);
            JsonObjectCollection JSON_RecommendDeposit = new JsonObjectCollection("RecommendDeposit");
            if (!RecommendDeposit.SaveJSON(JSON_RecommendDeposit)) return false;
            Json_root.Add(JSON_RecommendDeposit);
            Json_root.Add(new JsonNumericValue("shareRate", shareRate));
            // The Int64 amounts are written as JSON strings of their decimal digits while
            // shareRate stays numeric, so the full 64-bit values survive readers that hold JSON
            // numbers as doubles.
            Json_root.Add(new JsonStringValue("jackPotResetMoney", jackPotResetMoney.ToString()));
            Json_root.Add(new JsonStringValue("minBankroll", minBankroll.ToString()));
            Json_root.Add(new JsonNumericValue("createPolicy", createPolicy));
        return true;
    }
}
};
